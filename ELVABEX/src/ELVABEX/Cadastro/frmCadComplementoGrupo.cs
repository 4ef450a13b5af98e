/*
 * Links each group to the products offered as its complements, stored in CDCOMPLEMENTOGRUPO by
 * CODGRUPO and CODBARRA. The frmCadItensPorChave base keeps the rows. This class names the key and
 * the items, and opens the product search.
 */
using Draberix.Solus;
using Draberix.Solus.Structs;

namespace ELVABEX
{
    /// <summary>Cadastro > Produtos > Complemento por grupo: the products offered as complements of the products of a group.</summary>
    public class frmCadComplementoGrupo : ELVABEX.Cadastro.frmCadItensPorChave
    {
        public frmCadComplementoGrupo()
            : base(Global.db, "Complementos por grupo", "Grupo", "CDCOMPLEMENTOGRUPO", "CODGRUPO", "CODBARRA")
        {
        }

        protected override string DescricaoChave(int aCodigo)
        {
            return Valor("SELECT GRUPO FROM CDGRUPOS WHERE CODGRUPO = @chave", aCodigo, null);
        }

        protected override string DescricaoItem(string aItem)
        {
            // Items here are bar codes, so the text is passed in the string slot for @item and the
            // unused integer slot gets 0.
            return Valor("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = @item", 0, aItem);
        }

        protected override string Pesquisar()
        {
            // Picks the product through the shared product search and returns what that search
            // returns.
            return frmAdvancedQueryProd.Run(Global.db, false, Name, false, 0, false, false, new stcTabPreco(), Global.par.Compras.IdCdTipoEstoque);
        }
    }
}
