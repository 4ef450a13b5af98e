/*
 * Maintains and edits promotions. frmUpdateProdutosPromocao rebuilds CDPRODUTOS.CODPROMO from the
 * promotion items in force on the server date. frmListaPromocoes loads CDPROMOCAO into a checkable
 * list when it loads, and Marcadas turns the checked rows into a comma-separated code list. The
 * delete and export forms turn that list into numbered query parameters. frmImportPromo reads the
 * exported XML back and inserts each promotion under a newly generated code. Every form except the
 * updater works through Sls.db and Sls.dbu, so Sls.Inicialize must have run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Log_Events;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>
    /// Keeps CDPRODUTOS.CODPROMO on the promotion in force for each product (open or without status, started,
    /// not ended or without end date), and empty for the others. Run by the main window on start.
    /// </summary>
    public class frmUpdateProdutosPromocao
    {
        private readonly DatabaseConnection db;
        private readonly LogEvents le;

        /// <summary>
        /// Unlike the forms below, it works on the connection and logger it is given rather than on
        /// Sls.
        /// </summary>
        public frmUpdateProdutosPromocao(DatabaseConnection db, LogEvents le)
        {
            this.db = db;
            this.le = le;
        }

        /// <summary>
        /// pasta only appears in the error message. Products are cleared first and then set, so
        /// products whose promotion ended are left with no code.
        /// </summary>
        public void atualizarCodPromoCDPRODUTOS(string pasta)
        {
            try
            {
                // The time part is dropped, so a promotion whose DATAATE is today still counts as
                // in force.
                DateTime hoje = db.DateTimeServer().Date;
                // In force means status AB or NULL, started on or before today, and either not
                // ended or with no end date and PROMO_SEM_VENC 'S'. A NULL DATAATE without 'S'
                // fails both comparisons.
                string vigente = "(R.STATUS = 'AB' OR R.STATUS IS NULL) AND R.DATADE <= @p0" +
                                 " AND (R.DATAATE >= @p0 OR (R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL))";
                // The clear and the updates are separate statements; an exception after the clear
                // leaves products without a code until the next run, and the exception is only
                // logged.
                db.ToModify("UPDATE CDPRODUTOS SET CODPROMO = NULL WHERE CODPROMO IS NOT NULL");
                // A product in several promotions in force gets the highest promotion code.
                DataSet ds = db.AsDataset("SELECT R.CODBARRA, MAX(R.CODPROMO) AS CODPROMO FROM CDPROMOCAOITEM R WHERE " + vigente + " GROUP BY R.CODBARRA", hoje);
                foreach (DataRow r in ds.Tables[0].Rows)
                    db.ToModify("UPDATE CDPRODUTOS SET CODPROMO = @p0" +
                                " WHERE CODBARRA = @p1", ConvertValue.ToInt(r["CODPROMO"]), ConvertValue.ToString(r["CODBARRA"]));
            }
            catch (Exception ex)
            {
                le.Save("Erro ao atualizar as promoções dos produtos (" + pasta + ")", ex);
            }
        }
    }

    /// <summary>A list of the registered promotions, checkable; the base of the delete and export forms.</summary>
    public class frmListaPromocoes : mdlBaseDialog
    {
        public ListView lstPromocoes = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true,
                                                      Location = new Point(8, 8), Size = new Size(378, 220), Name = "lstPromocoes" };

        public frmListaPromocoes()
        {
            lstPromocoes.Columns.Add("Código", 60);
            lstPromocoes.Columns.Add("Início", 80);
            lstPromocoes.Columns.Add("Término", 80);
            lstPromocoes.Columns.Add("Obs", 150);
            Controls.Add(lstPromocoes);
            // Loading on Load shows the database as it is when the form opens. ToConfirm of the
            // delete form calls Carregar again.
            Load += (s, e) => Carregar();
        }

        public void Carregar()
        {
            lstPromocoes.Items.Clear();
            // A NULL date is shown as an empty cell, any other as dd/MM/yyyy.
            foreach (DataRow r in Sls.db.AsDataset("SELECT CODPROMO, DATADE, DATAATE, OBS FROM CDPROMOCAO ORDER BY CODPROMO").Tables[0].Rows)
                lstPromocoes.Items.Add(new ListViewItem(new[] { ConvertValue.ToString(r["CODPROMO"]),
                    r["DATADE"] is DBNull ? "" : ConvertValue.ToDateTime(r["DATADE"]).ToString("dd/MM/yyyy"),
                    r["DATAATE"] is DBNull ? "" : ConvertValue.ToDateTime(r["DATAATE"]).ToString("dd/MM/yyyy"),
                    ConvertValue.ToString(r["OBS"]) }));
        }

        /// <summary>
        /// Example: with codes 3 and 7 checked it returns "3,7"; with nothing checked it returns
        /// "", which is what callers test for.
        /// </summary>
        public string Marcadas()
        {
            string cods = "";
            foreach (ListViewItem i in lstPromocoes.CheckedItems) cods += (cods == "" ? "" : ",") + ConvertValue.ToInt(i.Text);
            return cods;
        }
    }

    /// <summary>Deletes the checked promotions (items, then header) after an administrator login; their
    /// products are flagged as changed so the PDVs get the normal price again.</summary>
    public class frmExcluirPromocao : frmListaPromocoes
    {
        public static void Run()
        {
            using (frmExcluirPromocao f = new frmExcluirPromocao()) f.ShowDialog();
        }

        public frmExcluirPromocao()
        {
            Text = "Excluir Promoção";
            btnConfirmar.Text = "Excluir";
        }

        public override void ToConfirm()
        {
            string cods = Marcadas();
            if (cods == "") { Msg.Warning("Selecione primeiro uma promoção antes de excluir!"); return; }
            // Both the administrator login and the confirmation must succeed; if either fails,
            // nothing is changed.
            if (!new LoginAdm(Sls.db, Sls.dbu).Show() || !Msg.Question("Confirma excluir as promoções selecionadas?")) return;
            object[] ids = cods.Split(',');
            string lista = string.Join(", ", ids.Select((c, i) => "@p" + i));
            Sls.db.ToModify("UPDATE CDPRODUTOS SET QTDEETIQ = 1, DTALTERPRECO = @p" + ids.Length +
                            " WHERE CODBARRA IN (SELECT CODBARRA FROM CDPROMOCAOITEM WHERE CODPROMO IN (" + lista + "))", ids.Concat(new object[] { Sls.db.DateTimeServer() }).ToArray());
            Sls.db.ToModify("DELETE FROM CDPROMOCAOITEM WHERE CODPROMO IN (" + lista + ")", ids);
            Sls.db.ToModify("DELETE FROM CDPROMOCAO WHERE CODPROMO IN (" + lista + ")", ids);
            Msg.Information("Promoções excluídas!");
            // The list is refreshed and the dialog stays open for further deletions.
            Carregar();
        }
    }

    /// <summary>Exports the checked promotions with their items to an XML file (another store imports it).</summary>
    public class frmExportPromo : frmListaPromocoes
    {
        public TextBox txtArquivo = new TextBox { Location = new Point(8, 234), Width = 378, Name = "txtArquivo" };

        public frmExportPromo()
        {
            Text = "Exportar Promoções";
            txtArquivo.Text = Path.Combine(Directory.GetCurrentDirectory(), "Promocoes.xml");
            Controls.Add(txtArquivo);
        }

        /// <summary>
        /// Each table is copied because a DataTable can belong to only one DataSet. Each copy is
        /// renamed to the name frmImportPromo looks up. The dialog closes through the base
        /// ToConfirm after the file is written.
        /// </summary>
        public override void ToConfirm()
        {
            string cods = Marcadas();
            if (cods == "") { Msg.Warning("Selecione as promoções a exportar!"); return; }
            DataSet ds = new DataSet("PROMOCOES");
            object[] ids = cods.Split(',');
            string lista = string.Join(", ", ids.Select((c, i) => "@p" + i));
            DataTable t = Sls.db.AsDataset("SELECT * FROM CDPROMOCAO WHERE CODPROMO IN (" + lista + ")", ids).Tables[0].Copy();
            t.TableName = "CDPROMOCAO";
            ds.Tables.Add(t);
            t = Sls.db.AsDataset("SELECT * FROM CDPROMOCAOITEM WHERE CODPROMO IN (" + lista + ")", ids).Tables[0].Copy();
            t.TableName = "CDPROMOCAOITEM";
            ds.Tables.Add(t);
            DatasetXml.Export(ds, txtArquivo.Text);
            Msg.Information("Promoções exportadas para " + txtArquivo.Text);
            base.ToConfirm();
        }
    }

    /// <summary>Imports the promotions of a file written by frmExportPromo, each under a new code.</summary>
    public class frmImportPromo : mdlBaseDialog
    {
        public TextBox txtArquivo = new TextBox { Location = new Point(8, 30), Width = 378, Name = "txtArquivo" };

        public frmImportPromo()
        {
            Text = "Importar Promoções";
            Controls.Add(new Label { Text = "Arquivo:", Location = new Point(8, 10), AutoSize = true });
            txtArquivo.Text = Path.Combine(Directory.GetCurrentDirectory(), "Promocoes.xml");
            Controls.Add(txtArquivo);
        }

        /// <summary>
        /// For each promotion header in the file, gets a new code. It then inserts the header and
        /// its items with CODPROMO given that code, skipping any ID column.
        /// </summary>
        public override void ToConfirm()
        {
            // A missing file only warns; nothing is read or inserted.
            if (!File.Exists(txtArquivo.Text)) { Msg.Warning("Arquivo não encontrado!"); return; }
            DataSet ds = DatasetXml.Import(txtArquivo.Text);
            Sql_Assistant.SqlAssistant sa = new Sql_Assistant.SqlAssistant(Sls.db);
            foreach (DataRow p in ds.Tables["CDPROMOCAO"].Rows)
            {
                // One code per promotion, taken before copying, so the header and its items share
                // it.
                int novo = Sls.dbu.GeneratorID("CDPROMOCAO", "CODPROMO");
                foreach (DataTable t in new[] { ds.Tables["CDPROMOCAO"], ds.Tables["CDPROMOCAOITEM"] })
                {
                    // The file may hold no CDPROMOCAOITEM table; then only headers are inserted.
                    if (t == null) continue;
                    // Rows are matched by their old code. Example: a promotion exported as 7 that
                    // receives 15 is inserted with its header and every item of 7 under 15.
                    foreach (DataRow r in t.Select("CODPROMO = " + ConvertValue.ToInt(p["CODPROMO"])))
                    {
                        sa.Clear();
                        sa.Table = t.TableName;
                        foreach (DataColumn c in t.Columns)
                            if (c.ColumnName != "ID") sa.AddField(c.ColumnName, r[c] is DBNull ? null : r[c]);
                        sa.AddField("CODPROMO", novo);
                        // Items are inserted with ID as the key column, headers with no key
                        // argument.
                        if (t.TableName == "CDPROMOCAOITEM") sa.Insert("ID"); else sa.Insert();
                    }
                }
            }
            Msg.Information("Promoções importadas!");
            base.ToConfirm();
        }
    }
}
