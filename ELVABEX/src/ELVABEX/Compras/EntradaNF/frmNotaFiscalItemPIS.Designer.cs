namespace ELVABEX.Compras.EntradaNF
{
    partial class frmNotaFiscalItemPIS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPorcentagemValorPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.txtValorBaseTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.txtValorPIS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodCstPis = new System.Windows.Forms.Label();
            this.lblDescricaoCstPis = new System.Windows.Forms.Label();
            this.txtIdCstPis = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaCstPis = new System.Windows.Forms.Button();
            this.lblCstTipoPis = new System.Windows.Forms.Label();
            this.lblCodBaseCalcCredPis = new System.Windows.Forms.Label();
            this.lblDescBaseCalcCredPis = new System.Windows.Forms.Label();
            this.txtIdBaseCalcCredPis = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaBaseCalcPIS = new System.Windows.Forms.Button();
            this.lblBaseCalcCredPis = new System.Windows.Forms.Label();
            this.lblCodTipoCredApurPis = new System.Windows.Forms.Label();
            this.lblDescTipoCredApurPis = new System.Windows.Forms.Label();
            this.txtIdTipoCredApurPis = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaCredPeriodo = new System.Windows.Forms.Button();
            this.lblTipoCredApurPis = new System.Windows.Forms.Label();
            this.lblCofins = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtValorBaseTotal);
            this.tbGeneral.Controls.Add(this.txtPorcentagemValorPIS);
            this.tbGeneral.Controls.Add(this.lblCodTipoCredApurPis);
            this.tbGeneral.Controls.Add(this.lblDescTipoCredApurPis);
            this.tbGeneral.Controls.Add(this.txtIdTipoCredApurPis);
            this.tbGeneral.Controls.Add(this.btnPesquisaCredPeriodo);
            this.tbGeneral.Controls.Add(this.lblTipoCredApurPis);
            this.tbGeneral.Controls.Add(this.lblCodBaseCalcCredPis);
            this.tbGeneral.Controls.Add(this.lblDescBaseCalcCredPis);
            this.tbGeneral.Controls.Add(this.txtIdBaseCalcCredPis);
            this.tbGeneral.Controls.Add(this.btnPesquisaBaseCalcPIS);
            this.tbGeneral.Controls.Add(this.lblBaseCalcCredPis);
            this.tbGeneral.Controls.Add(this.lblCodCstPis);
            this.tbGeneral.Controls.Add(this.lblDescricaoCstPis);
            this.tbGeneral.Controls.Add(this.txtIdCstPis);
            this.tbGeneral.Controls.Add(this.btnPesquisaCstPis);
            this.tbGeneral.Controls.Add(this.lblCstTipoPis);
            this.tbGeneral.Controls.Add(this.txtValorPIS);
            this.tbGeneral.Controls.Add(this.lblCofins);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(396, 278);
            this.tbGeneral.Text = "Informações";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(404, 304);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(322, 314);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirmar.Location = new System.Drawing.Point(226, 314);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtPorcentagemValorPIS
            // 
            this.txtPorcentagemValorPIS.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 695);
            this.txtPorcentagemValorPIS.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPorcentagemValorPIS.AutoSelectNextControl = false;
            this.txtPorcentagemValorPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPorcentagemValorPIS.DestacaValorNegativo = false;
            this.txtPorcentagemValorPIS.Location = new System.Drawing.Point(298, 244);
            this.txtPorcentagemValorPIS.MaxLength = 15;
            this.txtPorcentagemValorPIS.Name = "txtPorcentagemValorPIS";
            this.txtPorcentagemValorPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPorcentagemValorPIS.ShortcutsEnabled = false;
            this.txtPorcentagemValorPIS.Size = new System.Drawing.Size(82, 20);
            this.txtPorcentagemValorPIS.TabIndex = 19;
            this.txtPorcentagemValorPIS.Text = "0,00";
            this.txtPorcentagemValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentagemValorPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPorcentagemValorPIS.TextChanged += new System.EventHandler(this.txtPorcentagemValorPIS_TextChanged);
            this.txtPorcentagemValorPIS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentagemValorPIS_KeyDown);
            // 
            // txtValorBaseTotal
            // 
            this.txtValorBaseTotal.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 691);
            this.txtValorBaseTotal.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtValorBaseTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorBaseTotal.DestacaValorNegativo = false;
            this.txtValorBaseTotal.Enabled = false;
            this.txtValorBaseTotal.Location = new System.Drawing.Point(298, 221);
            this.txtValorBaseTotal.MaxLength = 15;
            this.txtValorBaseTotal.Name = "txtValorBaseTotal";
            this.txtValorBaseTotal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorBaseTotal.ShortcutsEnabled = false;
            this.txtValorBaseTotal.Size = new System.Drawing.Size(82, 20);
            this.txtValorBaseTotal.TabIndex = 16;
            this.txtValorBaseTotal.Text = "0,00";
            this.txtValorBaseTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorBaseTotal.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValorBaseTotal.TextChanged += new System.EventHandler(this.txtValorBaseTotal_TextChanged);
            // 
            // txtValorPIS
            // 
            this.txtValorPIS.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 738);
            this.txtValorPIS.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtValorPIS.AutoSelectNextControl = false;
            this.txtValorPIS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorPIS.DestacaValorNegativo = false;
            this.txtValorPIS.Enabled = false;
            this.txtValorPIS.Location = new System.Drawing.Point(193, 244);
            this.txtValorPIS.MaxLength = 15;
            this.txtValorPIS.Name = "txtValorPIS";
            this.txtValorPIS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorPIS.ShortcutsEnabled = false;
            this.txtValorPIS.Size = new System.Drawing.Size(82, 20);
            this.txtValorPIS.TabIndex = 18;
            this.txtValorPIS.Text = "0,00";
            this.txtValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPIS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCodCstPis
            // 
            this.lblCodCstPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodCstPis.Location = new System.Drawing.Point(90, 32);
            this.lblCodCstPis.Name = "lblCodCstPis";
            this.lblCodCstPis.Size = new System.Drawing.Size(31, 18);
            this.lblCodCstPis.TabIndex = 3;
            this.lblCodCstPis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescricaoCstPis
            // 
            this.lblDescricaoCstPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricaoCstPis.Location = new System.Drawing.Point(13, 54);
            this.lblDescricaoCstPis.Name = "lblDescricaoCstPis";
            this.lblDescricaoCstPis.Size = new System.Drawing.Size(370, 18);
            this.lblDescricaoCstPis.TabIndex = 4;
            // 
            // txtIdCstPis
            // 
            this.txtIdCstPis.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 729);
            this.txtIdCstPis.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdCstPis.AutoFormat = false;
            this.txtIdCstPis.AutoSelectNextControl = false;
            this.txtIdCstPis.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtIdCstPis.DestacaValorNegativo = false;
            this.txtIdCstPis.Location = new System.Drawing.Point(13, 30);
            this.txtIdCstPis.MaxLength = 5;
            this.txtIdCstPis.Name = "txtIdCstPis";
            this.txtIdCstPis.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdCstPis.ShortcutsEnabled = false;
            this.txtIdCstPis.Size = new System.Drawing.Size(39, 20);
            this.txtIdCstPis.TabIndex = 1;
            this.txtIdCstPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdCstPis.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdCstPis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdCstPis_KeyDown);
            this.txtIdCstPis.Leave += new System.EventHandler(this.txtIdCstPis_Leave);
            // 
            // btnPesquisaCstPis
            // 
            this.btnPesquisaCstPis.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaCstPis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCstPis.Location = new System.Drawing.Point(58, 28);
            this.btnPesquisaCstPis.Name = "btnPesquisaCstPis";
            this.btnPesquisaCstPis.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaCstPis.TabIndex = 2;
            this.btnPesquisaCstPis.UseVisualStyleBackColor = true;
            this.btnPesquisaCstPis.Click += new System.EventHandler(this.btnPesquisaCstPis_Click);
            // 
            // lblCstTipoPis
            // 
            this.lblCstTipoPis.AutoSize = true;
            this.lblCstTipoPis.Location = new System.Drawing.Point(10, 11);
            this.lblCstTipoPis.Name = "lblCstTipoPis";
            this.lblCstTipoPis.Size = new System.Drawing.Size(31, 13);
            this.lblCstTipoPis.TabIndex = 0;
            this.lblCstTipoPis.Text = "CST:";
            // 
            // lblCodBaseCalcCredPis
            // 
            this.lblCodBaseCalcCredPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodBaseCalcCredPis.Location = new System.Drawing.Point(90, 97);
            this.lblCodBaseCalcCredPis.Name = "lblCodBaseCalcCredPis";
            this.lblCodBaseCalcCredPis.Size = new System.Drawing.Size(31, 18);
            this.lblCodBaseCalcCredPis.TabIndex = 8;
            this.lblCodBaseCalcCredPis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescBaseCalcCredPis
            // 
            this.lblDescBaseCalcCredPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescBaseCalcCredPis.Location = new System.Drawing.Point(13, 121);
            this.lblDescBaseCalcCredPis.Name = "lblDescBaseCalcCredPis";
            this.lblDescBaseCalcCredPis.Size = new System.Drawing.Size(370, 18);
            this.lblDescBaseCalcCredPis.TabIndex = 9;
            // 
            // txtIdBaseCalcCredPis
            // 
            this.txtIdBaseCalcCredPis.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 716);
            this.txtIdBaseCalcCredPis.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdBaseCalcCredPis.AutoFormat = false;
            this.txtIdBaseCalcCredPis.AutoSelectNextControl = false;
            this.txtIdBaseCalcCredPis.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtIdBaseCalcCredPis.DestacaValorNegativo = false;
            this.txtIdBaseCalcCredPis.Location = new System.Drawing.Point(13, 97);
            this.txtIdBaseCalcCredPis.MaxLength = 5;
            this.txtIdBaseCalcCredPis.Name = "txtIdBaseCalcCredPis";
            this.txtIdBaseCalcCredPis.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdBaseCalcCredPis.ShortcutsEnabled = false;
            this.txtIdBaseCalcCredPis.Size = new System.Drawing.Size(39, 20);
            this.txtIdBaseCalcCredPis.TabIndex = 6;
            this.txtIdBaseCalcCredPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdBaseCalcCredPis.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdBaseCalcCredPis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdBaseCalcCredPis_KeyDown);
            this.txtIdBaseCalcCredPis.Leave += new System.EventHandler(this.txtIdBaseCalcCredPis_Leave);
            // 
            // btnPesquisaBaseCalcPIS
            // 
            this.btnPesquisaBaseCalcPIS.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaBaseCalcPIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaBaseCalcPIS.Location = new System.Drawing.Point(58, 95);
            this.btnPesquisaBaseCalcPIS.Name = "btnPesquisaBaseCalcPIS";
            this.btnPesquisaBaseCalcPIS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaBaseCalcPIS.TabIndex = 7;
            this.btnPesquisaBaseCalcPIS.UseVisualStyleBackColor = true;
            this.btnPesquisaBaseCalcPIS.Click += new System.EventHandler(this.btnBaseCalcCredPis_Click);
            // 
            // lblBaseCalcCredPis
            // 
            this.lblBaseCalcCredPis.AutoSize = true;
            this.lblBaseCalcCredPis.Location = new System.Drawing.Point(10, 80);
            this.lblBaseCalcCredPis.Name = "lblBaseCalcCredPis";
            this.lblBaseCalcCredPis.Size = new System.Drawing.Size(138, 13);
            this.lblBaseCalcCredPis.TabIndex = 5;
            this.lblBaseCalcCredPis.Text = "Base de Cálculo do Crédito:";
            // 
            // lblCodTipoCredApurPis
            // 
            this.lblCodTipoCredApurPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodTipoCredApurPis.Location = new System.Drawing.Point(90, 166);
            this.lblCodTipoCredApurPis.Name = "lblCodTipoCredApurPis";
            this.lblCodTipoCredApurPis.Size = new System.Drawing.Size(31, 18);
            this.lblCodTipoCredApurPis.TabIndex = 13;
            this.lblCodTipoCredApurPis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescTipoCredApurPis
            // 
            this.lblDescTipoCredApurPis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescTipoCredApurPis.Location = new System.Drawing.Point(13, 190);
            this.lblDescTipoCredApurPis.Name = "lblDescTipoCredApurPis";
            this.lblDescTipoCredApurPis.Size = new System.Drawing.Size(370, 18);
            this.lblDescTipoCredApurPis.TabIndex = 14;
            // 
            // txtIdTipoCredApurPis
            // 
            this.txtIdTipoCredApurPis.AsDateTime = new System.DateTime(2011, 10, 11, 10, 20, 55, 704);
            this.txtIdTipoCredApurPis.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdTipoCredApurPis.AutoFormat = false;
            this.txtIdTipoCredApurPis.AutoSelectNextControl = false;
            this.txtIdTipoCredApurPis.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtIdTipoCredApurPis.DestacaValorNegativo = false;
            this.txtIdTipoCredApurPis.Location = new System.Drawing.Point(13, 166);
            this.txtIdTipoCredApurPis.MaxLength = 5;
            this.txtIdTipoCredApurPis.Name = "txtIdTipoCredApurPis";
            this.txtIdTipoCredApurPis.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdTipoCredApurPis.ShortcutsEnabled = false;
            this.txtIdTipoCredApurPis.Size = new System.Drawing.Size(39, 20);
            this.txtIdTipoCredApurPis.TabIndex = 11;
            this.txtIdTipoCredApurPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdTipoCredApurPis.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdTipoCredApurPis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdTipoCredApurPis_KeyDown);
            this.txtIdTipoCredApurPis.Leave += new System.EventHandler(this.txtIdTipoCredApurPis_Leave);
            // 
            // btnPesquisaCredPeriodo
            // 
            this.btnPesquisaCredPeriodo.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaCredPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCredPeriodo.Location = new System.Drawing.Point(58, 164);
            this.btnPesquisaCredPeriodo.Name = "btnPesquisaCredPeriodo";
            this.btnPesquisaCredPeriodo.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaCredPeriodo.TabIndex = 12;
            this.btnPesquisaCredPeriodo.UseVisualStyleBackColor = true;
            this.btnPesquisaCredPeriodo.Click += new System.EventHandler(this.btnTipoCredApurPis_Click);
            // 
            // lblTipoCredApurPis
            // 
            this.lblTipoCredApurPis.AutoSize = true;
            this.lblTipoCredApurPis.Location = new System.Drawing.Point(10, 148);
            this.lblTipoCredApurPis.Name = "lblTipoCredApurPis";
            this.lblTipoCredApurPis.Size = new System.Drawing.Size(179, 13);
            this.lblTipoCredApurPis.TabIndex = 10;
            this.lblTipoCredApurPis.Text = "Tipo de Crédito apurado no período:";
            // 
            // lblCofins
            // 
            this.lblCofins.BackColor = System.Drawing.Color.LightSalmon;
            this.lblCofins.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCofins.Location = new System.Drawing.Point(10, 243);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(373, 24);
            this.lblCofins.TabIndex = 17;
            this.lblCofins.Text = "- Valor                R$              % ";
            this.lblCofins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSalmon;
            this.label1.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 24);
            this.label1.TabIndex = 15;
            this.label1.Text = "- Base de Cálculo                     R$";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNotaFiscalItemPIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 343);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmNotaFiscalItemPIS";
            this.ShowIcon = false;
            this.Text = "PIS";
            this.Load += new System.EventHandler(this.frmItemPIS_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Draberix.Controls.kcmTextBox txtPorcentagemValorPIS;
        private Draberix.Controls.kcmTextBox txtValorPIS;
        public Draberix.Controls.kcmTextBox txtValorBaseTotal;
        private System.Windows.Forms.Label lblCodCstPis;
        private System.Windows.Forms.Label lblDescricaoCstPis;
        private System.Windows.Forms.Button btnPesquisaCstPis;
        private System.Windows.Forms.Label lblCstTipoPis;
        public Draberix.Controls.kcmTextBox txtIdCstPis;
        private System.Windows.Forms.Label lblCodBaseCalcCredPis;
        private System.Windows.Forms.Label lblDescBaseCalcCredPis;
        private System.Windows.Forms.Button btnPesquisaBaseCalcPIS;
        private System.Windows.Forms.Label lblBaseCalcCredPis;
        public Draberix.Controls.kcmTextBox txtIdBaseCalcCredPis;
        private System.Windows.Forms.Label lblCodTipoCredApurPis;
        private System.Windows.Forms.Label lblDescTipoCredApurPis;
        private System.Windows.Forms.Button btnPesquisaCredPeriodo;
        private System.Windows.Forms.Label lblTipoCredApurPis;
        public Draberix.Controls.kcmTextBox txtIdTipoCredApurPis;
        private System.Windows.Forms.Label lblCofins;
        private System.Windows.Forms.Label label1;
    }
}
