namespace ELVABEX
{
    partial class frmProducao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProducao));
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.txtObs = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.lblCodBarra = new System.Windows.Forms.Label();
            this.lblObs = new System.Windows.Forms.Label();
            this.lblDtaCad = new System.Windows.Forms.Label();
            this.btnCodBarra = new System.Windows.Forms.Button();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.popListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adicionarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exluirItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lançarProduçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbProdutoProducao = new System.Windows.Forms.GroupBox();
            this.txtDtaCad = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodigo = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLancar = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnRemoverTodos = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.popListMenu.SuspendLayout();
            this.gbProdutoProducao.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.gbProdutoProducao);
            this.tbGeneral.Size = new System.Drawing.Size(607, 393);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(615, 419);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(533, 428);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(436, 428);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2011, 2, 16, 11, 47, 31, 421);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(69, 39);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(122, 20);
            this.txtCodBarra.TabIndex = 5;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2011, 2, 16, 11, 47, 31, 406);
            this.txtObs.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.DestacaValorNegativo = false;
            this.txtObs.Location = new System.Drawing.Point(68, 66);
            this.txtObs.MaxLength = 400;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObs.Size = new System.Drawing.Size(518, 56);
            this.txtObs.TabIndex = 9;
            this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(6, 16);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código";
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.AutoSize = true;
            this.lblCodBarra.Location = new System.Drawing.Point(6, 42);
            this.lblCodBarra.Name = "lblCodBarra";
            this.lblCodBarra.Size = new System.Drawing.Size(57, 13);
            this.lblCodBarra.TabIndex = 4;
            this.lblCodBarra.Text = "Cód. Barra";
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(6, 66);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(29, 13);
            this.lblObs.TabIndex = 8;
            this.lblObs.Text = "Obs.";
            // 
            // lblDtaCad
            // 
            this.lblDtaCad.AutoSize = true;
            this.lblDtaCad.Location = new System.Drawing.Point(402, 17);
            this.lblDtaCad.Name = "lblDtaCad";
            this.lblDtaCad.Size = new System.Drawing.Size(75, 13);
            this.lblDtaCad.TabIndex = 2;
            this.lblDtaCad.Text = "Data Cadastro";
            // 
            // btnCodBarra
            // 
            this.btnCodBarra.Image = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnCodBarra.Location = new System.Drawing.Point(197, 37);
            this.btnCodBarra.Name = "btnCodBarra";
            this.btnCodBarra.Size = new System.Drawing.Size(28, 23);
            this.btnCodBarra.TabIndex = 6;
            this.btnCodBarra.UseVisualStyleBackColor = true;
            this.btnCodBarra.Click += new System.EventHandler(this.btnCodBarra_Click);
            // 
            // lstItens
            // 
            this.lstItens.ContextMenuStrip = this.popListMenu;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.Location = new System.Drawing.Point(131, 19);
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(455, 197);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // popListMenu
            // 
            this.popListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adicionarToolStripMenuItem,
            this.alterarItemToolStripMenuItem,
            this.exluirItemToolStripMenuItem,
            this.excluirTodosToolStripMenuItem,
            this.toolStripSeparator1,
            this.lançarProduçãoToolStripMenuItem});
            this.popListMenu.Margin = new System.Windows.Forms.Padding(5);
            this.popListMenu.Name = "popListMenu";
            this.popListMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.popListMenu.Size = new System.Drawing.Size(166, 142);
            this.popListMenu.Opening += new System.ComponentModel.CancelEventHandler(this.popListMenu_Opening);
            // 
            // adicionarToolStripMenuItem
            // 
            this.adicionarToolStripMenuItem.Name = "adicionarToolStripMenuItem";
            this.adicionarToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.adicionarToolStripMenuItem.Text = "Adicionar";
            this.adicionarToolStripMenuItem.Click += new System.EventHandler(this.adicionarToolStripMenuItem_Click);
            // 
            // alterarItemToolStripMenuItem
            // 
            this.alterarItemToolStripMenuItem.Name = "alterarItemToolStripMenuItem";
            this.alterarItemToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alterarItemToolStripMenuItem.Text = "Alterar Item";
            this.alterarItemToolStripMenuItem.Click += new System.EventHandler(this.alterarItemToolStripMenuItem_Click);
            // 
            // exluirItemToolStripMenuItem
            // 
            this.exluirItemToolStripMenuItem.Name = "exluirItemToolStripMenuItem";
            this.exluirItemToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exluirItemToolStripMenuItem.Text = "Exluir Item";
            this.exluirItemToolStripMenuItem.Click += new System.EventHandler(this.exluirItemToolStripMenuItem_Click);
            // 
            // excluirTodosToolStripMenuItem
            // 
            this.excluirTodosToolStripMenuItem.Name = "excluirTodosToolStripMenuItem";
            this.excluirTodosToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.excluirTodosToolStripMenuItem.Text = "Excluir Todos";
            this.excluirTodosToolStripMenuItem.Click += new System.EventHandler(this.excluirTodosToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // lançarProduçãoToolStripMenuItem
            // 
            this.lançarProduçãoToolStripMenuItem.Name = "lançarProduçãoToolStripMenuItem";
            this.lançarProduçãoToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.lançarProduçãoToolStripMenuItem.Text = "Lançar Produção";
            this.lançarProduçãoToolStripMenuItem.Click += new System.EventHandler(this.lançarProduçãoToolStripMenuItem_Click);
            // 
            // gbProdutoProducao
            // 
            this.gbProdutoProducao.Controls.Add(this.txtDtaCad);
            this.gbProdutoProducao.Controls.Add(this.txtCodigo);
            this.gbProdutoProducao.Controls.Add(this.txtDescricao);
            this.gbProdutoProducao.Controls.Add(this.lblDtaCad);
            this.gbProdutoProducao.Controls.Add(this.btnCodBarra);
            this.gbProdutoProducao.Controls.Add(this.chkInativo);
            this.gbProdutoProducao.Controls.Add(this.lblCodigo);
            this.gbProdutoProducao.Controls.Add(this.lblCodBarra);
            this.gbProdutoProducao.Controls.Add(this.txtObs);
            this.gbProdutoProducao.Controls.Add(this.lblObs);
            this.gbProdutoProducao.Controls.Add(this.txtCodBarra);
            this.gbProdutoProducao.Location = new System.Drawing.Point(9, 6);
            this.gbProdutoProducao.Name = "gbProdutoProducao";
            this.gbProdutoProducao.Size = new System.Drawing.Size(592, 143);
            this.gbProdutoProducao.TabIndex = 0;
            this.gbProdutoProducao.TabStop = false;
            this.gbProdutoProducao.Text = "Produto Produção";
            // 
            // txtDtaCad
            // 
            this.txtDtaCad.AsDateTime = new System.DateTime(2011, 2, 16, 11, 47, 31, 359);
            this.txtDtaCad.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtaCad.DestacaValorNegativo = false;
            this.txtDtaCad.Enabled = false;
            this.txtDtaCad.Location = new System.Drawing.Point(483, 13);
            this.txtDtaCad.Name = "txtDtaCad";
            this.txtDtaCad.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaCad.Size = new System.Drawing.Size(100, 20);
            this.txtDtaCad.TabIndex = 3;
            this.txtDtaCad.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AsDateTime = new System.DateTime(2011, 2, 16, 11, 47, 31, 359);
            this.txtCodigo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodigo.DestacaValorNegativo = false;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(69, 14);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigo.Size = new System.Drawing.Size(122, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2011, 2, 16, 11, 47, 31, 375);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(231, 39);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(352, 20);
            this.txtDescricao.TabIndex = 7;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(525, 124);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 10;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLancar);
            this.groupBox1.Controls.Add(this.btnAlterar);
            this.groupBox1.Controls.Add(this.btnRemoverTodos);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Controls.Add(this.lstItens);
            this.groupBox1.Location = new System.Drawing.Point(9, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 228);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Itens da Produção";
            // 
            // btnLancar
            // 
            this.btnLancar.Image = global::ELVABEX.Properties.Resources.check;
            this.btnLancar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLancar.Location = new System.Drawing.Point(7, 193);
            this.btnLancar.Name = "btnLancar";
            this.btnLancar.Size = new System.Drawing.Size(118, 23);
            this.btnLancar.TabIndex = 5;
            this.btnLancar.Text = "Lançar Produção";
            this.btnLancar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLancar.UseVisualStyleBackColor = true;
            this.btnLancar.Click += new System.EventHandler(this.btnLancar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterar.Image")));
            this.btnAlterar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAlterar.Location = new System.Drawing.Point(7, 79);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(118, 23);
            this.btnAlterar.TabIndex = 3;
            this.btnAlterar.Text = "Alterar F11";
            this.btnAlterar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnRemoverTodos
            // 
            this.btnRemoverTodos.Image = global::ELVABEX.Properties.Resources.removeall;
            this.btnRemoverTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoverTodos.Location = new System.Drawing.Point(7, 108);
            this.btnRemoverTodos.Name = "btnRemoverTodos";
            this.btnRemoverTodos.Size = new System.Drawing.Size(118, 23);
            this.btnRemoverTodos.TabIndex = 4;
            this.btnRemoverTodos.Text = "Remover Todos";
            this.btnRemoverTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoverTodos.UseVisualStyleBackColor = true;
            this.btnRemoverTodos.Click += new System.EventHandler(this.btnRemoverTodos_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Image = global::ELVABEX.Properties.Resources.remove;
            this.btnRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemover.Location = new System.Drawing.Point(7, 50);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(118, 23);
            this.btnRemover.TabIndex = 2;
            this.btnRemover.Text = "Remover F10";
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Image = global::ELVABEX.Properties.Resources.add;
            this.btnAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionar.Location = new System.Drawing.Point(7, 20);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(118, 23);
            this.btnAdicionar.TabIndex = 1;
            this.btnAdicionar.Text = "Adicionar F9";
            this.btnAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // frmProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 457);
            this.Name = "frmProducao";
            this.Text = "Cadastro de Produção";
            this.Load += new System.EventHandler(this.frmProducao_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.popListMenu.ResumeLayout(false);
            this.gbProdutoProducao.ResumeLayout(false);
            this.gbProdutoProducao.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDtaCad;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.Label lblCodBarra;
        private System.Windows.Forms.Label lblCodigo;
        private Draberix.Controls.kcmTextBox txtObs;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private System.Windows.Forms.Button btnCodBarra;
        private Draberix.Controls.kcmListview lstItens;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbProdutoProducao;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnRemoverTodos;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private Draberix.Controls.kcmTextBox txtCodigo;
        private System.Windows.Forms.Button btnLancar;
        private Draberix.Controls.kcmTextBox txtDtaCad;
        private System.Windows.Forms.ContextMenuStrip popListMenu;
        private System.Windows.Forms.ToolStripMenuItem adicionarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alterarItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exluirItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excluirTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem lançarProduçãoToolStripMenuItem;
    }
}
