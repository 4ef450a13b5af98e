/*
 * A dialog that shows each distinct purchase order in aPedidosImportados as one row of a details
 * list with five columns. The caller must fill aPedidosImportados before the form is shown,
 * because the list is read only in the Load handler. The constructor builds the list in code and
 * keeps only the confirm button, and each order then costs one query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Models;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Lists the purchase orders whose items were brought into the invoice (aPedidosImportados,
    /// one entry per item, 0 for items typed by hand), each once, with its supplier, date, total
    /// and status from CDPEDCOMPRA.
    /// </summary>
    public class mdfPedidosImportados : mdlBaseDialog
    {
        /// <summary>
        /// Filled by the caller before the form loads. Zeros and repeated numbers are expected here
        /// and are filtered out at load.
        /// </summary>
        public List<int> aPedidosImportados = new List<int>();
        private readonly ListView lstPedidos;

        public mdfPedidosImportados()
        {
            Text = "Pedidos de compra importados";
            lstPedidos = new ListView { Name = "lstPedidos", View = View.Details, FullRowSelect = true,
                                        Location = new Point(8, 8), Size = new Size(460, 220) };
            lstPedidos.Columns.Add("Pedido", 70, HorizontalAlignment.Right);
            lstPedidos.Columns.Add("Fornecedor", 170);
            lstPedidos.Columns.Add("Emissão", 80);
            lstPedidos.Columns.Add("Total", 80, HorizontalAlignment.Right);
            lstPedidos.Columns.Add("Status", 50);
            Controls.Add(lstPedidos);
            ClientSize = new Size(476, 268);
            btnConfirmar.Location = new Point(378, 238);
            // The dialog only shows data, so cancel is hidden and confirm is moved to the lower
            // right of the 476-wide client area.
            btnCancelar.Visible = false;
            Load += mdfPedidosImportados_Load;
        }

        private void mdfPedidosImportados_Load(object sender, EventArgs e)
        {
            // Holds the orders already added, so each order gives one row however often it
            // appears: for example [5, 5, 0, 7] gives rows for 5 and 7 only.
            List<int> vistos = new List<int>();
            foreach (int pedido in aPedidosImportados)
            {
                if (pedido == 0 || vistos.Contains(pedido)) continue;
                vistos.Add(pedido);
                // The LEFT JOIN keeps the order in the result even when no CDFORNECEDOR row
                // matches its supplier code.
                DataSet ds = Global.db.AsDataset("SELECT P.CODPEDCOMPRA, F.RAZAOSOCIAL, P.DTEMISSAO, P.VLRTOTAL, P.STATUS FROM CDPEDCOMPRA P " +
                                                 "LEFT JOIN CDFORNECEDOR F ON F.CODFORN = P.CODFORN WHERE P.CODPEDCOMPRA = @p0", pedido);
                ListViewItem item = new ListViewItem(pedido.ToString());
                // An order number missing from CDPEDCOMPRA still gets a row, holding only its
                // number and no other columns.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    item.SubItems.Add(ConvertValue.ToString("RAZAOSOCIAL", ds));
                    item.SubItems.Add(ConvertValue.ToDateTime("DTEMISSAO", ds).ToShortDateString());
                    // #,##0.00 groups thousands and keeps two decimals, using the separators of
                    // the current culture.
                    item.SubItems.Add(ConvertValue.ToDecimal("VLRTOTAL", ds).ToString("#,##0.00"));
                    item.SubItems.Add(ConvertValue.ToString("STATUS", ds));
                }
                lstPedidos.Items.Add(item);
            }
        }
    }
}
