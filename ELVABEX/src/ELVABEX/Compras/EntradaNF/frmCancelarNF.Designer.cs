namespace ELVABEX.Compras.EntradaNF
{
	partial class frmCancelarNF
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
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCancelarNF));
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtCodNota = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqCodNota = new System.Windows.Forms.Button();
            this.lblCodNota = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFornecedor = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pbPercent);
            this.tbGeneral.Controls.Add(this.lblStatus);
            this.tbGeneral.Controls.Add(this.txtCodNota);
            this.tbGeneral.Controls.Add(this.btnPesqCodNota);
            this.tbGeneral.Controls.Add(this.lblCodNota);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtFornecedor);
            this.tbGeneral.Controls.Add(this.btnPesqFornecedor);
            this.tbGeneral.Controls.Add(this.lblFornecedor);
            this.tbGeneral.Size = new System.Drawing.Size(542, 146);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(550, 172);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(468, 184);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(372, 184);
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(8, 126);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(520, 10);
            this.pbPercent.TabIndex = 68;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(8, 104);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(35, 13);
            this.lblStatus.TabIndex = 67;
            this.lblStatus.Text = "label3";
            // 
            // txtCodNota
            // 
            this.txtCodNota.AsDateTime = new System.DateTime(2012, 5, 14, 14, 59, 57, 753);
            this.txtCodNota.AsDecimal = 0m;
            this.txtCodNota.AutoFormat = false;
            this.txtCodNota.AutoSelectNextControl = false;
            this.txtCodNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodNota.DestacaValorNegativo = false;
            this.txtCodNota.Location = new System.Drawing.Point(9, 68);
            this.txtCodNota.Name = "txtCodNota";
            this.txtCodNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodNota.Size = new System.Drawing.Size(37, 20);
            this.txtCodNota.TabIndex = 64;
            this.txtCodNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodNota.TextChanged += new System.EventHandler(this.txtCodNota_TextChanged);
            this.txtCodNota.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodNota_KeyDown);
            this.txtCodNota.Leave += new System.EventHandler(this.txtCodNota_Leave);
            // 
            // btnPesqCodNota
            // 
            this.btnPesqCodNota.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqCodNota.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCodNota.Image")));
            this.btnPesqCodNota.Location = new System.Drawing.Point(46, 68);
            this.btnPesqCodNota.Name = "btnPesqCodNota";
            this.btnPesqCodNota.Size = new System.Drawing.Size(32, 23);
            this.btnPesqCodNota.TabIndex = 65;
            this.btnPesqCodNota.Click += new System.EventHandler(this.btnPesqCodNota_Click);
            // 
            // lblCodNota
            // 
            this.lblCodNota.BackColor = System.Drawing.Color.Transparent;
            this.lblCodNota.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodNota.Location = new System.Drawing.Point(81, 72);
            this.lblCodNota.Name = "lblCodNota";
            this.lblCodNota.Size = new System.Drawing.Size(451, 14);
            this.lblCodNota.TabIndex = 66;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "Nr. Nota";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Fornecedor";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.AsDateTime = new System.DateTime(2012, 5, 14, 14, 59, 57, 800);
            this.txtFornecedor.AsDecimal = 0m;
            this.txtFornecedor.AutoFormat = false;
            this.txtFornecedor.AutoSelectNextControl = false;
            this.txtFornecedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFornecedor.DestacaValorNegativo = false;
            this.txtFornecedor.Location = new System.Drawing.Point(9, 23);
            this.txtFornecedor.MaxLength = 5;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFornecedor.Size = new System.Drawing.Size(37, 20);
            this.txtFornecedor.TabIndex = 59;
            this.txtFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFornecedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            this.txtFornecedor.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFornecedor_KeyDown);
            this.txtFornecedor.Leave += new System.EventHandler(this.txtFornecedor_Leave);
            // 
            // btnPesqFornecedor
            // 
            this.btnPesqFornecedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqFornecedor.Image")));
            this.btnPesqFornecedor.Location = new System.Drawing.Point(46, 23);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqFornecedor.TabIndex = 60;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(81, 27);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(451, 14);
            this.lblFornecedor.TabIndex = 61;
            // 
            // frmCancelarNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(566, 215);
            this.Name = "frmCancelarNF";
            this.Text = "Cancelamento de Notas Fiscais";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCancelarNF_Closing);
            this.Load += new System.EventHandler(this.frmCancelarNF_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
