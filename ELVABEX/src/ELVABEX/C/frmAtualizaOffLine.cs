/*
 * Lists the price changes queued in PRECOSOFFLINE, with all rows checked at first. For each row
 * still checked on confirm, it copies the stored prices into the matching CDPRODUTOS row by bar
 * code. It then sets the price-change date and time and QTDEETIQ to 1, and deletes the queue row
 * when the update succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace ELVABEX
{
    /// <summary>
    /// Preços off-line: the price changes queued in PRECOSOFFLINE (offline pricing on) are listed, and the
    /// checked ones are written to CDPRODUTOS (flagged for the labels and scales) and leave the queue.
    /// </summary>
    public class frmAtualizaOffLine : mdlBaseDialog
    {
        /// <summary>
        /// Each item's Tag holds the PRECOSOFFLINE ID, which links the checked row back to its
        /// queue record when the change is confirmed.
        /// </summary>
        public ListView lstPrecos = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true,
                                                   Location = new Point(8, 8), Size = new Size(560, 260), Name = "lstPrecos" };

        public frmAtualizaOffLine()
        {
            Text = "Atualizar Preços Off-Line";
            ClientSize = new Size(576, 310);
            btnConfirmar.Location = new Point(396, 278);
            btnCancelar.Location = new Point(486, 278);
            lstPrecos.Columns.Add("Código", 110);
            lstPrecos.Columns.Add("Descrição", 200);
            lstPrecos.Columns.Add("Custo", 70, HorizontalAlignment.Right);
            lstPrecos.Columns.Add("Venda atual", 80, HorizontalAlignment.Right);
            lstPrecos.Columns.Add("Venda nova", 80, HorizontalAlignment.Right);
            Controls.Add(lstPrecos);
            Load += (s, e) => Carregar();
        }

        private void Carregar()
        {
            lstPrecos.Items.Clear();
            // The LEFT JOIN keeps queued rows whose bar code has no product, and the current sale
            // price is shown next to the new one.
            DataSet ds = Global.db.AsDataset("SELECT O.ID, O.CODBARRA, P.DESCRICAO, O.PRECOCUSTO, P.PRECOVEND AS VENDAATUAL, O.PRECOVEND " +
                                             "FROM PRECOSOFFLINE O LEFT JOIN CDPRODUTOS P ON P.CODBARRA = O.CODBARRA ORDER BY O.ID");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem(new[] { ConvertValue.ToString("CODBARRA", i, ds), ConvertValue.ToString("DESCRICAO", i, ds),
                    ConvertValue.ToDecimal("PRECOCUSTO", i, ds).ToString("N2"), ConvertValue.ToDecimal("VENDAATUAL", i, ds).ToString("N2"),
                    ConvertValue.ToDecimal("PRECOVEND", i, ds).ToString("N2") });
                item.Tag = ConvertValue.ToInt("ID", i, ds);
                // Every row starts checked, so confirming without changes applies the whole queue.
                item.Checked = true;
                lstPrecos.Items.Add(item);
            }
        }

        public override void ToConfirm()
        {
            // With nothing checked the dialog stays open and nothing is written.
            if (lstPrecos.CheckedItems.Count == 0) { Msg.Warning("Selecione os preços a atualizar!"); return; }
            // The server time is read once, so every product updated in this pass gets the same
            // change date and time.
            DateTime agora = Global.db.DateTimeServer();
            SqlAssistant sa = new SqlAssistant(Global.db);
            foreach (ListViewItem item in lstPrecos.CheckedItems)
            {
                // The queue row is read again by its ID, so the values written come from the table
                // and not from the text shown in the list.
                DataSet ds = Global.db.AsDataset("SELECT * FROM PRECOSOFFLINE WHERE ID = @p0", item.Tag);
                sa.Clear();
                sa.Table = "CDPRODUTOS";
                // The six price and margin columns are copied under the same names from the queue
                // row to the product row.
                foreach (string campo in new[] { "PRECOENTR", "PRECOCUSTO", "PRECOMED", "PRECOVEND", "MARGBRUT", "MARGPARAM" })
                    sa.AddField(campo, ConvertValue.ToDecimal(campo, ds));
                sa.AddField("DTALTERPRECO", enmTypeDateField.Date, agora);
                sa.AddField("HRALTERPRECO", enmTypeDateField.Time, agora);
                sa.AddField("QTDEETIQ", 1);
                // The queue row is deleted only after its product update succeeds; a failed update
                // leaves it queued for a later run.
                if (sa.Update("WHERE CODBARRA = @w0", ConvertValue.ToString("CODBARRA", ds)))
                    Global.db.ToModify("DELETE FROM PRECOSOFFLINE WHERE ID = @p0", item.Tag);
            }
            Msg.Information("Preços atualizados!");
            base.ToConfirm();
        }
    }
}
