/*
 * A WinForms dialog for daily stock analysis with two separate flows. The Consultar button lists
 * the products that have movement between the two dates, and selecting one of them fills a second
 * list with its movement, grouped by date. Confirm runs MovimentacaoDiaria on the UI thread and
 * then saves the items it collected. While that run is going, the form's handlers are called
 * through its events to lock and unlock controls, show status text and react to a cancel.
 * isRunning, isCanceled, arrItens and the static MovimentacaoDiaria.CancelarAnalise are the state
 * shared between ToConfirm, ToCancel and these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Dialog;
using Draberix.Help;

using Draberix.Database;
using Draberix.Forms;
using Draberix.Models;

using Draberix.Solus;
using Draberix.Solus.FindProd;

namespace ELVABEX.Estoque {

    /// <summary>
    /// The base dialog supplies btnConfirmar and btnCancelar, and it routes them to ToConfirm and
    /// ToCancel, which are overridden below.
    /// </summary>
    public class frmAnaliseDiariaEstoque : mdlBaseDialog {
        private GroupBox gbOpcoes;
        private TextBox txtProduto;
        private RadioButton rbProduto;
        private RadioButton rbTodos;
        private ProgressBar pbPercent;
        private GroupBox gbDataAnalise;
        private DateTimePicker dtDataDe;
        private Label label2;
        private DateTimePicker dtDataAte;
        private Label label3;
        private Button btnPesqProduto;
        private Label lblProduto;
        private ProgressBar pbPercentIndividual;
        private Label lblDoFill;
        private Panel pnVisualizacao;
        private GroupBox gbItens;
        private ListView lstItens;
        private GroupBox gbProdutos;
        private ListView lstProdutos;
        private Button btnConsultar;
        /// <summary>
        /// True from StartAnalise until FinishAnalise or DoCancel. ToCancel reads it to decide
        /// between closing the form and requesting a cancel.
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Set by DoCancel and reset by StartAnalise. ToConfirm and DoAfterSave read it after
        /// Analisar returns.
        /// </summary>
        bool isCanceled = false;

        /// <summary>
        /// Holds the result of the last Analisar call. It is emptied on a cancel, and DoAfterSave
        /// uses its count to pick the closing message.
        /// </summary>
        List<clsMovimentacaoDiariaItem> arrItens = new List<clsMovimentacaoDiariaItem>();

        private System.ComponentModel.IContainer components = null;

        public frmAnaliseDiariaEstoque() {
            InitializeComponent();
        }

        #region Eventos de componentes
        /// <summary>
        /// The highlight is applied only while the box is enabled, which is only in "single
        /// product" mode.
        /// </summary>
        private void txtProduto_Enter(object sender, EventArgs e) {
            if (txtProduto.Enabled) {
                txtProduto.BackColor = System.Drawing.SystemColors.Info;
            }
        }

        private void txtProduto_Leave(object sender, EventArgs e) {
            // Restores the normal colour and validates any non-empty code through
            // PesquisaBarra(true), which may show a warning and put focus back in the box.
            if (txtProduto.Enabled) {
                txtProduto.BackColor = System.Drawing.SystemColors.Window;
                if (txtProduto.Text != "") {
                    PesquisaBarra();
                }
            }
        }

        /// <summary>
        /// Enter on an empty box opens the advanced product search. Otherwise Tab moves focus away,
        /// and Leave then validates the code.
        /// </summary>
        private void txtProduto_KeyDown(object sender, KeyEventArgs e) {
            if (txtProduto.Enabled) {
                if (e.KeyCode == Keys.Return) {
                    e.Handled = true;
                    if (txtProduto.Text == "") {
                        btnPesqProduto_Click(sender, new EventArgs());
                    } else {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        /// <summary>
        /// Both date pickers are wired to this handler, so Enter moves from De to Até and then on
        /// to the next control.
        /// </summary>
        private void dtDataDe_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter on "all products" skips the barcode box and goes straight to the Confirm button.
        /// </summary>
        private void rbTodos_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Unlike the other key handlers, this one does not test for Enter. Any key press while the
        /// box is enabled is marked handled and sends focus to the barcode box.
        /// </summary>
        private void rbProduto_KeyDown(object sender, KeyEventArgs e) {
            if (txtProduto.Enabled) {
                e.Handled = true;
                txtProduto.Select();
            }
        }

        /// <summary>
        /// Starts both dates at today and replaces the fixed dates set in InitializeComponent.
        /// </summary>
        private void frmAnaliseDiariaEstoque_Load(object sender, EventArgs e) {
            // Date drops the time of day, so both pickers hold midnight of today.
            dtDataDe.Value = DateTime.Now.Date;
            dtDataAte.Value = DateTime.Now.Date;
            this.dtDataDe.Select();
        }

        /// <summary>
        /// The text of the first selected item is its barcode, the first column in the product
        /// list.
        /// </summary>
        private void lstProdutos_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndexChanged also fires when the selection becomes empty, so the count check
            // avoids indexing into an empty collection.
            if (lstProdutos.SelectedItems.Count > 0) {
                ConsultaAnaliseProduto(lstProdutos.SelectedItems[0].Text);
            }
        }
        /// <summary>
        /// Both radio buttons share this handler. Switching to "all products" clears the barcode
        /// and its description, so no single-product filter is left behind.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e) {
            // Both radio buttons fire this handler on every switch, one when it is unchecked and
            // one when it is checked. Deriving state from rbProduto.Checked gives the same result
            // for either call.
            txtProduto.Enabled = rbProduto.Checked;
            btnPesqProduto.Enabled = txtProduto.Enabled;
            if (txtProduto.Enabled) {
                txtProduto.BackColor = System.Drawing.SystemColors.Window;
            } else {
                txtProduto.BackColor = System.Drawing.SystemColors.Control;
                // Clearing the text also raises TextChanged, which clears the label a second time.
                txtProduto.Text = "";
                lblProduto.Text = "";
            }

            // Focus moves only on the call raised by rbProduto. Checking sender stops the rbTodos
            // call from pulling focus into a box that may be disabled.
            if (sender == rbProduto) {
                txtProduto.Select();
            }
        }

        /// <summary>
        /// Any edit clears the description, so it is shown only for a code that has been validated.
        /// </summary>
        private void txtProduto_TextChanged(object sender, EventArgs e) {
            lblProduto.Text = "";
        }

        private void btnPesqProduto_Click(object sender, EventArgs e) {
            // An empty result is taken to mean nothing was chosen, and the box is left as it was.
            string result = frmAdvancedQueryProd.Run(Global.db, false, Name, false, 0, false, true, default(Draberix.Solus.Structs.stcTabPreco), Global.par.Compras.IdCdTipoEstoque);
            if (result != "") {
                txtProduto.Text = result;
                // Validating right away replaces the chosen value with the product's barcode and
                // shows its description.
                PesquisaBarra(true);
            }
        }

        /// <summary>
        /// Lists the products that have movement in the chosen dates. DISTINCT gives one row per
        /// barcode, and the barcode filter is added only when the text box is not blank.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e) {
            // Clears the items and columns of both lists, so the movement list of a product picked
            // earlier does not stay on screen.
            LimparPesquisa();

            // Preenche os campos
            string vSql = "SELECT DISTINCT M.CODBARRA, P.DESCRICAO, P.UNIDADE, P.ESTOMIN, P.ESTOIDEAL " +
                " FROM MOV_ESTOQUEDIARIO M INNER JOIN CDPRODUTOS P ON (P.CODBARRA = M.CODBARRA) " +
                " WHERE (DTMOVIMENTO BETWEEN " + Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dtDataDe.Value)) + 
                " AND " + Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dtDataAte.Value)) + ") ";
            // The barcode filter depends only on whether the trimmed text is blank. Because
            // switching to "all products" clears the box, the filter applies only in
            // single-product mode.
            if (!string.IsNullOrEmpty(txtProduto.Text.Trim()))
                vSql += " AND M.CODBARRA = " + Global.dbu.QuotedStr(txtProduto.Text.Trim());
            vSql += " ORDER BY P.DESCRICAO";
            // AtualizaItensProdutos returns early on a null DataSet or on zero rows, which leaves
            // an empty list with no columns.
            AtualizaItensProdutos(Global.db.AsDataset(vSql));

            this.Select();
        }
        
        /// <summary>
        /// F1 opens the help page named after this form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Only WParam is compared with F1. keyData is passed on unchanged to the base class,
            // and returning true marks the key as handled.
            if (msg.WParam.ToInt32() == (int)Keys.F1) {
                WebHelp.ShowHelp(this.Name + ".html");
                return true;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Eventos da Analise
        /// <summary>
        /// Locks the filters and both buttons as the run starts, and resets the cancel state on the
        /// form and in MovimentacaoDiaria. Cancel stays disabled until DoAfterQuery enables it
        /// again.
        /// </summary>
        void StartAnalise(object sender, EventArgs e) {
            gbDataAnalise.Enabled = false;
            gbOpcoes.Enabled = false;
            btnConfirmar.Enabled = false;
            btnCancelar.Enabled = false;
            // Update forces an immediate repaint, because the analysis keeps the UI thread busy
            // and the normal paint messages would wait until it ends.
            btnConfirmar.Update();
            btnCancelar.Update();
            isRunning = true;
            isCanceled = false;
            // The flag is static, so a value left true by an earlier cancelled run would stop this
            // run as soon as it checked the flag.
            MovimentacaoDiaria.CancelarAnalise = false;
        }

        /// <summary>
        /// Disables Cancel again for the final phase. DoEvents and the short sleep let the UI catch
        /// up before the save.
        /// </summary>
        void FinishAnalise(object sender, EventArgs e) {
            btnCancelar.Enabled = false;
            btnCancelar.Update();
            // From this point ToCancel closes the form instead of requesting a cancel.
            isRunning = false;
            Application.DoEvents();
            Thread.Sleep(10);
        }

        /// <summary>
        /// Unlocks the filters and discards the collected items. isCanceled stops DoAfterSave from
        /// showing the success or "no movement" message.
        /// </summary>
        void DoCancel(object sender, EventArgs e) {
            gbDataAnalise.Enabled = true;
            gbOpcoes.Enabled = true;
            btnConfirmar.Enabled = true;
            isRunning = false;
            // Analisar's return value later replaces this list, so ToConfirm clears it again when
            // isCanceled is set.
            arrItens.Clear();
            isCanceled = true;
            Msg.Warning("A análise foi cancelada!");
        }

        /// <summary>
        /// Restores the controls after saving. The closing message depends on isCanceled and on the
        /// item count. For example, a run that is not cancelled and collects 0 items shows the "no
        /// movement" warning.
        /// </summary>
        void DoAfterSave(object sender, EventArgs e) {
            gbDataAnalise.Enabled = true;
            gbOpcoes.Enabled = true;
            btnConfirmar.Enabled = true;
            // Re-enables Cancel, which FinishAnalise disabled for the save.
            btnCancelar.Enabled = true;
            pbPercent.Value = 0;
            pbPercentIndividual.Value = 0;
            lblDoFill.Text = "";

            if (!isCanceled) {
                if (arrItens.Count > 0) {
                    Msg.Information("Análise concluída com sucesso!");
                } else {
                    Msg.Warning("Não existem entradas nem saídas no período!");
                }
            }
        }

        /// <summary>
        /// Update and DoEvents are needed here. Without them the status label would not repaint
        /// until the run on the UI thread had finished.
        /// </summary>
        void DoFill(string value) {
            // Called with each status text the analysis reports through OnFill.
            lblDoFill.Text = value;
            lblDoFill.Update();
            Application.DoEvents();
        }

        /// <summary>
        /// Enables Cancel once the query phase has finished. DoEvents lets the button repaint and
        /// accept clicks while the work continues on this thread.
        /// </summary>
        void DoAfterQuery(object sender, EventArgs e) {
            btnCancelar.Enabled = true;
            btnCancelar.Update();
            // Sleep runs before DoEvents here, while FinishAnalise uses the opposite order.
            Thread.Sleep(10);
            Application.DoEvents();
        }
        #endregion

        #region Métodos da tela
        /// <summary>
        /// Leaves lstItens.Groups in place. AtualizaItensList clears them the next time it runs.
        /// </summary>
        void LimparPesquisa() {
            lstItens.Items.Clear();
            lstItens.Columns.Clear();
            lstProdutos.Items.Clear();
            lstProdutos.Columns.Clear();
        }

        /// <summary>
        /// The parameterless overload used by the Leave handler always runs in focus mode, so it
        /// can warn and move focus.
        /// </summary>
        public void PesquisaBarra() {
            PesquisaBarra(true);
        }

        /// <summary>
        /// When a product is found, its barcode replaces whatever the user typed. When none is
        /// found, the text is cleared, and the warning appears only when UsaFocus is true.
        /// </summary>
        public void PesquisaBarra(bool UsaFocus) {
            if (txtProduto.Text != "") {
                Prod aProd = new Prod();
                FindProd computher = new FindProd(Global.db, Global.dbu, false);
                // BuscaProduto fills aProd through ref and reports whether a product matched the
                // trimmed text.
                bool result = computher.BuscaProduto(ref aProd, txtProduto.Text.Trim());

                // Retorna o Código de Barra da Peça (Pesquisando pela Peça)
                txtProduto.Text = result ? ((ProdSerialized)aProd).CodBarra : txtProduto.Text.Trim();
                if (result) {
                    // The description must be set after txtProduto.Text, because that assignment
                    // raises TextChanged, which clears lblProduto. Reversing the two lines would
                    // leave the label blank.
                    lblProduto.Text = aProd.DescricaoPDV;
                    if (UsaFocus)
                        btnConfirmar.Select();
                } else {
                    // Clearing the text also leaves the label empty. With UsaFocus false the
                    // failure is silent.
                    txtProduto.Text = "";
                    if (UsaFocus) {
                        Msg.Warning("Código de Barras inexistente!");
                        txtProduto.Select();
                        txtProduto.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the product list and adds the current stock for each row. The form is disabled
        /// while rows load and is enabled again in the finally block, even if an error occurs.
        /// </summary>
        void AtualizaItensProdutos(DataSet ds) {
            lstProdutos.Items.Clear();
            lstProdutos.Columns.Clear();

            // A null DataSet, a DataSet with no tables, and a first table with no rows all stop
            // here, before any column is added.
            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0)) return;

            lstProdutos.Columns.Add("Cod. Barra", 110, HorizontalAlignment.Left);
            lstProdutos.Columns.Add("Descrição", 250, HorizontalAlignment.Left);
            lstProdutos.Columns.Add("Unidade", 55, HorizontalAlignment.Center);
            lstProdutos.Columns.Add("Estoque Mínimo", 100, HorizontalAlignment.Right);
            lstProdutos.Columns.Add("Estoque Ideal", 100, HorizontalAlignment.Right);
            lstProdutos.Columns.Add("Estoque Atual", 100, HorizontalAlignment.Right);
            // Row counter for shading. It starts at 1, so 1 % 2 = 1 picks light grey and 2 % 2 = 0
            // picks blue-grey.
            int alt = 1;
            try {
                lstProdutos.BeginUpdate();
                // The progress window is sized to the row count and closed in the inner finally
                // block.
                Progress computher = new Progress(ds.Tables[0].Rows.Count);
                computher.Show();
                try {
                    // Disabling the form blocks clicks on it while the rows are loading.
                    this.Enabled = false;
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
                        computher.Show();
                        string[] subItems = new string[5];
                        // The barcode becomes the item's own text. These five values follow it as
                        // subitems, which gives the six columns added above in the same order.
                        subItems[0] = ConvertValue.ToString("DESCRICAO", i, ds);
                        subItems[1] = ConvertValue.ToString("UNIDADE", i, ds);
                        // Quantities use the mask built from the configured number of quantity
                        // digits, which is also applied to minimum, ideal and current stock.
                        subItems[2] = ConvertValue.ToDecimal("ESTOMIN", i, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        subItems[3] = ConvertValue.ToDecimal("ESTOIDEAL", i, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        // Current stock is not part of the query. It is looked up separately for
                        // each barcode, one call per row.
                        var estoque = Global.PesquisaEstoque(ConvertValue.ToString("CODBARRA", i, ds));
                        subItems[4] = estoque.ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        ListViewItem item = new ListViewItem(ConvertValue.ToString("CODBARRA", i, ds));
                        item.UseItemStyleForSubItems = true;
                        item.SubItems.AddRange(subItems);
                        // Shades rows alternately. alt starts at 1, so the first row is light grey
                        // (232,232,232) and the second is blue-grey (190,205,213).
                        double mod = alt % 2;
                        if (mod < 0) mod *= -1;
                        // SubItems index 0 is the item's own text, so the loop paints all six
                        // cells of the row.
                        for (int a = 0; a <= item.SubItems.Count - 1; a++) {
                            item.SubItems[a].BackColor = (mod == 0) ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232);
                        }
                        alt++;
                        lstProdutos.Items.Add(item);
                    }
                } finally {
                    this.Enabled = true;
                    computher.Close();
                }
            } finally {
                // EndUpdate is in the outer finally block, so it pairs with BeginUpdate even when
                // the inner block throws.
                lstProdutos.EndUpdate();
            }
        }

        /// <summary>
        /// Fills the movement list for one product, grouped by movement date. Groups are created in
        /// row order, and the query sorts rows newest first.
        /// </summary>
        void AtualizaItensList(DataSet ds) {
            lstItens.Items.Clear();
            lstItens.Columns.Clear();
            // Groups are cleared together with the items, so dates left from the previously
            // selected product do not remain as empty headers.
            lstItens.Groups.Clear();

            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0)) return;
             
            lstItens.Columns.Add("Origem", 350, HorizontalAlignment.Left);
            lstItens.Columns.Add("Tipo", 80, HorizontalAlignment.Left);
            lstItens.Columns.Add("Qtde movimentada", 180, HorizontalAlignment.Right);
            // The shading counter runs across the whole list and is not restarted for each date
            // group, so a group can begin with either colour.
            int alt = 1;
            try {
                lstItens.BeginUpdate();
                Progress computher = new Progress(ds.Tables[0].Rows.Count);
                computher.Show();
                try {
                    this.Enabled = false;
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
                        computher.Show();

                        // Grouping
                        
                        string Grupo = ConvertValue.ToDateTime("DTMOVIMENTO", i, ds).ToString("dd/MM/yyyy");

                        // FindGroup returns null for a date that is not there yet. In that case
                        // Contains is false and a new group named after the date is added.
                        if (!this.lstItens.Groups.Contains(FindGroup(Grupo)))
                            lstItens.Groups.Add(new ListViewGroup(Grupo, Grupo));

                        // The Tipo and Qtde columns follow the Origem text, giving the three
                        // columns added above.
                        string[] subItems = new string[2];
                        // Rows whose TIPO is not E, S or A get no text in the Tipo column.
                        if (ConvertValue.ToString("TIPO", i, ds) == "E") {
                            subItems[0] = "Entrada";
                        } else if (ConvertValue.ToString("TIPO", i, ds) == "S") {
                            subItems[0] = "Saída";
                        } else if (ConvertValue.ToString("TIPO", i, ds) == "A") {
                            subItems[0] = "Atribuição";
                        }

                        // QTDE is the SUM from ConsultaAnaliseProduto, the total for one date,
                        // screen and type.
                        subItems[1] = ConvertValue.ToDecimal("QTDE", i, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));

                        // This second FindGroup call returns the group that already existed or the
                        // one added just above for this date.
                        ListViewItem item = new ListViewItem(ConvertValue.ToString("DESCRICAO", i, ds), FindGroup(Grupo));
                        item.UseItemStyleForSubItems = true;
                        item.SubItems.AddRange(subItems);
                        double mod = alt % 2;
                        if (mod < 0) mod *= -1;
                        for (int a = 0; a <= item.SubItems.Count - 1; a++) {
                            item.SubItems[a].BackColor = (mod == 0) ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232);
                        }
                        alt++;
                        lstItens.Items.Add(item);
                    }
                } finally {
                    this.Enabled = true;
                    computher.Close();
                }
            } finally {
                lstItens.EndUpdate();
            }
        }

        /// <summary>
        /// Matches groups by their header text, which is the date formatted as dd/MM/yyyy. Returns
        /// null when no group matches.
        /// </summary>
        ListViewGroup FindGroup(string aGroup) {
            // A linear scan of every group that compares header text exactly. A date formatted
            // differently would not match.
            for (int i = 0; i <= lstItens.Groups.Count - 1; i++) {
                ListViewGroup lvGroup = lstItens.Groups[i];
                if (lvGroup.Header == aGroup)
                    return lvGroup;
            }
            return null;
        }

        /// <summary>
        /// Totals the quantity for each date, source screen and type for the selected barcode,
        /// within the same dates used above. A blank barcode does nothing.
        /// </summary>
        void ConsultaAnaliseProduto(string aCodBarra) {
            if (!string.IsNullOrEmpty(aCodBarra)) {
                // CDTELAS supplies the description of the screen that recorded each movement, and
                // that description is shown as Origem.
                string Sql = "SELECT M.DTMOVIMENTO, T.DESCRICAO, SUM(M.QTDE) AS QTDE, M.TIPO FROM MOV_ESTOQUEDIARIO M" +
                    " INNER JOIN CDTELAS T ON (T.IDTELAS = M.IDTELAS) WHERE (DTMOVIMENTO BETWEEN " +
                    Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dtDataDe.Value)) + " AND " +
                    Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dtDataAte.Value)) + ") " + 
                    " AND M.CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + 
                    " GROUP BY M.DTMOVIMENTO, T.DESCRICAO, M.TIPO" +
                    " ORDER BY M.DTMOVIMENTO DESC, T.DESCRICAO, M.TIPO ";
                // Preenche os campos
                AtualizaItensList(Global.db.AsDataset(Sql));
                // Takes focus back to the form after the list has been filled.
                this.Select();
            }
        }
        #endregion

        /// <summary>
        /// Runs the analysis on the UI thread. When "all products" is chosen, the user must first
        /// accept a warning that it may take a long time. A single-product run needs a barcode.
        /// </summary>
        public override void ToConfirm() {
            // Valida todos os campos
            if (rbProduto.Checked && string.IsNullOrEmpty(txtProduto.Text.Trim())) {
                // A blank barcode in single-product mode stops here, before any analysis object is
                // created.
                Msg.Warning("Preencha o código de barras a ser analisado!");
                txtProduto.Select();
            } else {
                // Stays false when the user declines the long-run warning, and then nothing else
                // runs.
                bool pode = false;
                if (rbTodos.Checked) {
                    if (Msg.Question("ATENÇÃO!!! ESTA OPERAÇÃO PODE DEMORAR MUITOS MINUTOS. CONFIRMA A ANÁLISE?")) {
                        pode = true;
                    }
                } else {
                    pode = true;
                }
                if (pode) {
                    // The two progress bars are passed to the constructor, so MovimentacaoDiaria
                    // updates them directly, not through the form's handlers.
                    MovimentacaoDiaria computher = new MovimentacaoDiaria(pbPercent, pbPercentIndividual);
                    computher.DataDe = dtDataDe.Value;
                    computher.DataAte = dtDataAte.Value;
                    if (rbProduto.Checked) {
                        // In "all products" mode CodBarra is not set at all.
                        computher.CodBarra = txtProduto.Text.Trim();
                    }
                    // All six handlers are attached before Analisar is called, since events raised
                    // before subscription would not reach the form. A new instance is created for
                    // each run, so handlers do not pile up between runs.
                    computher.OnAfterSave += new EventHandler(DoAfterSave);
                    computher.OnAfterQuery += new EventHandler(DoAfterQuery);
                    computher.OnCancel += new EventHandler(DoCancel);
                    computher.OnFill += new FillEventHandler(DoFill);
                    computher.OnStart += new EventHandler(StartAnalise);
                    computher.OnFinish += new EventHandler(FinishAnalise);
                    // Analisar returns only after the run ends. The handlers attached above update
                    // the screen during the run, and DoCancel sets isCanceled.
                    arrItens = computher.Analisar();
                    // After a cancel, the progress bars are reset and the list is emptied.
                    // GravarAnaliseDiaria below therefore receives an empty list.
                    if (isCanceled) {
                        pbPercent.Value = 0;
                        pbPercentIndividual.Value = 0;
                        arrItens.Clear();
                    }
                    computher.GravarAnaliseDiaria(arrItens);
                }
            }
        }

        /// <summary>
        /// While an analysis is running, Cancel does not close the screen. It only raises the
        /// shared flag that MovimentacaoDiaria checks, and the run then ends through DoCancel.
        /// </summary>
        public override void ToCancel() {
            // While isRunning is true, the cancel request is seen only where MovimentacaoDiaria
            // checks CancelarAnalise.
            if (!isRunning)
                base.ToCancel();
            else
                MovimentacaoDiaria.CancelarAnalise = true;
        }

        #region Métodos do Designer
        /// <summary>
        /// Disposes the designer container, then lets the base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbTodos starts checked, so txtProduto and btnPesqProduto start disabled. Both radio
        /// buttons share rbTodos_CheckedChanged, and both date pickers share dtDataDe_KeyDown. The
        /// designer dates set here are replaced in the Load handler.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliseDiariaEstoque));
            this.gbOpcoes = new System.Windows.Forms.GroupBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.gbDataAnalise = new System.Windows.Forms.GroupBox();
            this.dtDataAte = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDataDe = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.pbPercentIndividual = new System.Windows.Forms.ProgressBar();
            this.lblDoFill = new System.Windows.Forms.Label();
            this.pnVisualizacao = new System.Windows.Forms.Panel();
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.lstItens = new System.Windows.Forms.ListView();
            this.gbProdutos = new System.Windows.Forms.GroupBox();
            this.lstProdutos = new System.Windows.Forms.ListView();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.gbOpcoes.SuspendLayout();
            this.gbDataAnalise.SuspendLayout();
            this.pnVisualizacao.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.gbProdutos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(654, 123);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Location = new System.Drawing.Point(558, 122);
            // 
            // gbOpcoes
            // 
            this.gbOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOpcoes.Controls.Add(this.lblProduto);
            this.gbOpcoes.Controls.Add(this.btnPesqProduto);
            this.gbOpcoes.Controls.Add(this.txtProduto);
            this.gbOpcoes.Controls.Add(this.rbProduto);
            this.gbOpcoes.Controls.Add(this.rbTodos);
            this.gbOpcoes.Location = new System.Drawing.Point(150, 2);
            this.gbOpcoes.Name = "gbOpcoes";
            this.gbOpcoes.Size = new System.Drawing.Size(594, 72);
            this.gbOpcoes.TabIndex = 3;
            this.gbOpcoes.TabStop = false;
            this.gbOpcoes.Text = "Opções";
            // 
            // lblProduto
            // 
            this.lblProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(289, 41);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(302, 14);
            this.lblProduto.TabIndex = 4;
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.Enabled = false;
            this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
            this.btnPesqProduto.Location = new System.Drawing.Point(251, 35);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
            this.btnPesqProduto.TabIndex = 3;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.Enabled = false;
            this.txtProduto.Location = new System.Drawing.Point(90, 37);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(161, 20);
            this.txtProduto.TabIndex = 2;
            this.txtProduto.Enter += new System.EventHandler(this.txtProduto_Enter);
            this.txtProduto.Leave += new System.EventHandler(this.txtProduto_Leave);
            this.txtProduto.TextChanged += new System.EventHandler(this.txtProduto_TextChanged);
            this.txtProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduto_KeyDown);
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.Location = new System.Drawing.Point(6, 40);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(78, 17);
            this.rbProduto.TabIndex = 1;
            this.rbProduto.Text = "No produto";
            this.rbProduto.UseVisualStyleBackColor = true;
            this.rbProduto.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbProduto_KeyDown);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Location = new System.Drawing.Point(6, 19);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(127, 17);
            this.rbTodos.TabIndex = 0;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Em todos os produtos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbTodos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbTodos_KeyDown);
            // 
            // pbPercent
            // 
            this.pbPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPercent.Location = new System.Drawing.Point(9, 80);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(735, 23);
            this.pbPercent.TabIndex = 4;
            // 
            // gbDataAnalise
            // 
            this.gbDataAnalise.Controls.Add(this.dtDataAte);
            this.gbDataAnalise.Controls.Add(this.label3);
            this.gbDataAnalise.Controls.Add(this.dtDataDe);
            this.gbDataAnalise.Controls.Add(this.label2);
            this.gbDataAnalise.Location = new System.Drawing.Point(12, 2);
            this.gbDataAnalise.Name = "gbDataAnalise";
            this.gbDataAnalise.Size = new System.Drawing.Size(132, 72);
            this.gbDataAnalise.TabIndex = 2;
            this.gbDataAnalise.TabStop = false;
            this.gbDataAnalise.Text = "Data da Análise";
            // 
            // dtDataAte
            // 
            this.dtDataAte.CustomFormat = "dd/MM/yyyy";
            this.dtDataAte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataAte.Location = new System.Drawing.Point(36, 43);
            this.dtDataAte.Name = "dtDataAte";
            this.dtDataAte.Size = new System.Drawing.Size(88, 20);
            this.dtDataAte.TabIndex = 3;
            this.dtDataAte.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtDataAte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDataDe_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Até:";
            // 
            // dtDataDe
            // 
            this.dtDataDe.CustomFormat = "dd/MM/yyyy";
            this.dtDataDe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataDe.Location = new System.Drawing.Point(36, 24);
            this.dtDataDe.Name = "dtDataDe";
            this.dtDataDe.Size = new System.Drawing.Size(88, 20);
            this.dtDataDe.TabIndex = 1;
            this.dtDataDe.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtDataDe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDataDe_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "De:";
            // 
            // pbPercentIndividual
            // 
            this.pbPercentIndividual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPercentIndividual.Location = new System.Drawing.Point(9, 109);
            this.pbPercentIndividual.Name = "pbPercentIndividual";
            this.pbPercentIndividual.Size = new System.Drawing.Size(735, 11);
            this.pbPercentIndividual.TabIndex = 5;
            // 
            // lblDoFill
            // 
            this.lblDoFill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDoFill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDoFill.Location = new System.Drawing.Point(9, 123);
            this.lblDoFill.Name = "lblDoFill";
            this.lblDoFill.Size = new System.Drawing.Size(432, 23);
            this.lblDoFill.TabIndex = 6;
            this.lblDoFill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnVisualizacao
            // 
            this.pnVisualizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnVisualizacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnVisualizacao.Controls.Add(this.gbItens);
            this.pnVisualizacao.Controls.Add(this.gbProdutos);
            this.pnVisualizacao.Location = new System.Drawing.Point(9, 149);
            this.pnVisualizacao.Name = "pnVisualizacao";
            this.pnVisualizacao.Size = new System.Drawing.Size(735, 375);
            this.pnVisualizacao.TabIndex = 8;
            // 
            // gbItens
            // 
            this.gbItens.Controls.Add(this.lstItens);
            this.gbItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbItens.Location = new System.Drawing.Point(0, 135);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(731, 236);
            this.gbItens.TabIndex = 1;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Itens da análise diária";
            // 
            // lstItens
            // 
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.Location = new System.Drawing.Point(3, 16);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(725, 217);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // gbProdutos
            // 
            this.gbProdutos.Controls.Add(this.lstProdutos);
            this.gbProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbProdutos.Location = new System.Drawing.Point(0, 0);
            this.gbProdutos.Name = "gbProdutos";
            this.gbProdutos.Size = new System.Drawing.Size(731, 135);
            this.gbProdutos.TabIndex = 0;
            this.gbProdutos.TabStop = false;
            this.gbProdutos.Text = "Produtos pesquisados";
            // 
            // lstProdutos
            // 
            this.lstProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProdutos.FullRowSelect = true;
            this.lstProdutos.Location = new System.Drawing.Point(3, 16);
            this.lstProdutos.Name = "lstProdutos";
            this.lstProdutos.Size = new System.Drawing.Size(725, 116);
            this.lstProdutos.TabIndex = 0;
            this.lstProdutos.UseCompatibleStateImageBehavior = false;
            this.lstProdutos.View = System.Windows.Forms.View.Details;
            this.lstProdutos.SelectedIndexChanged += new System.EventHandler(this.lstProdutos_SelectedIndexChanged);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(447, 123);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(105, 23);
            this.btnConsultar.TabIndex = 7;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // frmAnaliseDiariaEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(745, 525);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.pnVisualizacao);
            this.Controls.Add(this.lblDoFill);
            this.Controls.Add(this.pbPercentIndividual);
            this.Controls.Add(this.gbOpcoes);
            this.Controls.Add(this.gbDataAnalise);
            this.Controls.Add(this.pbPercent);
            this.MaximizeBox = true;
            this.Name = "frmAnaliseDiariaEstoque";
            this.Text = "Análise diária de estoque";
            this.Load += new System.EventHandler(this.frmAnaliseDiariaEstoque_Load);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.pbPercent, 0);
            this.Controls.SetChildIndex(this.gbDataAnalise, 0);
            this.Controls.SetChildIndex(this.gbOpcoes, 0);
            this.Controls.SetChildIndex(this.pbPercentIndividual, 0);
            this.Controls.SetChildIndex(this.lblDoFill, 0);
            this.Controls.SetChildIndex(this.pnVisualizacao, 0);
            this.Controls.SetChildIndex(this.btnConsultar, 0);
            this.gbOpcoes.ResumeLayout(false);
            this.gbOpcoes.PerformLayout();
            this.gbDataAnalise.ResumeLayout(false);
            this.gbDataAnalise.PerformLayout();
            this.pnVisualizacao.ResumeLayout(false);
            this.gbItens.ResumeLayout(false);
            this.gbProdutos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
