namespace ELVABEX.Cadastro.TrocaMercadoria
{
    partial class mdfCadTrocaMercadoria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfCadTrocaMercadoria));
            this.txtObs = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cbTrazerProdutosFornecedor = new System.Windows.Forms.CheckBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.txtQtdeProduto = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstItens = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFornecedor = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalTroca = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblToTalBaixado = new System.Windows.Forms.Label();
            this.lblTotalAberto = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblTotalTroca);
            this.tbGeneral.Controls.Add(this.panel2);
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.lblToTalBaixado);
            this.tbGeneral.Controls.Add(this.lblTotalAberto);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.cbTrazerProdutosFornecedor);
            this.tbGeneral.Controls.Add(this.btnAdicionar);
            this.tbGeneral.Controls.Add(this.btnRemover);
            this.tbGeneral.Controls.Add(this.txtQtdeProduto);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtFornecedor);
            this.tbGeneral.Controls.Add(this.btnPesqFornecedor);
            this.tbGeneral.Controls.Add(this.lblFornecedor);
            this.tbGeneral.Size = new System.Drawing.Size(716, 430);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(724, 456);
            this.tcEdit.TabIndex = 13;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(642, 467);
            this.btnCancelar.TabIndex = 12;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(546, 467);
            this.btnConfirmar.TabIndex = 11;
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2015, 5, 28, 11, 11, 42, 918);
            this.txtObs.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.DestacaValorNegativo = false;
            this.txtObs.Location = new System.Drawing.Point(12, 89);
            this.txtObs.MaxLength = 250;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObs.Size = new System.Drawing.Size(698, 61);
            this.txtObs.TabIndex = 5;
            this.txtObs.Text = resources.GetString("txtObs.Text");
            this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObs.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtObs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObs_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 1063;
            this.label3.Text = "Obs.";
            // 
            // cbTrazerProdutosFornecedor
            // 
            this.cbTrazerProdutosFornecedor.Location = new System.Drawing.Point(12, 50);
            this.cbTrazerProdutosFornecedor.Name = "cbTrazerProdutosFornecedor";
            this.cbTrazerProdutosFornecedor.Size = new System.Drawing.Size(365, 24);
            this.cbTrazerProdutosFornecedor.TabIndex = 4;
            this.cbTrazerProdutosFornecedor.Text = "&Trazer produtos somente do fornecedor selecionado";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(530, 400);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(88, 23);
            this.btnAdicionar.TabIndex = 9;
            this.btnAdicionar.Text = "Adicionar  F9";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(622, 400);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(88, 23);
            this.btnRemover.TabIndex = 10;
            this.btnRemover.Text = "Remover  F10";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // txtQtdeProduto
            // 
            this.txtQtdeProduto.AsDateTime = new System.DateTime(2015, 5, 28, 11, 11, 42, 926);
            this.txtQtdeProduto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtdeProduto.AutoSelectNextControl = false;
            this.txtQtdeProduto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtdeProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQtdeProduto.DestacaValorNegativo = false;
            this.txtQtdeProduto.Location = new System.Drawing.Point(39, 400);
            this.txtQtdeProduto.Name = "txtQtdeProduto";
            this.txtQtdeProduto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeProduto.Size = new System.Drawing.Size(87, 20);
            this.txtQtdeProduto.TabIndex = 8;
            this.txtQtdeProduto.Text = "0,00";
            this.txtQtdeProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeProduto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdeProduto.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtQtdeProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtdeProduto_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 402);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Qtde";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstItens);
            this.groupBox1.Location = new System.Drawing.Point(8, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(702, 220);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Produtos a serem trocados";
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.Location = new System.Drawing.Point(3, 16);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(696, 201);
            this.lstItens.TabIndex = 7;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.SelectedIndexChanged += new System.EventHandler(this.lstItens_SelectedIndexChanged);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Fornecedor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.AsDateTime = new System.DateTime(2015, 5, 28, 11, 11, 42, 939);
            this.txtFornecedor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFornecedor.AutoFormat = false;
            this.txtFornecedor.AutoSelectNextControl = false;
            this.txtFornecedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFornecedor.DestacaValorNegativo = false;
            this.txtFornecedor.Location = new System.Drawing.Point(12, 26);
            this.txtFornecedor.MaxLength = 5;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFornecedor.Size = new System.Drawing.Size(32, 20);
            this.txtFornecedor.TabIndex = 1;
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
            this.btnPesqFornecedor.Location = new System.Drawing.Point(49, 25);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqFornecedor.TabIndex = 2;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(87, 26);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(623, 20);
            this.lblFornecedor.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(570, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 1075;
            this.label5.Text = "Total";
            // 
            // lblTotalTroca
            // 
            this.lblTotalTroca.Location = new System.Drawing.Point(607, 158);
            this.lblTotalTroca.Name = "lblTotalTroca";
            this.lblTotalTroca.Size = new System.Drawing.Size(100, 13);
            this.lblTotalTroca.TabIndex = 1074;
            this.lblTotalTroca.Text = "0,00";
            this.lblTotalTroca.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.Location = new System.Drawing.Point(12, 158);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(14, 14);
            this.panel2.TabIndex = 1072;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Blue;
            this.panel1.Location = new System.Drawing.Point(169, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(14, 14);
            this.panel1.TabIndex = 1071;
            // 
            // lblToTalBaixado
            // 
            this.lblToTalBaixado.Location = new System.Drawing.Point(236, 158);
            this.lblToTalBaixado.Name = "lblToTalBaixado";
            this.lblToTalBaixado.Size = new System.Drawing.Size(59, 13);
            this.lblToTalBaixado.TabIndex = 1067;
            this.lblToTalBaixado.Text = "0,00";
            this.lblToTalBaixado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalAberto
            // 
            this.lblTotalAberto.Location = new System.Drawing.Point(83, 158);
            this.lblTotalAberto.Name = "lblTotalAberto";
            this.lblTotalAberto.Size = new System.Drawing.Size(59, 13);
            this.lblTotalAberto.TabIndex = 1066;
            this.lblTotalAberto.Text = "0,00";
            this.lblTotalAberto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(185, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 1065;
            this.label4.Text = "Baixado";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 1064;
            this.label6.Text = "Aberto";
            // 
            // mdfCadTrocaMercadoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(739, 498);
            this.Name = "mdfCadTrocaMercadoria";
            this.Text = "Produtos de Fornecedor para Troca";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.mdfCadTrocaMercadoria_Closing);
            this.Load += new System.EventHandler(this.mdfCadTrocaMercadoria_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtQtdeProduto;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.CheckBox cbTrazerProdutosFornecedor;
        private System.Windows.Forms.Label label3;
        private Draberix.Controls.kcmTextBox txtObs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotalTroca;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblToTalBaixado;
        private System.Windows.Forms.Label lblTotalAberto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
    }
}
