/*
 * Returns the text of each checked row; frmExportarProdutosWeb matches these against the CODBARRA
 * of the exported rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELVABEX.Produtos
{
    public partial class frmExportarProdutosWebSelect
    {
        /// <summary>The first column (barcode) of every ticked row.</summary>
        public List<string> ProdutosSelecionados()
        {
            List<string> codigos = new List<string>();
            foreach (ListViewItem item in lstProdutos.CheckedItems)
                codigos.Add(item.Text);
            return codigos;
        }
    }
}
