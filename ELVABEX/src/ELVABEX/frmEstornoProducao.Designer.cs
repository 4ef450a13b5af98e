using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Controls;
using Draberix.Solus;
using ELVABEX;

namespace ELVABEX
{
	partial class frmEstornoProducao
	{
		private System.Windows.Forms.Button btnPesquisa;
		private Draberix.Controls.kcmTextBox txtDtaEmissao;
		private Draberix.Controls.kcmTextBox txtCodHistorico;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.Label lblCodProducao;
		private Draberix.Controls.kcmTextBox txtProduto;
		private Draberix.Controls.kcmTextBox txtCodProducao;
		private System.Windows.Forms.Label lblDtaEmissao;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.Label lblQtde;
		private Draberix.Controls.kcmTextBox txtQtde;
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.txtDtaEmissao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodHistorico = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.lblDtaEmissao = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblCodProducao = new System.Windows.Forms.Label();
            this.txtProduto = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodProducao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblQtde);
            this.tbGeneral.Controls.Add(this.txtQtde);
            this.tbGeneral.Controls.Add(this.lblProduto);
            this.tbGeneral.Controls.Add(this.lblCodProducao);
            this.tbGeneral.Controls.Add(this.txtProduto);
            this.tbGeneral.Controls.Add(this.txtCodProducao);
            this.tbGeneral.Controls.Add(this.lblDtaEmissao);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.btnPesquisa);
            this.tbGeneral.Controls.Add(this.txtDtaEmissao);
            this.tbGeneral.Controls.Add(this.txtCodHistorico);
            this.tbGeneral.Size = new System.Drawing.Size(456, 135);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(464, 161);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(383, 172);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(289, 172);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Image = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisa.Location = new System.Drawing.Point(118, 20);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(28, 24);
            this.btnPesquisa.TabIndex = 1;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // txtDtaEmissao
            // 
            this.txtDtaEmissao.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 55, 750);
            this.txtDtaEmissao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtaEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.DateTimeBR;
            this.txtDtaEmissao.DestacaValorNegativo = false;
            this.txtDtaEmissao.Enabled = false;
            this.txtDtaEmissao.Location = new System.Drawing.Point(6, 102);
            this.txtDtaEmissao.Name = "txtDtaEmissao";
            this.txtDtaEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaEmissao.Size = new System.Drawing.Size(106, 20);
            this.txtDtaEmissao.TabIndex = 4;
            this.txtDtaEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtaEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodHistorico
            // 
            this.txtCodHistorico.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 55, 750);
            this.txtCodHistorico.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodHistorico.AutoFormat = false;
            this.txtCodHistorico.AutoSelectNextControl = false;
            this.txtCodHistorico.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodHistorico.DestacaValorNegativo = false;
            this.txtCodHistorico.Location = new System.Drawing.Point(6, 23);
            this.txtCodHistorico.Name = "txtCodHistorico";
            this.txtCodHistorico.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodHistorico.Size = new System.Drawing.Size(106, 20);
            this.txtCodHistorico.TabIndex = 0;
            this.txtCodHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodHistorico.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodHistorico.TextChanged += new System.EventHandler(this.txtCodHistorico_TextChanged);
            this.txtCodHistorico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodHistorico_KeyDown);
            this.txtCodHistorico.Leave += new System.EventHandler(this.txtCodHistorico_Leave);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(6, 7);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(91, 13);
            this.lblCodigo.TabIndex = 10;
            this.lblCodigo.Text = "Cód. Lançamento";
            // 
            // lblDtaEmissao
            // 
            this.lblDtaEmissao.AutoSize = true;
            this.lblDtaEmissao.Location = new System.Drawing.Point(6, 86);
            this.lblDtaEmissao.Name = "lblDtaEmissao";
            this.lblDtaEmissao.Size = new System.Drawing.Size(69, 13);
            this.lblDtaEmissao.TabIndex = 11;
            this.lblDtaEmissao.Text = "Dta. Emissão";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(121, 46);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(44, 13);
            this.lblProduto.TabIndex = 15;
            this.lblProduto.Text = "Produto";
            // 
            // lblCodProducao
            // 
            this.lblCodProducao.AutoSize = true;
            this.lblCodProducao.Location = new System.Drawing.Point(6, 46);
            this.lblCodProducao.Name = "lblCodProducao";
            this.lblCodProducao.Size = new System.Drawing.Size(78, 13);
            this.lblCodProducao.TabIndex = 14;
            this.lblCodProducao.Text = "Cód. Produção";
            // 
            // txtProduto
            // 
            this.txtProduto.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 55, 703);
            this.txtProduto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProduto.DestacaValorNegativo = false;
            this.txtProduto.Enabled = false;
            this.txtProduto.Location = new System.Drawing.Point(118, 62);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtProduto.Size = new System.Drawing.Size(331, 20);
            this.txtProduto.TabIndex = 3;
            this.txtProduto.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodProducao
            // 
            this.txtCodProducao.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 55, 718);
            this.txtCodProducao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodProducao.AutoFormat = false;
            this.txtCodProducao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodProducao.DestacaValorNegativo = false;
            this.txtCodProducao.Enabled = false;
            this.txtCodProducao.Location = new System.Drawing.Point(6, 62);
            this.txtCodProducao.Name = "txtCodProducao";
            this.txtCodProducao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodProducao.Size = new System.Drawing.Size(106, 20);
            this.txtCodProducao.TabIndex = 2;
            this.txtCodProducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodProducao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblQtde
            // 
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(121, 85);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(62, 13);
            this.lblQtde.TabIndex = 17;
            this.lblQtde.Text = "Quantidade";
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2011, 2, 28, 8, 50, 55, 687);
            this.txtQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtde.AutoFormat = false;
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.DestacaValorNegativo = false;
            this.txtQtde.Enabled = false;
            this.txtQtde.Location = new System.Drawing.Point(118, 102);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(94, 20);
            this.txtQtde.TabIndex = 5;
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmEstornoProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 201);
            this.Name = "frmEstornoProducao";
            this.Text = "Estorno de Produção";
            this.Load += new System.EventHandler(this.frmEstornoProducao_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
	}
}
