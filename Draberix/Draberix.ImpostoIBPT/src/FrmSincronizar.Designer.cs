namespace Draberix.ImpostoIBPT
{
    partial class FrmSincronizar
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNcm = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkCarga = new System.Windows.Forms.CheckBox();
            this.btnSincronizar = new System.Windows.Forms.Button();
            this.pbNcm = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTipoSync = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.txtFolderCsv = new System.Windows.Forms.TextBox();
            this.picGerarCarga = new System.Windows.Forms.PictureBox();
            this.picProdutos = new System.Windows.Forms.PictureBox();
            this.picNCM = new System.Windows.Forms.PictureBox();
            this.picAcessar = new System.Windows.Forms.PictureBox();
            this.picPesquisar = new System.Windows.Forms.PictureBox();
            this.picChave = new System.Windows.Forms.PictureBox();
            this.lblMsgChave = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picGerarCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAcessar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPesquisar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChave)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Etapas";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Acessar lista do IBPT";
            // 
            // lblNcm
            // 
            this.lblNcm.AutoSize = true;
            this.lblNcm.Location = new System.Drawing.Point(40, 190);
            this.lblNcm.Name = "lblNcm";
            this.lblNcm.Size = new System.Drawing.Size(133, 13);
            this.lblNcm.TabIndex = 3;
            this.lblNcm.Text = "Atualizar cadastro de NCM";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Atualizar cadastro de produtos";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Gerar carga de produtos para o PDV";
            // 
            // chkCarga
            // 
            this.chkCarga.AutoSize = true;
            this.chkCarga.Location = new System.Drawing.Point(15, 277);
            this.chkCarga.Name = "chkCarga";
            this.chkCarga.Size = new System.Drawing.Size(15, 14);
            this.chkCarga.TabIndex = 11;
            this.chkCarga.UseVisualStyleBackColor = true;
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Location = new System.Drawing.Point(185, 343);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(67, 23);
            this.btnSincronizar.TabIndex = 12;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // pbNcm
            // 
            this.pbNcm.Location = new System.Drawing.Point(43, 207);
            this.pbNcm.Name = "pbNcm";
            this.pbNcm.Size = new System.Drawing.Size(382, 15);
            this.pbNcm.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Tipo de Sincronização";
            // 
            // cmbTipoSync
            // 
            this.cmbTipoSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoSync.FormattingEnabled = true;
            this.cmbTipoSync.Items.AddRange(new object[] {
            "Arquivo csv Ibpt",
            "Webservice Draberix"});
            this.cmbTipoSync.Location = new System.Drawing.Point(43, 28);
            this.cmbTipoSync.Name = "cmbTipoSync";
            this.cmbTipoSync.Size = new System.Drawing.Size(147, 21);
            this.cmbTipoSync.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Pasta dos arquivos csv";
            // 
            // txtFolderCsv
            // 
            this.txtFolderCsv.Location = new System.Drawing.Point(43, 84);
            this.txtFolderCsv.Name = "txtFolderCsv";
            this.txtFolderCsv.Size = new System.Drawing.Size(352, 20);
            this.txtFolderCsv.TabIndex = 17;
            // 
            // picGerarCarga
            // 
            this.picGerarCarga.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picGerarCarga.Location = new System.Drawing.Point(15, 274);
            this.picGerarCarga.Name = "picGerarCarga";
            this.picGerarCarga.Size = new System.Drawing.Size(16, 16);
            this.picGerarCarga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGerarCarga.TabIndex = 10;
            this.picGerarCarga.TabStop = false;
            // 
            // picProdutos
            // 
            this.picProdutos.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picProdutos.Location = new System.Drawing.Point(15, 239);
            this.picProdutos.Name = "picProdutos";
            this.picProdutos.Size = new System.Drawing.Size(16, 16);
            this.picProdutos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProdutos.TabIndex = 9;
            this.picProdutos.TabStop = false;
            // 
            // picNCM
            // 
            this.picNCM.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picNCM.Location = new System.Drawing.Point(15, 187);
            this.picNCM.Name = "picNCM";
            this.picNCM.Size = new System.Drawing.Size(16, 16);
            this.picNCM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNCM.TabIndex = 8;
            this.picNCM.TabStop = false;
            // 
            // picAcessar
            // 
            this.picAcessar.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picAcessar.Location = new System.Drawing.Point(15, 152);
            this.picAcessar.Name = "picAcessar";
            this.picAcessar.Size = new System.Drawing.Size(16, 16);
            this.picAcessar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAcessar.TabIndex = 6;
            this.picAcessar.TabStop = false;
            // 
            // picPesquisar
            // 
            this.picPesquisar.Image = global::Draberix.ImpostoIBPT.Properties.Resources.BUSCAPEQ;
            this.picPesquisar.Location = new System.Drawing.Point(402, 84);
            this.picPesquisar.Name = "picPesquisar";
            this.picPesquisar.Size = new System.Drawing.Size(23, 23);
            this.picPesquisar.TabIndex = 18;
            this.picPesquisar.TabStop = false;
            this.picPesquisar.Click += new System.EventHandler(this.picPesquisar_Click);
            // 
            // picChave
            // 
            this.picChave.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picChave.Location = new System.Drawing.Point(15, 311);
            this.picChave.Name = "picChave";
            this.picChave.Size = new System.Drawing.Size(16, 16);
            this.picChave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picChave.TabIndex = 20;
            this.picChave.TabStop = false;
            // 
            // lblMsgChave
            // 
            this.lblMsgChave.AutoSize = true;
            this.lblMsgChave.Location = new System.Drawing.Point(40, 314);
            this.lblMsgChave.Name = "lblMsgChave";
            this.lblMsgChave.Size = new System.Drawing.Size(233, 13);
            this.lblMsgChave.TabIndex = 19;
            this.lblMsgChave.Text = "Atualizar chave do Ibpt no cadastro da empresa";
            // 
            // FrmSincronizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 373);
            this.Controls.Add(this.picChave);
            this.Controls.Add(this.lblMsgChave);
            this.Controls.Add(this.picPesquisar);
            this.Controls.Add(this.txtFolderCsv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbTipoSync);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbNcm);
            this.Controls.Add(this.btnSincronizar);
            this.Controls.Add(this.chkCarga);
            this.Controls.Add(this.picGerarCarga);
            this.Controls.Add(this.picProdutos);
            this.Controls.Add(this.picNCM);
            this.Controls.Add(this.picAcessar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblNcm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(800, 800);
            this.MinimumSize = new System.Drawing.Size(267, 271);
            this.Name = "FrmSincronizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sincronização IBPT";
            this.Load += new System.EventHandler(this.FrmSincronizar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picGerarCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAcessar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPesquisar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNcm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox picAcessar;
        private System.Windows.Forms.PictureBox picNCM;
        private System.Windows.Forms.PictureBox picProdutos;
        private System.Windows.Forms.PictureBox picGerarCarga;
        private System.Windows.Forms.CheckBox chkCarga;
        private System.Windows.Forms.Button btnSincronizar;
        private System.Windows.Forms.ProgressBar pbNcm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTipoSync;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.TextBox txtFolderCsv;
        private System.Windows.Forms.PictureBox picPesquisar;
        private System.Windows.Forms.PictureBox picChave;
        private System.Windows.Forms.Label lblMsgChave;
    }
}
