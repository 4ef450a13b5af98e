/*
 * Dialog that writes the active product list for the indoor media player. ToConfirm reads products
 * together with any promotion in force on the server date and builds one line per row. It writes
 * PRODUTOS.TXT in Latin-1 to the folder typed in txtPasta, which starts at a MidiaIndoor subfolder
 * of the current directory. A write failure shows an error and leaves the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace Draberix.Solus.MidiaIndoor.Visual.Forms
{
    /// <summary>
    /// Sends the products to the indoor media (the shop's price screens): the active products with their
    /// price in force (a promotion in force wins) written to PRODUTOS.TXT in the folder the player reads.
    /// </summary>
    public class frmEnviaProdMidia : mdlBaseDialog
    {
        private readonly DatabaseConnection db;
        public TextBox txtPasta = new TextBox { Location = new Point(8, 30), Width = 378, Name = "txtPasta" };

        public frmEnviaProdMidia(DatabaseConnection db)
        {
            this.db = db;
            Text = "Enviar Produtos para a Mídia Indoor";
            Controls.Add(new Label { Text = "Pasta da mídia:", Location = new Point(8, 10), AutoSize = true });
            txtPasta.Text = Path.Combine(Directory.GetCurrentDirectory(), "MidiaIndoor");
            Controls.Add(txtPasta);
        }

        public override void ToConfirm()
        {
            DateTime hoje = db.DateTimeServer().Date;
            DataSet ds = db.AsDataset("SELECT P.CODBARRA, P.DESCRICAO, P.PRECOVEND, R.PRECOPROMO FROM CDPRODUTOS P " +
                " LEFT OUTER JOIN CDPROMOCAOITEM R ON R.CODBARRA = P.CODBARRA AND (R.STATUS = 'AB' OR R.STATUS IS NULL) AND R.DATADE <= @p0" +
                " AND (R.DATAATE >= @p0 OR (R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL)) WHERE P.INATIVO = 'N' ORDER BY P.CODBARRA", hoje);
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // A promotion price of zero falls back to PRECOVEND.
                decimal preco = ConvertValue.ToDecimal(r["PRECOPROMO"]) != 0 ? ConvertValue.ToDecimal(r["PRECOPROMO"]) : ConvertValue.ToDecimal(r["PRECOVEND"]);
                // Each line is CODBARRA;DESCRICAO;price, with the price formatted "0.00" in the
                // current culture. Semicolons in the description become commas so the line keeps
                // three fields.
                sb.Append(ConvertValue.ToString(r["CODBARRA"])).Append(';').Append(ConvertValue.ToString(r["DESCRICAO"]).Replace(";", ","))
                  .Append(';').Append(preco.ToString("0.00")).Append("\r\n");
            }
            try
            {
                Directory.CreateDirectory(txtPasta.Text);
                File.WriteAllText(Path.Combine(txtPasta.Text, "PRODUTOS.TXT"), sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            }
            catch (Exception ex)
            {
                Msg.Error("Não foi possível enviar os produtos para a mídia: " + ex.Message);
                return;
            }
            Msg.Information(ds.Tables[0].Rows.Count + " produtos enviados para a mídia!");
            base.ToConfirm();
        }
    }
}
