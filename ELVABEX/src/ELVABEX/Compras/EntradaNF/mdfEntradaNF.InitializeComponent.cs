/*
 * Builds the purchase invoice entry form: header fields, value and total boxes, an item list with
 * a context menu, and a bonus-invoice tab, all wired to the form's event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using Draberix.Sql_Assistant;
using Draberix.Solus.Param;
using IT_OBJNF;
using Draberix.Params;
using Draberix.Dialog;
using Draberix.Solus.Historico;

/**
 * Faz a entrada das notas fiscais de compra e/ou remessa.
 **/

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {      
        #region Designer
        /// <summary>
        /// Layout is suspended on every container before its properties are set and resumed at the
        /// end, so children are positioned in one pass; the final SetChildIndex calls leave tcEdit
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfEntradaNF));
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.pnlItens = new System.Windows.Forms.Panel();
            this.lblImportItens = new System.Windows.Forms.Label();
            this.lstItens = new System.Windows.Forms.ListView();
            this.colCodBarra = new System.Windows.Forms.ColumnHeader();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.colUnidade = new System.Windows.Forms.ColumnHeader();
            this.colQtde = new System.Windows.Forms.ColumnHeader();
            this.colValEmbal = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.popListview = new System.Windows.Forms.ContextMenu();
            this.mnInserir = new System.Windows.Forms.MenuItem();
            this.mnAlterar = new System.Windows.Forms.MenuItem();
            this.mnExcluir = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnImprimir = new System.Windows.Forms.MenuItem();
            this.gbCapa = new System.Windows.Forms.GroupBox();
            this.btnImportXML = new System.Windows.Forms.Button();
            this.picNFe = new System.Windows.Forms.PictureBox();
            this.cmbCodClasseConsumo = new System.Windows.Forms.ComboBox();
            this.lblCodClasseConsumo = new System.Windows.Forms.Label();
            this.cmbTPFrete = new Draberix.Controls.kcmCombobox(this.components);
            this.lblTPFrete = new System.Windows.Forms.Label();
            this.btnPesquisarCFOPDestinoCapa = new System.Windows.Forms.Button();
            this.txtCFOPDestinoCapa = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDescCFOPDestinoCapa = new System.Windows.Forms.Label();
            this.lblCFOPDestinoCapa = new System.Windows.Forms.Label();
            this.btnPesquisarCFOPCapa = new System.Windows.Forms.Button();
            this.txtCFOPCapa = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDescCFOPCapa = new System.Windows.Forms.Label();
            this.lblCFOPCapa = new System.Windows.Forms.Label();
            this.lblAgrupamentoCapa = new System.Windows.Forms.Label();
            this.cmbAgrupamentoCapa = new Draberix.Controls.kcmCombobox(this.components);
            this.lblChaveAcessoNFe = new System.Windows.Forms.Label();
            this.txtChaveAcessoNFe = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisaDocumentoFiscalICMS = new System.Windows.Forms.Button();
            this.txtid_fis_doc_icms = new Draberix.Controls.kcmTextBox(this.components);
            this.lblfis_doc_icms_descricao = new System.Windows.Forms.Label();
            this.lblCodDocumentoFiscalICMS = new System.Windows.Forms.Label();
            this.btnPedidosImportados = new System.Windows.Forms.Button();
            this.btnObservacao = new System.Windows.Forms.Button();
            this.btnInformacoesFornecedor = new System.Windows.Forms.Button();
            this.gbLeituraRapida = new System.Windows.Forms.GroupBox();
            this.cbModoLeituraRapida = new System.Windows.Forms.CheckBox();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.gbPedidoCompra = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNrPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqNrPedido = new System.Windows.Forms.Button();
            this.dtEntrada = new System.Windows.Forms.DateTimePicker();
            this.dtEmissao = new System.Windows.Forms.DateTimePicker();
            this.txtCodLoja = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqLoja = new System.Windows.Forms.Button();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSubSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.txtTotalMercadoria = new Draberix.Controls.kcmTextBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtISS = new Draberix.Controls.kcmTextBox(this.components);
            this.txtTotalNota = new Draberix.Controls.kcmTextBox(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.txtTotalValorICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.txtTotalBaseICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.txtTotalBrutoMercadoria = new Draberix.Controls.kcmTextBox(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.txtTotalSubstituicao = new Draberix.Controls.kcmTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalIPI = new Draberix.Controls.kcmTextBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.gbValores = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.cbFinanceiro = new System.Windows.Forms.CheckBox();
            this.cbAcessorias = new System.Windows.Forms.CheckBox();
            this.cbSeguro = new System.Windows.Forms.CheckBox();
            this.cbFrete = new System.Windows.Forms.CheckBox();
            this.txtDesconto = new Draberix.Controls.kcmTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtDespFinanceiro = new Draberix.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtDespAcessorias = new Draberix.Controls.kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtSeguro = new Draberix.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtFrete = new Draberix.Controls.kcmTextBox(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNumeroNotaFiscal = new System.Windows.Forms.Label();
            this.txtNotaFiscal = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtFornecedor = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.txtSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.pnAjuda = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblAjudaBonifCriar = new System.Windows.Forms.Label();
            this.lblAjudaBonifExcluir = new System.Windows.Forms.Label();
            this.lblAjudaBonifInserir = new System.Windows.Forms.Label();
            this.lblAjudaBonif = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAjudaExcluir = new System.Windows.Forms.Label();
            this.lblAjudaAlterar = new System.Windows.Forms.Label();
            this.lblAjudaInserir = new System.Windows.Forms.Label();
            this.text23 = new System.Windows.Forms.Label();
            this.lblNF = new System.Windows.Forms.Label();
            this.btnConsultarFinanceiro = new System.Windows.Forms.Button();
            this.tbBonificacoes = new System.Windows.Forms.TabPage();
            this.gbItensNotasBonificacoes = new System.Windows.Forms.GroupBox();
            this.lstItensNotasBonificacoes = new System.Windows.Forms.ListView();
            this.gbNotasBonificacoes = new System.Windows.Forms.GroupBox();
            this.lstNotasBonificadas = new System.Windows.Forms.ListView();
            this.tbBotoes = new System.Windows.Forms.Panel();
            this.lblUtilizarAbaGeral = new System.Windows.Forms.Label();
            this.btnRemoverBonificacao = new System.Windows.Forms.Button();
            this.btnNovaNotaBonificada = new System.Windows.Forms.Button();
            this.btnAdicionarBonificacao = new System.Windows.Forms.Button();
            this.btnHelpSped = new System.Windows.Forms.Button();
            this.cmbFrete = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDocTrans = new System.Windows.Forms.TabPage();
            this.toolTipVlrRedBCIcms = new System.Windows.Forms.ToolTip(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.gbCapa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNFe)).BeginInit();
            this.gbLeituraRapida.SuspendLayout();
            this.gbPedidoCompra.SuspendLayout();
            this.gbTotal.SuspendLayout();
            this.gbValores.SuspendLayout();
            this.pnAjuda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbBonificacoes.SuspendLayout();
            this.gbItensNotasBonificacoes.SuspendLayout();
            this.gbNotasBonificacoes.SuspendLayout();
            this.tbBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbGeneral.Controls.Add(this.gbItens);
            this.tbGeneral.Controls.Add(this.gbCapa);
            this.tbGeneral.Size = new System.Drawing.Size(742, 489);
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbBonificacoes);
            this.tcEdit.Controls.Add(this.tbDocTrans);
            this.tcEdit.Size = new System.Drawing.Size(750, 515);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            this.tcEdit.Controls.SetChildIndex(this.tbDocTrans, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbBonificacoes, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(668, 527);
            this.btnCancelar.TabIndex = 4;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(572, 527);
            this.btnConfirmar.TabIndex = 3;
            // 
            // gbItens
            // 
            this.gbItens.Controls.Add(this.pnlItens);
            this.gbItens.Controls.Add(this.lstItens);
            this.gbItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbItens.Location = new System.Drawing.Point(3, 366);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(732, 116);
            this.gbItens.TabIndex = 1;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Relação dos Itens";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.lblImportItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(3, 16);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(726, 97);
            this.pnlItens.TabIndex = 1;
            this.pnlItens.Visible = false;
            // 
            // lblImportItens
            // 
            this.lblImportItens.AutoSize = true;
            this.lblImportItens.Location = new System.Drawing.Point(280, 31);
            this.lblImportItens.MinimumSize = new System.Drawing.Size(200, 30);
            this.lblImportItens.Name = "lblImportItens";
            this.lblImportItens.Size = new System.Drawing.Size(200, 30);
            this.lblImportItens.TabIndex = 0;
            this.lblImportItens.Text = "lblImportItens";
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCodBarra,
            this.colDescricao,
            this.colUnidade,
            this.colQtde,
            this.colValEmbal,
            this.colTotal});
            this.lstItens.ContextMenu = this.popListview;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.Location = new System.Drawing.Point(3, 16);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(726, 97);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // colCodBarra
            // 
            this.colCodBarra.Text = "Código";
            this.colCodBarra.Width = 70;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 349;
            // 
            // colUnidade
            // 
            this.colUnidade.Text = "Unid.";
            this.colUnidade.Width = 40;
            // 
            // colQtde
            // 
            this.colQtde.Text = "Qtd. Total";
            this.colQtde.Width = 70;
            // 
            // colValEmbal
            // 
            this.colValEmbal.Text = "Valor Embal.";
            this.colValEmbal.Width = 75;
            // 
            // colTotal
            // 
            this.colTotal.Text = "Total";
            // 
            // popListview
            // 
            this.popListview.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnInserir,
            this.mnAlterar,
            this.mnExcluir,
            this.menuItem1,
            this.mnImprimir});
            this.popListview.Popup += new System.EventHandler(this.popListview_Popup);
            // 
            // mnInserir
            // 
            this.mnInserir.Index = 0;
            this.mnInserir.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.mnInserir.Text = "Inserir";
            this.mnInserir.Click += new System.EventHandler(this.mnInserir_Click);
            // 
            // mnAlterar
            // 
            this.mnAlterar.Index = 1;
            this.mnAlterar.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.mnAlterar.Text = "Alterar";
            this.mnAlterar.Click += new System.EventHandler(this.mnAlterar_Click);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Index = 2;
            this.mnExcluir.Shortcut = System.Windows.Forms.Shortcut.F10;
            this.mnExcluir.Text = "Excluir";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // mnImprimir
            // 
            this.mnImprimir.Index = 4;
            this.mnImprimir.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.mnImprimir.Text = "Imprimir";
            this.mnImprimir.Click += new System.EventHandler(this.mnImprimir_Click);
            // 
            // gbCapa
            // 
            this.gbCapa.Controls.Add(this.btnImportXML);
            this.gbCapa.Controls.Add(this.picNFe);
            this.gbCapa.Controls.Add(this.cmbCodClasseConsumo);
            this.gbCapa.Controls.Add(this.lblCodClasseConsumo);
            this.gbCapa.Controls.Add(this.cmbTPFrete);
            this.gbCapa.Controls.Add(this.lblTPFrete);
            this.gbCapa.Controls.Add(this.btnPesquisarCFOPDestinoCapa);
            this.gbCapa.Controls.Add(this.txtCFOPDestinoCapa);
            this.gbCapa.Controls.Add(this.lblDescCFOPDestinoCapa);
            this.gbCapa.Controls.Add(this.lblCFOPDestinoCapa);
            this.gbCapa.Controls.Add(this.btnPesquisarCFOPCapa);
            this.gbCapa.Controls.Add(this.txtCFOPCapa);
            this.gbCapa.Controls.Add(this.lblDescCFOPCapa);
            this.gbCapa.Controls.Add(this.lblCFOPCapa);
            this.gbCapa.Controls.Add(this.lblAgrupamentoCapa);
            this.gbCapa.Controls.Add(this.cmbAgrupamentoCapa);
            this.gbCapa.Controls.Add(this.lblChaveAcessoNFe);
            this.gbCapa.Controls.Add(this.txtChaveAcessoNFe);
            this.gbCapa.Controls.Add(this.btnPesquisaDocumentoFiscalICMS);
            this.gbCapa.Controls.Add(this.txtid_fis_doc_icms);
            this.gbCapa.Controls.Add(this.lblfis_doc_icms_descricao);
            this.gbCapa.Controls.Add(this.lblCodDocumentoFiscalICMS);
            this.gbCapa.Controls.Add(this.btnPedidosImportados);
            this.gbCapa.Controls.Add(this.btnObservacao);
            this.gbCapa.Controls.Add(this.btnInformacoesFornecedor);
            this.gbCapa.Controls.Add(this.gbLeituraRapida);
            this.gbCapa.Controls.Add(this.gbPedidoCompra);
            this.gbCapa.Controls.Add(this.dtEntrada);
            this.gbCapa.Controls.Add(this.dtEmissao);
            this.gbCapa.Controls.Add(this.txtCodLoja);
            this.gbCapa.Controls.Add(this.btnPesqLoja);
            this.gbCapa.Controls.Add(this.lblEmpresa);
            this.gbCapa.Controls.Add(this.label27);
            this.gbCapa.Controls.Add(this.txtSubSerie);
            this.gbCapa.Controls.Add(this.label26);
            this.gbCapa.Controls.Add(this.label25);
            this.gbCapa.Controls.Add(this.gbTotal);
            this.gbCapa.Controls.Add(this.gbValores);
            this.gbCapa.Controls.Add(this.label5);
            this.gbCapa.Controls.Add(this.label4);
            this.gbCapa.Controls.Add(this.lblNumeroNotaFiscal);
            this.gbCapa.Controls.Add(this.txtNotaFiscal);
            this.gbCapa.Controls.Add(this.label1);
            this.gbCapa.Controls.Add(this.txtFornecedor);
            this.gbCapa.Controls.Add(this.btnPesqFornecedor);
            this.gbCapa.Controls.Add(this.lblFornecedor);
            this.gbCapa.Controls.Add(this.txtSerie);
            this.gbCapa.Controls.Add(this.pnAjuda);
            this.gbCapa.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCapa.Location = new System.Drawing.Point(3, 3);
            this.gbCapa.Name = "gbCapa";
            this.gbCapa.Size = new System.Drawing.Size(732, 363);
            this.gbCapa.TabIndex = 0;
            this.gbCapa.TabStop = false;
            // 
            // btnImportXML
            // 
            this.btnImportXML.Location = new System.Drawing.Point(458, 26);
            this.btnImportXML.Name = "btnImportXML";
            this.btnImportXML.Size = new System.Drawing.Size(82, 23);
            this.btnImportXML.TabIndex = 53;
            this.btnImportXML.Text = "Importar XML";
            this.btnImportXML.UseVisualStyleBackColor = true;
            this.btnImportXML.Click += new System.EventHandler(this.btnImportXML_Click);
            // 
            // picNFe
            // 
            this.picNFe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNFe.Image = global::ELVABEX.Properties.Resources.NFe;
            this.picNFe.Location = new System.Drawing.Point(270, 189);
            this.picNFe.Name = "picNFe";
            this.picNFe.Size = new System.Drawing.Size(30, 30);
            this.picNFe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picNFe.TabIndex = 52;
            this.picNFe.TabStop = false;
            this.picNFe.Visible = false;
            this.picNFe.Click += new System.EventHandler(this.picNFe_Click);
            // 
            // cmbCodClasseConsumo
            // 
            this.cmbCodClasseConsumo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodClasseConsumo.DropDownWidth = 510;
            this.cmbCodClasseConsumo.FormattingEnabled = true;
            this.cmbCodClasseConsumo.IntegralHeight = false;
            this.cmbCodClasseConsumo.Location = new System.Drawing.Point(8, 221);
            this.cmbCodClasseConsumo.Name = "cmbCodClasseConsumo";
            this.cmbCodClasseConsumo.Size = new System.Drawing.Size(293, 21);
            this.cmbCodClasseConsumo.TabIndex = 51;
            this.cmbCodClasseConsumo.Visible = false;
            // 
            // lblCodClasseConsumo
            // 
            this.lblCodClasseConsumo.AutoSize = true;
            this.lblCodClasseConsumo.Location = new System.Drawing.Point(11, 204);
            this.lblCodClasseConsumo.Name = "lblCodClasseConsumo";
            this.lblCodClasseConsumo.Size = new System.Drawing.Size(152, 13);
            this.lblCodClasseConsumo.TabIndex = 50;
            this.lblCodClasseConsumo.Text = "Código de classe de consumo:";
            this.lblCodClasseConsumo.Visible = false;
            // 
            // cmbTPFrete
            // 
            this.cmbTPFrete.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTPFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTPFrete.DropDownWidth = 200;
            this.cmbTPFrete.FormattingEnabled = true;
            this.cmbTPFrete.Items.AddRange(new object[] {
            "0 - Contratação do Frete por conta do Remetente (CIF);",
            "1 - Contratação do Frete por conta do Destinatário (FOB);",
            "2 - Contratação do Frete por conta de Terceiros;",
            "3 - Transporte Próprio por conta do Remetente;",
            "4 - Transporte Próprio por conta do Destinatário;",
            "9 - Sem Ocorrência de Transporte."});
            this.cmbTPFrete.Location = new System.Drawing.Point(307, 110);
            this.cmbTPFrete.Name = "cmbTPFrete";
            this.cmbTPFrete.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbTPFrete.Size = new System.Drawing.Size(142, 21);
            this.cmbTPFrete.TabIndex = 25;
            this.cmbTPFrete.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblTPFrete
            // 
            this.lblTPFrete.Location = new System.Drawing.Point(304, 92);
            this.lblTPFrete.Name = "lblTPFrete";
            this.lblTPFrete.Size = new System.Drawing.Size(81, 15);
            this.lblTPFrete.TabIndex = 22;
            this.lblTPFrete.Text = "Tipo do frete:";
            this.lblTPFrete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesquisarCFOPDestinoCapa
            // 
            this.btnPesquisarCFOPDestinoCapa.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisarCFOPDestinoCapa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisarCFOPDestinoCapa.Location = new System.Drawing.Point(500, 105);
            this.btnPesquisarCFOPDestinoCapa.Name = "btnPesquisarCFOPDestinoCapa";
            this.btnPesquisarCFOPDestinoCapa.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisarCFOPDestinoCapa.TabIndex = 17;
            this.btnPesquisarCFOPDestinoCapa.UseVisualStyleBackColor = true;
            this.btnPesquisarCFOPDestinoCapa.Click += new System.EventHandler(this.btnPesqCFOPDestino_Click);
            // 
            // txtCFOPDestinoCapa
            // 
            this.txtCFOPDestinoCapa.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 758);
            this.txtCFOPDestinoCapa.AsDecimal = ((decimal)(resources.GetObject("txtCFOPDestinoCapa.AsDecimal")));
            this.txtCFOPDestinoCapa.AutoSelectNextControl = false;
            this.txtCFOPDestinoCapa.DestacaValorNegativo = false;
            this.txtCFOPDestinoCapa.Location = new System.Drawing.Point(458, 108);
            this.txtCFOPDestinoCapa.MaxLength = 6;
            this.txtCFOPDestinoCapa.Name = "txtCFOPDestinoCapa";
            this.txtCFOPDestinoCapa.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCFOPDestinoCapa.Size = new System.Drawing.Size(39, 20);
            this.txtCFOPDestinoCapa.TabIndex = 16;
            this.txtCFOPDestinoCapa.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCFOPDestinoCapa.TextChanged += new System.EventHandler(this.txtCFOPDestinoCapa_TextChanged);
            this.txtCFOPDestinoCapa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCFOPDestino_KeyDown);
            this.txtCFOPDestinoCapa.Leave += new System.EventHandler(this.txtCodCFOPDestino_Leave);
            // 
            // lblDescCFOPDestinoCapa
            // 
            this.lblDescCFOPDestinoCapa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblDescCFOPDestinoCapa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescCFOPDestinoCapa.Location = new System.Drawing.Point(528, 110);
            this.lblDescCFOPDestinoCapa.Name = "lblDescCFOPDestinoCapa";
            this.lblDescCFOPDestinoCapa.Size = new System.Drawing.Size(194, 16);
            this.lblDescCFOPDestinoCapa.TabIndex = 49;
            // 
            // lblCFOPDestinoCapa
            // 
            this.lblCFOPDestinoCapa.Location = new System.Drawing.Point(456, 92);
            this.lblCFOPDestinoCapa.Name = "lblCFOPDestinoCapa";
            this.lblCFOPDestinoCapa.Size = new System.Drawing.Size(100, 13);
            this.lblCFOPDestinoCapa.TabIndex = 48;
            this.lblCFOPDestinoCapa.Text = "CFOP Destino:";
            // 
            // btnPesquisarCFOPCapa
            // 
            this.btnPesquisarCFOPCapa.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisarCFOPCapa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisarCFOPCapa.Location = new System.Drawing.Point(500, 67);
            this.btnPesquisarCFOPCapa.Name = "btnPesquisarCFOPCapa";
            this.btnPesquisarCFOPCapa.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisarCFOPCapa.TabIndex = 15;
            this.btnPesquisarCFOPCapa.UseVisualStyleBackColor = true;
            this.btnPesquisarCFOPCapa.Click += new System.EventHandler(this.btnPesqCFOP_Click);
            // 
            // txtCFOPCapa
            // 
            this.txtCFOPCapa.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 780);
            this.txtCFOPCapa.AsDecimal = ((decimal)(resources.GetObject("txtCFOPCapa.AsDecimal")));
            this.txtCFOPCapa.AutoSelectNextControl = false;
            this.txtCFOPCapa.DestacaValorNegativo = false;
            this.txtCFOPCapa.Location = new System.Drawing.Point(458, 70);
            this.txtCFOPCapa.MaxLength = 6;
            this.txtCFOPCapa.Name = "txtCFOPCapa";
            this.txtCFOPCapa.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCFOPCapa.Size = new System.Drawing.Size(39, 20);
            this.txtCFOPCapa.TabIndex = 14;
            this.txtCFOPCapa.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCFOPCapa.TextChanged += new System.EventHandler(this.txtCFOPCapa_TextChanged);
            this.txtCFOPCapa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCFOP_KeyDown);
            this.txtCFOPCapa.Leave += new System.EventHandler(this.txtCodCFOP_Leave);
            // 
            // lblDescCFOPCapa
            // 
            this.lblDescCFOPCapa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblDescCFOPCapa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescCFOPCapa.Location = new System.Drawing.Point(528, 72);
            this.lblDescCFOPCapa.Name = "lblDescCFOPCapa";
            this.lblDescCFOPCapa.Size = new System.Drawing.Size(194, 16);
            this.lblDescCFOPCapa.TabIndex = 45;
            // 
            // lblCFOPCapa
            // 
            this.lblCFOPCapa.Location = new System.Drawing.Point(456, 54);
            this.lblCFOPCapa.Name = "lblCFOPCapa";
            this.lblCFOPCapa.Size = new System.Drawing.Size(100, 13);
            this.lblCFOPCapa.TabIndex = 42;
            this.lblCFOPCapa.Text = "CFOP Nota Fiscal:";
            // 
            // lblAgrupamentoCapa
            // 
            this.lblAgrupamentoCapa.AutoSize = true;
            this.lblAgrupamentoCapa.BackColor = System.Drawing.Color.Transparent;
            this.lblAgrupamentoCapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgrupamentoCapa.Location = new System.Drawing.Point(184, 94);
            this.lblAgrupamentoCapa.Name = "lblAgrupamentoCapa";
            this.lblAgrupamentoCapa.Size = new System.Drawing.Size(73, 13);
            this.lblAgrupamentoCapa.TabIndex = 41;
            this.lblAgrupamentoCapa.Text = "Agrupamento:";
            this.lblAgrupamentoCapa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAgrupamentoCapa
            // 
            this.cmbAgrupamentoCapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamentoCapa.FormattingEnabled = true;
            this.cmbAgrupamentoCapa.Location = new System.Drawing.Point(186, 110);
            this.cmbAgrupamentoCapa.Name = "cmbAgrupamentoCapa";
            this.cmbAgrupamentoCapa.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbAgrupamentoCapa.Size = new System.Drawing.Size(115, 21);
            this.cmbAgrupamentoCapa.TabIndex = 24;
            this.cmbAgrupamentoCapa.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbAgrupamentoCapa.SelectedIndexChanged += new System.EventHandler(this.cmbAgrupamentoCapa_SelectedIndexChanged);
            // 
            // lblChaveAcessoNFe
            // 
            this.lblChaveAcessoNFe.AutoSize = true;
            this.lblChaveAcessoNFe.Location = new System.Drawing.Point(8, 204);
            this.lblChaveAcessoNFe.Name = "lblChaveAcessoNFe";
            this.lblChaveAcessoNFe.Size = new System.Drawing.Size(120, 13);
            this.lblChaveAcessoNFe.TabIndex = 31;
            this.lblChaveAcessoNFe.Text = "Chave de Acesso NF-e:";
            this.lblChaveAcessoNFe.Visible = false;
            // 
            // txtChaveAcessoNFe
            // 
            this.txtChaveAcessoNFe.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 795);
            this.txtChaveAcessoNFe.AsDecimal = ((decimal)(resources.GetObject("txtChaveAcessoNFe.AsDecimal")));
            this.txtChaveAcessoNFe.AutoFormat = false;
            this.txtChaveAcessoNFe.AutoSelectNextControl = false;
            this.txtChaveAcessoNFe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveAcessoNFe.DestacaValorNegativo = false;
            this.txtChaveAcessoNFe.Location = new System.Drawing.Point(8, 220);
            this.txtChaveAcessoNFe.MaxLength = 44;
            this.txtChaveAcessoNFe.Name = "txtChaveAcessoNFe";
            this.txtChaveAcessoNFe.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtChaveAcessoNFe.Size = new System.Drawing.Size(293, 20);
            this.txtChaveAcessoNFe.TabIndex = 32;
            this.txtChaveAcessoNFe.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtChaveAcessoNFe.Visible = false;
            // 
            // btnPesquisaDocumentoFiscalICMS
            // 
            this.btnPesquisaDocumentoFiscalICMS.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaDocumentoFiscalICMS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaDocumentoFiscalICMS.Location = new System.Drawing.Point(45, 167);
            this.btnPesquisaDocumentoFiscalICMS.Name = "btnPesquisaDocumentoFiscalICMS";
            this.btnPesquisaDocumentoFiscalICMS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaDocumentoFiscalICMS.TabIndex = 29;
            this.btnPesquisaDocumentoFiscalICMS.UseVisualStyleBackColor = true;
            this.btnPesquisaDocumentoFiscalICMS.Click += new System.EventHandler(this.btnPesquisaDocumentoFiscalICMS_Click);
            // 
            // txtid_fis_doc_icms
            // 
            this.txtid_fis_doc_icms.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 801);
            this.txtid_fis_doc_icms.AsDecimal = ((decimal)(resources.GetObject("txtid_fis_doc_icms.AsDecimal")));
            this.txtid_fis_doc_icms.AutoSelectNextControl = false;
            this.txtid_fis_doc_icms.DestacaValorNegativo = false;
            this.txtid_fis_doc_icms.Location = new System.Drawing.Point(6, 169);
            this.txtid_fis_doc_icms.Name = "txtid_fis_doc_icms";
            this.txtid_fis_doc_icms.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtid_fis_doc_icms.Size = new System.Drawing.Size(39, 20);
            this.txtid_fis_doc_icms.TabIndex = 28;
            this.txtid_fis_doc_icms.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtid_fis_doc_icms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtid_fis_doc_icms_KeyDown);
            this.txtid_fis_doc_icms.Leave += new System.EventHandler(this.txtid_fis_doc_icms_Leave);
            // 
            // lblfis_doc_icms_descricao
            // 
            this.lblfis_doc_icms_descricao.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblfis_doc_icms_descricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblfis_doc_icms_descricao.Location = new System.Drawing.Point(75, 171);
            this.lblfis_doc_icms_descricao.Name = "lblfis_doc_icms_descricao";
            this.lblfis_doc_icms_descricao.Size = new System.Drawing.Size(226, 16);
            this.lblfis_doc_icms_descricao.TabIndex = 30;
            // 
            // lblCodDocumentoFiscalICMS
            // 
            this.lblCodDocumentoFiscalICMS.Location = new System.Drawing.Point(5, 137);
            this.lblCodDocumentoFiscalICMS.Name = "lblCodDocumentoFiscalICMS";
            this.lblCodDocumentoFiscalICMS.Size = new System.Drawing.Size(117, 29);
            this.lblCodDocumentoFiscalICMS.TabIndex = 27;
            this.lblCodDocumentoFiscalICMS.Text = "Modelo do Documento Fiscal ICMS:";
            // 
            // btnPedidosImportados
            // 
            this.btnPedidosImportados.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPedidosImportados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnPedidosImportados.ForeColor = System.Drawing.Color.Black;
            this.btnPedidosImportados.Location = new System.Drawing.Point(12, 331);
            this.btnPedidosImportados.Name = "btnPedidosImportados";
            this.btnPedidosImportados.Size = new System.Drawing.Size(242, 23);
            this.btnPedidosImportados.TabIndex = 37;
            this.btnPedidosImportados.Text = "Pedidos Importados F6";
            this.btnPedidosImportados.Click += new System.EventHandler(this.btnPedidosImportados_Click);
            // 
            // btnObservacao
            // 
            this.btnObservacao.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnObservacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnObservacao.ForeColor = System.Drawing.Color.Black;
            this.btnObservacao.Location = new System.Drawing.Point(12, 261);
            this.btnObservacao.Name = "btnObservacao";
            this.btnObservacao.Size = new System.Drawing.Size(242, 23);
            this.btnObservacao.TabIndex = 38;
            this.btnObservacao.Text = "Infomações Adicionais";
            this.btnObservacao.Click += new System.EventHandler(this.btnObservacao_Click);
            // 
            // btnInformacoesFornecedor
            // 
            this.btnInformacoesFornecedor.Location = new System.Drawing.Point(354, 69);
            this.btnInformacoesFornecedor.Name = "btnInformacoesFornecedor";
            this.btnInformacoesFornecedor.Size = new System.Drawing.Size(95, 23);
            this.btnInformacoesFornecedor.TabIndex = 12;
            this.btnInformacoesFornecedor.Text = "Informações  F7";
            this.btnInformacoesFornecedor.UseVisualStyleBackColor = true;
            this.btnInformacoesFornecedor.Click += new System.EventHandler(this.btnInformacoesFornecedor_Click);
            // 
            // gbLeituraRapida
            // 
            this.gbLeituraRapida.Controls.Add(this.cbModoLeituraRapida);
            this.gbLeituraRapida.Controls.Add(this.txtCodBarra);
            this.gbLeituraRapida.Controls.Add(this.label24);
            this.gbLeituraRapida.Location = new System.Drawing.Point(307, 293);
            this.gbLeituraRapida.Name = "gbLeituraRapida";
            this.gbLeituraRapida.Size = new System.Drawing.Size(249, 64);
            this.gbLeituraRapida.TabIndex = 35;
            this.gbLeituraRapida.TabStop = false;
            this.gbLeituraRapida.Text = "Inclusão de Itens";
            // 
            // cbModoLeituraRapida
            // 
            this.cbModoLeituraRapida.BackColor = System.Drawing.Color.Transparent;
            this.cbModoLeituraRapida.Location = new System.Drawing.Point(6, 12);
            this.cbModoLeituraRapida.Name = "cbModoLeituraRapida";
            this.cbModoLeituraRapida.Size = new System.Drawing.Size(238, 24);
            this.cbModoLeituraRapida.TabIndex = 0;
            this.cbModoLeituraRapida.Text = "Leitura rápida (recomendável o uso de leitor)";
            this.cbModoLeituraRapida.UseVisualStyleBackColor = false;
            this.cbModoLeituraRapida.CheckedChanged += new System.EventHandler(this.cbModoLeituraRapida_CheckedChanged);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 831);
            this.txtCodBarra.AsDecimal = ((decimal)(resources.GetObject("txtCodBarra.AsDecimal")));
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(48, 38);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(189, 20);
            this.txtCodBarra.TabIndex = 2;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(3, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Codigo";
            // 
            // gbPedidoCompra
            // 
            this.gbPedidoCompra.Controls.Add(this.label3);
            this.gbPedidoCompra.Controls.Add(this.txtNrPedido);
            this.gbPedidoCompra.Controls.Add(this.btnPesqNrPedido);
            this.gbPedidoCompra.Location = new System.Drawing.Point(6, 292);
            this.gbPedidoCompra.Name = "gbPedidoCompra";
            this.gbPedidoCompra.Size = new System.Drawing.Size(295, 67);
            this.gbPedidoCompra.TabIndex = 36;
            this.gbPedidoCompra.TabStop = false;
            this.gbPedidoCompra.Text = "Importação do Pedido de Compra";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nr. Pedido:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNrPedido
            // 
            this.txtNrPedido.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 842);
            this.txtNrPedido.AsDecimal = ((decimal)(resources.GetObject("txtNrPedido.AsDecimal")));
            this.txtNrPedido.AutoFormat = false;
            this.txtNrPedido.AutoSelectNextControl = false;
            this.txtNrPedido.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.NoAuto;
            this.txtNrPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrPedido.DestacaValorNegativo = false;
            this.txtNrPedido.Location = new System.Drawing.Point(74, 15);
            this.txtNrPedido.MaxLength = 9;
            this.txtNrPedido.Name = "txtNrPedido";
            this.txtNrPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrPedido.Size = new System.Drawing.Size(144, 20);
            this.txtNrPedido.TabIndex = 1;
            this.txtNrPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNrPedido.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtNrPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNrPedido_KeyDown);
            this.txtNrPedido.Leave += new System.EventHandler(this.txtNrPedido_Leave);
            // 
            // btnPesqNrPedido
            // 
            this.btnPesqNrPedido.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesqNrPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesqNrPedido.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqNrPedido.Location = new System.Drawing.Point(224, 13);
            this.btnPesqNrPedido.Name = "btnPesqNrPedido";
            this.btnPesqNrPedido.Size = new System.Drawing.Size(24, 24);
            this.btnPesqNrPedido.TabIndex = 2;
            this.btnPesqNrPedido.Click += new System.EventHandler(this.btnPesqNrPedido_Click);
            // 
            // dtEntrada
            // 
            this.dtEntrada.CustomFormat = "dd/MM/yyyy";
            this.dtEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEntrada.Location = new System.Drawing.Point(641, 29);
            this.dtEntrada.Name = "dtEntrada";
            this.dtEntrada.Size = new System.Drawing.Size(88, 20);
            this.dtEntrada.TabIndex = 7;
            this.dtEntrada.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtEntrada.ValueChanged += new System.EventHandler(this.dtEntrada_ValueChanged);
            this.dtEntrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEntrada_KeyDown);
            // 
            // dtEmissao
            // 
            this.dtEmissao.CustomFormat = "dd/MM/yyyy";
            this.dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEmissao.Location = new System.Drawing.Point(547, 29);
            this.dtEmissao.Name = "dtEmissao";
            this.dtEmissao.Size = new System.Drawing.Size(88, 20);
            this.dtEmissao.TabIndex = 5;
            this.dtEmissao.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtEmissao.ValueChanged += new System.EventHandler(this.dtEmissao_ValueChanged);
            this.dtEmissao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEmissao_KeyDown);
            // 
            // txtCodLoja
            // 
            this.txtCodLoja.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 862);
            this.txtCodLoja.AsDecimal = ((decimal)(resources.GetObject("txtCodLoja.AsDecimal")));
            this.txtCodLoja.AutoFormat = false;
            this.txtCodLoja.AutoSelectNextControl = false;
            this.txtCodLoja.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.NoAuto;
            this.txtCodLoja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodLoja.DestacaValorNegativo = false;
            this.txtCodLoja.Location = new System.Drawing.Point(8, 26);
            this.txtCodLoja.MaxLength = 4;
            this.txtCodLoja.Name = "txtCodLoja";
            this.txtCodLoja.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodLoja.Size = new System.Drawing.Size(37, 20);
            this.txtCodLoja.TabIndex = 1;
            this.txtCodLoja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodLoja.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodLoja.TextChanged += new System.EventHandler(this.txtCodLoja_TextChanged);
            this.txtCodLoja.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodLoja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodLoja_KeyDown);
            this.txtCodLoja.Leave += new System.EventHandler(this.txtCodLoja_Leave);
            // 
            // btnPesqLoja
            // 
            this.btnPesqLoja.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesqLoja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesqLoja.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqLoja.Location = new System.Drawing.Point(45, 25);
            this.btnPesqLoja.Name = "btnPesqLoja";
            this.btnPesqLoja.Size = new System.Drawing.Size(24, 24);
            this.btnPesqLoja.TabIndex = 2;
            this.btnPesqLoja.Click += new System.EventHandler(this.btnPesqLoja_Click);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.Location = new System.Drawing.Point(80, 30);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(369, 14);
            this.lblEmpresa.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(5, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Cod. Loja:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSubSerie
            // 
            this.txtSubSerie.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 874);
            this.txtSubSerie.AsDecimal = ((decimal)(resources.GetObject("txtSubSerie.AsDecimal")));
            this.txtSubSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubSerie.DestacaValorNegativo = false;
            this.txtSubSerie.Location = new System.Drawing.Point(131, 110);
            this.txtSubSerie.MaxLength = 2;
            this.txtSubSerie.Name = "txtSubSerie";
            this.txtSubSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSubSerie.Size = new System.Drawing.Size(35, 20);
            this.txtSubSerie.TabIndex = 22;
            this.txtSubSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSubSerie.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(127, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 21;
            this.label26.Text = "Sub-Série:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(80, 94);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Série:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.txtTotalMercadoria);
            this.gbTotal.Controls.Add(this.label17);
            this.gbTotal.Controls.Add(this.label28);
            this.gbTotal.Controls.Add(this.txtISS);
            this.gbTotal.Controls.Add(this.txtTotalNota);
            this.gbTotal.Controls.Add(this.label20);
            this.gbTotal.Controls.Add(this.txtTotalValorICMS);
            this.gbTotal.Controls.Add(this.label19);
            this.gbTotal.Controls.Add(this.txtTotalBaseICMS);
            this.gbTotal.Controls.Add(this.label18);
            this.gbTotal.Controls.Add(this.txtTotalBrutoMercadoria);
            this.gbTotal.Controls.Add(this.label15);
            this.gbTotal.Controls.Add(this.txtTotalSubstituicao);
            this.gbTotal.Controls.Add(this.label13);
            this.gbTotal.Controls.Add(this.txtTotalIPI);
            this.gbTotal.Controls.Add(this.label16);
            this.gbTotal.Location = new System.Drawing.Point(562, 133);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(167, 169);
            this.gbTotal.TabIndex = 34;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "Totais";
            // 
            // txtTotalMercadoria
            // 
            this.txtTotalMercadoria.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 884);
            this.txtTotalMercadoria.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalMercadoria.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalMercadoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalMercadoria.DestacaValorNegativo = false;
            this.txtTotalMercadoria.Location = new System.Drawing.Point(7, 144);
            this.txtTotalMercadoria.Name = "txtTotalMercadoria";
            this.txtTotalMercadoria.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalMercadoria.Size = new System.Drawing.Size(73, 20);
            this.txtTotalMercadoria.TabIndex = 7;
            this.txtTotalMercadoria.Text = "0,00";
            this.txtTotalMercadoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalMercadoria.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalMercadoria.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtTotalMercadoria.Enter += new System.EventHandler(this.txtTotalMercadoria_Enter);
            this.txtTotalMercadoria.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(4, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Mercadoria";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(90, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "Valor ISS";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtISS
            // 
            this.txtISS.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 901);
            this.txtISS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtISS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtISS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtISS.DestacaValorNegativo = false;
            this.txtISS.Location = new System.Drawing.Point(87, 107);
            this.txtISS.Name = "txtISS";
            this.txtISS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtISS.Size = new System.Drawing.Size(73, 20);
            this.txtISS.TabIndex = 13;
            this.txtISS.Text = "0,00";
            this.txtISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtISS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtISS.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // txtTotalNota
            // 
            this.txtTotalNota.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 905);
            this.txtTotalNota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalNota.AutoSelectNextControl = false;
            this.txtTotalNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalNota.DestacaValorNegativo = false;
            this.txtTotalNota.Location = new System.Drawing.Point(87, 144);
            this.txtTotalNota.Name = "txtTotalNota";
            this.txtTotalNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalNota.Size = new System.Drawing.Size(73, 20);
            this.txtTotalNota.TabIndex = 15;
            this.txtTotalNota.Text = "0,00";
            this.txtTotalNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalNota.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTotalNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotalNota_KeyDown);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(90, 130);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Valor Nota";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalValorICMS
            // 
            this.txtTotalValorICMS.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 911);
            this.txtTotalValorICMS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalValorICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalValorICMS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalValorICMS.DestacaValorNegativo = false;
            this.txtTotalValorICMS.Location = new System.Drawing.Point(87, 69);
            this.txtTotalValorICMS.Name = "txtTotalValorICMS";
            this.txtTotalValorICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalValorICMS.Size = new System.Drawing.Size(73, 20);
            this.txtTotalValorICMS.TabIndex = 11;
            this.txtTotalValorICMS.Text = "0,00";
            this.txtTotalValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalValorICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalValorICMS.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(90, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Valor ICMS";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalBaseICMS
            // 
            this.txtTotalBaseICMS.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 917);
            this.txtTotalBaseICMS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalBaseICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalBaseICMS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalBaseICMS.DestacaValorNegativo = false;
            this.txtTotalBaseICMS.Location = new System.Drawing.Point(87, 32);
            this.txtTotalBaseICMS.Name = "txtTotalBaseICMS";
            this.txtTotalBaseICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalBaseICMS.Size = new System.Drawing.Size(73, 20);
            this.txtTotalBaseICMS.TabIndex = 9;
            this.txtTotalBaseICMS.Text = "0,00";
            this.txtTotalBaseICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBaseICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalBaseICMS.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(90, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Base ICMS";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalBrutoMercadoria
            // 
            this.txtTotalBrutoMercadoria.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 922);
            this.txtTotalBrutoMercadoria.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalBrutoMercadoria.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalBrutoMercadoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalBrutoMercadoria.DestacaValorNegativo = false;
            this.txtTotalBrutoMercadoria.Location = new System.Drawing.Point(7, 107);
            this.txtTotalBrutoMercadoria.Name = "txtTotalBrutoMercadoria";
            this.txtTotalBrutoMercadoria.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalBrutoMercadoria.Size = new System.Drawing.Size(73, 20);
            this.txtTotalBrutoMercadoria.TabIndex = 5;
            this.txtTotalBrutoMercadoria.Text = "0,00";
            this.txtTotalBrutoMercadoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBrutoMercadoria.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalBrutoMercadoria.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtTotalBrutoMercadoria.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTotalBrutoMercadoria.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(4, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Bruto Mercad.";
            // 
            // txtTotalSubstituicao
            // 
            this.txtTotalSubstituicao.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 928);
            this.txtTotalSubstituicao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalSubstituicao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalSubstituicao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalSubstituicao.DestacaValorNegativo = false;
            this.txtTotalSubstituicao.Location = new System.Drawing.Point(7, 69);
            this.txtTotalSubstituicao.Name = "txtTotalSubstituicao";
            this.txtTotalSubstituicao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalSubstituicao.Size = new System.Drawing.Size(73, 20);
            this.txtTotalSubstituicao.TabIndex = 3;
            this.txtTotalSubstituicao.Text = "0,00";
            this.txtTotalSubstituicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalSubstituicao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalSubstituicao.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtTotalSubstituicao.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTotalSubstituicao.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Valor Subst.Trib.";
            // 
            // txtTotalIPI
            // 
            this.txtTotalIPI.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 934);
            this.txtTotalIPI.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalIPI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalIPI.DestacaValorNegativo = false;
            this.txtTotalIPI.Location = new System.Drawing.Point(7, 32);
            this.txtTotalIPI.Name = "txtTotalIPI";
            this.txtTotalIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalIPI.Size = new System.Drawing.Size(73, 20);
            this.txtTotalIPI.TabIndex = 1;
            this.txtTotalIPI.Text = "0,00";
            this.txtTotalIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalIPI.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtTotalIPI.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTotalIPI.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(4, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Valor IPI";
            // 
            // gbValores
            // 
            this.gbValores.Controls.Add(this.panel1);
            this.gbValores.Controls.Add(this.label12);
            this.gbValores.Controls.Add(this.cbFinanceiro);
            this.gbValores.Controls.Add(this.cbAcessorias);
            this.gbValores.Controls.Add(this.cbSeguro);
            this.gbValores.Controls.Add(this.cbFrete);
            this.gbValores.Controls.Add(this.txtDesconto);
            this.gbValores.Controls.Add(this.label11);
            this.gbValores.Controls.Add(this.txtDespFinanceiro);
            this.gbValores.Controls.Add(this.label10);
            this.gbValores.Controls.Add(this.txtDespAcessorias);
            this.gbValores.Controls.Add(this.label9);
            this.gbValores.Controls.Add(this.txtSeguro);
            this.gbValores.Controls.Add(this.label8);
            this.gbValores.Controls.Add(this.txtFrete);
            this.gbValores.Controls.Add(this.label14);
            this.gbValores.Location = new System.Drawing.Point(307, 133);
            this.gbValores.Name = "gbValores";
            this.gbValores.Size = new System.Drawing.Size(249, 155);
            this.gbValores.TabIndex = 33;
            this.gbValores.TabStop = false;
            this.gbValores.Text = "Valores";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(163, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 83);
            this.panel1.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(171, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "&Destacar:";
            // 
            // cbFinanceiro
            // 
            this.cbFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.cbFinanceiro.Location = new System.Drawing.Point(174, 93);
            this.cbFinanceiro.Name = "cbFinanceiro";
            this.cbFinanceiro.Size = new System.Drawing.Size(75, 20);
            this.cbFinanceiro.TabIndex = 15;
            this.cbFinanceiro.Text = "Fina&nceiro";
            this.cbFinanceiro.UseVisualStyleBackColor = false;
            this.cbFinanceiro.Click += new System.EventHandler(this.ClickCheckBoxValoresCapa);
            // 
            // cbAcessorias
            // 
            this.cbAcessorias.BackColor = System.Drawing.Color.Transparent;
            this.cbAcessorias.Location = new System.Drawing.Point(174, 73);
            this.cbAcessorias.Name = "cbAcessorias";
            this.cbAcessorias.Size = new System.Drawing.Size(83, 20);
            this.cbAcessorias.TabIndex = 14;
            this.cbAcessorias.Text = "&Acessórias";
            this.cbAcessorias.UseVisualStyleBackColor = false;
            this.cbAcessorias.Click += new System.EventHandler(this.ClickCheckBoxValoresCapa);
            // 
            // cbSeguro
            // 
            this.cbSeguro.BackColor = System.Drawing.Color.Transparent;
            this.cbSeguro.Location = new System.Drawing.Point(174, 53);
            this.cbSeguro.Name = "cbSeguro";
            this.cbSeguro.Size = new System.Drawing.Size(75, 20);
            this.cbSeguro.TabIndex = 13;
            this.cbSeguro.Text = "&Seguro";
            this.cbSeguro.UseVisualStyleBackColor = false;
            this.cbSeguro.Click += new System.EventHandler(this.ClickCheckBoxValoresCapa);
            // 
            // cbFrete
            // 
            this.cbFrete.BackColor = System.Drawing.Color.Transparent;
            this.cbFrete.Location = new System.Drawing.Point(174, 33);
            this.cbFrete.Name = "cbFrete";
            this.cbFrete.Size = new System.Drawing.Size(75, 20);
            this.cbFrete.TabIndex = 12;
            this.cbFrete.Text = "&Frete";
            this.cbFrete.UseVisualStyleBackColor = false;
            this.cbFrete.Click += new System.EventHandler(this.ClickCheckBoxValoresCapa);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 955);
            this.txtDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDesconto.AutoSelectNextControl = false;
            this.txtDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDesconto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesconto.DestacaValorNegativo = false;
            this.txtDesconto.Location = new System.Drawing.Point(9, 129);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDesconto.Size = new System.Drawing.Size(69, 20);
            this.txtDesconto.TabIndex = 9;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDesconto.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDesconto.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesconto_KeyDown);
            this.txtDesconto.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(7, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Desconto (R$):";
            // 
            // txtDespFinanceiro
            // 
            this.txtDespFinanceiro.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 961);
            this.txtDespFinanceiro.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDespFinanceiro.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDespFinanceiro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDespFinanceiro.DestacaValorNegativo = false;
            this.txtDespFinanceiro.Location = new System.Drawing.Point(9, 89);
            this.txtDespFinanceiro.Name = "txtDespFinanceiro";
            this.txtDespFinanceiro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDespFinanceiro.Size = new System.Drawing.Size(69, 20);
            this.txtDespFinanceiro.TabIndex = 5;
            this.txtDespFinanceiro.Text = "0,00";
            this.txtDespFinanceiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespFinanceiro.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDespFinanceiro.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDespFinanceiro.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDespFinanceiro.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(9, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 28);
            this.label10.TabIndex = 4;
            this.label10.Text = "Despesas Financ. (R$):";
            // 
            // txtDespAcessorias
            // 
            this.txtDespAcessorias.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 966);
            this.txtDespAcessorias.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDespAcessorias.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDespAcessorias.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDespAcessorias.DestacaValorNegativo = false;
            this.txtDespAcessorias.Location = new System.Drawing.Point(84, 88);
            this.txtDespAcessorias.Name = "txtDespAcessorias";
            this.txtDespAcessorias.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDespAcessorias.Size = new System.Drawing.Size(69, 20);
            this.txtDespAcessorias.TabIndex = 7;
            this.txtDespAcessorias.Text = "0,00";
            this.txtDespAcessorias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespAcessorias.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDespAcessorias.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDespAcessorias.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDespAcessorias.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(85, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 27);
            this.label9.TabIndex = 6;
            this.label9.Text = "Despesas Acess. (R$)";
            // 
            // txtSeguro
            // 
            this.txtSeguro.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 979);
            this.txtSeguro.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSeguro.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtSeguro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSeguro.DestacaValorNegativo = false;
            this.txtSeguro.Location = new System.Drawing.Point(84, 36);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSeguro.Size = new System.Drawing.Size(69, 20);
            this.txtSeguro.TabIndex = 3;
            this.txtSeguro.Text = "0,00";
            this.txtSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSeguro.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSeguro.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtSeguro.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtSeguro.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(81, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Seguro (R$):";
            // 
            // txtFrete
            // 
            this.txtFrete.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 3, 985);
            this.txtFrete.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtFrete.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtFrete.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrete.DestacaValorNegativo = false;
            this.txtFrete.Location = new System.Drawing.Point(9, 36);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFrete.Size = new System.Drawing.Size(69, 20);
            this.txtFrete.TabIndex = 1;
            this.txtFrete.Text = "0,00";
            this.txtFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrete.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtFrete.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtFrete.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtFrete.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(5, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Frete (R$):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(638, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Data de Entrada:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(544, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data de Emissão:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumeroNotaFiscal
            // 
            this.lblNumeroNotaFiscal.AutoSize = true;
            this.lblNumeroNotaFiscal.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroNotaFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroNotaFiscal.Location = new System.Drawing.Point(5, 94);
            this.lblNumeroNotaFiscal.Name = "lblNumeroNotaFiscal";
            this.lblNumeroNotaFiscal.Size = new System.Drawing.Size(41, 13);
            this.lblNumeroNotaFiscal.TabIndex = 17;
            this.lblNumeroNotaFiscal.Text = "Nr. NF:";
            this.lblNumeroNotaFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumeroNotaFiscal.DoubleClick += new System.EventHandler(this.lblNumeroNotaFiscal_DoubleClick);
            // 
            // txtNotaFiscal
            // 
            this.txtNotaFiscal.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 4, 0);
            this.txtNotaFiscal.AsDecimal = ((decimal)(resources.GetObject("txtNotaFiscal.AsDecimal")));
            this.txtNotaFiscal.AutoFormat = false;
            this.txtNotaFiscal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.NoAuto;
            this.txtNotaFiscal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotaFiscal.DestacaValorNegativo = false;
            this.txtNotaFiscal.Location = new System.Drawing.Point(8, 110);
            this.txtNotaFiscal.MaxLength = 9;
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNotaFiscal.Size = new System.Drawing.Size(68, 20);
            this.txtNotaFiscal.TabIndex = 18;
            this.txtNotaFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNotaFiscal.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNotaFiscal.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtNotaFiscal.Leave += new System.EventHandler(this.txtNotaFiscal_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Cod. Fornecedor:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 4, 6);
            this.txtFornecedor.AsDecimal = ((decimal)(resources.GetObject("txtFornecedor.AsDecimal")));
            this.txtFornecedor.AutoFormat = false;
            this.txtFornecedor.AutoSelectNextControl = false;
            this.txtFornecedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.NoAuto;
            this.txtFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFornecedor.DestacaValorNegativo = false;
            this.txtFornecedor.Location = new System.Drawing.Point(8, 69);
            this.txtFornecedor.MaxLength = 5;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFornecedor.Size = new System.Drawing.Size(37, 20);
            this.txtFornecedor.TabIndex = 9;
            this.txtFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFornecedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            this.txtFornecedor.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFornecedor_KeyDown);
            this.txtFornecedor.Leave += new System.EventHandler(this.txtFornecedor_Leave);
            // 
            // btnPesqFornecedor
            // 
            this.btnPesqFornecedor.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesqFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesqFornecedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqFornecedor.Location = new System.Drawing.Point(45, 68);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(24, 24);
            this.btnPesqFornecedor.TabIndex = 10;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(79, 71);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(273, 14);
            this.lblFornecedor.TabIndex = 11;
            this.lblFornecedor.Text = "000";
            // 
            // txtSerie
            // 
            this.txtSerie.AsDateTime = new System.DateTime(2018, 8, 7, 14, 41, 4, 14);
            this.txtSerie.AsDecimal = ((decimal)(resources.GetObject("txtSerie.AsDecimal")));
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.DestacaValorNegativo = false;
            this.txtSerie.Location = new System.Drawing.Point(82, 110);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSerie.Size = new System.Drawing.Size(43, 20);
            this.txtSerie.TabIndex = 20;
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSerie.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // pnAjuda
            // 
            this.pnAjuda.BackColor = System.Drawing.Color.AliceBlue;
            this.pnAjuda.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnAjuda.Controls.Add(this.panel3);
            this.pnAjuda.Controls.Add(this.panel2);
            this.pnAjuda.Location = new System.Drawing.Point(562, 302);
            this.pnAjuda.Name = "pnAjuda";
            this.pnAjuda.Size = new System.Drawing.Size(167, 62);
            this.pnAjuda.TabIndex = 39;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblAjudaBonifCriar);
            this.panel3.Controls.Add(this.lblAjudaBonifExcluir);
            this.panel3.Controls.Add(this.lblAjudaBonifInserir);
            this.panel3.Controls.Add(this.lblAjudaBonif);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(79, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(84, 58);
            this.panel3.TabIndex = 1;
            // 
            // lblAjudaBonifCriar
            // 
            this.lblAjudaBonifCriar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaBonifCriar.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaBonifCriar.Location = new System.Drawing.Point(0, 39);
            this.lblAjudaBonifCriar.Name = "lblAjudaBonifCriar";
            this.lblAjudaBonifCriar.Size = new System.Drawing.Size(84, 13);
            this.lblAjudaBonifCriar.TabIndex = 3;
            this.lblAjudaBonifCriar.Text = "Criar      F12";
            this.lblAjudaBonifCriar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAjudaBonifExcluir
            // 
            this.lblAjudaBonifExcluir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaBonifExcluir.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaBonifExcluir.Location = new System.Drawing.Point(0, 26);
            this.lblAjudaBonifExcluir.Name = "lblAjudaBonifExcluir";
            this.lblAjudaBonifExcluir.Size = new System.Drawing.Size(84, 13);
            this.lblAjudaBonifExcluir.TabIndex = 2;
            this.lblAjudaBonifExcluir.Text = "Excluir     F8";
            this.lblAjudaBonifExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAjudaBonifInserir
            // 
            this.lblAjudaBonifInserir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaBonifInserir.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaBonifInserir.Location = new System.Drawing.Point(0, 13);
            this.lblAjudaBonifInserir.Name = "lblAjudaBonifInserir";
            this.lblAjudaBonifInserir.Size = new System.Drawing.Size(84, 13);
            this.lblAjudaBonifInserir.TabIndex = 1;
            this.lblAjudaBonifInserir.Text = "Inserir     F2";
            this.lblAjudaBonifInserir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAjudaBonif
            // 
            this.lblAjudaBonif.BackColor = System.Drawing.Color.SteelBlue;
            this.lblAjudaBonif.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaBonif.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaBonif.Location = new System.Drawing.Point(0, 0);
            this.lblAjudaBonif.Name = "lblAjudaBonif";
            this.lblAjudaBonif.Size = new System.Drawing.Size(84, 13);
            this.lblAjudaBonif.TabIndex = 0;
            this.lblAjudaBonif.Text = "Bonificação";
            this.lblAjudaBonif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblAjudaExcluir);
            this.panel2.Controls.Add(this.lblAjudaAlterar);
            this.panel2.Controls.Add(this.lblAjudaInserir);
            this.panel2.Controls.Add(this.text23);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(79, 58);
            this.panel2.TabIndex = 0;
            // 
            // lblAjudaExcluir
            // 
            this.lblAjudaExcluir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaExcluir.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaExcluir.Location = new System.Drawing.Point(0, 39);
            this.lblAjudaExcluir.Name = "lblAjudaExcluir";
            this.lblAjudaExcluir.Size = new System.Drawing.Size(79, 13);
            this.lblAjudaExcluir.TabIndex = 3;
            this.lblAjudaExcluir.Text = "Excluir    F10";
            this.lblAjudaExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaAlterar
            // 
            this.lblAjudaAlterar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaAlterar.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaAlterar.Location = new System.Drawing.Point(0, 26);
            this.lblAjudaAlterar.Name = "lblAjudaAlterar";
            this.lblAjudaAlterar.Size = new System.Drawing.Size(79, 13);
            this.lblAjudaAlterar.TabIndex = 2;
            this.lblAjudaAlterar.Text = "Alterar    F11";
            this.lblAjudaAlterar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaInserir
            // 
            this.lblAjudaInserir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaInserir.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaInserir.Location = new System.Drawing.Point(0, 13);
            this.lblAjudaInserir.Name = "lblAjudaInserir";
            this.lblAjudaInserir.Size = new System.Drawing.Size(79, 13);
            this.lblAjudaInserir.TabIndex = 1;
            this.lblAjudaInserir.Text = "Inserir      F9";
            this.lblAjudaInserir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // text23
            // 
            this.text23.BackColor = System.Drawing.Color.SteelBlue;
            this.text23.Dock = System.Windows.Forms.DockStyle.Top;
            this.text23.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text23.Location = new System.Drawing.Point(0, 0);
            this.text23.Name = "text23";
            this.text23.Size = new System.Drawing.Size(79, 13);
            this.text23.TabIndex = 0;
            this.text23.Text = "Item";
            this.text23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNF
            // 
            this.lblNF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNF.AutoSize = true;
            this.lblNF.BackColor = System.Drawing.SystemColors.Control;
            this.lblNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNF.ForeColor = System.Drawing.Color.Black;
            this.lblNF.Location = new System.Drawing.Point(392, 545);
            this.lblNF.Name = "lblNF";
            this.lblNF.Size = new System.Drawing.Size(14, 17);
            this.lblNF.TabIndex = 2;
            this.lblNF.Text = "*";
            this.lblNF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNF.Visible = false;
            // 
            // btnConsultarFinanceiro
            // 
            this.btnConsultarFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConsultarFinanceiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnConsultarFinanceiro.Location = new System.Drawing.Point(407, 527);
            this.btnConsultarFinanceiro.Name = "btnConsultarFinanceiro";
            this.btnConsultarFinanceiro.Size = new System.Drawing.Size(159, 23);
            this.btnConsultarFinanceiro.TabIndex = 1;
            this.btnConsultarFinanceiro.Text = "Consultar Financeiro  F5";
            this.btnConsultarFinanceiro.Visible = false;
            this.btnConsultarFinanceiro.Click += new System.EventHandler(this.btnConsultarFinanceiro_Click);
            // 
            // tbBonificacoes
            // 
            this.tbBonificacoes.Controls.Add(this.gbItensNotasBonificacoes);
            this.tbBonificacoes.Controls.Add(this.gbNotasBonificacoes);
            this.tbBonificacoes.Controls.Add(this.tbBotoes);
            this.tbBonificacoes.Location = new System.Drawing.Point(4, 22);
            this.tbBonificacoes.Name = "tbBonificacoes";
            this.tbBonificacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tbBonificacoes.Size = new System.Drawing.Size(742, 489);
            this.tbBonificacoes.TabIndex = 1;
            this.tbBonificacoes.Text = "Bonificações";
            this.tbBonificacoes.UseVisualStyleBackColor = true;
            // 
            // gbItensNotasBonificacoes
            // 
            this.gbItensNotasBonificacoes.Controls.Add(this.lstItensNotasBonificacoes);
            this.gbItensNotasBonificacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbItensNotasBonificacoes.Location = new System.Drawing.Point(3, 201);
            this.gbItensNotasBonificacoes.Name = "gbItensNotasBonificacoes";
            this.gbItensNotasBonificacoes.Size = new System.Drawing.Size(736, 285);
            this.gbItensNotasBonificacoes.TabIndex = 2;
            this.gbItensNotasBonificacoes.TabStop = false;
            this.gbItensNotasBonificacoes.Text = "Itens das notas de bonificações";
            // 
            // lstItensNotasBonificacoes
            // 
            this.lstItensNotasBonificacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItensNotasBonificacoes.FullRowSelect = true;
            this.lstItensNotasBonificacoes.Location = new System.Drawing.Point(3, 16);
            this.lstItensNotasBonificacoes.Name = "lstItensNotasBonificacoes";
            this.lstItensNotasBonificacoes.Size = new System.Drawing.Size(730, 266);
            this.lstItensNotasBonificacoes.TabIndex = 0;
            this.lstItensNotasBonificacoes.UseCompatibleStateImageBehavior = false;
            this.lstItensNotasBonificacoes.View = System.Windows.Forms.View.Details;
            // 
            // gbNotasBonificacoes
            // 
            this.gbNotasBonificacoes.Controls.Add(this.lstNotasBonificadas);
            this.gbNotasBonificacoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbNotasBonificacoes.Location = new System.Drawing.Point(3, 41);
            this.gbNotasBonificacoes.Name = "gbNotasBonificacoes";
            this.gbNotasBonificacoes.Size = new System.Drawing.Size(736, 160);
            this.gbNotasBonificacoes.TabIndex = 1;
            this.gbNotasBonificacoes.TabStop = false;
            this.gbNotasBonificacoes.Text = "Notas fiscais de bonificação";
            // 
            // lstNotasBonificadas
            // 
            this.lstNotasBonificadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotasBonificadas.FullRowSelect = true;
            this.lstNotasBonificadas.HideSelection = false;
            this.lstNotasBonificadas.Location = new System.Drawing.Point(3, 16);
            this.lstNotasBonificadas.Name = "lstNotasBonificadas";
            this.lstNotasBonificadas.Size = new System.Drawing.Size(730, 141);
            this.lstNotasBonificadas.TabIndex = 0;
            this.lstNotasBonificadas.UseCompatibleStateImageBehavior = false;
            this.lstNotasBonificadas.View = System.Windows.Forms.View.Details;
            this.lstNotasBonificadas.SelectedIndexChanged += new System.EventHandler(this.lstNotasBonificadas_SelectedIndexChanged);
            // 
            // tbBotoes
            // 
            this.tbBotoes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbBotoes.Controls.Add(this.lblUtilizarAbaGeral);
            this.tbBotoes.Controls.Add(this.btnRemoverBonificacao);
            this.tbBotoes.Controls.Add(this.btnNovaNotaBonificada);
            this.tbBotoes.Controls.Add(this.btnAdicionarBonificacao);
            this.tbBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBotoes.Location = new System.Drawing.Point(3, 3);
            this.tbBotoes.Name = "tbBotoes";
            this.tbBotoes.Size = new System.Drawing.Size(736, 38);
            this.tbBotoes.TabIndex = 0;
            // 
            // lblUtilizarAbaGeral
            // 
            this.lblUtilizarAbaGeral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilizarAbaGeral.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUtilizarAbaGeral.Location = new System.Drawing.Point(404, 2);
            this.lblUtilizarAbaGeral.Name = "lblUtilizarAbaGeral";
            this.lblUtilizarAbaGeral.Size = new System.Drawing.Size(327, 31);
            this.lblUtilizarAbaGeral.TabIndex = 4;
            this.lblUtilizarAbaGeral.Text = "Utilizar a aba \"Geral\" para cadastro de notas de bonificação utilizando-se de CFOP" +
    " específico para tal.";
            this.lblUtilizarAbaGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRemoverBonificacao
            // 
            this.btnRemoverBonificacao.Enabled = false;
            this.btnRemoverBonificacao.ForeColor = System.Drawing.Color.Black;
            this.btnRemoverBonificacao.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverBonificacao.Image")));
            this.btnRemoverBonificacao.Location = new System.Drawing.Point(299, 6);
            this.btnRemoverBonificacao.Name = "btnRemoverBonificacao";
            this.btnRemoverBonificacao.Size = new System.Drawing.Size(99, 25);
            this.btnRemoverBonificacao.TabIndex = 3;
            this.btnRemoverBonificacao.Text = "Remover F8";
            this.btnRemoverBonificacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoverBonificacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverBonificacao.Click += new System.EventHandler(this.btnRemoverBonificacao_Click);
            // 
            // btnNovaNotaBonificada
            // 
            this.btnNovaNotaBonificada.Enabled = false;
            this.btnNovaNotaBonificada.Image = ((System.Drawing.Image)(resources.GetObject("btnNovaNotaBonificada.Image")));
            this.btnNovaNotaBonificada.Location = new System.Drawing.Point(110, 6);
            this.btnNovaNotaBonificada.Name = "btnNovaNotaBonificada";
            this.btnNovaNotaBonificada.Size = new System.Drawing.Size(183, 25);
            this.btnNovaNotaBonificada.TabIndex = 2;
            this.btnNovaNotaBonificada.Text = "Criar nova bonificação F12";
            this.btnNovaNotaBonificada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNovaNotaBonificada.Click += new System.EventHandler(this.btnNovaNotaBonificada_Click);
            // 
            // btnAdicionarBonificacao
            // 
            this.btnAdicionarBonificacao.Enabled = false;
            this.btnAdicionarBonificacao.ForeColor = System.Drawing.Color.Black;
            this.btnAdicionarBonificacao.Image = global::ELVABEX.Properties.Resources.add;
            this.btnAdicionarBonificacao.Location = new System.Drawing.Point(5, 6);
            this.btnAdicionarBonificacao.Name = "btnAdicionarBonificacao";
            this.btnAdicionarBonificacao.Size = new System.Drawing.Size(99, 25);
            this.btnAdicionarBonificacao.TabIndex = 1;
            this.btnAdicionarBonificacao.Text = "Adicionar F2";
            this.btnAdicionarBonificacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionarBonificacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarBonificacao.Click += new System.EventHandler(this.btnAdicionarBonificacao_Click);
            // 
            // btnHelpSped
            // 
            this.btnHelpSped.BackgroundImage = global::ELVABEX.Properties.Resources.sped;
            this.btnHelpSped.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelpSped.FlatAppearance.BorderSize = 0;
            this.btnHelpSped.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpSped.Location = new System.Drawing.Point(8, 528);
            this.btnHelpSped.Name = "btnHelpSped";
            this.btnHelpSped.Size = new System.Drawing.Size(57, 23);
            this.btnHelpSped.TabIndex = 11;
            this.btnHelpSped.UseVisualStyleBackColor = true;
            this.btnHelpSped.Click += new System.EventHandler(this.btnHelpSped_Click);
            // 
            // cmbFrete
            // 
            this.cmbFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrete.FormattingEnabled = true;
            this.cmbFrete.Items.AddRange(new object[] {
            "0 - Por conta do emitente",
            "1 - Por conta do destinatário/remetente",
            "2 - Por conta de terceiros",
            "9 - Sem cobrança de frete"});
            this.cmbFrete.Location = new System.Drawing.Point(306, 268);
            this.cmbFrete.Name = "cmbFrete";
            this.cmbFrete.Size = new System.Drawing.Size(225, 21);
            this.cmbFrete.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(233, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.TabIndex = 20;
            this.label2.Text = "Tipo do frete";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDocTrans
            // 
            this.tbDocTrans.Location = new System.Drawing.Point(4, 22);
            this.tbDocTrans.Name = "tbDocTrans";
            this.tbDocTrans.Padding = new System.Windows.Forms.Padding(3);
            this.tbDocTrans.Size = new System.Drawing.Size(742, 489);
            this.tbDocTrans.TabIndex = 2;
            this.tbDocTrans.Text = "Doc. Transporte";
            this.tbDocTrans.UseVisualStyleBackColor = true;
            // 
            // toolTipVlrRedBCIcms
            // 
            this.toolTipVlrRedBCIcms.AutomaticDelay = 100;
            this.toolTipVlrRedBCIcms.AutoPopDelay = 5000;
            this.toolTipVlrRedBCIcms.InitialDelay = 100;
            this.toolTipVlrRedBCIcms.ReshowDelay = 20;
            this.toolTipVlrRedBCIcms.ShowAlways = true;
            // 
            // mdfEntradaNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 556);
            this.Controls.Add(this.cmbFrete);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnHelpSped);
            this.Controls.Add(this.btnConsultarFinanceiro);
            this.Controls.Add(this.lblNF);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "mdfEntradaNF";
            this.Text = "Entrada de Notas Fiscais";
            this.Activated += new System.EventHandler(this.mdfEntradaNF_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdfEntradaNF_FormClosing);
            this.Load += new System.EventHandler(this.mdfEntradaNF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdfEntradaNF_KeyDown);
            this.Controls.SetChildIndex(this.lblNF, 0);
            this.Controls.SetChildIndex(this.btnConsultarFinanceiro, 0);
            this.Controls.SetChildIndex(this.btnHelpSped, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmbFrete, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnlItens.PerformLayout();
            this.gbCapa.ResumeLayout(false);
            this.gbCapa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNFe)).EndInit();
            this.gbLeituraRapida.ResumeLayout(false);
            this.gbLeituraRapida.PerformLayout();
            this.gbPedidoCompra.ResumeLayout(false);
            this.gbPedidoCompra.PerformLayout();
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            this.gbValores.ResumeLayout(false);
            this.gbValores.PerformLayout();
            this.pnAjuda.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tbBonificacoes.ResumeLayout(false);
            this.gbItensNotasBonificacoes.ResumeLayout(false);
            this.gbNotasBonificacoes.ResumeLayout(false);
            this.tbBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
