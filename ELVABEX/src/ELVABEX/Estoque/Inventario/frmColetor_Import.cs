/*
 * An edit form where the user picks an active collector layout and a file. On confirm it empties
 * COLETOR_IMPORT and refills it with one row per file line that yields a barcode, storing that
 * barcode and its parsed quantity. The chosen layout row is opened through bsCDCOLETLAY, and Campo
 * cuts each field out of a line either by delimiter or by position. The number of rows inserted is
 * shown before the form confirms.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace ELVABEX.Estoque.Inventario
{
    /// <summary>
    /// Imports a data-collector file into COLETOR_IMPORT (read by the collected-items divergence
    /// report), each line cut by the chosen CDCOLETLAY layout: by delimiter (fields in the register's order,
    /// store code, barcode, quantity; the register zeroes their positions) or by position and length (POS
    /// counts from 1). VIRGULA is the quantity's decimal separator.
    /// </summary>
    public class frmColetor_Import : mdlBaseEdit
    {
        public ComboBox cmbLayout = new ComboBox();
        public TextBox txtArquivo = new TextBox();
        public Button btnArquivo = new Button();

        public frmColetor_Import()
        {
            Text = "Importar Coleta";
            cmbLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLayout.DisplayMember = "DESCRICAO";
            cmbLayout.ValueMember = "IDCDCOLETLAY";
            // Only layouts not marked inactive are offered, sorted by description.
            DataSet ds = Global.db.AsDataset("SELECT IDCDCOLETLAY, DESCRICAO FROM CDCOLETLAY WHERE INATIVO <> 'S' ORDER BY DESCRICAO");
            if (ds != null && ds.Tables.Count > 0) cmbLayout.DataSource = ds.Tables[0];
            Estoque.frmMovimentacaoManualEstoque.AddRow(tbGeneral, "Layout", cmbLayout, 10);
            Estoque.frmMovimentacaoManualEstoque.AddRow(tbGeneral, "Arquivo", txtArquivo, 40);
            txtArquivo.Width = 300;
            btnArquivo.Text = "..."; btnArquivo.Bounds = new Rectangle(425, 39, 30, 22);
            btnArquivo.Click += (s, e) => { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) txtArquivo.Text = d.FileName; };
            tbGeneral.Controls.Add(btnArquivo);
        }

        /// <summary>
        /// Returns a trimmed field, or an empty string. In delimited mode pos is negative and
        /// counts from the end: "LOJA;789;2,5" split on ";" gives 3 parts, so -2 gives "789" and -1
        /// gives "2,5". In fixed mode pos counts from 1 and the length is clipped to the line: on a
        /// 10-character line, pos 8 and tam 5 give Substring(7, 3).
        /// </summary>
        private static string Campo(string linha, CDCOLETLAY lay, int pos, int tam)
        {
            if (lay.DELIMITA)
            {
                // Counted from the line's end (-1 quantity, -2 barcode), as the store code may be left out.
                string[] campos = linha.Split(new[] { lay.DELIMITADOR }, StringSplitOptions.None);
                // A line with too few parts gives an empty field. A line without the delimiter
                // splits into one part, so pos -2 gives index -1, no barcode is found and the line
                // is skipped.
                return campos.Length + pos >= 0 ? campos[campos.Length + pos].Trim() : "";
            }
            // A start position outside the line gives an empty field, so short lines yield no
            // barcode and are skipped.
            if (pos < 1 || pos > linha.Length) return "";
            return linha.Substring(pos - 1, Math.Min(tam, linha.Length - pos + 1)).Trim();
        }

        public override void ToConfirm()
        {
            if (cmbLayout.SelectedValue == null || !File.Exists(txtArquivo.Text))
            {
                Msg.Warning("Informe o layout e o arquivo da coleta!");
                return;
            }
            bsCDCOLETLAY bs = new bsCDCOLETLAY(Global.db, Global.sa);
            bs.Open(ConvertValue.ToInt(cmbLayout.SelectedValue));
            CDCOLETLAY lay = bs.Tab;
            // Every import replaces the whole table. Earlier collections are deleted before any
            // line is read, even if no line ends up being inserted.
            Global.db.ToModify("DELETE FROM COLETOR_IMPORT");
            int n = 0;
            foreach (string linha in File.ReadAllLines(txtArquivo.Text))
            {
                string cod = Campo(linha, lay, lay.DELIMITA ? -2 : lay.POS_CODBARRA, lay.TAM_CODBARRA);
                // Lines with no barcode, blank lines among them, are skipped and not counted.
                if (cod == "") continue;
                string qtde = Campo(linha, lay, lay.DELIMITA ? -1 : lay.POS_QTDE, lay.TAM_QTDE);
                // Swaps the layout's decimal mark for a point so the invariant parse can read it:
                // with VIRGULA set to "," the text 2,5 becomes 2.5.
                if (!string.IsNullOrEmpty(lay.VIRGULA)) qtde = qtde.Replace(lay.VIRGULA, ".");
                decimal q;
                // If the quantity fails to parse, q is left at zero and the row is still inserted
                // with a quantity of zero.
                decimal.TryParse(qtde, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out q);
                SqlAssistant sa = new SqlAssistant(Global.db, "COLETOR_IMPORT");
                sa.AddField("CODBARRA", cod);
                sa.AddField("QTDE", q);
                // n counts only the inserts that report success.
                if (sa.Insert()) n++;
            }
            Msg.Information(n + " itens importados.");
            base.ToConfirm();
        }
    }
}
