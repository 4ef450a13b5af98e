/*
 * Opens a grid over CDDOCFISCALTRANSPORTE on the connection given, listing carrier, number,
 * series, total and CT-e key. Its insert and update events, defined inline, open the transport
 * document edit form. The user code is kept in a static field and passed to each form, which
 * writes it and the server time as CODUSER and DTALTER on save. The grid reads through adb, while
 * the stamp's time is read through Sls.db.
 */
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>Register of the transport fiscal documents (CT-e, CDDOCFISCALTRANSPORTE) outside a purchase invoice.</summary>
    public static class CadTransporte
    {
        /// <summary>
        /// Replaced on each Cadastrar, so forms opened later from any open grid carry the most
        /// recent user.
        /// </summary>
        private static int codUsuario;

        public static void Cadastrar(DatabaseConnection adb, int aCodUsuario)
        {
            codUsuario = aCodUsuario;
            Register rg = new Register(adb);
            rg.AddColumn("Código", "ID_CDDOCFISCALTRANSPORTE", 60, HorizontalAlignment.Right);
            rg.AddColumn("Transportadora", "CODTRANS", 90, HorizontalAlignment.Right);
            rg.AddColumn("Número", "NRDOC", 80, HorizontalAlignment.Right);
            rg.AddColumn("Série", "SERIE", 50);
            rg.AddColumn("Valor", "VLRTOTAL", 90, HorizontalAlignment.Right);
            rg.AddColumn("Chave CT-e", "CHAVECTE", 300);
            rg.SQL = "SELECT ID_CDDOCFISCALTRANSPORTE, CODTRANS, NRDOC, SERIE, VLRTOTAL, CHAVECTE FROM CDDOCFISCALTRANSPORTE";
            rg.PrimaryKey = "ID_CDDOCFISCALTRANSPORTE";
            rg.Text = "Documento fiscal de transporte";
            // Insert opens the form on code 0, and the code it returns reaches the grid through
            // aCodigo.
            rg.OnInsert += (out int aCodigo) =>
            {
                using (mdfCadTransporte f = new mdfCadTransporte(codUsuario))
                    aCodigo = f.Executar(0, enmStatusForm.Insert);
            };
            rg.OnUpdate += (ref int aCodigo) =>
            {
                // Without a selected row the code is 0: warn and leave it at 0.
                if (aCodigo == 0)
                {
                    Dialog.Msg.Warning("Primeiro selecione um registro para alterar");
                    return;
                }
                using (mdfCadTransporte f = new mdfCadTransporte(codUsuario))
                    aCodigo = f.Executar(aCodigo, enmStatusForm.Update);
            };
            rg.Show();
        }
    }

    public class mdfCadTransporte : mdfCadastroSimples
    {
        private readonly int codUsuario;

        public mdfCadTransporte(int aCodUsuario) : base("CDDOCFISCALTRANSPORTE", "ID_CDDOCFISCALTRANSPORTE", false)
        {
            codUsuario = aCodUsuario;
            Text = "Documento fiscal de transporte";
            AddCampo("CODTRANS", "Transportadora", Tipo.Inteiro, 6, true);
            AddCampo("NRDOC", "Número", Tipo.Inteiro, 9, true);
            AddCampo("SERIE", "Série", Tipo.Texto, 3, false);
            AddCampo("CFOP", "CFOP", Tipo.Inteiro, 4, true);
            AddCampo("VLRTOTAL", "Valor total", Tipo.Decimal, 12, true);
            AddCampo("VLRBASEICMS", "Base ICMS", Tipo.Decimal, 12, false);
            AddCampo("ALIQICMS", "Alíq. ICMS", Tipo.Decimal, 6, false);
            AddCampo("VLRICMS", "Valor ICMS", Tipo.Decimal, 12, false);
            AddCampo("CHAVECTE", "Chave CT-e", Tipo.Texto, 44, false);
            AddCampo("OBS", "Observação", Tipo.Texto, 60, false);
        }

        /// <summary>
        /// Adds the audit columns to aSql: this form's user code and the database server's current
        /// date and time.
        /// </summary>
        protected override void AoGravar(Sql_Assistant.SqlAssistant aSql)
        {
            aSql.AddField("CODUSER", codUsuario);
            aSql.AddField("DTALTER", Sls.db.DateTimeServer());
        }
    }
}
