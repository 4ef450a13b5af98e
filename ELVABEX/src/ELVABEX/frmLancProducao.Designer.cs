namespace ELVABEX
{
    partial class frmLancProducao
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodProducao = new Draberix.Controls.kcmTextBox(this.components);
            this.lstItens = new Draberix.Controls.kcmListview();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.gpbInfo = new System.Windows.Forms.GroupBox();
            this.txtMargemBruta = new Draberix.Controls.kcmTextBox(this.components);
            this.txtTotalCusto = new Draberix.Controls.kcmTextBox(this.components);
            this.lblQtdeProduzir = new System.Windows.Forms.Label();
            this.lblPrecoVenda = new System.Windows.Forms.Label();
            this.lblMargemBruta = new System.Windows.Forms.Label();
            this.lblTotalCusto = new System.Windows.Forms.Label();
            this.txtQtdeProduzir = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
            this.gpbHistorico = new System.Windows.Forms.GroupBox();
            this.lstHistorico = new Draberix.Controls.kcmListview();
            this.lblCodProducao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bpbProducao = new System.Windows.Forms.GroupBox();
            this.lblLaranja = new System.Windows.Forms.Label();
            this.pnlLaranja = new System.Windows.Forms.Panel();
            this.lblVermelho = new System.Windows.Forms.Label();
            this.pnlVermelho = new System.Windows.Forms.Panel();
            this.txtEstAtual = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.kcmAccess_Server1 = new Draberix.Controls.AccessControl.kcmAccess_Server(this.components);
            this.bpbLancamento = new System.Windows.Forms.GroupBox();
            this.txtDtLancamento = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDataLanc = new System.Windows.Forms.Label();
            this.lblLancamento = new System.Windows.Forms.Label();
            this.txtCodLancamento = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gpbInfo.SuspendLayout();
            this.gpbHistorico.SuspendLayout();
            this.bpbProducao.SuspendLayout();
            this.bpbLancamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.bpbLancamento);
            this.tbGeneral.Controls.Add(this.bpbProducao);
            this.tbGeneral.Controls.Add(this.gpbHistorico);
            this.tbGeneral.Controls.Add(this.gpbInfo);
            this.tbGeneral.Size = new System.Drawing.Size(625, 577);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(9, 12);
            this.tcEdit.Size = new System.Drawing.Size(633, 603);
            this.tcEdit.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(552, 621);
            this.btnCancelar.TabIndex = 4;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(458, 621);
            this.btnConfirmar.TabIndex = 3;
            // 
            // txtCodProducao
            // 
            this.txtCodProducao.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 171);
            this.txtCodProducao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodProducao.AutoFormat = false;
            this.txtCodProducao.AutoSelectNextControl = false;
            this.txtCodProducao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodProducao.DestacaValorNegativo = false;
            this.txtCodProducao.Location = new System.Drawing.Point(6, 34);
            this.txtCodProducao.MaxLength = 20;
            this.txtCodProducao.Name = "txtCodProducao";
            this.txtCodProducao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodProducao.Size = new System.Drawing.Size(94, 20);
            this.txtCodProducao.TabIndex = 2;
            this.txtCodProducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodProducao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodProducao.TextChanged += new System.EventHandler(this.txtCodProducao_TextChanged);
            this.txtCodProducao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProducao_KeyDown);
            this.txtCodProducao.Leave += new System.EventHandler(this.txtCodProducao_Leave);
            // 
            // lstItens
            // 
            this.lstItens.FullRowSelect = true;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstItens.Location = new System.Drawing.Point(6, 61);
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(590, 223);
            this.lstItens.TabIndex = 8;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Image = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisa.Location = new System.Drawing.Point(105, 31);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(28, 24);
            this.btnPesquisa.TabIndex = 3;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(502, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Estoque Atual";
            // 
            // gpbInfo
            // 
            this.gpbInfo.Controls.Add(this.txtMargemBruta);
            this.gpbInfo.Controls.Add(this.txtTotalCusto);
            this.gpbInfo.Controls.Add(this.lblQtdeProduzir);
            this.gpbInfo.Controls.Add(this.lblPrecoVenda);
            this.gpbInfo.Controls.Add(this.lblMargemBruta);
            this.gpbInfo.Controls.Add(this.lblTotalCusto);
            this.gpbInfo.Controls.Add(this.txtQtdeProduzir);
            this.gpbInfo.Controls.Add(this.txtPrecoVenda);
            this.gpbInfo.Location = new System.Drawing.Point(382, 398);
            this.gpbInfo.Name = "gpbInfo";
            this.gpbInfo.Size = new System.Drawing.Size(234, 167);
            this.gpbInfo.TabIndex = 2;
            this.gpbInfo.TabStop = false;
            this.gpbInfo.Text = "Informações";
            // 
            // txtMargemBruta
            // 
            this.txtMargemBruta.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 281);
            this.txtMargemBruta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMargemBruta.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtMargemBruta.DestacaValorNegativo = false;
            this.txtMargemBruta.Enabled = false;
            this.txtMargemBruta.Location = new System.Drawing.Point(120, 55);
            this.txtMargemBruta.Name = "txtMargemBruta";
            this.txtMargemBruta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtMargemBruta.Size = new System.Drawing.Size(102, 20);
            this.txtMargemBruta.TabIndex = 3;
            this.txtMargemBruta.Text = "0,00";
            this.txtMargemBruta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargemBruta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtMargemBruta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMargemBruta_KeyDown);
            this.txtMargemBruta.Leave += new System.EventHandler(this.txtMargemBruta_Leave);
            // 
            // txtTotalCusto
            // 
            this.txtTotalCusto.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 281);
            this.txtTotalCusto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalCusto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotalCusto.DestacaValorNegativo = false;
            this.txtTotalCusto.Enabled = false;
            this.txtTotalCusto.Location = new System.Drawing.Point(120, 20);
            this.txtTotalCusto.MaxLength = 15;
            this.txtTotalCusto.Name = "txtTotalCusto";
            this.txtTotalCusto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalCusto.Size = new System.Drawing.Size(102, 20);
            this.txtTotalCusto.TabIndex = 1;
            this.txtTotalCusto.Text = "0,00";
            this.txtTotalCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCusto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalCusto.Leave += new System.EventHandler(this.txtTotalCusto_Leave);
            // 
            // lblQtdeProduzir
            // 
            this.lblQtdeProduzir.AutoSize = true;
            this.lblQtdeProduzir.Location = new System.Drawing.Point(6, 128);
            this.lblQtdeProduzir.Name = "lblQtdeProduzir";
            this.lblQtdeProduzir.Size = new System.Drawing.Size(80, 13);
            this.lblQtdeProduzir.TabIndex = 6;
            this.lblQtdeProduzir.Text = "Qtde a Produzir";
            // 
            // lblPrecoVenda
            // 
            this.lblPrecoVenda.AutoSize = true;
            this.lblPrecoVenda.Location = new System.Drawing.Point(6, 93);
            this.lblPrecoVenda.Name = "lblPrecoVenda";
            this.lblPrecoVenda.Size = new System.Drawing.Size(107, 13);
            this.lblPrecoVenda.TabIndex = 4;
            this.lblPrecoVenda.Text = "Preço de Venda [R$]";
            // 
            // lblMargemBruta
            // 
            this.lblMargemBruta.AutoSize = true;
            this.lblMargemBruta.Location = new System.Drawing.Point(7, 58);
            this.lblMargemBruta.Name = "lblMargemBruta";
            this.lblMargemBruta.Size = new System.Drawing.Size(90, 13);
            this.lblMargemBruta.TabIndex = 2;
            this.lblMargemBruta.Text = "Margem Bruta [%]";
            // 
            // lblTotalCusto
            // 
            this.lblTotalCusto.AutoSize = true;
            this.lblTotalCusto.Location = new System.Drawing.Point(7, 23);
            this.lblTotalCusto.Name = "lblTotalCusto";
            this.lblTotalCusto.Size = new System.Drawing.Size(84, 13);
            this.lblTotalCusto.TabIndex = 0;
            this.lblTotalCusto.Text = "Total Custo [R$]";
            // 
            // txtQtdeProduzir
            // 
            this.txtQtdeProduzir.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 312);
            this.txtQtdeProduzir.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtdeProduzir.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtdeProduzir.DestacaValorNegativo = false;
            this.txtQtdeProduzir.Location = new System.Drawing.Point(120, 125);
            this.txtQtdeProduzir.MaxLength = 12;
            this.txtQtdeProduzir.Name = "txtQtdeProduzir";
            this.txtQtdeProduzir.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeProduzir.Size = new System.Drawing.Size(102, 20);
            this.txtQtdeProduzir.TabIndex = 7;
            this.txtQtdeProduzir.Text = "0,00";
            this.txtQtdeProduzir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeProduzir.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdeProduzir.Leave += new System.EventHandler(this.txtQtdeProduzir_Leave);
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 328);
            this.txtPrecoVenda.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPrecoVenda.DestacaValorNegativo = false;
            this.txtPrecoVenda.Location = new System.Drawing.Point(120, 90);
            this.txtPrecoVenda.MaxLength = 15;
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoVenda.Size = new System.Drawing.Size(102, 20);
            this.txtPrecoVenda.TabIndex = 5;
            this.txtPrecoVenda.Text = "0,00";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPrecoVenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecoVenda_KeyDown);
            this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPrecoVenda_Leave);
            // 
            // gpbHistorico
            // 
            this.gpbHistorico.Controls.Add(this.lstHistorico);
            this.gpbHistorico.Location = new System.Drawing.Point(8, 399);
            this.gpbHistorico.Name = "gpbHistorico";
            this.gpbHistorico.Size = new System.Drawing.Size(368, 167);
            this.gpbHistorico.TabIndex = 1;
            this.gpbHistorico.TabStop = false;
            this.gpbHistorico.Text = "Histórico";
            // 
            // lstHistorico
            // 
            this.lstHistorico.FullRowSelect = true;
            this.lstHistorico.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstHistorico.HideSelection = false;
            this.lstHistorico.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstHistorico.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstHistorico.Location = new System.Drawing.Point(6, 19);
            this.lstHistorico.Name = "lstHistorico";
            this.lstHistorico.OwnerDraw = true;
            this.lstHistorico.Size = new System.Drawing.Size(356, 143);
            this.lstHistorico.TabIndex = 0;
            this.lstHistorico.UseCompatibleStateImageBehavior = false;
            // 
            // lblCodProducao
            // 
            this.lblCodProducao.AutoSize = true;
            this.lblCodProducao.Location = new System.Drawing.Point(5, 18);
            this.lblCodProducao.Name = "lblCodProducao";
            this.lblCodProducao.Size = new System.Drawing.Size(78, 13);
            this.lblCodProducao.TabIndex = 1;
            this.lblCodProducao.Text = "Cód. Produção";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Produto";
            // 
            // bpbProducao
            // 
            this.bpbProducao.Controls.Add(this.lblLaranja);
            this.bpbProducao.Controls.Add(this.pnlLaranja);
            this.bpbProducao.Controls.Add(this.lblVermelho);
            this.bpbProducao.Controls.Add(this.pnlVermelho);
            this.bpbProducao.Controls.Add(this.txtEstAtual);
            this.bpbProducao.Controls.Add(this.txtDescricao);
            this.bpbProducao.Controls.Add(this.label1);
            this.bpbProducao.Controls.Add(this.lblCodProducao);
            this.bpbProducao.Controls.Add(this.txtCodProducao);
            this.bpbProducao.Controls.Add(this.label5);
            this.bpbProducao.Controls.Add(this.btnPesquisa);
            this.bpbProducao.Controls.Add(this.lstItens);
            this.bpbProducao.Location = new System.Drawing.Point(8, 77);
            this.bpbProducao.Name = "bpbProducao";
            this.bpbProducao.Size = new System.Drawing.Size(608, 311);
            this.bpbProducao.TabIndex = 0;
            this.bpbProducao.TabStop = false;
            this.bpbProducao.Text = "Produção";
            // 
            // lblLaranja
            // 
            this.lblLaranja.AutoSize = true;
            this.lblLaranja.ForeColor = System.Drawing.Color.Black;
            this.lblLaranja.Location = new System.Drawing.Point(217, 290);
            this.lblLaranja.Name = "lblLaranja";
            this.lblLaranja.Size = new System.Drawing.Size(177, 13);
            this.lblLaranja.TabIndex = 20;
            this.lblLaranja.Text = "Produtos que vão ficar sem estoque";
            // 
            // pnlLaranja
            // 
            this.pnlLaranja.BackColor = System.Drawing.Color.Orange;
            this.pnlLaranja.Location = new System.Drawing.Point(198, 290);
            this.pnlLaranja.Name = "pnlLaranja";
            this.pnlLaranja.Size = new System.Drawing.Size(13, 13);
            this.pnlLaranja.TabIndex = 19;
            // 
            // lblVermelho
            // 
            this.lblVermelho.AutoSize = true;
            this.lblVermelho.ForeColor = System.Drawing.Color.Black;
            this.lblVermelho.Location = new System.Drawing.Point(25, 290);
            this.lblVermelho.Name = "lblVermelho";
            this.lblVermelho.Size = new System.Drawing.Size(157, 13);
            this.lblVermelho.TabIndex = 18;
            this.lblVermelho.Text = "Produto que estão sem estoque";
            // 
            // pnlVermelho
            // 
            this.pnlVermelho.BackColor = System.Drawing.Color.Red;
            this.pnlVermelho.Location = new System.Drawing.Point(6, 290);
            this.pnlVermelho.Name = "pnlVermelho";
            this.pnlVermelho.Size = new System.Drawing.Size(13, 13);
            this.pnlVermelho.TabIndex = 17;
            // 
            // txtEstAtual
            // 
            this.txtEstAtual.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 140);
            this.txtEstAtual.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtEstAtual.AutoFormat = false;
            this.txtEstAtual.AutoSelectNextControl = false;
            this.txtEstAtual.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtEstAtual.DestacaValorNegativo = false;
            this.txtEstAtual.Enabled = false;
            this.txtEstAtual.Location = new System.Drawing.Point(505, 34);
            this.txtEstAtual.Name = "txtEstAtual";
            this.txtEstAtual.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEstAtual.Size = new System.Drawing.Size(91, 20);
            this.txtEstAtual.TabIndex = 7;
            this.txtEstAtual.Text = "0,00";
            this.txtEstAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstAtual.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 156);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.AutoFormat = false;
            this.txtDescricao.AutoSelectNextControl = false;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(138, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(361, 20);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // bpbLancamento
            // 
            this.bpbLancamento.Controls.Add(this.txtDtLancamento);
            this.bpbLancamento.Controls.Add(this.lblDataLanc);
            this.bpbLancamento.Controls.Add(this.lblLancamento);
            this.bpbLancamento.Controls.Add(this.txtCodLancamento);
            this.bpbLancamento.Location = new System.Drawing.Point(8, 8);
            this.bpbLancamento.Name = "bpbLancamento";
            this.bpbLancamento.Size = new System.Drawing.Size(608, 63);
            this.bpbLancamento.TabIndex = 3;
            this.bpbLancamento.TabStop = false;
            this.bpbLancamento.Text = "Lançamento";
            // 
            // txtDtLancamento
            // 
            this.txtDtLancamento.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 31);
            this.txtDtLancamento.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtLancamento.DestacaValorNegativo = false;
            this.txtDtLancamento.Enabled = false;
            this.txtDtLancamento.Location = new System.Drawing.Point(155, 36);
            this.txtDtLancamento.Name = "txtDtLancamento";
            this.txtDtLancamento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtLancamento.Size = new System.Drawing.Size(107, 20);
            this.txtDtLancamento.TabIndex = 3;
            this.txtDtLancamento.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDataLanc
            // 
            this.lblDataLanc.AutoSize = true;
            this.lblDataLanc.Location = new System.Drawing.Point(152, 21);
            this.lblDataLanc.Name = "lblDataLanc";
            this.lblDataLanc.Size = new System.Drawing.Size(92, 13);
            this.lblDataLanc.TabIndex = 2;
            this.lblDataLanc.Text = "Data Lançamento";
            // 
            // lblLancamento
            // 
            this.lblLancamento.AutoSize = true;
            this.lblLancamento.Location = new System.Drawing.Point(6, 21);
            this.lblLancamento.Name = "lblLancamento";
            this.lblLancamento.Size = new System.Drawing.Size(91, 13);
            this.lblLancamento.TabIndex = 1;
            this.lblLancamento.Text = "Cód. Lançamento";
            // 
            // txtCodLancamento
            // 
            this.txtCodLancamento.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 45, 62);
            this.txtCodLancamento.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodLancamento.DestacaValorNegativo = false;
            this.txtCodLancamento.Enabled = false;
            this.txtCodLancamento.Location = new System.Drawing.Point(8, 37);
            this.txtCodLancamento.Name = "txtCodLancamento";
            this.txtCodLancamento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodLancamento.Size = new System.Drawing.Size(89, 20);
            this.txtCodLancamento.TabIndex = 0;
            this.txtCodLancamento.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmLancProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 650);
            this.Name = "frmLancProducao";
            this.Text = "Lançamento de Produção";
            this.Load += new System.EventHandler(this.frmLancProducao_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gpbInfo.ResumeLayout(false);
            this.gpbInfo.PerformLayout();
            this.gpbHistorico.ResumeLayout(false);
            this.bpbProducao.ResumeLayout(false);
            this.bpbProducao.PerformLayout();
            this.bpbLancamento.ResumeLayout(false);
            this.bpbLancamento.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Draberix.Controls.kcmListview lstItens;
        private Draberix.Controls.kcmTextBox txtCodProducao;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.GroupBox gpbHistorico;
        private Draberix.Controls.kcmListview lstHistorico;
        private System.Windows.Forms.GroupBox gpbInfo;
        private System.Windows.Forms.Label lblQtdeProduzir;
        private System.Windows.Forms.Label lblPrecoVenda;
        private System.Windows.Forms.Label lblMargemBruta;
        private System.Windows.Forms.Label lblTotalCusto;
        private Draberix.Controls.kcmTextBox txtQtdeProduzir;
        private Draberix.Controls.kcmTextBox txtPrecoVenda;
        private Draberix.Controls.kcmTextBox txtTotalCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCodProducao;
        private System.Windows.Forms.GroupBox bpbProducao;
        private Draberix.Controls.kcmTextBox txtEstAtual;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private Draberix.Controls.kcmTextBox txtMargemBruta;
        private System.Windows.Forms.Label lblLaranja;
        private System.Windows.Forms.Panel pnlLaranja;
        private System.Windows.Forms.Label lblVermelho;
        private System.Windows.Forms.Panel pnlVermelho;
        private System.Windows.Forms.GroupBox bpbLancamento;
        private Draberix.Controls.kcmTextBox txtDtLancamento;
        private System.Windows.Forms.Label lblDataLanc;
        private System.Windows.Forms.Label lblLancamento;
        private Draberix.Controls.kcmTextBox txtCodLancamento;
        private Draberix.Controls.AccessControl.kcmAccess_Server kcmAccess_Server1;
    }
}
