using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Controls;

namespace RecebimentoMercadorias
{
    partial class frmRecebimentoMercadorias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecebimentoMercadorias));
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.listItensNF = new Draberix.Controls.kcmListview();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodForn = new Draberix.Controls.kcmTextBox(this.components);
            this.txtRazaoForn = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaForn = new System.Windows.Forms.Button();
            this.txtData = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumPed = new Draberix.Controls.kcmTextBox(this.components);
            this.txtNumNF = new Draberix.Controls.kcmTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelForn = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.btnPesquisaNoPedido = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblIDRecebimento = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesquisaNoPedido);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.txtTelForn);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtCodForn);
            this.tbGeneral.Controls.Add(this.txtRazaoForn);
            this.tbGeneral.Controls.Add(this.btnPesquisaForn);
            this.tbGeneral.Controls.Add(this.txtData);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtNumPed);
            this.tbGeneral.Controls.Add(this.txtNumNF);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.btnAdicionar);
            this.tbGeneral.Controls.Add(this.listItensNF);
            this.tbGeneral.Controls.Add(this.btnRemover);
            this.tbGeneral.Controls.Add(this.btnEditar);
            this.tbGeneral.Size = new System.Drawing.Size(571, 349);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(3, 2);
            this.tcEdit.Size = new System.Drawing.Size(579, 375);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(468, 383);
            this.btnCancelar.Size = new System.Drawing.Size(114, 28);
            this.btnCancelar.TabIndex = 3;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirmar.Location = new System.Drawing.Point(348, 383);
            this.btnConfirmar.Size = new System.Drawing.Size(114, 28);
            this.btnConfirmar.TabIndex = 2;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionar.Image")));
            this.btnAdicionar.Location = new System.Drawing.Point(471, 87);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(95, 80);
            this.btnAdicionar.TabIndex = 15;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.Location = new System.Drawing.Point(471, 167);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(95, 84);
            this.btnRemover.TabIndex = 16;
            this.btnRemover.Text = "Remover";
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.Image")));
            this.btnEditar.Location = new System.Drawing.Point(471, 251);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(95, 93);
            this.btnEditar.TabIndex = 17;
            this.btnEditar.Text = "Editar";
            this.btnEditar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEditar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // listItensNF
            // 
            this.listItensNF.FullRowSelect = true;
            this.listItensNF.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.listItensNF.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.listItensNF.Location = new System.Drawing.Point(3, 87);
            this.listItensNF.Name = "listItensNF";
            this.listItensNF.OwnerDraw = true;
            this.listItensNF.Size = new System.Drawing.Size(465, 257);
            this.listItensNF.TabIndex = 14;
            this.listItensNF.UseCompatibleStateImageBehavior = false;
            this.listItensNF.DoubleClick += new System.EventHandler(this.listItensNF_DoubleClick);
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(228, 383);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(114, 28);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "Imprimir F12";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "No. Pedido de Compra";
            // 
            // txtCodForn
            // 
            this.txtCodForn.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 531);
            this.txtCodForn.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodForn.AutoFormat = false;
            this.txtCodForn.AutoSelectNextControl = false;
            this.txtCodForn.Location = new System.Drawing.Point(3, 18);
            this.txtCodForn.Name = "txtCodForn";
            this.txtCodForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodForn.Size = new System.Drawing.Size(106, 20);
            this.txtCodForn.TabIndex = 3;
            this.txtCodForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodForn.Leave += new System.EventHandler(this.txtCodForn_Leave);
            this.txtCodForn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodForn_KeyDown);
            // 
            // txtRazaoForn
            // 
            this.txtRazaoForn.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 531);
            this.txtRazaoForn.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRazaoForn.Enabled = false;
            this.txtRazaoForn.Location = new System.Drawing.Point(148, 18);
            this.txtRazaoForn.Name = "txtRazaoForn";
            this.txtRazaoForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoForn.Size = new System.Drawing.Size(233, 20);
            this.txtRazaoForn.TabIndex = 5;
            this.txtRazaoForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // btnPesquisaForn
            // 
            this.btnPesquisaForn.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaForn.Image")));
            this.btnPesquisaForn.Location = new System.Drawing.Point(110, 16);
            this.btnPesquisaForn.Name = "btnPesquisaForn";
            this.btnPesquisaForn.Size = new System.Drawing.Size(30, 23);
            this.btnPesquisaForn.TabIndex = 4;
            this.btnPesquisaForn.UseVisualStyleBackColor = true;
            this.btnPesquisaForn.Click += new System.EventHandler(this.btnPesquisaForn_Click);
            // 
            // txtData
            // 
            this.txtData.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 546);
            this.txtData.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtData.Enabled = false;
            this.txtData.Location = new System.Drawing.Point(3, 56);
            this.txtData.Name = "txtData";
            this.txtData.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtData.Size = new System.Drawing.Size(137, 20);
            this.txtData.TabIndex = 10;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data de Recebimento";
            // 
            // txtNumPed
            // 
            this.txtNumPed.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 562);
            this.txtNumPed.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumPed.AutoFormat = false;
            this.txtNumPed.AutoSelectNextControl = false;
            this.txtNumPed.Location = new System.Drawing.Point(388, 57);
            this.txtNumPed.Name = "txtNumPed";
            this.txtNumPed.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNumPed.Size = new System.Drawing.Size(146, 20);
            this.txtNumPed.TabIndex = 12;
            this.txtNumPed.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNumPed.Leave += new System.EventHandler(this.txtNumPed_Leave);
            this.txtNumPed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumPed_KeyDown);
            // 
            // txtNumNF
            // 
            this.txtNumNF.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 578);
            this.txtNumNF.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumNF.Location = new System.Drawing.Point(148, 57);
            this.txtNumNF.MaxLength = 10;
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNumNF.Size = new System.Drawing.Size(233, 20);
            this.txtNumNF.TabIndex = 11;
            this.txtNumNF.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(145, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Razão Social";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fornecedor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "No. Nota Fiscal";
            // 
            // txtTelForn
            // 
            this.txtTelForn.AsDateTime = new System.DateTime(2008, 11, 19, 14, 41, 14, 515);
            this.txtTelForn.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTelForn.Enabled = false;
            this.txtTelForn.Location = new System.Drawing.Point(388, 18);
            this.txtTelForn.Name = "txtTelForn";
            this.txtTelForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTelForn.Size = new System.Drawing.Size(177, 20);
            this.txtTelForn.TabIndex = 6;
            this.txtTelForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(385, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Telefone";
            // 
            // btnPesquisaNoPedido
            // 
            this.btnPesquisaNoPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaNoPedido.Image")));
            this.btnPesquisaNoPedido.Location = new System.Drawing.Point(535, 56);
            this.btnPesquisaNoPedido.Name = "btnPesquisaNoPedido";
            this.btnPesquisaNoPedido.Size = new System.Drawing.Size(30, 23);
            this.btnPesquisaNoPedido.TabIndex = 13;
            this.btnPesquisaNoPedido.UseVisualStyleBackColor = true;
            this.btnPesquisaNoPedido.Click += new System.EventHandler(this.btnPesquisaNoPedido_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 391);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Status :";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(47, 391);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(74, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "IDReceb :";
            // 
            // lblIDRecebimento
            // 
            this.lblIDRecebimento.AutoSize = true;
            this.lblIDRecebimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIDRecebimento.Location = new System.Drawing.Point(129, 391);
            this.lblIDRecebimento.Name = "lblIDRecebimento";
            this.lblIDRecebimento.Size = new System.Drawing.Size(0, 13);
            this.lblIDRecebimento.TabIndex = 20;
            // 
            // frmRecebimentoMercadorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 415);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblIDRecebimento);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label7);
            this.Name = "frmRecebimentoMercadorias";
            this.Text = "Recebimento de Mercadorias";
            this.Load += new System.EventHandler(this.frmRecebimentoMercadorias_Load);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.lblIDRecebimento, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
