/*
 * Builds the register grid of purchase invoices, joined to the supplier's company name and listed
 * newest id first. Each insert, update and consult goes to a new mdfEntradaNF, which is disposed
 * as soon as its call returns.
 */
using System.Windows.Forms;
using Draberix.Forms;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// The purchase invoice register (NFENTRADA, keyed on IDENF), from Compras > Notas fiscais, the
    /// toolbar and F5: insert opens mdfEntradaNF empty, update and consult open it on the chosen row
    /// (the form itself locks what may not change, and everything when consulting).
    /// </summary>
    public static class NotaFiscal
    {
        /// <summary>
        /// Shared by the three handlers; each one replaces it with a new form and then disposes it,
        /// so after a call it still points at a disposed form.
        /// </summary>
        static mdfEntradaNF S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Id.", "IDENF", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Nota", "CODNOTA", 80, HorizontalAlignment.Right);
            Rg.AddColumn("Série", "SERIE", 45);
            Rg.AddColumn("Fornecedor", "CODFORN", 70, HorizontalAlignment.Right);
            Rg.AddColumn("Razão social", "RAZAOSOCIAL", 220);
            Rg.AddColumn("Emissão", "DTEMISSAO", 80);
            Rg.AddColumn("Entrada", "DTENTRADA", 80);
            Rg.AddColumn("Total", "TOTNOTA", 90, HorizontalAlignment.Right);
            Rg.AddColumn("Situação", "STATUS_NF", 60, HorizontalAlignment.Center);
            // The LEFT JOIN keeps invoices whose CODFORN has no supplier row, and those show an
            // empty company name.
            Rg.SQL = "SELECT N.IDENF, N.CODNOTA, N.SERIE, N.CODFORN, F.RAZAOSOCIAL, N.DTEMISSAO, N.DTENTRADA, N.TOTNOTA, N.STATUS_NF " +
                     "FROM NFENTRADA N LEFT JOIN CDFORNECEDOR F ON F.CODFORN = N.CODFORN ORDER BY N.IDENF DESC";
            Rg.PrimaryKey = "IDENF";
            Rg.Text = "Notas fiscais de entrada";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnToConsult);
            Rg.Show();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new mdfEntradaNF();
            Code = Global.Run(S);
            S.Dispose();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfEntradaNF();
            Global.TelaDados(ref Code, "Primeiro selecione uma nota fiscal para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnToConsult(ref int Code)
        {
            S = new mdfEntradaNF();
            // Consult goes through TelaDadosConsult instead of TelaDados, with its own message for
            // when no row is selected.
            Global.TelaDadosConsult(ref Code, "Primeiro selecione uma nota fiscal para consultar", S);
            S.Dispose();
        }
    }
}
