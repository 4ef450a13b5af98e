/*
 * Links each group to the product notes offered for it, stored in CDOBSGRUPO by CODGRUPO and
 * CODOBSPROD. The frmCadItensPorChave base keeps the rows. This class supplies the group and note
 * descriptions and the search that picks a note.
 */
using System.Windows.Forms;
using Draberix.Forms;

namespace ELVABEX
{
    /// <summary>Cadastro > Produtos > Observação por grupo: the product notes (CDOBSERVACAOPROD) offered for the products of a group.</summary>
    public class frmCadObsGrupo : ELVABEX.Cadastro.frmCadItensPorChave
    {
        public frmCadObsGrupo()
            : base(Global.db, "Observações por grupo", "Grupo", "CDOBSGRUPO", "CODGRUPO", "CODOBSPROD")
        {
        }

        protected override string DescricaoChave(int aCodigo)
        {
            return Valor("SELECT GRUPO FROM CDGRUPOS WHERE CODGRUPO = @chave", aCodigo, null);
        }

        protected override string DescricaoItem(string aItem)
        {
            // Note codes come in as text and are converted to int for the @chave query.
            return Valor("SELECT DESCRICAO FROM CDOBSERVACAOPROD WHERE CODOBSPROD = @chave", Draberix.Class.ConvertValue.ToInt(aItem), null);
        }

        protected override string Pesquisar()
        {
            AdvancedQuery q = new AdvancedQuery(Global.db, Name, "PesquisaObservacao");
            q.Table = "CDOBSERVACAOPROD";
            // Unlike the group search in frmAssistenteOrigens, this search adds no filter, so it
            // lists every note.
            q.Sql = "SELECT CODOBSPROD, DESCRICAO FROM CDOBSERVACAOPROD";
            q.AddColumn("Código", "CODOBSPROD", 60, HorizontalAlignment.Right);
            q.AddColumn("Descrição", "DESCRICAO", 400);
            // Returns the chosen note's code as text, or an empty string when the user cancels.
            return q.Confirmed() ? q.ID.ToString() : "";
        }
    }
}
