/*
 * Maintains the links between a remote printer and the groups it prints, stored in
 * CDIMP_REMOTA_ORIGEM. The frmCadItensPorChave base keeps the rows keyed by CODIMP_REMOTA, with
 * one CODGRUPO per item. This class supplies the key's description, each group's name and the
 * group search.
 */
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Sql_Assistant;

namespace ELVABEX
{
    /// <summary>
    /// Impressão remota > Assistente (multiple remote printing): the groups whose items a remote
    /// printer prints (CDIMP_REMOTA_ORIGEM).
    /// </summary>
    public class frmAssistenteOrigens : ELVABEX.Cadastro.frmCadItensPorChave
    {
        private readonly DatabaseConnection db;

        public frmAssistenteOrigens(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, "Assistente de origens da impressão remota", "Impressora", "CDIMP_REMOTA_ORIGEM", "CODIMP_REMOTA", "CODGRUPO")
        {
            db = adb;
            // The first list column is renamed to "Grupo" because the items here are groups.
            lstItens.Columns[0].Text = "Grupo";
        }

        protected override string DescricaoChave(int aCodigo)
        {
            return Valor("SELECT DESCRICAO FROM CDIMP_REMOTA WHERE CODIMP_REMOTA = @chave", aCodigo, null);
        }

        protected override string DescricaoItem(string aItem)
        {
            // Items arrive as text, so the group code is converted to int and passed in the
            // integer slot that the query's @chave uses.
            return Valor("SELECT GRUPO FROM CDGRUPOS WHERE CODGRUPO = @chave", Draberix.Class.ConvertValue.ToInt(aItem), null);
        }

        protected override string Pesquisar()
        {
            AdvancedQuery q = new AdvancedQuery(db, Name, "PesquisaGrupo");
            q.Table = "CDGRUPOS";
            q.Sql = "SELECT CODGRUPO, GRUPO FROM CDGRUPOS";
            // The search offers only groups whose INATIVO is 'N'.
            q.AditionalFilter = "INATIVO = 'N'";
            q.AddColumn("Código", "CODGRUPO", 60, HorizontalAlignment.Right);
            q.AddColumn("Grupo", "GRUPO", 400);
            // Returns the chosen group's code as text, or an empty string when the search is not
            // confirmed.
            return q.Confirmed() ? q.ID.ToString() : "";
        }
    }
}
