/*
 * Builds a lookup grid of exchange records, each joined to its supplier's name, and shows it. The
 * grid's insert and update events open a fresh mdfCadTrocaMercadoria form through Global helpers.
 * The static xCad field holds that form only while a handler runs.
 */
using System.Windows.Forms;
using Draberix.Forms;

namespace ELVABEX.Cadastro.TrocaMercadoria
{
    public class CadTrocaMercadoria
    {
        /// <summary>
        /// Code receives whatever Global.Run returns for the new form, and the form is disposed
        /// before returning.
        /// </summary>
        private static void rg_OnInsert(out int Code)
        {
            xCad = new mdfCadTrocaMercadoria();
            Code = Global.Run(xCad);
            xCad.Dispose();
        }

        /// <summary>
        /// Code comes in by ref, so Global.TelaDados gets the selected key along with the text
        /// asking for a record to be selected first.
        /// </summary>
        private static void rg_OnUpdate(ref int Code)
        {
            xCad = new mdfCadTrocaMercadoria();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", xCad);
            xCad.Dispose();
        }

        /// <summary>
        /// Both handlers assign a new form here and dispose it afterward, so the field is
        /// meaningful only during a handler call.
        /// </summary>
        private static mdfCadTrocaMercadoria xCad;

        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            rg.AddColumn("Código", "T.CODTROCA", 60, HorizontalAlignment.Right);
            rg.AddColumn("Status", "T.STATUS", 60, HorizontalAlignment.Center);
            rg.AddColumn("Cod. Forn.", "T.CODFORN", 60, HorizontalAlignment.Right);
            rg.AddColumn("Razão Social", "F.RAZAOSOCIAL", 430, HorizontalAlignment.Left);
            // The inner join hides exchanges whose CODFORN has no matching CDFORNECEDOR row.
            rg.SQL = "SELECT T.CODTROCA, T.STATUS, T.CODFORN, F.RAZAOSOCIAL FROM CDTROCA T INNER JOIN CDFORNECEDOR F ON (F.CODFORN = T.CODFORN) ";
            rg.PrimaryKey = "T.CODTROCA";
            rg.Text = "Produtos de Fornecedor para troca";
            rg.OnInsert += new InsertEventHandler(rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(rg_OnUpdate);
            rg.Show();
        }
    }
}
