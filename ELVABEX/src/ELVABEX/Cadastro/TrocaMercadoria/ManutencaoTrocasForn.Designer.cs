namespace ELVABEX.Cadastro.TrocaMercadoria
{
    partial class ManutencaoTrocasForn
    {
        private System.Windows.Forms.TabPage tbGeral;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Button btnMostrarInformacoesForn;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalAberto;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblToTalBaixado;
        private System.Windows.Forms.GroupBox gbItensTroca;
        private System.Windows.Forms.ListView lstItens;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoTrocasForn));
            this.tbGeral = new System.Windows.Forms.TabPage();
            this.gbItensTroca = new System.Windows.Forms.GroupBox();
            this.lstItens = new System.Windows.Forms.ListView();
            this.lblToTalBaixado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblTotalAberto = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnMostrarInformacoesForn = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.txtFornecedor = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItensTroca.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbItensTroca);
            this.tbGeneral.Controls.Add(this.lblToTalBaixado);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.textBox2);
            this.tbGeneral.Controls.Add(this.lblTotalAberto);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.textBox1);
            this.tbGeneral.Controls.Add(this.btnMostrarInformacoesForn);
            this.tbGeneral.Controls.Add(this.lblFornecedor);
            this.tbGeneral.Controls.Add(this.btnPesqFornecedor);
            this.tbGeneral.Controls.Add(this.txtFornecedor);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(675, 342);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(683, 368);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(601, 379);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(505, 379);
            // 
            // tbGeral
            // 
            this.tbGeral.Location = new System.Drawing.Point(0, 0);
            this.tbGeral.Name = "tbGeral";
            this.tbGeral.Size = new System.Drawing.Size(200, 100);
            this.tbGeral.TabIndex = 0;
            // 
            // gbItensTroca
            // 
            this.gbItensTroca.Controls.Add(this.lstItens);
            this.gbItensTroca.Location = new System.Drawing.Point(7, 96);
            this.gbItensTroca.Name = "gbItensTroca";
            this.gbItensTroca.Size = new System.Drawing.Size(662, 240);
            this.gbItensTroca.TabIndex = 73;
            this.gbItensTroca.TabStop = false;
            this.gbItensTroca.Text = "Produtos a serem trocados";
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.CheckBoxes = true;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.Location = new System.Drawing.Point(3, 16);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(656, 221);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstItens_ItemCheck);
            // 
            // lblToTalBaixado
            // 
            this.lblToTalBaixado.AutoSize = true;
            this.lblToTalBaixado.Location = new System.Drawing.Point(101, 75);
            this.lblToTalBaixado.Name = "lblToTalBaixado";
            this.lblToTalBaixado.Size = new System.Drawing.Size(28, 13);
            this.lblToTalBaixado.TabIndex = 72;
            this.lblToTalBaixado.Text = "0,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "Baixado..:";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Blue;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(10, 75);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(15, 15);
            this.textBox2.TabIndex = 70;
            // 
            // lblTotalAberto
            // 
            this.lblTotalAberto.AutoSize = true;
            this.lblTotalAberto.Location = new System.Drawing.Point(101, 55);
            this.lblTotalAberto.Name = "lblTotalAberto";
            this.lblTotalAberto.Size = new System.Drawing.Size(28, 13);
            this.lblTotalAberto.TabIndex = 69;
            this.lblTotalAberto.Text = "0,00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Aberto....:";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Red;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(10, 55);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(15, 15);
            this.textBox1.TabIndex = 67;
            // 
            // btnMostrarInformacoesForn
            // 
            this.btnMostrarInformacoesForn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarInformacoesForn.Location = new System.Drawing.Point(533, 27);
            this.btnMostrarInformacoesForn.Name = "btnMostrarInformacoesForn";
            this.btnMostrarInformacoesForn.Size = new System.Drawing.Size(134, 19);
            this.btnMostrarInformacoesForn.TabIndex = 66;
            this.btnMostrarInformacoesForn.Text = "Mostrar Informações F7";
            this.btnMostrarInformacoesForn.Click += new System.EventHandler(this.btnMostrarInformacoesForn_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(82, 29);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(451, 14);
            this.lblFornecedor.TabIndex = 63;
            // 
            // btnPesqFornecedor
            // 
            this.btnPesqFornecedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqFornecedor.Image")));
            this.btnPesqFornecedor.Location = new System.Drawing.Point(47, 26);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqFornecedor.TabIndex = 62;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.AsDateTime = new System.DateTime(2008, 5, 26, 15, 1, 43, 515);
            this.txtFornecedor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFornecedor.AutoFormat = false;
            this.txtFornecedor.AutoSelectNextControl = false;
            this.txtFornecedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFornecedor.Location = new System.Drawing.Point(10, 26);
            this.txtFornecedor.MaxLength = 5;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFornecedor.Size = new System.Drawing.Size(37, 20);
            this.txtFornecedor.TabIndex = 61;
            this.txtFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFornecedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtFornecedor.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtFornecedor.Leave += new System.EventHandler(this.txtCodForn_Leave);
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtCodForn_TextChanged);
            this.txtFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodForn_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Cod. Forn";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManutencaoTrocasForn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(699, 409);
            this.Name = "ManutencaoTrocasForn";
            this.Text = "Manutenção de trocas por fornecedor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManutencaoTrocasForn_FormClosing);
            this.Load += new System.EventHandler(this.ManutencaoTrocasForn_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbItensTroca.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
