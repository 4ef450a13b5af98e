/*
 * Narrows the base export to active products and then to the products the user ticks in a second
 * dialog. The base Load handler later sets chkSomenteAtivos from the saved setting, so the query
 * here writes the INATIVO filter itself rather than reading the box.
 */
using System.Collections.Generic;
using System.Data;

namespace ELVABEX.Produtos
{
    /// <summary>
    /// Product export for the web shop: active products only, and the user picks the products to
    /// send in frmExportarProdutosWebSelect (the ticked ones go to the file).
    /// </summary>
    public class frmExportarProdutosWeb : frmExportarProdutos
    {
        public frmExportarProdutosWeb(string aSettingsFile) : base(aSettingsFile)
        {
            Name = "frmExportarProdutosWeb";
            Text = "Exportar produtos (web)";
            chkSomenteAtivos.Checked = true;
            chkSomenteAtivos.Enabled = false;
        }

        protected override string SqlExportacao(List<string> aCampos)
        {
            return "SELECT " + string.Join(", ", aCampos.ToArray()) + " FROM CDPRODUTOS WHERE INATIVO = 'N' ORDER BY CODBARRA";
        }

        protected override bool SelecionarProdutos(DataTable aProdutos)
        {
            using (frmExportarProdutosWebSelect frm = new frmExportarProdutosWebSelect())
            {
                // Lists the same active products that the export query returns, for the user to
                // tick.
                frm.SqlBasica = "SELECT CODBARRA, DESCRICAO, UNIDADE, PRECOVEND FROM CDPRODUTOS WHERE INATIVO = 'N' ORDER BY CODBARRA";
                frm.ConsultaProdutos();
                frm.PreencheListview();
                if (!frm.Confirmed())
                    return false;
                List<string> escolhidos = frm.ProdutosSelecionados();
                // Walks backwards so that RemoveAt does not shift rows still to be checked. Rows
                // whose CODBARRA was not ticked are dropped from the table that the base class
                // writes.
                for (int i = aProdutos.Rows.Count - 1; i >= 0; i--)
                    if (!escolhidos.Contains(aProdutos.Rows[i]["CODBARRA"].ToString()))
                        aProdutos.Rows.RemoveAt(i);
                if (aProdutos.Rows.Count == 0)
                {
                    Draberix.Dialog.Msg.Warning("Nenhum produto selecionado!");
                    return false;
                }
                return true;
            }
        }
    }
}
