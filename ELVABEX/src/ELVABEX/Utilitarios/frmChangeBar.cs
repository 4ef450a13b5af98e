/*
 * Moves a product from one barcode to another and keeps the point-of-sale terminals in step. The
 * user types an origin barcode or picks one with the product search, and it is checked against
 * active products; then a destination code is entered. Confirm validates both codes, locks the
 * inputs and runs a ChangeBar object, whose start, per-table and finish events drive this form. On
 * start the original item is marked inactive around a partial load, each table event advances the
 * progress bar, and on finish a second partial load is sent. The blnEmAndamento flag, shared by
 * Confirm, Cancel and the swap, blocks both while a swap runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Controls;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Structs;

namespace ELVABEX.Utilitarios
{
    /// <summary>
    /// Overrides ToConfirm and ToCancel from mdlBaseEdit and places its own controls on the base
    /// form's tbGeneral tab.
    /// </summary>
    public class frmChangeBar : mdlBaseEdit
    {
        #region " Declarações "
        private kcmTextBox txtCodBarraOrigem;
        private Label label1;
        private kcmTextBox txtCodBarraDestino;
        private Label label2;
        private Label lblProduto;
        private Button btnPesqProduto;
        private ProgressBar pbPercent;
        private Label label3;
        private Label lblInfo;
        /// <summary>
        /// True only while AlteraCodBarra runs; ToConfirm and ToCancel both return at once while it
        /// is set.
        /// </summary>
        private bool blnEmAndamento = false;
        /// <summary>
        /// Holds the two kcmTextBox controls created in InitializeComponent, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region " Construtor "
        public frmChangeBar()
        {
            InitializeComponent();
        }
        #endregion

        #region " Eventos genéricos "
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            // Enter acts as Tab.
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the Enter press from being processed further
                // before the queued Tab moves focus.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Wired to Enter on both barcode fields, so the cast assumes a kcmTextBox sender;
        /// selecting all text lets new typing replace the old code.
        /// </summary>
        private void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }
        #endregion

        #region " Processamento "
        /// <summary>
        /// Called when the origin field loses focus and after a product search; an empty origin
        /// does nothing.
        /// </summary>
        public void PesquisaBarra()
        {
            if (txtCodBarraOrigem.Text != "")
            {
                // Only active products (INATIVO = 'N') are found. An inactive product is reported
                // as missing.
                string strSql = "SELECT P.DESCRICAO FROM CDPRODUTOS P WHERE P.INATIVO = " + Global.dbu.QuotedStr("N") +
                                " AND P.CODBARRA = " + Global.dbu.QuotedStr(txtCodBarraOrigem.Text.Trim());
                // A result that converts to an empty string is handled as no product found.
                string strDescricao = Global.db.SQL(strSql).ToString();
                if (strDescricao != "")
                {
                    lblProduto.Text = strDescricao;
                    // On a match, focus moves to the destination with its text selected, ready to
                    // overwrite.
                    txtCodBarraDestino.Select();
                    txtCodBarraDestino.SelectAll();
                }
                else
                {
                    lblProduto.Text = "";
                    // Clearing the origin also fires TextChanged, which blanks the product label.
                    txtCodBarraOrigem.Text = "";
                    Draberix.Dialog.Msg.Warning("Produto inexistente!");
                    txtCodBarraOrigem.Select();
                    txtCodBarraOrigem.SelectAll();
                }
            }
        }

        /// <summary>
        /// Returns true when a field is empty. Focus goes to the first missing field, and the
        /// warning lists all missing fields.
        /// </summary>
        private bool FaltaPreencher()
        {
            string strFalta = "";
            if (string.IsNullOrEmpty(txtCodBarraOrigem.Text.Trim()))
            {
                // strFalta is still empty only for the first missing field, so with both fields
                // blank the origin gets focus and the destination check only adds its line to the
                // warning.
                if (strFalta == "")
                    txtCodBarraOrigem.Select();
                strFalta += " - O código de barras de origem \n";
            }
            if (string.IsNullOrEmpty(txtCodBarraDestino.Text.Trim()))
            {
                if (strFalta == "")
                    txtCodBarraDestino.Select();
                strFalta += " - O código de barras de destino \n";
            }
            if (strFalta != "")
                Draberix.Dialog.Msg.Warning("Falta preencher : \n" + strFalta);
            return strFalta != "";
        }

        /// <summary>
        /// Writes 'S' to INATIVO when value is true and 'N' when false, and stamps the change date
        /// and time.
        /// </summary>
        private void InativarProduto(string aCodBarra, bool value)
        {
            // The server clock is used for DTALTER and HRALTER, so the stamp is on the same clock
            // as DH_ALTER_PROD.
            DateTime dtServidor = Global.db.DateTimeServer();
            // Date and time are formatted separately by the database layer and then quoted for the
            // SQL text.
            string strData = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtServidor));
            string strHora = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, dtServidor));
            // This updates every row with this barcode, not just one product id.
            string strSql = "UPDATE CDPRODUTOS SET INATIVO = {0}, DTALTER = " + strData + ", HRALTER = " + strHora + " WHERE CODBARRA = {1};";
            string strInativo = value ? "S" : "N";
            Global.db.ToModify(string.Format(strSql, Global.dbu.QuotedStr(strInativo), Global.dbu.QuotedStr(aCodBarra)));
        }

        /// <summary>
        /// Reads the last product-change time from CFG_STV, builds a sender that reports progress
        /// on pbPercent, and sends only updated products.
        /// </summary>
        private void EnviarCargaPDV()
        {
            string strAlter = Global.db.SQL("SELECT DH_ALTER_PROD FROM CFG_STV").ToString();
            DateTime dtAlter = ConvertValue.ToDateTime(strAlter);
            bool blnRetorno = false;
            // The load starts ten minutes before the last product-change time, e.g. a stored 14:30
            // gives 14:20, so changes stamped just before it are still sent.
            dtAlter = dtAlter.AddMinutes(-10d);
            Draberix.Solus.EnviaProdPDV.EnviaProdutoPDV envia = new Draberix.Solus.EnviaProdPDV.EnviaProdutoPDV(dtAlter, Global.dbu, Global.db, pbPercent, true);
            envia.ApenasAtualizados(ref blnRetorno);
        }

        /// <summary>
        /// Handlers are attached before RunChangeBar, so the events raised during the run reach
        /// this form.
        /// </summary>
        private void AlteraCodBarra()
        {
            // The flag is cleared in finally, so a failed swap does not leave Confirm and Cancel
            // blocked.
            blnEmAndamento = true;
            try
            {
                ChangeBar cb = new ChangeBar(txtCodBarraOrigem.Text.Trim(), txtCodBarraDestino.Text.Trim());
                cb.OnChangeTable += new ChangeBarEventHandler(cb_OnChangeTable);
                cb.OnStart += new ChangeBarEventHandler(cb_Start);
                cb.OnFinish += new ChangeBarActionEventHandler(cb_OnFinish);
                cb.RunChangeBar();
            }
            finally
            {
                blnEmAndamento = false;
            }
        }

        /// <summary>
        /// Checks run in order: a swap in progress, missing fields, then equal codes; only after
        /// all of them pass is the swap started.
        /// </summary>
        public override void ToConfirm()
        {
            if (blnEmAndamento)
                return;
            if (FaltaPreencher())
                return;

            // Codes are compared after trimming, so codes that differ only in surrounding spaces
            // count as equal.
            if (txtCodBarraOrigem.Text.Trim() != txtCodBarraDestino.Text.Trim())
            {
                txtCodBarraDestino.Enabled = false;
                txtCodBarraOrigem.Enabled = false;
                btnPesqProduto.Enabled = false;
                try
                {
                    // The bar starts from zero; its Maximum is set later by each table event.
                    pbPercent.Value = 0;
                    pbPercent.Minimum = 0;
                    pbPercent.Update();
                    AlteraCodBarra();
                }
                finally
                {
                    // The fields are re-enabled and cleared whether or not the swap succeeded.
                    txtCodBarraDestino.Enabled = true;
                    txtCodBarraOrigem.Enabled = true;
                    btnPesqProduto.Enabled = true;
                    txtCodBarraOrigem.Text = "";
                    txtCodBarraDestino.Text = "";
                    txtCodBarraOrigem.Select();
                }
            }
            else
            {
                Draberix.Dialog.Msg.Warning("O código de barras origem não pode ser igual ao de destino. Favor verificar!");
            }
        }

        /// <summary>
        /// While a swap runs, Cancel is ignored, so the form cannot be closed mid-run.
        /// </summary>
        public override void ToCancel()
        {
            if (!blnEmAndamento)
                base.ToCancel();
        }
        #endregion

        #region " Eventos da troca "
        private void cb_Start(ChangeBar changebar)
        {
            // An empty original barcode skips the removal load entirely.
            if (!string.IsNullOrEmpty(changebar.CodBarraOriginal))
            {
                // The original item is set inactive, a partial load is sent so the terminals drop
                // it, and then it is set active again. Reactivating before the load would send it
                // as still active.
                lblInfo.Text = "Gerando carga parcial para remover o produto original do PDV";
                lblInfo.Update();
                pbPercent.Value = 0;
                InativarProduto(changebar.CodBarraOriginal, true);
                try
                {
                    EnviarCargaPDV();
                }
                finally
                {
                    InativarProduto(changebar.CodBarraOriginal, false);
                }
                // The removal load used the same bar, so it is reset to zero before the table
                // events start counting up from it.
                pbPercent.Value = 0;
                // DoEvents pumps queued messages here, so Confirm or Cancel can fire mid-run;
                // blnEmAndamento makes both return early.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void cb_OnFinish()
        {
            // This second load runs after the swap has finished, so the terminals receive the
            // product under its new barcode.
            lblInfo.Text = "Gerando carga parcial para adicionar o novo produto ao PDV";
            lblInfo.Update();
            // The bar is reset again so the second load shows its own progress from zero.
            pbPercent.Value = 0;
            EnviarCargaPDV();
            // The status label is cleared once the final load is done.
            lblInfo.Text = "";
            lblInfo.Update();
        }

        private void cb_OnChangeTable(ChangeBar changebar)
        {
            lblInfo.Text = changebar.WhatDoYouDo;
            lblInfo.Update();
            // The maximum is reset on every table event, because the total comes from ChangeBar.
            // The value grows by one per table.
            pbPercent.Maximum = changebar.QtdeTables;
            // For example, with QtdeTables of 5, five table events take the bar from 0 to 5.
            pbPercent.Value = pbPercent.Value + 1;
            pbPercent.Update();
        }
        #endregion

        #region " Form "
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            // TrazerTudo is read from the configuration with false as its default and is passed to
            // the search dialog.
            bool blnTrazerTudo = Global.Config.Key("TrazerTudo", false).ToBool();
            string strCodBarra = frmAdvancedQueryProd.Run(Global.db, false, this.Name, false, 0, blnTrazerTudo,
                Global.par.Vendas.Mostra_Custo, new stcTabPreco(), Global.par.Compras.IdCdTipoEstoque);
            // An empty result leaves the origin unchanged.
            if (strCodBarra != "")
            {
                txtCodBarraOrigem.Text = strCodBarra;
                // The picked code goes through the same lookup as a typed code, so it is checked
                // and its description shown.
                PesquisaBarra();
            }
        }

        private void txtCodBarraOrigem_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the origin makes the shown description stale, so it is cleared until the
            // next lookup.
            lblProduto.Text = "";
        }

        private void txtCodBarraOrigem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter on an empty origin opens the product search instead of moving on.
                if (txtCodBarraOrigem.Text == "")
                    btnPesqProduto_Click(sender, new EventArgs());
                else
                    SendKeys.Send("{TAB}");
            }
        }

        private void txtCodBarraOrigem_Leave(object sender, EventArgs e)
        {
            // Runs the lookup each time focus leaves the origin field.
            PesquisaBarra();
            // PesquisaBarra may have cleared the origin, so focus moves on only if a code is still
            // there.
            if (txtCodBarraOrigem.Text != "")
            {
                txtCodBarraDestino.Select();
                txtCodBarraDestino.SelectAll();
            }
        }

        private void frmChangeBar_Load(object sender, EventArgs e)
        {
            // Clears the designer's placeholder text in lblInfo.
            lblInfo.Text = "";
            txtCodBarraOrigem.Select();
        }

        private void txtCodBarraDestino_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the destination filters these symbols. Both fields are upper-cased and capped
            // at 20 characters.
            string strInvalidos = "\"'.,\\|/?~^<>´`[]{};:!@#$%¨&*()_-=+º°ª¹²³£¢¬§₢";
            // A key found in the list is suppressed: '.' or '-' is rejected, while letters, digits
            // and Backspace pass.
            e.Handled = strInvalidos.IndexOf(e.KeyChar) >= 0;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the barcode fields, labels and search button go on tbGeneral, and the
        /// progress bar sits on the form beside Confirm and Cancel. Tab order runs origin, search,
        /// destination. All field event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeBar));
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.txtCodBarraDestino = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodBarraOrigem = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblInfo);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblProduto);
            this.tbGeneral.Controls.Add(this.btnPesqProduto);
            this.tbGeneral.Controls.Add(this.txtCodBarraDestino);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtCodBarraOrigem);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(713, 99);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(721, 125);
            this.tcEdit.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(639, 136);
            this.btnCancelar.TabIndex = 3;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(543, 136);
            this.btnConfirmar.TabIndex = 2;
            // 
            // lblProduto
            // 
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(359, 13);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(347, 14);
            this.lblProduto.TabIndex = 3;
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
            this.btnPesqProduto.Location = new System.Drawing.Point(324, 9);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
            this.btnPesqProduto.TabIndex = 2;
            this.btnPesqProduto.Tag = "1";
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // txtCodBarraDestino
            // 
            this.txtCodBarraDestino.AsDateTime = new System.DateTime(2008, 6, 13, 9, 55, 55, 968);
            this.txtCodBarraDestino.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarraDestino.AutoSelectNextControl = false;
            this.txtCodBarraDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarraDestino.Location = new System.Drawing.Point(153, 39);
            this.txtCodBarraDestino.MaxLength = 20;
            this.txtCodBarraDestino.Name = "txtCodBarraDestino";
            this.txtCodBarraDestino.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarraDestino.Size = new System.Drawing.Size(171, 20);
            this.txtCodBarraDestino.TabIndex = 5;
            this.txtCodBarraDestino.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarraDestino.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodBarraDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarraDestino_KeyPress);
            this.txtCodBarraDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Código de Barras de Destino";
            // 
            // txtCodBarraOrigem
            // 
            this.txtCodBarraOrigem.AsDateTime = new System.DateTime(2008, 6, 13, 9, 55, 56, 0);
            this.txtCodBarraOrigem.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarraOrigem.AutoSelectNextControl = false;
            this.txtCodBarraOrigem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarraOrigem.Location = new System.Drawing.Point(153, 10);
            this.txtCodBarraOrigem.MaxLength = 20;
            this.txtCodBarraOrigem.Name = "txtCodBarraOrigem";
            this.txtCodBarraOrigem.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarraOrigem.Size = new System.Drawing.Size(171, 20);
            this.txtCodBarraOrigem.TabIndex = 1;
            this.txtCodBarraOrigem.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarraOrigem.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodBarraOrigem.Leave += new System.EventHandler(this.txtCodBarraOrigem_Leave);
            this.txtCodBarraOrigem.TextChanged += new System.EventHandler(this.txtCodBarraOrigem_TextChanged);
            this.txtCodBarraOrigem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarraOrigem_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código de Barras de Origem";
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(8, 136);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(529, 23);
            this.pbPercent.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Processando: ";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(87, 72);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(12, 13);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "x";
            // 
            // frmChangeBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(731, 167);
            this.Controls.Add(this.pbPercent);
            this.Name = "frmChangeBar";
            this.Text = "Troca de códigos de barra";
            this.Load += new System.EventHandler(this.frmChangeBar_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.pbPercent, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
