namespace ELVABEX.Etiquetas
{
    partial class frmEtiquetas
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            this.chkFamilia = new System.Windows.Forms.CheckBox();
            this.chkPromo = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lstLote = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lstPesq = new System.Windows.Forms.ListBox();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.grpCriterio = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFinal = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtInicial = new Draberix.Controls.kcmTextBox(this.components);
            this.grpPesquisar = new System.Windows.Forms.GroupBox();
            this.rdDescricao = new System.Windows.Forms.RadioButton();
            this.rdBarra = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdPesquisa = new System.Windows.Forms.RadioButton();
            this.rdLote = new System.Windows.Forms.RadioButton();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.btnConfigEtiq = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblVelocidade = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.lblScriptView = new System.Windows.Forms.Label();
            this.lblPrintView = new System.Windows.Forms.Label();
            this.lblTempView = new System.Windows.Forms.Label();
            this.lblportView = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNumTotalEtiq = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpCriterio.SuspendLayout();
            this.grpPesquisar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblNumTotalEtiq);
            this.tbGeneral.Controls.Add(this.btnConfigEtiq);
            this.tbGeneral.Controls.Add(this.chkFamilia);
            this.tbGeneral.Controls.Add(this.chkPromo);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.lstLote);
            this.tbGeneral.Controls.Add(this.lstPesq);
            this.tbGeneral.Controls.Add(this.btnPesquisa);
            this.tbGeneral.Controls.Add(this.groupBox4);
            this.tbGeneral.Controls.Add(this.grpCriterio);
            this.tbGeneral.Controls.Add(this.grpPesquisar);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.btnLimpar);
            this.tbGeneral.Controls.Add(this.btnRemoveItem);
            this.tbGeneral.Size = new System.Drawing.Size(1011, 497);
            // 
            // tcEdit
            // 
            this.tcEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEdit.Size = new System.Drawing.Size(1019, 523);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(937, 534);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(841, 534);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Imprimir F3";
            // 
            // chkFamilia
            // 
            this.chkFamilia.AutoSize = true;
            this.chkFamilia.Location = new System.Drawing.Point(169, 378);
            this.chkFamilia.Name = "chkFamilia";
            this.chkFamilia.Size = new System.Drawing.Size(149, 17);
            this.chkFamilia.TabIndex = 12;
            this.chkFamilia.Text = "Imprimir etiqueta da familia";
            this.chkFamilia.UseVisualStyleBackColor = true;
            // 
            // chkPromo
            // 
            this.chkPromo.AutoSize = true;
            this.chkPromo.Checked = true;
            this.chkPromo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPromo.Location = new System.Drawing.Point(12, 378);
            this.chkPromo.Name = "chkPromo";
            this.chkPromo.Size = new System.Drawing.Size(151, 17);
            this.chkPromo.TabIndex = 11;
            this.chkPromo.Text = "Exibir preços promocionais";
            this.chkPromo.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(255, 398);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Produtos em promoção";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Blue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(243, 398);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(11, 14);
            this.panel1.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 398);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(202, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Pressione Enter para alterar a quantidade";
            // 
            // lstLote
            // 
            this.lstLote.BackColor = System.Drawing.SystemColors.Control;
            this.lstLote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3});
            this.lstLote.FullRowSelect = true;
            this.lstLote.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstLote.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            this.lstLote.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstLote.Location = new System.Drawing.Point(6, 79);
            this.lstLote.MultiSelect = false;
            this.lstLote.Name = "lstLote";
            this.lstLote.Size = new System.Drawing.Size(999, 107);
            this.lstLote.TabIndex = 4;
            this.lstLote.UseCompatibleStateImageBehavior = false;
            this.lstLote.View = System.Windows.Forms.View.Details;
            this.lstLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstLote_KeyDown);
            this.lstLote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstLote_KeyPress);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "CodBarra";
            this.columnHeader11.Width = 89;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Descrição";
            this.columnHeader12.Width = 357;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Preço";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 88;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Qtde";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Width = 99;
            // 
            // columnHeader2
            // 
            this.columnHeader2.DisplayIndex = 5;
            this.columnHeader2.Text = "Preço Por Uni. Medida";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 133;
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 4;
            this.columnHeader1.Text = "Qtde Por Uni. Medida";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Unidade";
            // 
            // lstPesq
            // 
            this.lstPesq.FormattingEnabled = true;
            this.lstPesq.Location = new System.Drawing.Point(6, 192);
            this.lstPesq.Name = "lstPesq";
            this.lstPesq.Size = new System.Drawing.Size(999, 147);
            this.lstPesq.TabIndex = 5;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Location = new System.Drawing.Point(657, 38);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(91, 23);
            this.btnPesquisa.TabIndex = 3;
            this.btnPesquisa.Text = "Pesquisar F7";
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // grpCriterio
            // 
            this.grpCriterio.Controls.Add(this.label2);
            this.grpCriterio.Controls.Add(this.txtFinal);
            this.grpCriterio.Controls.Add(this.label1);
            this.grpCriterio.Controls.Add(this.txtInicial);
            this.grpCriterio.Enabled = false;
            this.grpCriterio.Location = new System.Drawing.Point(244, 6);
            this.grpCriterio.Name = "grpCriterio";
            this.grpCriterio.Size = new System.Drawing.Size(407, 67);
            this.grpCriterio.TabIndex = 2;
            this.grpCriterio.TabStop = false;
            this.grpCriterio.Text = "Criterios";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor Final";
            // 
            // txtFinal
            // 
            this.txtFinal.AsDateTime = new System.DateTime(2021, 10, 19, 2, 34, 20, 4);
            this.txtFinal.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFinal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinal.DestacaValorNegativo = false;
            this.txtFinal.Location = new System.Drawing.Point(209, 32);
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFinal.Size = new System.Drawing.Size(192, 20);
            this.txtFinal.TabIndex = 3;
            this.txtFinal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Valor Inicial";
            // 
            // txtInicial
            // 
            this.txtInicial.AsDateTime = new System.DateTime(2021, 10, 19, 2, 34, 20, 8);
            this.txtInicial.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInicial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInicial.DestacaValorNegativo = false;
            this.txtInicial.Location = new System.Drawing.Point(9, 32);
            this.txtInicial.Name = "txtInicial";
            this.txtInicial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtInicial.Size = new System.Drawing.Size(192, 20);
            this.txtInicial.TabIndex = 1;
            this.txtInicial.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtInicial.Leave += new System.EventHandler(this.txtInicial_Leave);
            // 
            // grpPesquisar
            // 
            this.grpPesquisar.Controls.Add(this.rdDescricao);
            this.grpPesquisar.Controls.Add(this.rdBarra);
            this.grpPesquisar.Enabled = false;
            this.grpPesquisar.Location = new System.Drawing.Point(125, 6);
            this.grpPesquisar.Name = "grpPesquisar";
            this.grpPesquisar.Size = new System.Drawing.Size(113, 67);
            this.grpPesquisar.TabIndex = 1;
            this.grpPesquisar.TabStop = false;
            this.grpPesquisar.Text = "Pesquisar";
            // 
            // rdDescricao
            // 
            this.rdDescricao.AutoSize = true;
            this.rdDescricao.Location = new System.Drawing.Point(6, 42);
            this.rdDescricao.Name = "rdDescricao";
            this.rdDescricao.Size = new System.Drawing.Size(96, 17);
            this.rdDescricao.TabIndex = 1;
            this.rdDescricao.Text = "pela Descrição";
            this.rdDescricao.UseVisualStyleBackColor = true;
            // 
            // rdBarra
            // 
            this.rdBarra.AutoSize = true;
            this.rdBarra.Checked = true;
            this.rdBarra.Location = new System.Drawing.Point(6, 19);
            this.rdBarra.Name = "rdBarra";
            this.rdBarra.Size = new System.Drawing.Size(73, 17);
            this.rdBarra.TabIndex = 0;
            this.rdBarra.TabStop = true;
            this.rdBarra.Text = "pela Barra";
            this.rdBarra.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdPesquisa);
            this.groupBox1.Controls.Add(this.rdLote);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(113, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fonte";
            // 
            // rdPesquisa
            // 
            this.rdPesquisa.AutoSize = true;
            this.rdPesquisa.Location = new System.Drawing.Point(6, 42);
            this.rdPesquisa.Name = "rdPesquisa";
            this.rdPesquisa.Size = new System.Drawing.Size(68, 17);
            this.rdPesquisa.TabIndex = 1;
            this.rdPesquisa.Text = "Pesquisa";
            this.rdPesquisa.UseVisualStyleBackColor = true;
            this.rdPesquisa.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // rdLote
            // 
            this.rdLote.AutoSize = true;
            this.rdLote.Checked = true;
            this.rdLote.Location = new System.Drawing.Point(6, 19);
            this.rdLote.Name = "rdLote";
            this.rdLote.Size = new System.Drawing.Size(46, 17);
            this.rdLote.TabIndex = 0;
            this.rdLote.TabStop = true;
            this.rdLote.Text = "Lote";
            this.rdLote.UseVisualStyleBackColor = true;
            this.rdLote.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(883, 345);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(122, 23);
            this.btnLimpar.TabIndex = 6;
            this.btnLimpar.Text = "Limpar a lista F11";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Location = new System.Drawing.Point(755, 345);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(122, 23);
            this.btnRemoveItem.TabIndex = 7;
            this.btnRemoveItem.Text = "Remover item F10";
            this.btnRemoveItem.UseVisualStyleBackColor = true;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // btnConfigEtiq
            // 
            this.btnConfigEtiq.Location = new System.Drawing.Point(898, 398);
            this.btnConfigEtiq.Name = "btnConfigEtiq";
            this.btnConfigEtiq.Size = new System.Drawing.Size(107, 23);
            this.btnConfigEtiq.TabIndex = 32;
            this.btnConfigEtiq.Text = "Configurar Etiqueta";
            this.btnConfigEtiq.UseVisualStyleBackColor = true;
            this.btnConfigEtiq.Click += new System.EventHandler(this.btnConfigEtiq_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblVelocidade);
            this.groupBox4.Controls.Add(this.lbl12);
            this.groupBox4.Controls.Add(this.lblScriptView);
            this.groupBox4.Controls.Add(this.lblPrintView);
            this.groupBox4.Controls.Add(this.lblTempView);
            this.groupBox4.Controls.Add(this.lblportView);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(6, 419);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(999, 72);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Configurações ";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // lblVelocidade
            // 
            this.lblVelocidade.AutoSize = true;
            this.lblVelocidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocidade.Location = new System.Drawing.Point(453, 42);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.Size = new System.Drawing.Size(14, 13);
            this.lblVelocidade.TabIndex = 29;
            this.lblVelocidade.Text = "0";
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl12.Location = new System.Drawing.Point(453, 23);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(60, 13);
            this.lbl12.TabIndex = 28;
            this.lbl12.Text = "Velocidade";
            // 
            // lblScriptView
            // 
            this.lblScriptView.AutoSize = true;
            this.lblScriptView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScriptView.Location = new System.Drawing.Point(586, 42);
            this.lblScriptView.Name = "lblScriptView";
            this.lblScriptView.Size = new System.Drawing.Size(14, 13);
            this.lblScriptView.TabIndex = 27;
            this.lblScriptView.Text = "0";
            // 
            // lblPrintView
            // 
            this.lblPrintView.AutoSize = true;
            this.lblPrintView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintView.Location = new System.Drawing.Point(16, 42);
            this.lblPrintView.Name = "lblPrintView";
            this.lblPrintView.Size = new System.Drawing.Size(33, 13);
            this.lblPrintView.TabIndex = 26;
            this.lblPrintView.Text = "Print";
            // 
            // lblTempView
            // 
            this.lblTempView.AutoSize = true;
            this.lblTempView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempView.Location = new System.Drawing.Point(165, 42);
            this.lblTempView.Name = "lblTempView";
            this.lblTempView.Size = new System.Drawing.Size(14, 13);
            this.lblTempView.TabIndex = 25;
            this.lblTempView.Text = "0";
            // 
            // lblportView
            // 
            this.lblportView.AutoSize = true;
            this.lblportView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblportView.Location = new System.Drawing.Point(299, 42);
            this.lblportView.Name = "lblportView";
            this.lblportView.Size = new System.Drawing.Size(37, 13);
            this.lblportView.TabIndex = 24;
            this.lblportView.Text = "LPT1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(586, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Script";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(299, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Porta";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(165, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Temperatura";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Impressora";
            // 
            // lblNumTotalEtiq
            // 
            this.lblNumTotalEtiq.AutoSize = true;
            this.lblNumTotalEtiq.Location = new System.Drawing.Point(518, 398);
            this.lblNumTotalEtiq.Name = "lblNumTotalEtiq";
            this.lblNumTotalEtiq.Size = new System.Drawing.Size(13, 13);
            this.lblNumTotalEtiq.TabIndex = 33;
            this.lblNumTotalEtiq.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(406, 398);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Total de etiquetas:";
            // 
            // frmEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1035, 565);
            this.Name = "frmEtiquetas";
            this.Text = "Etiquetas ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEtiquetas_FormClosed);
            this.Load += new System.EventHandler(this.frmEtiquetas_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.grpCriterio.ResumeLayout(false);
            this.grpCriterio.PerformLayout();
            this.grpPesquisar.ResumeLayout(false);
            this.grpPesquisar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpPesquisar;
        private System.Windows.Forms.GroupBox grpCriterio;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtInicial;
        private System.Windows.Forms.RadioButton rdDescricao;
        private System.Windows.Forms.RadioButton rdBarra;
        private System.Windows.Forms.RadioButton rdPesquisa;
        private System.Windows.Forms.RadioButton rdLote;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtFinal;
        private System.Windows.Forms.ListView lstLote;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ListBox lstPesq;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkPromo;
        private System.Windows.Forms.CheckBox chkFamilia;
        private System.Windows.Forms.Button btnConfigEtiq;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblVelocidade;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.Label lblScriptView;
        private System.Windows.Forms.Label lblPrintView;
        private System.Windows.Forms.Label lblTempView;
        private System.Windows.Forms.Label lblportView;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNumTotalEtiq;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
