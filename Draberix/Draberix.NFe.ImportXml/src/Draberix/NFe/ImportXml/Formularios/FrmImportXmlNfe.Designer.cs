namespace Draberix.NFe.ImportXml.Formularios
{
    partial class FrmImportXmlNfe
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCaminhoArquivo = new System.Windows.Forms.TextBox();
            this.btnSelecionarArquivo = new System.Windows.Forms.Button();
            this.btnImportar = new System.Windows.Forms.Button();
            this.lblProgressInfo = new System.Windows.Forms.Label();
            this.prgProcess = new System.Windows.Forms.ProgressBar();
            this.tabPageProdutos = new System.Windows.Forms.TabPage();
            this.dtgProdutos = new System.Windows.Forms.DataGridView();
            this.tbProdutos = new System.Windows.Forms.TabControl();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.lblNomeFornecedor = new System.Windows.Forms.Label();
            this.lblNfe = new System.Windows.Forms.Label();
            this.lblNumNfe = new System.Windows.Forms.Label();
            this.tabPageProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.tbProdutos.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCaminhoArquivo
            // 
            this.txtCaminhoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaminhoArquivo.Enabled = false;
            this.txtCaminhoArquivo.Location = new System.Drawing.Point(118, 15);
            this.txtCaminhoArquivo.Name = "txtCaminhoArquivo";
            this.txtCaminhoArquivo.Size = new System.Drawing.Size(654, 20);
            this.txtCaminhoArquivo.TabIndex = 1;
            // 
            // btnSelecionarArquivo
            // 
            this.btnSelecionarArquivo.Location = new System.Drawing.Point(12, 12);
            this.btnSelecionarArquivo.Name = "btnSelecionarArquivo";
            this.btnSelecionarArquivo.Size = new System.Drawing.Size(100, 24);
            this.btnSelecionarArquivo.TabIndex = 0;
            this.btnSelecionarArquivo.Text = "Arquivo...";
            this.btnSelecionarArquivo.UseVisualStyleBackColor = true;
            this.btnSelecionarArquivo.Click += new System.EventHandler(this.btnSelecionarArquivo_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.Enabled = false;
            this.btnImportar.Location = new System.Drawing.Point(672, 526);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(100, 24);
            this.btnImportar.TabIndex = 4;
            this.btnImportar.Text = "Importar Xml";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // lblProgressInfo
            // 
            this.lblProgressInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgressInfo.Location = new System.Drawing.Point(220, 526);
            this.lblProgressInfo.Name = "lblProgressInfo";
            this.lblProgressInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProgressInfo.Size = new System.Drawing.Size(446, 28);
            this.lblProgressInfo.TabIndex = 9;
            this.lblProgressInfo.Text = "Estado do processamento";
            this.lblProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prgProcess
            // 
            this.prgProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prgProcess.Location = new System.Drawing.Point(12, 526);
            this.prgProcess.Name = "prgProcess";
            this.prgProcess.Size = new System.Drawing.Size(200, 24);
            this.prgProcess.TabIndex = 8;
            // 
            // tabPageProdutos
            // 
            this.tabPageProdutos.Controls.Add(this.dtgProdutos);
            this.tabPageProdutos.Location = new System.Drawing.Point(4, 22);
            this.tabPageProdutos.Name = "tabPageProdutos";
            this.tabPageProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProdutos.Size = new System.Drawing.Size(752, 411);
            this.tabPageProdutos.TabIndex = 0;
            this.tabPageProdutos.Text = "Produtos";
            this.tabPageProdutos.UseVisualStyleBackColor = true;
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToDeleteRows = false;
            this.dtgProdutos.AllowUserToOrderColumns = true;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtgProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgProdutos.Location = new System.Drawing.Point(3, 3);
            this.dtgProdutos.MultiSelect = false;
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RowHeadersVisible = false;
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgProdutos.ShowEditingIcon = false;
            this.dtgProdutos.Size = new System.Drawing.Size(746, 405);
            this.dtgProdutos.TabIndex = 3;
            // 
            // tbProdutos
            // 
            this.tbProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProdutos.Controls.Add(this.tabPageProdutos);
            this.tbProdutos.Location = new System.Drawing.Point(12, 83);
            this.tbProdutos.Name = "tbProdutos";
            this.tbProdutos.SelectedIndex = 0;
            this.tbProdutos.Size = new System.Drawing.Size(760, 437);
            this.tbProdutos.TabIndex = 11;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(118, 41);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(64, 13);
            this.lblFornecedor.TabIndex = 12;
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // lblNomeFornecedor
            // 
            this.lblNomeFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNomeFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeFornecedor.Location = new System.Drawing.Point(118, 57);
            this.lblNomeFornecedor.Name = "lblNomeFornecedor";
            this.lblNomeFornecedor.Size = new System.Drawing.Size(654, 20);
            this.lblNomeFornecedor.TabIndex = 3;
            // 
            // lblNfe
            // 
            this.lblNfe.AutoSize = true;
            this.lblNfe.Location = new System.Drawing.Point(12, 41);
            this.lblNfe.Name = "lblNfe";
            this.lblNfe.Size = new System.Drawing.Size(85, 13);
            this.lblNfe.TabIndex = 17;
            this.lblNfe.Text = "Número da NF-e";
            // 
            // lblNumNfe
            // 
            this.lblNumNfe.BackColor = System.Drawing.Color.Transparent;
            this.lblNumNfe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumNfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumNfe.Location = new System.Drawing.Point(12, 57);
            this.lblNumNfe.Name = "lblNumNfe";
            this.lblNumNfe.Size = new System.Drawing.Size(100, 20);
            this.lblNumNfe.TabIndex = 2;
            // 
            // FrmImportXmlNfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.lblNumNfe);
            this.Controls.Add(this.lblNfe);
            this.Controls.Add(this.lblNomeFornecedor);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.tbProdutos);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.lblProgressInfo);
            this.Controls.Add(this.prgProcess);
            this.Controls.Add(this.txtCaminhoArquivo);
            this.Controls.Add(this.btnSelecionarArquivo);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmImportXmlNfe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importação do Xml da Nota Fiscal Eletrônica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImportXmlNfe_FormClosing);
            this.Load += new System.EventHandler(this.FrmImportXmlNfe_Load);
            this.tabPageProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.tbProdutos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCaminhoArquivo;
        private System.Windows.Forms.Button btnSelecionarArquivo;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Label lblProgressInfo;
        private System.Windows.Forms.ProgressBar prgProcess;
        private System.Windows.Forms.TabPage tabPageProdutos;
        private System.Windows.Forms.TabControl tbProdutos;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Label lblNomeFornecedor;
        private System.Windows.Forms.Label lblNfe;
        private System.Windows.Forms.Label lblNumNfe;
        private System.Windows.Forms.DataGridView dtgProdutos;
    }
}
