/*
 * Shows one product's balance in each active stock type. cls_Estoque holds a single type's
 * description and quantity. PesquisaMultiplosEstoques first calls Clear, so OnClear fires before
 * each new list. It then runs a single query that keeps every type even when the product has no
 * CDESTOQUE row, and fills both the ListView and the shared list. Finally it shows the total and
 * raises OnFill with that same list.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.dbControls
{
    /// <summary>A product's balance in one stock type.</summary>
    public class cls_Estoque
    {
        public int IdCdTipoEstoque;
        public string Descricao = string.Empty;
        public decimal Qtde;

        public cls_Estoque() { }

        public cls_Estoque(int aIdCdTipoEstoque, string aDescricao)
        {
            IdCdTipoEstoque = aIdCdTipoEstoque;
            Descricao = aDescricao;
        }

        /// <summary>
        /// Returns the description, so a list or combo box holding these objects shows the type's
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }

    public delegate void FillEventHandler(List<cls_Estoque> TiposEstoque);
    public delegate void ClearEventHandler();

    /// <summary>
    /// Lists a product's balance in every active stock type (CDTIPOESTOQUE / CDESTOQUE) with the
    /// total; OnFill hands the list to the owner, OnClear tells it the list was emptied.
    /// </summary>
    public class kcmPesquisaMultiplosEstoques : UserControl
    {
        private readonly ListView lstEstoques;
        private readonly Label lblTotal;
        private readonly List<cls_Estoque> tipos = new List<cls_Estoque>();

        public event FillEventHandler OnFill;
        public event ClearEventHandler OnClear;

        public kcmPesquisaMultiplosEstoques()
        {
            lstEstoques = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, HideSelection = false };
            lstEstoques.Columns.Add("Tipo de estoque", 250);
            lstEstoques.Columns.Add("Quantidade", 120, HorizontalAlignment.Right);
            lblTotal = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight };
            Controls.Add(lstEstoques);
            Controls.Add(lblTotal);
            Size = new Size(438, 134);
        }

        /// <summary>
        /// Returns the live list, not a copy; the next search clears and refills it under any
        /// holder.
        /// </summary>
        public List<cls_Estoque> TiposEstoque
        {
            get { return tipos; }
        }

        /// <summary>
        /// Summed again on each read from the current list.
        /// </summary>
        public decimal EstoqueTotal
        {
            get
            {
                decimal total = 0;
                foreach (cls_Estoque e in tipos) total += e.Qtde;
                return total;
            }
        }

        public void PesquisaMultiplosEstoques(string aCodBarra, DatabaseConnection adb, dbUtils adbu)
        {
            Clear();
            // The product filter sits in the join condition, not in WHERE, so a type with no
            // balance row still appears with a NULL QTDE.
            DataSet ds = adb.AsDataset("SELECT T.IDCDTIPOESTOQUE, T.DESCRICAO, E.QTDE FROM CDTIPOESTOQUE T " +
                                       "LEFT JOIN CDESTOQUE E ON E.IDCDTIPOESTOQUE = T.IDCDTIPOESTOQUE AND E.CODBARRA = @p0" +
                                       " WHERE T.INATIVO <> 'S' ORDER BY T.IDCDTIPOESTOQUE", aCodBarra);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cls_Estoque e = new cls_Estoque(ConvertValue.ToInt("IDCDTIPOESTOQUE", i, ds), ConvertValue.ToString("DESCRICAO", i, ds));
                    // A NULL QTDE goes through ConvertValue.ToDecimal like any other value.
                    e.Qtde = ConvertValue.ToDecimal("QTDE", i, ds);
                    tipos.Add(e);
                    ListViewItem item = new ListViewItem(e.Descricao);
                    // Three decimal places in the current culture; the total below uses the same
                    // format.
                    item.SubItems.Add(e.Qtde.ToString("N3"));
                    lstEstoques.Items.Add(item);
                }
            }
            lblTotal.Text = "Total: " + EstoqueTotal.ToString("N3");
            // Listeners get the same list object that TiposEstoque returns.
            if (OnFill != null) OnFill(tipos);
        }

        public void Clear()
        {
            tipos.Clear();
            lstEstoques.Items.Clear();
            lblTotal.Text = string.Empty;
            // Raised on every Clear, including the one at the start of each search.
            if (OnClear != null) OnClear();
        }
    }
}
