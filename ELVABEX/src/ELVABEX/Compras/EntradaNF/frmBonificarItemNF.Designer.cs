namespace ELVABEX.Compras.EntradaNF
{
    partial class frmBonificarItemNF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstItensBonificacoes = new Draberix.Controls.kcmListview();
            this.gbBonificacao = new System.Windows.Forms.GroupBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.gbMaxPermitido = new System.Windows.Forms.GroupBox();
            this.lblCustoMaximo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblValorMaximo = new System.Windows.Forms.Label();
            this.lblQtdeMaxima = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustoProduto = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtValor = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbBonificacao.SuspendLayout();
            this.gbMaxPermitido.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstItensBonificacoes);
            this.tbGeneral.Controls.Add(this.gbBonificacao);
            this.tbGeneral.Size = new System.Drawing.Size(720, 450);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(728, 476);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(646, 487);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(550, 487);
            // 
            // lstItensBonificacoes
            // 
            this.lstItensBonificacoes.CheckBoxes = true;
            this.lstItensBonificacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItensBonificacoes.FullRowSelect = true;
            this.lstItensBonificacoes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItensBonificacoes.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItensBonificacoes.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItensBonificacoes.Location = new System.Drawing.Point(3, 3);
            this.lstItensBonificacoes.Name = "lstItensBonificacoes";
            this.lstItensBonificacoes.OwnerDraw = true;
            this.lstItensBonificacoes.Size = new System.Drawing.Size(714, 340);
            this.lstItensBonificacoes.TabIndex = 0;
            this.lstItensBonificacoes.UseCompatibleStateImageBehavior = false;
            this.lstItensBonificacoes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstItensBonificacoes_ItemChecked);
            this.lstItensBonificacoes.OnBeforeAddItem += new Draberix.Controls.AddItemEventHandler(this.lstItensBonificacoes_OnBeforeAddItem);
            // 
            // gbBonificacao
            // 
            this.gbBonificacao.Controls.Add(this.lblMensagem);
            this.gbBonificacao.Controls.Add(this.gbMaxPermitido);
            this.gbBonificacao.Controls.Add(this.txtCustoProduto);
            this.gbBonificacao.Controls.Add(this.label3);
            this.gbBonificacao.Controls.Add(this.txtValor);
            this.gbBonificacao.Controls.Add(this.label2);
            this.gbBonificacao.Controls.Add(this.txtQtde);
            this.gbBonificacao.Controls.Add(this.label1);
            this.gbBonificacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBonificacao.Location = new System.Drawing.Point(3, 343);
            this.gbBonificacao.Name = "gbBonificacao";
            this.gbBonificacao.Size = new System.Drawing.Size(714, 104);
            this.gbBonificacao.TabIndex = 1;
            this.gbBonificacao.TabStop = false;
            this.gbBonificacao.Text = "Bonificar por:";
            // 
            // lblMensagem
            // 
            this.lblMensagem.ForeColor = System.Drawing.Color.Red;
            this.lblMensagem.Location = new System.Drawing.Point(6, 80);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(518, 23);
            this.lblMensagem.TabIndex = 7;
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbMaxPermitido
            // 
            this.gbMaxPermitido.Controls.Add(this.lblCustoMaximo);
            this.gbMaxPermitido.Controls.Add(this.label8);
            this.gbMaxPermitido.Controls.Add(this.lblValorMaximo);
            this.gbMaxPermitido.Controls.Add(this.lblQtdeMaxima);
            this.gbMaxPermitido.Controls.Add(this.label5);
            this.gbMaxPermitido.Controls.Add(this.label4);
            this.gbMaxPermitido.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbMaxPermitido.Location = new System.Drawing.Point(530, 16);
            this.gbMaxPermitido.Name = "gbMaxPermitido";
            this.gbMaxPermitido.Size = new System.Drawing.Size(181, 85);
            this.gbMaxPermitido.TabIndex = 6;
            this.gbMaxPermitido.TabStop = false;
            this.gbMaxPermitido.Text = "Máximo permitido";
            // 
            // lblCustoMaximo
            // 
            this.lblCustoMaximo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCustoMaximo.Location = new System.Drawing.Point(64, 63);
            this.lblCustoMaximo.Name = "lblCustoMaximo";
            this.lblCustoMaximo.Size = new System.Drawing.Size(107, 13);
            this.lblCustoMaximo.TabIndex = 5;
            this.lblCustoMaximo.Text = "0,00";
            this.lblCustoMaximo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Custo";
            // 
            // lblValorMaximo
            // 
            this.lblValorMaximo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValorMaximo.Location = new System.Drawing.Point(64, 41);
            this.lblValorMaximo.Name = "lblValorMaximo";
            this.lblValorMaximo.Size = new System.Drawing.Size(107, 13);
            this.lblValorMaximo.TabIndex = 3;
            this.lblValorMaximo.Text = "0,00";
            this.lblValorMaximo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQtdeMaxima
            // 
            this.lblQtdeMaxima.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQtdeMaxima.Location = new System.Drawing.Point(64, 20);
            this.lblQtdeMaxima.Name = "lblQtdeMaxima";
            this.lblQtdeMaxima.Size = new System.Drawing.Size(107, 13);
            this.lblQtdeMaxima.TabIndex = 2;
            this.lblQtdeMaxima.Text = "0,00";
            this.lblQtdeMaxima.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Valor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Qtde";
            // 
            // txtCustoProduto
            // 
            this.txtCustoProduto.AsDateTime = new System.DateTime(2008, 6, 16, 10, 24, 19, 796);
            this.txtCustoProduto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCustoProduto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtCustoProduto.Location = new System.Drawing.Point(308, 55);
            this.txtCustoProduto.Name = "txtCustoProduto";
            this.txtCustoProduto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCustoProduto.Size = new System.Drawing.Size(117, 20);
            this.txtCustoProduto.TabIndex = 5;
            this.txtCustoProduto.Text = "0,00";
            this.txtCustoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustoProduto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCustoProduto.Enter += new System.EventHandler(this.txtCustoProduto_Enter);
            this.txtCustoProduto.Leave += new System.EventHandler(this.LeaveGenericoBonificacao);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Custo Produto";
            // 
            // txtValor
            // 
            this.txtValor.AsDateTime = new System.DateTime(2008, 6, 16, 10, 24, 19, 828);
            this.txtValor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.Location = new System.Drawing.Point(159, 55);
            this.txtValor.Name = "txtValor";
            this.txtValor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValor.Size = new System.Drawing.Size(117, 20);
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValor.Enter += new System.EventHandler(this.txtValor_Enter);
            this.txtValor.Leave += new System.EventHandler(this.LeaveGenericoBonificacao);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor";
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2008, 6, 16, 10, 24, 19, 843);
            this.txtQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.Location = new System.Drawing.Point(9, 55);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(117, 20);
            this.txtQtde.TabIndex = 1;
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtde.Enter += new System.EventHandler(this.txtQtde_Enter);
            this.txtQtde.Leave += new System.EventHandler(this.LeaveGenericoBonificacao);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Qtde";
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new System.Drawing.Point(440, 487);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(104, 23);
            this.btnReiniciar.TabIndex = 3;
            this.btnReiniciar.Text = "Reiniciar";
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Visible = false;
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // frmBonificarItemNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.Controls.Add(this.btnReiniciar);
            this.Name = "frmBonificarItemNF";
            this.Text = "Bonificar Item";
            this.Load += new System.EventHandler(this.frmBonificarItemNF_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnReiniciar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbBonificacao.ResumeLayout(false);
            this.gbBonificacao.PerformLayout();
            this.gbMaxPermitido.ResumeLayout(false);
            this.gbMaxPermitido.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox gbBonificacao;
        private Draberix.Controls.kcmListview lstItensBonificacoes;
        private Draberix.Controls.kcmTextBox txtCustoProduto;
        private System.Windows.Forms.Label label3;
        private Draberix.Controls.kcmTextBox txtValor;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtQtde;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbMaxPermitido;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCustoMaximo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblValorMaximo;
        private System.Windows.Forms.Label lblQtdeMaxima;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnReiniciar;
    }
}
