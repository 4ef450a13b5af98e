namespace ELVABEX.Estoque
{
    partial class frmAlteracaoPrecos_GeneroGrupo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlteracaoPrecos_GeneroGrupo));
            this.gbValorPercentual = new System.Windows.Forms.GroupBox();
            this.txtPercAlteracao = new Draberix.Controls.kcmTextBox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbDesconto = new System.Windows.Forms.RadioButton();
            this.rbAcrescimo = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodGrupo = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodGenero = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqGrupo = new System.Windows.Forms.Button();
            this.btnPesqGenero = new System.Windows.Forms.Button();
            this.lblDescrGenero = new System.Windows.Forms.Label();
            this.lblDescrGrupo = new System.Windows.Forms.Label();
            this.tbResumo = new System.Windows.Forms.TabPage();
            this.lstItens = new System.Windows.Forms.ListView();
            this.lblDescrSubGrup = new System.Windows.Forms.Label();
            this.txtCodSubGrupo = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqSubGrupo = new System.Windows.Forms.Button();
            this.lblDescrSubGrupo = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbValorPercentual.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbResumo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblDescrSubGrup);
            this.tbGeneral.Controls.Add(this.txtCodSubGrupo);
            this.tbGeneral.Controls.Add(this.btnPesqSubGrupo);
            this.tbGeneral.Controls.Add(this.lblDescrSubGrupo);
            this.tbGeneral.Controls.Add(this.gbValorPercentual);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.txtCodGrupo);
            this.tbGeneral.Controls.Add(this.txtCodGenero);
            this.tbGeneral.Controls.Add(this.btnPesqGrupo);
            this.tbGeneral.Controls.Add(this.btnPesqGenero);
            this.tbGeneral.Controls.Add(this.lblDescrGenero);
            this.tbGeneral.Controls.Add(this.lblDescrGrupo);
            this.tbGeneral.Size = new System.Drawing.Size(603, 215);
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbResumo);
            this.tcEdit.Size = new System.Drawing.Size(611, 241);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.Controls.SetChildIndex(this.tbResumo, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(529, 252);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(433, 252);
            this.btnConfirmar.TabIndex = 1;
            // 
            // gbValorPercentual
            // 
            this.gbValorPercentual.Controls.Add(this.txtPercAlteracao);
            this.gbValorPercentual.Location = new System.Drawing.Point(419, 94);
            this.gbValorPercentual.Name = "gbValorPercentual";
            this.gbValorPercentual.Size = new System.Drawing.Size(170, 58);
            this.gbValorPercentual.TabIndex = 13;
            this.gbValorPercentual.TabStop = false;
            this.gbValorPercentual.Text = "Valor (%)";
            // 
            // txtPercAlteracao
            // 
            this.txtPercAlteracao.AsDateTime = new System.DateTime(2020, 12, 23, 16, 25, 59, 729);
            this.txtPercAlteracao.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPercAlteracao.AutoSelectNextControl = false;
            this.txtPercAlteracao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercAlteracao.DestacaValorNegativo = false;
            this.txtPercAlteracao.Location = new System.Drawing.Point(9, 27);
            this.txtPercAlteracao.Name = "txtPercAlteracao";
            this.txtPercAlteracao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercAlteracao.Size = new System.Drawing.Size(154, 20);
            this.txtPercAlteracao.TabIndex = 0;
            this.txtPercAlteracao.Text = "0,00";
            this.txtPercAlteracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAlteracao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercAlteracao.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtPercAlteracao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPercAlteracao_KeyDown);
            this.txtPercAlteracao.Leave += new System.EventHandler(this.txtPercAlteracao_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbDesconto);
            this.groupBox1.Controls.Add(this.rbAcrescimo);
            this.groupBox1.Location = new System.Drawing.Point(140, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 58);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de alteração";
            // 
            // rbDesconto
            // 
            this.rbDesconto.Location = new System.Drawing.Point(172, 24);
            this.rbDesconto.Name = "rbDesconto";
            this.rbDesconto.Size = new System.Drawing.Size(98, 24);
            this.rbDesconto.TabIndex = 1;
            this.rbDesconto.Text = "Desconto";
            this.rbDesconto.CheckedChanged += new System.EventHandler(this.rbDesconto_CheckedChanged);
            // 
            // rbAcrescimo
            // 
            this.rbAcrescimo.Checked = true;
            this.rbAcrescimo.Location = new System.Drawing.Point(16, 24);
            this.rbAcrescimo.Name = "rbAcrescimo";
            this.rbAcrescimo.Size = new System.Drawing.Size(104, 24);
            this.rbAcrescimo.TabIndex = 0;
            this.rbAcrescimo.TabStop = true;
            this.rbAcrescimo.Text = "Acréscimo";
            this.rbAcrescimo.CheckedChanged += new System.EventHandler(this.rbAcrescimo_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Grupo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Gênero";
            // 
            // txtCodGrupo
            // 
            this.txtCodGrupo.AsDateTime = new System.DateTime(2020, 12, 23, 16, 25, 59, 745);
            this.txtCodGrupo.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodGrupo.AutoFormat = false;
            this.txtCodGrupo.AutoSelectNextControl = false;
            this.txtCodGrupo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodGrupo.DestacaValorNegativo = false;
            this.txtCodGrupo.Location = new System.Drawing.Point(70, 40);
            this.txtCodGrupo.MaxLength = 3;
            this.txtCodGrupo.Name = "txtCodGrupo";
            this.txtCodGrupo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodGrupo.Size = new System.Drawing.Size(32, 20);
            this.txtCodGrupo.TabIndex = 5;
            this.txtCodGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodGrupo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodGrupo.TextChanged += new System.EventHandler(this.txtCodGrupo_TextChanged);
            this.txtCodGrupo.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodGrupo_KeyDown);
            this.txtCodGrupo.Leave += new System.EventHandler(this.txtCodGrupo_Leave);
            // 
            // txtCodGenero
            // 
            this.txtCodGenero.AsDateTime = new System.DateTime(2020, 12, 23, 16, 25, 59, 746);
            this.txtCodGenero.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodGenero.AutoFormat = false;
            this.txtCodGenero.AutoSelectNextControl = false;
            this.txtCodGenero.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodGenero.DestacaValorNegativo = false;
            this.txtCodGenero.Location = new System.Drawing.Point(70, 17);
            this.txtCodGenero.MaxLength = 3;
            this.txtCodGenero.Name = "txtCodGenero";
            this.txtCodGenero.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodGenero.Size = new System.Drawing.Size(32, 20);
            this.txtCodGenero.TabIndex = 1;
            this.txtCodGenero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodGenero.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodGenero.TextChanged += new System.EventHandler(this.txtCodGenero_TextChanged);
            this.txtCodGenero.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodGenero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodGenero_KeyDown);
            this.txtCodGenero.Leave += new System.EventHandler(this.txtCodGenero_Leave);
            // 
            // btnPesqGrupo
            // 
            this.btnPesqGrupo.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqGrupo.Image")));
            this.btnPesqGrupo.Location = new System.Drawing.Point(101, 39);
            this.btnPesqGrupo.Name = "btnPesqGrupo";
            this.btnPesqGrupo.Size = new System.Drawing.Size(32, 23);
            this.btnPesqGrupo.TabIndex = 6;
            this.btnPesqGrupo.Click += new System.EventHandler(this.btnPesqGrupo_Click);
            // 
            // btnPesqGenero
            // 
            this.btnPesqGenero.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqGenero.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqGenero.Image")));
            this.btnPesqGenero.Location = new System.Drawing.Point(101, 16);
            this.btnPesqGenero.Name = "btnPesqGenero";
            this.btnPesqGenero.Size = new System.Drawing.Size(32, 23);
            this.btnPesqGenero.TabIndex = 2;
            this.btnPesqGenero.Click += new System.EventHandler(this.btnPesqGenero_Click);
            // 
            // lblDescrGenero
            // 
            this.lblDescrGenero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrGenero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrGenero.Location = new System.Drawing.Point(140, 19);
            this.lblDescrGenero.Name = "lblDescrGenero";
            this.lblDescrGenero.Size = new System.Drawing.Size(449, 14);
            this.lblDescrGenero.TabIndex = 3;
            // 
            // lblDescrGrupo
            // 
            this.lblDescrGrupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrGrupo.Location = new System.Drawing.Point(140, 43);
            this.lblDescrGrupo.Name = "lblDescrGrupo";
            this.lblDescrGrupo.Size = new System.Drawing.Size(449, 14);
            this.lblDescrGrupo.TabIndex = 7;
            // 
            // tbResumo
            // 
            this.tbResumo.Controls.Add(this.lstItens);
            this.tbResumo.Location = new System.Drawing.Point(4, 22);
            this.tbResumo.Name = "tbResumo";
            this.tbResumo.Padding = new System.Windows.Forms.Padding(3);
            this.tbResumo.Size = new System.Drawing.Size(603, 215);
            this.tbResumo.TabIndex = 1;
            this.tbResumo.Text = "Resumo";
            this.tbResumo.UseVisualStyleBackColor = true;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HideSelection = false;
            this.lstItens.Location = new System.Drawing.Point(3, 3);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(597, 209);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // lblDescrSubGrup
            // 
            this.lblDescrSubGrup.AutoSize = true;
            this.lblDescrSubGrup.Location = new System.Drawing.Point(13, 69);
            this.lblDescrSubGrup.Name = "lblDescrSubGrup";
            this.lblDescrSubGrup.Size = new System.Drawing.Size(55, 13);
            this.lblDescrSubGrup.TabIndex = 8;
            this.lblDescrSubGrup.Text = "SubGrupo";
            // 
            // txtCodSubGrupo
            // 
            this.txtCodSubGrupo.AsDateTime = new System.DateTime(2020, 12, 23, 16, 25, 59, 707);
            this.txtCodSubGrupo.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodSubGrupo.AutoFormat = false;
            this.txtCodSubGrupo.AutoSelectNextControl = false;
            this.txtCodSubGrupo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodSubGrupo.DestacaValorNegativo = false;
            this.txtCodSubGrupo.Location = new System.Drawing.Point(70, 65);
            this.txtCodSubGrupo.MaxLength = 3;
            this.txtCodSubGrupo.Name = "txtCodSubGrupo";
            this.txtCodSubGrupo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodSubGrupo.Size = new System.Drawing.Size(32, 20);
            this.txtCodSubGrupo.TabIndex = 9;
            this.txtCodSubGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodSubGrupo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodSubGrupo.TextChanged += new System.EventHandler(this.txtCodSubGrupo_TextChanged);
            this.txtCodSubGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodSubGrupo_KeyDown);
            this.txtCodSubGrupo.Leave += new System.EventHandler(this.txtCodSubGrupo_Leave);
            // 
            // btnPesqSubGrupo
            // 
            this.btnPesqSubGrupo.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqSubGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqSubGrupo.Image")));
            this.btnPesqSubGrupo.Location = new System.Drawing.Point(101, 64);
            this.btnPesqSubGrupo.Name = "btnPesqSubGrupo";
            this.btnPesqSubGrupo.Size = new System.Drawing.Size(32, 23);
            this.btnPesqSubGrupo.TabIndex = 10;
            this.btnPesqSubGrupo.Click += new System.EventHandler(this.btnPesqSubGrupo_Click);
            // 
            // lblDescrSubGrupo
            // 
            this.lblDescrSubGrupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrSubGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrSubGrupo.Location = new System.Drawing.Point(140, 68);
            this.lblDescrSubGrupo.Name = "lblDescrSubGrupo";
            this.lblDescrSubGrupo.Size = new System.Drawing.Size(449, 14);
            this.lblDescrSubGrupo.TabIndex = 11;
            // 
            // frmAlteracaoPrecos_GeneroGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 283);
            this.Name = "frmAlteracaoPrecos_GeneroGrupo";
            this.Text = "Alteração de Preços por gênero, grupo e subgrupo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlteracaoPrecos_GeneroGrupo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlteracaoPrecos_GeneroGrupo_FormClosed);
            this.Load += new System.EventHandler(this.frmAlteracaoPrecos_GeneroGrupo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbValorPercentual.ResumeLayout(false);
            this.gbValorPercentual.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tbResumo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Draberix.Controls.kcmTextBox txtCodGrupo;
        private Draberix.Controls.kcmTextBox txtCodGenero;
        private System.Windows.Forms.Button btnPesqGrupo;
        private System.Windows.Forms.Button btnPesqGenero;
        private System.Windows.Forms.Label lblDescrGenero;
        private System.Windows.Forms.Label lblDescrGrupo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbAcrescimo;
        private System.Windows.Forms.RadioButton rbDesconto;
        private System.Windows.Forms.GroupBox gbValorPercentual;
        private Draberix.Controls.kcmTextBox txtPercAlteracao;
        private System.Windows.Forms.TabPage tbResumo;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.Label lblDescrSubGrup;
        private Draberix.Controls.kcmTextBox txtCodSubGrupo;
        private System.Windows.Forms.Button btnPesqSubGrupo;
        private System.Windows.Forms.Label lblDescrSubGrupo;
    }
}
