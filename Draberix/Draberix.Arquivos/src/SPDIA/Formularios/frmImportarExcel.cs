/*
 * Loads a supplier's product spreadsheet into a list, checks each product against the PRODFORN
 * table for the typed supplier code, and sends the prices of the matched products to ArquivoExcel.
 * The buttons set the order of work: Ler fills produtos and marks matches Existente, which enables
 * Atualizar, and Atualizar hands that same list to ArquivoExcel. The produtos field is the state
 * both steps share, and Listar rebuilds the grid from it after each step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Solus;

namespace Draberix.Arquivos.SPDIA.Formularios
{
    /// <summary>
    /// Utilitários > Importar Arquivo Excel: reads a supplier's price spreadsheet (ArquivoExcel),
    /// lists its products, marks those the supplier's codes link to a product (PRODFORN) as
    /// existing, and updates their prices (and barcodes) for the user logged in.
    /// </summary>
    public class frmImportarExcel : Form
    {
        private readonly DatabaseConnection db;
        private readonly enmTipoEmpresa tipoEmpresa;
        private readonly ArquivoExcel arquivoExcel;
        /// <summary>
        /// Each Ler replaces this list whole. Atualizar works on whatever list the last read left,
        /// and the Situação column shows its Stats and error messages.
        /// </summary>
        private List<ProdutoExcel> produtos = new List<ProdutoExcel>();

        public TextBox txtArquivo = new TextBox { Location = new Point(80, 12), Width = 420 };
        public Button btnArquivo = new Button { Text = "...", Location = new Point(505, 11), Width = 30 };
        public TextBox txtFornecedor = new TextBox { Location = new Point(80, 40), Width = 80 };
        public CheckBox chkSomenteFluxo = new CheckBox { Text = "Somente FLUXO", Location = new Point(180, 40), Width = 140 };
        public Button btnLer = new Button { Text = "Ler arquivo", Location = new Point(330, 38), Width = 100 };
        public Button btnAtualizar = new Button { Text = "Atualizar", Location = new Point(435, 38), Width = 100, Enabled = false };
        public ListView lvProdutos = new ListView { Location = new Point(12, 70), Size = new Size(760, 340), View = View.Details, FullRowSelect = true };
        public Button btnFechar = new Button { Text = "Fechar", Location = new Point(682, 420), Width = 90 };

        public frmImportarExcel(int aTipoEmpresa, DatabaseConnection aDb)
        {
            db = aDb;
            tipoEmpresa = (enmTipoEmpresa)aTipoEmpresa;
            // Usr.Codigo is read only once, here, so updates run under the user who was logged in
            // when the form was opened.
            arquivoExcel = new ArquivoExcel(db, Usr.Codigo);

            Text = "Importar Arquivo Excel";
            ClientSize = new Size(784, 455);
            StartPosition = FormStartPosition.CenterScreen;
            foreach (var col in new[] { "Artigo", "Nome", "EAN", "Custo", "Preço", "Situação" })
                lvProdutos.Columns.Add(col, col == "Nome" || col == "Situação" ? 200 : 90);
            Controls.AddRange(new Control[] { new Label { Text = "Arquivo", Location = new Point(12, 15), Width = 60 }, txtArquivo, btnArquivo,
                new Label { Text = "Fornecedor", Location = new Point(12, 43), Width = 65 }, txtFornecedor, chkSomenteFluxo, btnLer, btnAtualizar, lvProdutos, btnFechar });

            btnArquivo.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Arquivo Excel (*.xls;*.xlsx)|*.xls;*.xlsx" })
                    if (dlg.ShowDialog(this) == DialogResult.OK) txtArquivo.Text = dlg.FileName;
            };
            btnLer.Click += (s, e) => Ler();
            btnAtualizar.Click += (s, e) => Atualizar();
            btnFechar.Click += (s, e) => Close();
        }

        /// <summary>
        /// The text box is read on each use, so if the code is changed after Ler, the new code is
        /// the one Atualizar passes.
        /// </summary>
        private int CodFornecedor { get { return ConvertValue.ToInt(txtFornecedor.Text); } }

        /// <summary>Reads the sheet; a product whose article is the supplier's code of a product is Existente.</summary>
        private void Ler()
        {
            // Stops before the file is read when the supplier code is not positive, because every
            // PRODFORN lookup below is keyed on it.
            if (CodFornecedor <= 0)
            {
                Msg.Warning("Informe o código do fornecedor.");
                return;
            }
            string msgErro;
            var ds = arquivoExcel.RetornaDataSetDePastaNovo(txtArquivo.Text, tipoEmpresa, chkSomenteFluxo.Checked, out msgErro);
            // Any message means the read failed, and the previous list and grid are left as they
            // were.
            if (msgErro != null)
            {
                Msg.Warning(msgErro);
                return;
            }
            produtos = arquivoExcel.RetornaListaProdutos(ds);
            // Runs one query per product. A product is marked Existente only if the supplier links
            // its trimmed Artigo, and the other products keep the Stats the list came with.
            foreach (var p in produtos)
                if (Consulta.Existe(db, "SELECT 1 FROM PRODFORN WHERE CODFORN = @p0 AND CODPRODFORN = @p1", CodFornecedor, p.Artigo.Trim()))
                    p.Stats = ProdutoExcelStats.Existente;
            Listar();
            // Atualizar stays disabled when no row matched, so it is never sent a list with
            // nothing to link.
            btnAtualizar.Enabled = produtos.Exists(p => p.Stats == ProdutoExcelStats.Existente);
        }

        private void Atualizar()
        {
            arquivoExcel.AtualizarListaProdutosNoLANVENEX(produtos, CodFornecedor);
            Listar();
            // Disabled after one run so the same list is not sent twice. The next Ler can enable
            // it again.
            btnAtualizar.Enabled = false;
            // Counts only the rows now marked Atualizado. For example, 10 rows of which 7 were
            // Existente and 5 were updated report "5 produto(s) atualizado(s)."
            Msg.Information(produtos.FindAll(p => p.Stats == ProdutoExcelStats.Atualizado).Count + " produto(s) atualizado(s).");
        }

        private void Listar()
        {
            lvProdutos.Items.Clear();
            foreach (var p in produtos)
                lvProdutos.Items.Add(new ListViewItem(new[] { p.Artigo, p.Nome, p.EAN, p.VlrCustoUnidade.ToString("N2"), p.VlrSeco.ToString("N2"),
                    p.ErrorMessagesOnUpdate.Count > 0 ? string.Join("; ", p.ErrorMessagesOnUpdate) : p.Stats.ToString() }));
        }
    }
}
