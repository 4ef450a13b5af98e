/*
 * Opens the browse grid for goods receipts over the RECEBMERCADORIAS table, keyed on IDRECEB, and
 * wires insert, update and consult to callbacks that each build a frmRecebimentoMercadorias, hand
 * it to a Global helper and dispose it afterwards.
 */
using Draberix.Forms;
using ELVABEX;

namespace RecebimentoMercadorias
{
    public class CadRecebimentoMercadorias
    {
        public static frmRecebimentoMercadorias S;

        /// <summary>
        /// Uses the update variant of the Global helper, which receives the selected key by ref and
        /// the message for an empty selection.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmRecebimentoMercadorias();
            Global.TelaDadosUpdt(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmRecebimentoMercadorias();
            Global.TelaDadosConsult(ref Code, "Primeiro selecione um registro para Consultar", S);
            S.Dispose();
        }

        /// <summary>
        /// Code receives the value Global.Run returns for the new record.
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmRecebimentoMercadorias();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register S;

            S = new Register(Global.db);

            S.AddColumn("Id.Recebimento", "IDRECEB", 90);
            S.AddColumn("Nr.NF", "NRNF", 130);
            S.AddColumn("Cod.Fornecedor", "CODFORN", 130);
            S.AddColumn("Cod.Pedido Compra", "CODPEDCOMPRA", 150);
            S.AddColumn("Status", "STATUS", 80);
            S.SQL = "SELECT IDRECEB, NRNF, CODFORN, CODPEDCOMPRA, STATUS FROM RECEBMERCADORIAS";
            S.PrimaryKey = "IDRECEB";
            S.Text = "Recebimentos de Mercadorias";
            S.OnInsert += new InsertEventHandler(Rg_OnInsert);
            S.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            S.OnToConsult += new UpdateConsultEventHandler(Rg_OnConsult);
            S.Show();
        }
    }
}
