/*
 * Builds a dialog for one product, with its description in the title. The first list row shows the
 * current quantity in the given stock type. Each later row holds one month's summed entries and
 * exits from MOV_ESTOQUE, newest month first.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>A product's statistics: stock in the given stock type and its movements (in, out, adjust) per month.</summary>
    public class frmEstatisticas : mdlBaseSimpleDialog
    {
        public ListView lstMeses = new ListView();

        public frmEstatisticas(DatabaseConnection db, dbUtils dbu, string aCodBarra, int aIdTipoEstoque)
        {
            Text = "Estatísticas - " + aCodBarra + " " + db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToString();
            lstMeses.View = View.Details;
            lstMeses.Bounds = new Rectangle(8, 8, 378, 224);
            lstMeses.Columns.Add("Mês", 90);
            lstMeses.Columns.Add("Entradas", 90, HorizontalAlignment.Right);
            lstMeses.Columns.Add("Saídas", 90, HorizontalAlignment.Right);
            lstMeses.Columns.Add("Estoque", 90, HorizontalAlignment.Right);
            Controls.Add(lstMeses);
            // The stock column is filled only on this "Atual" row; the month rows leave it blank.
            lstMeses.Items.Add(new ListViewItem(new[] { "Atual", "", "",
                db.SQL("SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = @p0 AND IDCDTIPOESTOQUE = @p1", aCodBarra, aIdTipoEstoque).ToDecimal().ToString("N3") }));
            // Only TIPO 'E' and 'S' are summed, so any other movement type adds 0 to both columns.
            // ORDER BY 1 DESC, 2 DESC sorts by year and then month, latest first.
            DataSet ds = db.AsDataset("SELECT YEAR(DTMOVIMENTO) AS ANO, MONTH(DTMOVIMENTO) AS MES, "
                + "SUM(CASE WHEN TIPO = 'E' THEN QTDE ELSE 0 END) AS ENTRADAS, SUM(CASE WHEN TIPO = 'S' THEN QTDE ELSE 0 END) AS SAIDAS "
                + "FROM MOV_ESTOQUE WHERE CODBARRA = @p0 AND IDCDTIPOESTOQUE = @p1"
                + " GROUP BY YEAR(DTMOVIMENTO), MONTH(DTMOVIMENTO) ORDER BY 1 DESC, 2 DESC", aCodBarra, aIdTipoEstoque);
            // The guards let an empty or missing result leave just the "Atual" row. The month is
            // padded to two digits, so month 3 shows as 03 before the slash and the year.
            for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                lstMeses.Items.Add(new ListViewItem(new[] { ConvertValue.ToInt("MES", i, ds).ToString("00") + "/" + ConvertValue.ToInt("ANO", i, ds),
                    ConvertValue.ToDecimal("ENTRADAS", i, ds).ToString("N3"), ConvertValue.ToDecimal("SAIDAS", i, ds).ToString("N3"), "" }));
        }
    }
}
