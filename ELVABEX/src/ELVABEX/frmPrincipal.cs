/*
 * Main window of the stock tool, built on mdlMain, that lays out the menu tree and toolbar and
 * routes every menu item, toolbar button and function key to a register, dialog or utility.
 * Construction reads the server date and Load runs iniciar, which titles the window, fills the
 * reports menu, hands the database to the access-control component, adds the utility entries to
 * Ajuda and then shows only the toolbar buttons whose menu items are available. A timer defers the
 * promotion refresh and expired-promotion check until after Load returns. Toolbar buttons, F4 to
 * F8 and Esc check the same menu items as the buttons, and a logoff re-runs that check for the new
 * user. Most handlers depend on shared state in Global (db, dbu, par, lgAdm) and Usr rather than
 * on fields of this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls.AccessControl;
using Draberix.Solus.Param;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Framework.Data;
using Draberix.Help;
using ELVABEX.Cadastro;
using ELVABEX.Utilitarios;
using ELVABEX.Cadastro.ObservacaoProd;
using Draberix.Dialog;
using Draberix.Class;
using Draberix.Log_Events;
using Draberix.Report;

namespace ELVABEX
{
    /// <summary>
    /// Main window of the stock tool. Menu items are bound to the access-control component, which
    /// decides which of them are available to the logged user. The toolbar buttons and function
    /// keys then follow the availability of the matching menu items.
    /// </summary>
    public class frmPrincipal : mdlMain
    {
        /// <summary>
        /// Container that owns the image list, the startup timer and the access-control component,
        /// all created with it in InitializeComponent, so disposing it in Dispose releases them
        /// together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Root menu. It is both the form's MainMenuStrip and the Menu of draberixACMain, so the
        /// availability that habilitaBotoes and ProcessCmdKey read comes from items in this tree.
        /// </summary>
        private MenuStrip MenuPrincipal;
        private ToolStripMenuItem mnCadastro;
        private ToolStripMenuItem mnProdutos;
        private ToolStripMenuItem mnCompras;
        private ToolStripMenuItem mnEntradaNF;
        private ToolStripMenuItem mnSair;
        private ToolStripMenuItem mnAjuda;
        private ImageList imgPrincipal2;
        private ToolStripMenuItem mnSobre;
        private ToolStripMenuItem mnCadastroDeProdutos;
        private ToolStripMenuItem mnGenero;
        private ToolStripMenuItem mnGrupo;
        private ToolStripMenuItem mnSubGrupo;
        private ToolStripMenuItem mnFornecedores;
        private ToolStripMenuItem mnFamilias;
        private ToolStripMenuItem mnCadastroFamilias;
        private ToolStripMenuItem mnManutencaoFamilias;
        private ToolStripMenuItem mnUnidades;
        private ToolStripMenuItem mnPromocao;
        /// <summary>
        /// Started at the end of the title and reports setup in iniciar and stopped on its first
        /// tick, so its handler does one deferred job per startup.
        /// </summary>
        private Timer tmInicializacao;
        private ToolStripMenuItem mnRelatorios;
        private ToolStripMenuItem mnCFOP;
        private ToolStripMenuItem mnConsultaPrecos;
        private ToolStripMenuItem mnEstoque;
        private ToolStripMenuItem mnMovimentacaoManualEstoque;
        private ToolStripMenuItem mnLogoff;
        private ToolStripMenuItem mnSairSistema;
        private ToolStripMenuItem mnUtilitarios;
        private ToolStripMenuItem mnConsultaEstoqueMultiLoijas;
        private ToolStripMenuItem mnAlteracaoDePrecos;
        private ToolStripMenuItem mnPorProduto;
        private ToolStripMenuItem mnPorGeneroGrupo;
        private ToolStripMenuItem mnTrocaMercadorias;
        private ToolStripSeparator menuItem1;
        private ToolStripSeparator menuItem3;
        private ToolStripMenuItem mnManutencaoDeTrocas;
        private ToolStripMenuItem mnItensParaTroca;
        private ToolStripMenuItem mnEntradaBonif;
        private ToolStripMenuItem mnEstoqueIdeal;
        private ToolStripMenuItem mnInventario;
        private ToolStripMenuItem mnImportacao;
        private ToolStripMenuItem mnLayoutsColetor;
        /// <summary>
        /// Access-control component bound to MenuPrincipal. It receives the database and logged
        /// state in iniciar and asks for credentials through draberixACMain_Login.
        /// </summary>
        private Draberix.Controls.AccessControl.kcmAccess_Server draberixACMain;
        private ToolStripMenuItem mnCancelamentoNF;
        private ToolStripMenuItem mnEntradaDeNota;
        private ToolStripSeparator menuItem4;
        private ToolStripSeparator menuItem5;
        private ToolStripMenuItem mnEtiquetas;
        private ToolStripMenuItem mnEtiquetaPersonalizada;
        private ToolStripMenuItem mnCadastroPromocao;
        private ToolStripMenuItem mnPropmocoesVencidas;
        private ToolStripMenuItem mnManutencaoDeTrocasFornecedor;
        private ToolStripSeparator menuItem7;
        private ToolStripMenuItem mnAtualizaComposicao;
        private ToolStripMenuItem mnEtiquetaLote;
        private ToolStripMenuItem mnuAtualizaProdPDV;
        private ToolStripMenuItem mnObservacao;
        private ToolStripMenuItem mnImpressaoRapida;
        private ToolStripMenuItem mnAtualizarPrecosOffline;
        private ToolStripMenuItem mnAtualizaEmbalagem;
        private ToolStripMenuItem mnCadTipoProdutos;
        private ToolStripMenuItem mnAnaliseDiariaEstoque;
        private ToolStripSeparator menuItem12;
        private ToolStripSeparator menuItem13;
        private ToolStripMenuItem mnChangeBar;
        private ToolStripMenuItem mnEnviaProdutos;
        private ToolStripMenuItem mnImportarProdutos;
        private ToolStripMenuItem mnExportarProdutos;
        private ToolStripMenuItem mnUtilProdutos;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnAlteracaoLote;
        private ToolStripMenuItem mnTransferenciaEstoque;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnCadGrade;
        private ToolStripMenuItem mnCadDescGrade;
        private ToolStripMenuItem mnMontagemGrade;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnTransfereEstoqueGrade;
        private ToolStripMenuItem mnCadImpRemota;
        private ToolStripMenuItem mnExcluirPromocao;
        private ToolStripMenuItem mnCadAliquota;
        private ToolStripMenuItem mnCadTributacao;
        private ToolStripMenuItem mnExportarPromocao;
        private ToolStripMenuItem mnImportarPromocao;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem mnRecebimentoMercadorias;
        private ToolStripMenuItem mnRecebimento;
        private ToolStripMenuItem mnConferencia;
        private ToolStripMenuItem mnObsGrupo;
        private ToolStripMenuItem mnCadSitTrib;
        private ToolStripMenuItem mnMovimentacaoManualEstoqueLote;
        private ToolStripMenuItem mnCadModeloTrib;
        private ToolStripMenuItem mnPorEntradaNota;
        private ToolStripMenuItem mnNcm;
        private ToolStripMenuItem mnPosicaoEstoque;
        private ToolStripMenuItem mnSistProducao;
        private ToolStripMenuItem mnCadProducao;
        private ToolStripMenuItem mnLancProducao;
        private ToolStripMenuItem mnImportarNF;
        private ToolStripMenuItem mnEstProducao;
        private ToolStripMenuItem mnCadSetorBalanca;
        /// <summary>
        /// Help icon kept near the right edge by posicionaHelp on each resize. Clicking it opens
        /// the application's web help page.
        /// </summary>
        private PictureBox picHelp;
        /// <summary>
        /// Toolbar of shortcut buttons. Each button's AccessibleDescription holds the dotted menu
        /// path of the item it mirrors, for example ELVABEX.Menus.Cadastro.Produtos.Cadastro for
        /// btnCadProdutos.
        /// </summary>
        private ToolStrip mnBarraFerramenta;
        private ToolStripButton btnCadProdutos;
        private ToolStripButton btnEntradaNF;
        private ToolStripButton btnConsultaPreco;
        private ToolStripButton btnSair;
        private ToolStripButton btnImpressaoEtiq;
        /// <summary>
        /// Server date as day/month/year text, filled in the constructor from the database clock
        /// rather than the workstation clock.
        /// </summary>
        private string DataNoServidor = "";
        private ToolStripMenuItem mnuAjudaAutoColetaDados;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mnCadTipoFechamento;
        private ToolStripMenuItem mnTiposEstoque;
        private ToolStripMenuItem impressorasToolStripMenuItem;
        private ToolStripMenuItem MnuCadDestinoImpressao;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnAssistPontos;
        private ToolStripMenuItem mnCadTipoPis;
        private ToolStripMenuItem mnCadTipoCofins;
        private ToolStripMenuItem mnAlterPreco;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnTermo;
        private ToolStripMenuItem mnDocFiscTransporte;
        private ToolStripMenuItem mnGerarInventario;
        private ToolStripMenuItem mnEditarInventario;
        private ToolStripMenuItem mnAtualizaProdMidia;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem atualizarImpostoIBPTToolStripMenuItem;
        private ToolStripMenuItem situaçõesTributáriasToolStripMenuItem;
        private ToolStripMenuItem mnImportarExcel;
        private ToolStripMenuItem mnCombinacaoCSTCFOPAliquota;
        private ToolStripButton btnCargaPDV;
        private ToolStripMenuItem atribuiçãoDeEstoqueToolStripMenuItem;
        private ToolStripMenuItem preçoDeVendaToolStripMenuItem;
        private ToolStripMenuItem preçoDeCustoToolStripMenuItem;
        private ToolStripMenuItem cESTToolStripMenuItem;
        private ToolStripMenuItem mnCadCEST;
        private ToolStripMenuItem preencherCESTDeAcordoComNCMToolStripMenuItem;
        private ToolStripMenuItem mnCadSetorKDS;
        private ToolStripMenuItem mnCadGrupoKds;
        private ToolStripMenuItem atualizarTabelaCESTToolStripMenuItem;
        private ToolStripMenuItem mnComplementoGrupo;

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself. With
        /// disposing false only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates every item, nests the drop-downs, sets texts with their
        /// &amp; access keys and wires each clickable item to its handler. Relatórios gets no items
        /// here; iniciar fills it at runtime. The order of the Items and DropDownItems arrays is
        /// the order the user sees.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.MenuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnCadastro = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadAliquota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCFOP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCombinacaoCSTCFOPAliquota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDocFiscTransporte = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFamilias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadastroFamilias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnManutencaoFamilias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFornecedores = new System.Windows.Forms.ToolStripMenuItem();
            this.mnProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadastroDeProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnGenero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSubGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTipoProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnCadGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadDescGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMontagemGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnTransfereEstoqueGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnEtiquetas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEtiquetaPersonalizada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEtiquetaLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImpressaoRapida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSistProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLancProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEstProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnObservacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnObsGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnComplementoGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAssistPontos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.atualizarImpostoIBPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPromocao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadastroPromocao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPropmocoesVencidas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcluirPromocao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarPromocao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarPromocao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLayoutsColetor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadImpRemota = new System.Windows.Forms.ToolStripMenuItem();
            this.impressorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuCadDestinoImpressao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTributacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadSitTrib = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadModeloTrib = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTipoPis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTipoCofins = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNcm = new System.Windows.Forms.ToolStripMenuItem();
            this.cESTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadCEST = new System.Windows.Forms.ToolStripMenuItem();
            this.preencherCESTDeAcordoComNCMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.atualizarTabelaCESTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadSetorBalanca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadSetorKDS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadGrupoKds = new System.Windows.Forms.ToolStripMenuItem();
            this.situaçõesTributáriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTipoFechamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTiposEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSair = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLogoff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSairSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAnaliseDiariaEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPosicaoEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMovimentacaoManualEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTransferenciaEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.atribuiçãoDeEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGerarInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEditarInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItensParaTroca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTrocaMercadorias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnManutencaoDeTrocas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnManutencaoDeTrocasFornecedor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAlteracaoDePrecos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPorProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPorGeneroGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPorEntradaNota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCompras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEntradaDeNota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEntradaBonif = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEntradaNF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarNF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnCancelamentoNF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnRecebimentoMercadorias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRecebimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConferencia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUtilitarios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUtilProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAlteracaoLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterPreco = new System.Windows.Forms.ToolStripMenuItem();
            this.preçoDeVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preçoDeCustoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnChangeBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultaPrecos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultaEstoqueMultiLoijas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEstoqueIdeal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAtualizaComposicao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAtualizaEmbalagem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtualizaProdPDV = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAtualizaProdMidia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAtualizarPrecosOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEnviaProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjudaAutoColetaDados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnTermo = new System.Windows.Forms.ToolStripMenuItem();
            this.imgPrincipal2 = new System.Windows.Forms.ImageList(this.components);
            this.tmInicializacao = new System.Windows.Forms.Timer(this.components);
            this.draberixACMain = new Draberix.Controls.AccessControl.kcmAccess_Server(this.components);
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.mnBarraFerramenta = new System.Windows.Forms.ToolStrip();
            this.btnCadProdutos = new System.Windows.Forms.ToolStripButton();
            this.btnEntradaNF = new System.Windows.Forms.ToolStripButton();
            this.btnConsultaPreco = new System.Windows.Forms.ToolStripButton();
            this.btnImpressaoEtiq = new System.Windows.Forms.ToolStripButton();
            this.btnCargaPDV = new System.Windows.Forms.ToolStripButton();
            this.btnSair = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSolus)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGrupoDRABERIX)).BeginInit();
            this.pnlContext.SuspendLayout();
            this.MenuPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.mnBarraFerramenta.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 499);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Size = new System.Drawing.Size(790, 50);
            // 
            // panelTwitter
            // 
            this.panelTwitter.Location = new System.Drawing.Point(475, 0);
            this.panelTwitter.Margin = new System.Windows.Forms.Padding(4);
            this.panelTwitter.Size = new System.Drawing.Size(315, 499);
            // 
            // picLogoGrupoDRABERIX
            // 
            this.picLogoGrupoDRABERIX.Location = new System.Drawing.Point(479, 0);
            this.picLogoGrupoDRABERIX.Margin = new System.Windows.Forms.Padding(4);
            // 
            // pnlContext
            // 
            this.pnlContext.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContext.Size = new System.Drawing.Size(790, 499);
            // 
            // MenuPrincipal
            // 
            this.MenuPrincipal.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadastro,
            this.mnEstoque,
            this.mnCompras,
            this.mnUtilitarios,
            this.mnRelatorios,
            this.mnAjuda});
            this.MenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.MenuPrincipal.Name = "MenuPrincipal";
            this.MenuPrincipal.Size = new System.Drawing.Size(790, 24);
            this.MenuPrincipal.TabIndex = 0;
            // 
            // mnCadastro
            // 
            this.mnCadastro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadAliquota,
            this.mnCFOP,
            this.mnCombinacaoCSTCFOPAliquota,
            this.mnDocFiscTransporte,
            this.mnFamilias,
            this.mnFornecedores,
            this.mnProdutos,
            this.mnPromocao,
            this.mnLayoutsColetor,
            this.mnCadImpRemota,
            this.mnCadTributacao,
            this.mnNcm,
            this.cESTToolStripMenuItem,
            this.mnCadSetorBalanca,
            this.mnCadSetorKDS,
            this.mnCadGrupoKds,
            this.situaçõesTributáriasToolStripMenuItem,
            this.mnCadTipoFechamento,
            this.mnTiposEstoque,
            this.mnUnidades,
            this.mnSair});
            this.mnCadastro.Name = "mnCadastro";
            this.mnCadastro.Size = new System.Drawing.Size(66, 20);
            this.mnCadastro.Text = "&Cadastro";
            // 
            // mnCadAliquota
            // 
            this.mnCadAliquota.Name = "mnCadAliquota";
            this.mnCadAliquota.Size = new System.Drawing.Size(274, 22);
            this.mnCadAliquota.Text = "Alíquota";
            this.mnCadAliquota.Click += new System.EventHandler(this.mnCadAliquota_Click);
            // 
            // mnCFOP
            // 
            this.mnCFOP.Name = "mnCFOP";
            this.mnCFOP.Size = new System.Drawing.Size(274, 22);
            this.mnCFOP.Text = "&CFOP";
            this.mnCFOP.Click += new System.EventHandler(this.mnCFOP_Click);
            // 
            // mnCombinacaoCSTCFOPAliquota
            // 
            this.mnCombinacaoCSTCFOPAliquota.Name = "mnCombinacaoCSTCFOPAliquota";
            this.mnCombinacaoCSTCFOPAliquota.Size = new System.Drawing.Size(274, 22);
            this.mnCombinacaoCSTCFOPAliquota.Text = "Combinação de CST, CFOP e Alíquota";
            this.mnCombinacaoCSTCFOPAliquota.Click += new System.EventHandler(this.mnCombinacaoCSTCFOPAliquota_Click);
            // 
            // mnDocFiscTransporte
            // 
            this.mnDocFiscTransporte.Name = "mnDocFiscTransporte";
            this.mnDocFiscTransporte.Size = new System.Drawing.Size(274, 22);
            this.mnDocFiscTransporte.Text = "Documento Fiscal de Transporte";
            this.mnDocFiscTransporte.Click += new System.EventHandler(this.documentoFiscalDeTransporteToolStripMenuItem_Click);
            // 
            // mnFamilias
            // 
            this.mnFamilias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadastroFamilias,
            this.mnManutencaoFamilias});
            this.mnFamilias.Name = "mnFamilias";
            this.mnFamilias.Size = new System.Drawing.Size(274, 22);
            this.mnFamilias.Text = "&Famílias";
            // 
            // mnCadastroFamilias
            // 
            this.mnCadastroFamilias.Name = "mnCadastroFamilias";
            this.mnCadastroFamilias.Size = new System.Drawing.Size(141, 22);
            this.mnCadastroFamilias.Text = "&Cadastro";
            this.mnCadastroFamilias.Click += new System.EventHandler(this.mnFamilias_Click);
            // 
            // mnManutencaoFamilias
            // 
            this.mnManutencaoFamilias.Name = "mnManutencaoFamilias";
            this.mnManutencaoFamilias.Size = new System.Drawing.Size(141, 22);
            this.mnManutencaoFamilias.Text = "&Manutenção";
            this.mnManutencaoFamilias.Click += new System.EventHandler(this.mnManutencaoFamilias_Click);
            // 
            // mnFornecedores
            // 
            this.mnFornecedores.Name = "mnFornecedores";
            this.mnFornecedores.Size = new System.Drawing.Size(274, 22);
            this.mnFornecedores.Text = "F&ornecedores";
            this.mnFornecedores.Click += new System.EventHandler(this.mnFornecedores_Click);
            // 
            // mnProdutos
            // 
            this.mnProdutos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadastroDeProdutos,
            this.toolStripMenuItem6,
            this.mnGenero,
            this.mnGrupo,
            this.mnSubGrupo,
            this.mnCadTipoProdutos,
            this.toolStripMenuItem3,
            this.mnCadGrade,
            this.menuItem5,
            this.mnEtiquetas,
            this.mnSistProducao,
            this.mnObservacao,
            this.mnObsGrupo,
            this.mnComplementoGrupo,
            this.toolStripSeparator1,
            this.mnAssistPontos,
            this.toolStripSeparator3,
            this.atualizarImpostoIBPTToolStripMenuItem});
            this.mnProdutos.Name = "mnProdutos";
            this.mnProdutos.Size = new System.Drawing.Size(274, 22);
            this.mnProdutos.Text = "&Produtos";
            // 
            // mnCadastroDeProdutos
            // 
            this.mnCadastroDeProdutos.Name = "mnCadastroDeProdutos";
            this.mnCadastroDeProdutos.Size = new System.Drawing.Size(262, 22);
            this.mnCadastroDeProdutos.Text = "&Cadastro";
            this.mnCadastroDeProdutos.Click += new System.EventHandler(this.mnCadastroDeProdutos_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripMenuItem6.Size = new System.Drawing.Size(259, 6);
            // 
            // mnGenero
            // 
            this.mnGenero.Name = "mnGenero";
            this.mnGenero.Size = new System.Drawing.Size(262, 22);
            this.mnGenero.Text = "&Gênero";
            this.mnGenero.Click += new System.EventHandler(this.mnGenero_Click);
            // 
            // mnGrupo
            // 
            this.mnGrupo.Name = "mnGrupo";
            this.mnGrupo.Size = new System.Drawing.Size(262, 22);
            this.mnGrupo.Text = "G&rupo";
            this.mnGrupo.Click += new System.EventHandler(this.mnGrupo_Click);
            // 
            // mnSubGrupo
            // 
            this.mnSubGrupo.Name = "mnSubGrupo";
            this.mnSubGrupo.Size = new System.Drawing.Size(262, 22);
            this.mnSubGrupo.Text = "&Sub-Grupo";
            this.mnSubGrupo.Click += new System.EventHandler(this.mnSubGrupo_Click);
            // 
            // mnCadTipoProdutos
            // 
            this.mnCadTipoProdutos.Name = "mnCadTipoProdutos";
            this.mnCadTipoProdutos.Size = new System.Drawing.Size(262, 22);
            this.mnCadTipoProdutos.Text = "Tipos de Produtos";
            this.mnCadTipoProdutos.Click += new System.EventHandler(this.mnCadTipoProdutos_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(259, 6);
            // 
            // mnCadGrade
            // 
            this.mnCadGrade.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadDescGrade,
            this.mnMontagemGrade,
            this.toolStripMenuItem4,
            this.mnTransfereEstoqueGrade});
            this.mnCadGrade.Name = "mnCadGrade";
            this.mnCadGrade.Size = new System.Drawing.Size(262, 22);
            this.mnCadGrade.Text = "Grade";
            // 
            // mnCadDescGrade
            // 
            this.mnCadDescGrade.Name = "mnCadDescGrade";
            this.mnCadDescGrade.Size = new System.Drawing.Size(204, 22);
            this.mnCadDescGrade.Text = "Cadastro de descrições";
            this.mnCadDescGrade.Click += new System.EventHandler(this.mnCadDescGrade_Click);
            // 
            // mnMontagemGrade
            // 
            this.mnMontagemGrade.Name = "mnMontagemGrade";
            this.mnMontagemGrade.Size = new System.Drawing.Size(204, 22);
            this.mnMontagemGrade.Text = "Montagem";
            this.mnMontagemGrade.Click += new System.EventHandler(this.mnMontagemGrade_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(201, 6);
            // 
            // mnTransfereEstoqueGrade
            // 
            this.mnTransfereEstoqueGrade.Name = "mnTransfereEstoqueGrade";
            this.mnTransfereEstoqueGrade.Size = new System.Drawing.Size(204, 22);
            this.mnTransfereEstoqueGrade.Text = "Transferência de Estoque";
            this.mnTransfereEstoqueGrade.Click += new System.EventHandler(this.mnTransfereEstoqueGrade_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Name = "menuItem5";
            this.menuItem5.Size = new System.Drawing.Size(259, 6);
            // 
            // mnEtiquetas
            // 
            this.mnEtiquetas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEtiquetaPersonalizada,
            this.mnEtiquetaLote,
            this.mnImpressaoRapida});
            this.mnEtiquetas.Name = "mnEtiquetas";
            this.mnEtiquetas.Size = new System.Drawing.Size(262, 22);
            this.mnEtiquetas.Text = "Etiquetas";
            // 
            // mnEtiquetaPersonalizada
            // 
            this.mnEtiquetaPersonalizada.Name = "mnEtiquetaPersonalizada";
            this.mnEtiquetaPersonalizada.Size = new System.Drawing.Size(192, 22);
            this.mnEtiquetaPersonalizada.Text = "Etiqueta Personalizada";
            this.mnEtiquetaPersonalizada.Click += new System.EventHandler(this.mnEtiquetaPersonalizada_Click);
            // 
            // mnEtiquetaLote
            // 
            this.mnEtiquetaLote.Name = "mnEtiquetaLote";
            this.mnEtiquetaLote.Size = new System.Drawing.Size(192, 22);
            this.mnEtiquetaLote.Text = "Lote";
            this.mnEtiquetaLote.Click += new System.EventHandler(this.mnEtiquetaLote_Click);
            // 
            // mnImpressaoRapida
            // 
            this.mnImpressaoRapida.Name = "mnImpressaoRapida";
            this.mnImpressaoRapida.Size = new System.Drawing.Size(192, 22);
            this.mnImpressaoRapida.Text = "&Impressão rápida";
            this.mnImpressaoRapida.Click += new System.EventHandler(this.mnImpressaoRapida_Click);
            // 
            // mnSistProducao
            // 
            this.mnSistProducao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadProducao,
            this.mnLancProducao,
            this.mnEstProducao});
            this.mnSistProducao.Name = "mnSistProducao";
            this.mnSistProducao.Size = new System.Drawing.Size(262, 22);
            this.mnSistProducao.Text = "&Sistema de Produção";
            // 
            // mnCadProducao
            // 
            this.mnCadProducao.Name = "mnCadProducao";
            this.mnCadProducao.Size = new System.Drawing.Size(210, 22);
            this.mnCadProducao.Text = "Cadastro de Produção";
            this.mnCadProducao.Click += new System.EventHandler(this.mnCadProducao_Click);
            // 
            // mnLancProducao
            // 
            this.mnLancProducao.Name = "mnLancProducao";
            this.mnLancProducao.Size = new System.Drawing.Size(210, 22);
            this.mnLancProducao.Text = "Lançamento de Produção";
            this.mnLancProducao.Click += new System.EventHandler(this.mnLancProducao_Click);
            // 
            // mnEstProducao
            // 
            this.mnEstProducao.Name = "mnEstProducao";
            this.mnEstProducao.Size = new System.Drawing.Size(210, 22);
            this.mnEstProducao.Text = "Estornar Produção";
            this.mnEstProducao.Click += new System.EventHandler(this.mnEstProducao_Click);
            // 
            // mnObservacao
            // 
            this.mnObservacao.Name = "mnObservacao";
            this.mnObservacao.Size = new System.Drawing.Size(262, 22);
            this.mnObservacao.Text = "&Observação";
            this.mnObservacao.Click += new System.EventHandler(this.mnObservacao_Click);
            // 
            // mnObsGrupo
            // 
            this.mnObsGrupo.Name = "mnObsGrupo";
            this.mnObsGrupo.Size = new System.Drawing.Size(262, 22);
            this.mnObsGrupo.Text = "Observação por grupo";
            this.mnObsGrupo.Click += new System.EventHandler(this.mnObsGrupo_Click);
            // 
            // mnComplementoGrupo
            // 
            this.mnComplementoGrupo.Name = "mnComplementoGrupo";
            this.mnComplementoGrupo.Size = new System.Drawing.Size(262, 22);
            this.mnComplementoGrupo.Text = "Complemento por grupo";
            this.mnComplementoGrupo.Click += new System.EventHandler(this.mnComplementoGrupo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(259, 6);
            // 
            // mnAssistPontos
            // 
            this.mnAssistPontos.Name = "mnAssistPontos";
            this.mnAssistPontos.Size = new System.Drawing.Size(262, 22);
            this.mnAssistPontos.Text = "&Assistente Pontos Cartão Fidelidade";
            this.mnAssistPontos.Click += new System.EventHandler(this.mnAssistPontos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(259, 6);
            // 
            // atualizarImpostoIBPTToolStripMenuItem
            // 
            this.atualizarImpostoIBPTToolStripMenuItem.Name = "atualizarImpostoIBPTToolStripMenuItem";
            this.atualizarImpostoIBPTToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.atualizarImpostoIBPTToolStripMenuItem.Text = "Atualizar % imposto do &IBPT";
            this.atualizarImpostoIBPTToolStripMenuItem.Click += new System.EventHandler(this.atualizarImpostoIBPTToolStripMenuItem_Click);
            // 
            // mnPromocao
            // 
            this.mnPromocao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadastroPromocao,
            this.mnPropmocoesVencidas,
            this.mnExcluirPromocao,
            this.mnExportarPromocao,
            this.mnImportarPromocao});
            this.mnPromocao.Name = "mnPromocao";
            this.mnPromocao.Size = new System.Drawing.Size(274, 22);
            this.mnPromocao.Text = "P&romoção";
            // 
            // mnCadastroPromocao
            // 
            this.mnCadastroPromocao.Name = "mnCadastroPromocao";
            this.mnCadastroPromocao.Size = new System.Drawing.Size(228, 22);
            this.mnCadastroPromocao.Text = "&Cadastro";
            this.mnCadastroPromocao.Click += new System.EventHandler(this.mnPromocao_Click);
            // 
            // mnPropmocoesVencidas
            // 
            this.mnPropmocoesVencidas.Name = "mnPropmocoesVencidas";
            this.mnPropmocoesVencidas.Size = new System.Drawing.Size(228, 22);
            this.mnPropmocoesVencidas.Text = "&Verificar promoções vencidas";
            this.mnPropmocoesVencidas.Click += new System.EventHandler(this.mnPropmocoesVencidas_Click);
            // 
            // mnExcluirPromocao
            // 
            this.mnExcluirPromocao.Name = "mnExcluirPromocao";
            this.mnExcluirPromocao.Size = new System.Drawing.Size(228, 22);
            this.mnExcluirPromocao.Text = "Excluir promoção";
            this.mnExcluirPromocao.Click += new System.EventHandler(this.mnExcluirPromocao_Click);
            // 
            // mnExportarPromocao
            // 
            this.mnExportarPromocao.Name = "mnExportarPromocao";
            this.mnExportarPromocao.Size = new System.Drawing.Size(228, 22);
            this.mnExportarPromocao.Text = "Exportar Promoções";
            this.mnExportarPromocao.Click += new System.EventHandler(this.mnExportarPromocao_Click);
            // 
            // mnImportarPromocao
            // 
            this.mnImportarPromocao.Name = "mnImportarPromocao";
            this.mnImportarPromocao.Size = new System.Drawing.Size(228, 22);
            this.mnImportarPromocao.Text = "Importar Promoções";
            this.mnImportarPromocao.Click += new System.EventHandler(this.mnImportarPromocao_Click);
            // 
            // mnLayoutsColetor
            // 
            this.mnLayoutsColetor.Name = "mnLayoutsColetor";
            this.mnLayoutsColetor.Size = new System.Drawing.Size(274, 22);
            this.mnLayoutsColetor.Text = "Layouts de Coletor";
            this.mnLayoutsColetor.Click += new System.EventHandler(this.mnLayoutsColetor_Click);
            // 
            // mnCadImpRemota
            // 
            this.mnCadImpRemota.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impressorasToolStripMenuItem,
            this.MnuCadDestinoImpressao});
            this.mnCadImpRemota.Name = "mnCadImpRemota";
            this.mnCadImpRemota.Size = new System.Drawing.Size(274, 22);
            this.mnCadImpRemota.Text = "Impressão Remota";
            // 
            // impressorasToolStripMenuItem
            // 
            this.impressorasToolStripMenuItem.Name = "impressorasToolStripMenuItem";
            this.impressorasToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.impressorasToolStripMenuItem.Text = "Impressoras";
            this.impressorasToolStripMenuItem.Click += new System.EventHandler(this.impressorasToolStripMenuItem_Click);
            // 
            // MnuCadDestinoImpressao
            // 
            this.MnuCadDestinoImpressao.Name = "MnuCadDestinoImpressao";
            this.MnuCadDestinoImpressao.Size = new System.Drawing.Size(260, 22);
            this.MnuCadDestinoImpressao.Text = "Assistente para Múltipla Impressão ";
            this.MnuCadDestinoImpressao.Click += new System.EventHandler(this.MnuCadDestinoImpressao_Click);
            // 
            // mnCadTributacao
            // 
            this.mnCadTributacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadSitTrib,
            this.mnCadModeloTrib,
            this.mnCadTipoPis,
            this.mnCadTipoCofins});
            this.mnCadTributacao.Name = "mnCadTributacao";
            this.mnCadTributacao.Size = new System.Drawing.Size(274, 22);
            this.mnCadTributacao.Text = "Tributação";
            // 
            // mnCadSitTrib
            // 
            this.mnCadSitTrib.Name = "mnCadSitTrib";
            this.mnCadSitTrib.Size = new System.Drawing.Size(194, 22);
            this.mnCadSitTrib.Text = "Situação Tributária";
            this.mnCadSitTrib.Click += new System.EventHandler(this.mnCadSitTrib_Click);
            // 
            // mnCadModeloTrib
            // 
            this.mnCadModeloTrib.Name = "mnCadModeloTrib";
            this.mnCadModeloTrib.Size = new System.Drawing.Size(194, 22);
            this.mnCadModeloTrib.Text = "Modelos de Tributação";
            this.mnCadModeloTrib.Click += new System.EventHandler(this.mnCadModeloTrib_Click);
            // 
            // mnCadTipoPis
            // 
            this.mnCadTipoPis.Name = "mnCadTipoPis";
            this.mnCadTipoPis.Size = new System.Drawing.Size(194, 22);
            this.mnCadTipoPis.Text = "Cadastro Tipo Pis";
            this.mnCadTipoPis.Click += new System.EventHandler(this.mnCadTipoPis_Click);
            // 
            // mnCadTipoCofins
            // 
            this.mnCadTipoCofins.Name = "mnCadTipoCofins";
            this.mnCadTipoCofins.Size = new System.Drawing.Size(194, 22);
            this.mnCadTipoCofins.Text = "Cadastro Tipo Cofins";
            this.mnCadTipoCofins.Click += new System.EventHandler(this.mnCadTipoCofins_Click);
            // 
            // mnNcm
            // 
            this.mnNcm.Name = "mnNcm";
            this.mnNcm.Size = new System.Drawing.Size(274, 22);
            this.mnNcm.Text = "&NCM";
            this.mnNcm.Click += new System.EventHandler(this.mnNcm_Click);
            // 
            // cESTToolStripMenuItem
            // 
            this.cESTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadCEST,
            this.preencherCESTDeAcordoComNCMToolStripMenuItem,
            this.atualizarTabelaCESTToolStripMenuItem});
            this.cESTToolStripMenuItem.Name = "cESTToolStripMenuItem";
            this.cESTToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.cESTToolStripMenuItem.Text = "CEST";
            // 
            // mnCadCEST
            // 
            this.mnCadCEST.Name = "mnCadCEST";
            this.mnCadCEST.Size = new System.Drawing.Size(270, 22);
            this.mnCadCEST.Text = "Cadastro";
            this.mnCadCEST.Click += new System.EventHandler(this.mnCadCEST_Click);
            // 
            // preencherCESTDeAcordoComNCMToolStripMenuItem
            // 
            this.preencherCESTDeAcordoComNCMToolStripMenuItem.Name = "preencherCESTDeAcordoComNCMToolStripMenuItem";
            this.preencherCESTDeAcordoComNCMToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.preencherCESTDeAcordoComNCMToolStripMenuItem.Text = "Preencher CEST de acordo com NCM";
            this.preencherCESTDeAcordoComNCMToolStripMenuItem.Click += new System.EventHandler(this.preencherCESTDeAcordoComNCMToolStripMenuItem_Click);
            // 
            // atualizarTabelaCESTToolStripMenuItem
            // 
            this.atualizarTabelaCESTToolStripMenuItem.Name = "atualizarTabelaCESTToolStripMenuItem";
            this.atualizarTabelaCESTToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.atualizarTabelaCESTToolStripMenuItem.Text = "Atualizar tabela CEST";
            this.atualizarTabelaCESTToolStripMenuItem.Click += new System.EventHandler(this.atualizarTabelaCESTToolStripMenuItem_Click);
            // 
            // mnCadSetorBalanca
            // 
            this.mnCadSetorBalanca.Name = "mnCadSetorBalanca";
            this.mnCadSetorBalanca.Size = new System.Drawing.Size(274, 22);
            this.mnCadSetorBalanca.Text = "&Setor Balança";
            this.mnCadSetorBalanca.Click += new System.EventHandler(this.mnCadSetorBalanca_Click);
            // 
            // mnCadSetorKDS
            // 
            this.mnCadSetorKDS.Name = "mnCadSetorKDS";
            this.mnCadSetorKDS.Size = new System.Drawing.Size(274, 22);
            this.mnCadSetorKDS.Text = "&Setor KDS";
            this.mnCadSetorKDS.Click += new System.EventHandler(this.setorKDSToolStripMenuItem_Click);
            // 
            // mnCadGrupoKds
            // 
            this.mnCadGrupoKds.Name = "mnCadGrupoKds";
            this.mnCadGrupoKds.Size = new System.Drawing.Size(274, 22);
            this.mnCadGrupoKds.Text = "&Grupo KDS";
            this.mnCadGrupoKds.Click += new System.EventHandler(this.mnCadGrupoKds_Click);
            // 
            // situaçõesTributáriasToolStripMenuItem
            // 
            this.situaçõesTributáriasToolStripMenuItem.Name = "situaçõesTributáriasToolStripMenuItem";
            this.situaçõesTributáriasToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.situaçõesTributáriasToolStripMenuItem.Text = "Situações Tributárias";
            this.situaçõesTributáriasToolStripMenuItem.Click += new System.EventHandler(this.situaçõesTributáriasToolStripMenuItem_Click);
            // 
            // mnCadTipoFechamento
            // 
            this.mnCadTipoFechamento.Name = "mnCadTipoFechamento";
            this.mnCadTipoFechamento.Size = new System.Drawing.Size(274, 22);
            this.mnCadTipoFechamento.Text = "Tipo Fechamento";
            this.mnCadTipoFechamento.Click += new System.EventHandler(this.mnCadTipoFechamento_Click);
            // 
            // mnTiposEstoque
            // 
            this.mnTiposEstoque.Name = "mnTiposEstoque";
            this.mnTiposEstoque.Size = new System.Drawing.Size(274, 22);
            this.mnTiposEstoque.Text = "Tipos de Estoque";
            this.mnTiposEstoque.Click += new System.EventHandler(this.mnTiposEstoque_Click);
            // 
            // mnUnidades
            // 
            this.mnUnidades.Name = "mnUnidades";
            this.mnUnidades.Size = new System.Drawing.Size(274, 22);
            this.mnUnidades.Text = "&Unidades";
            this.mnUnidades.Click += new System.EventHandler(this.mnUnidades_Click);
            // 
            // mnSair
            // 
            this.mnSair.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnLogoff,
            this.mnSairSistema});
            this.mnSair.Name = "mnSair";
            this.mnSair.Size = new System.Drawing.Size(274, 22);
            this.mnSair.Text = "&Sair";
            // 
            // mnLogoff
            // 
            this.mnLogoff.Name = "mnLogoff";
            this.mnLogoff.Size = new System.Drawing.Size(109, 22);
            this.mnLogoff.Text = "&Logoff";
            this.mnLogoff.Click += new System.EventHandler(this.mnLogoff_Click);
            // 
            // mnSairSistema
            // 
            this.mnSairSistema.Name = "mnSairSistema";
            this.mnSairSistema.Size = new System.Drawing.Size(109, 22);
            this.mnSairSistema.Text = "&Sair";
            this.mnSairSistema.Click += new System.EventHandler(this.mnSairSistema_Click);
            // 
            // mnEstoque
            // 
            this.mnEstoque.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAnaliseDiariaEstoque,
            this.mnPosicaoEstoque,
            this.mnMovimentacaoManualEstoque,
            this.mnTransferenciaEstoque,
            this.atribuiçãoDeEstoqueToolStripMenuItem,
            this.menuItem12,
            this.mnInventario,
            this.menuItem1,
            this.mnItensParaTroca,
            this.menuItem3,
            this.mnAlteracaoDePrecos});
            this.mnEstoque.Name = "mnEstoque";
            this.mnEstoque.Size = new System.Drawing.Size(61, 20);
            this.mnEstoque.Text = "&Estoque";
            // 
            // mnAnaliseDiariaEstoque
            // 
            this.mnAnaliseDiariaEstoque.Name = "mnAnaliseDiariaEstoque";
            this.mnAnaliseDiariaEstoque.Size = new System.Drawing.Size(215, 22);
            this.mnAnaliseDiariaEstoque.Text = "&Análise diária de estoque";
            this.mnAnaliseDiariaEstoque.Click += new System.EventHandler(this.mnAnaliseDiariaEstoque_Click);
            // 
            // mnPosicaoEstoque
            // 
            this.mnPosicaoEstoque.Name = "mnPosicaoEstoque";
            this.mnPosicaoEstoque.Size = new System.Drawing.Size(215, 22);
            this.mnPosicaoEstoque.Text = "Gerar Posição de Estoque";
            this.mnPosicaoEstoque.Click += new System.EventHandler(this.mnPosicaoEstoque_Click);
            // 
            // mnMovimentacaoManualEstoque
            // 
            this.mnMovimentacaoManualEstoque.Name = "mnMovimentacaoManualEstoque";
            this.mnMovimentacaoManualEstoque.Size = new System.Drawing.Size(215, 22);
            this.mnMovimentacaoManualEstoque.Text = "&Movimentação de estoque";
            this.mnMovimentacaoManualEstoque.Click += new System.EventHandler(this.mnMovimentacaoManualEstoque_Click);
            // 
            // mnTransferenciaEstoque
            // 
            this.mnTransferenciaEstoque.Name = "mnTransferenciaEstoque";
            this.mnTransferenciaEstoque.Size = new System.Drawing.Size(215, 22);
            this.mnTransferenciaEstoque.Text = "Transferência de estoque";
            this.mnTransferenciaEstoque.Click += new System.EventHandler(this.mnTransferenciaEstoque_Click);
            // 
            // atribuiçãoDeEstoqueToolStripMenuItem
            // 
            this.atribuiçãoDeEstoqueToolStripMenuItem.Name = "atribuiçãoDeEstoqueToolStripMenuItem";
            this.atribuiçãoDeEstoqueToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.atribuiçãoDeEstoqueToolStripMenuItem.Text = "Atribuição de estoque";
            this.atribuiçãoDeEstoqueToolStripMenuItem.Click += new System.EventHandler(this.atribuiçãoDeEstoqueToolStripMenuItem_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Name = "menuItem12";
            this.menuItem12.Size = new System.Drawing.Size(212, 6);
            // 
            // mnInventario
            // 
            this.mnInventario.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnImportacao,
            this.mnGerarInventario,
            this.mnEditarInventario});
            this.mnInventario.Name = "mnInventario";
            this.mnInventario.Size = new System.Drawing.Size(215, 22);
            this.mnInventario.Text = "Inventário";
            // 
            // mnImportacao
            // 
            this.mnImportacao.Name = "mnImportacao";
            this.mnImportacao.Size = new System.Drawing.Size(287, 22);
            this.mnImportacao.Text = "Importação da coleta";
            this.mnImportacao.Click += new System.EventHandler(this.mnImportacao_Click);
            // 
            // mnGerarInventario
            // 
            this.mnGerarInventario.Name = "mnGerarInventario";
            this.mnGerarInventario.Size = new System.Drawing.Size(287, 22);
            this.mnGerarInventario.Text = "Gerar inventário conforme estoque atual";
            this.mnGerarInventario.Click += new System.EventHandler(this.mnGerarInventario_Click);
            // 
            // mnEditarInventario
            // 
            this.mnEditarInventario.Name = "mnEditarInventario";
            this.mnEditarInventario.Size = new System.Drawing.Size(287, 22);
            this.mnEditarInventario.Text = "Editar inventário";
            this.mnEditarInventario.Click += new System.EventHandler(this.mnEditarInventario_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // mnItensParaTroca
            // 
            this.mnItensParaTroca.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnTrocaMercadorias,
            this.mnManutencaoDeTrocas,
            this.mnManutencaoDeTrocasFornecedor});
            this.mnItensParaTroca.Name = "mnItensParaTroca";
            this.mnItensParaTroca.Size = new System.Drawing.Size(215, 22);
            this.mnItensParaTroca.Text = "Itens para troca";
            // 
            // mnTrocaMercadorias
            // 
            this.mnTrocaMercadorias.Name = "mnTrocaMercadorias";
            this.mnTrocaMercadorias.Size = new System.Drawing.Size(277, 22);
            this.mnTrocaMercadorias.Text = "&Produtos de Fornecedor para Troca";
            this.mnTrocaMercadorias.Click += new System.EventHandler(this.mnTrocaMercadorias_Click);
            // 
            // mnManutencaoDeTrocas
            // 
            this.mnManutencaoDeTrocas.Name = "mnManutencaoDeTrocas";
            this.mnManutencaoDeTrocas.Size = new System.Drawing.Size(277, 22);
            this.mnManutencaoDeTrocas.Text = "Manutenção de &Trocas";
            this.mnManutencaoDeTrocas.Click += new System.EventHandler(this.mnManutencaoDeTrocas_Click);
            // 
            // mnManutencaoDeTrocasFornecedor
            // 
            this.mnManutencaoDeTrocasFornecedor.Name = "mnManutencaoDeTrocasFornecedor";
            this.mnManutencaoDeTrocasFornecedor.Size = new System.Drawing.Size(277, 22);
            this.mnManutencaoDeTrocasFornecedor.Text = "Manutenção de Trocas por Fornecedor";
            this.mnManutencaoDeTrocasFornecedor.Click += new System.EventHandler(this.mnManutencaoDeTrocasFornecedor_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Size = new System.Drawing.Size(212, 6);
            // 
            // mnAlteracaoDePrecos
            // 
            this.mnAlteracaoDePrecos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnPorProduto,
            this.mnPorGeneroGrupo,
            this.mnPorEntradaNota});
            this.mnAlteracaoDePrecos.Name = "mnAlteracaoDePrecos";
            this.mnAlteracaoDePrecos.Size = new System.Drawing.Size(215, 22);
            this.mnAlteracaoDePrecos.Text = "&Alteração de Preços";
            // 
            // mnPorProduto
            // 
            this.mnPorProduto.Name = "mnPorProduto";
            this.mnPorProduto.Size = new System.Drawing.Size(180, 22);
            this.mnPorProduto.Text = "por &Produto";
            this.mnPorProduto.Click += new System.EventHandler(this.mnPorProduto_Click);
            // 
            // mnPorGeneroGrupo
            // 
            this.mnPorGeneroGrupo.Name = "mnPorGeneroGrupo";
            this.mnPorGeneroGrupo.Size = new System.Drawing.Size(180, 22);
            this.mnPorGeneroGrupo.Text = "por Gênero e Grupo";
            this.mnPorGeneroGrupo.Visible = false;
            this.mnPorGeneroGrupo.Click += new System.EventHandler(this.mnPorGeneroGrupo_Click);
            // 
            // mnPorEntradaNota
            // 
            this.mnPorEntradaNota.Name = "mnPorEntradaNota";
            this.mnPorEntradaNota.Size = new System.Drawing.Size(180, 22);
            this.mnPorEntradaNota.Text = "por Entrada de Nota";
            this.mnPorEntradaNota.Click += new System.EventHandler(this.mnPorEntradaNota_Click);
            // 
            // mnCompras
            // 
            this.mnCompras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEntradaDeNota,
            this.toolStripMenuItem8,
            this.mnRecebimentoMercadorias});
            this.mnCompras.Name = "mnCompras";
            this.mnCompras.Size = new System.Drawing.Size(67, 20);
            this.mnCompras.Text = "&Compras";
            // 
            // mnEntradaDeNota
            // 
            this.mnEntradaDeNota.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEntradaBonif,
            this.mnEntradaNF,
            this.mnImportarNF,
            this.menuItem4,
            this.mnCancelamentoNF});
            this.mnEntradaDeNota.Name = "mnEntradaDeNota";
            this.mnEntradaDeNota.Size = new System.Drawing.Size(228, 22);
            this.mnEntradaDeNota.Text = "Entrada de Notas";
            // 
            // mnEntradaBonif
            // 
            this.mnEntradaBonif.Name = "mnEntradaBonif";
            this.mnEntradaBonif.Size = new System.Drawing.Size(234, 22);
            this.mnEntradaBonif.Text = "Notas de &Bonificação";
            this.mnEntradaBonif.Click += new System.EventHandler(this.mnEntradaBonif_Click);
            // 
            // mnEntradaNF
            // 
            this.mnEntradaNF.Name = "mnEntradaNF";
            this.mnEntradaNF.Size = new System.Drawing.Size(234, 22);
            this.mnEntradaNF.Text = "Notas &Fiscais";
            this.mnEntradaNF.Click += new System.EventHandler(this.mnEntradaNF_Click);
            // 
            // mnImportarNF
            // 
            this.mnImportarNF.Name = "mnImportarNF";
            this.mnImportarNF.Size = new System.Drawing.Size(234, 22);
            this.mnImportarNF.Text = "Importar Notas";
            this.mnImportarNF.Click += new System.EventHandler(this.mnImportarNF_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Size = new System.Drawing.Size(231, 6);
            // 
            // mnCancelamentoNF
            // 
            this.mnCancelamentoNF.Name = "mnCancelamentoNF";
            this.mnCancelamentoNF.Size = new System.Drawing.Size(234, 22);
            this.mnCancelamentoNF.Text = "Cancelamento de notas fiscais";
            this.mnCancelamentoNF.Click += new System.EventHandler(this.mnCancelamentoNF_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(225, 6);
            // 
            // mnRecebimentoMercadorias
            // 
            this.mnRecebimentoMercadorias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnRecebimento,
            this.mnConferencia});
            this.mnRecebimentoMercadorias.Name = "mnRecebimentoMercadorias";
            this.mnRecebimentoMercadorias.Size = new System.Drawing.Size(228, 22);
            this.mnRecebimentoMercadorias.Text = "Recebimento de Mercadorias";
            // 
            // mnRecebimento
            // 
            this.mnRecebimento.Name = "mnRecebimento";
            this.mnRecebimento.Size = new System.Drawing.Size(144, 22);
            this.mnRecebimento.Text = "Recebimento";
            this.mnRecebimento.Click += new System.EventHandler(this.mnRecebimento_Click);
            // 
            // mnConferencia
            // 
            this.mnConferencia.Name = "mnConferencia";
            this.mnConferencia.Size = new System.Drawing.Size(144, 22);
            this.mnConferencia.Text = "Conferencia";
            this.mnConferencia.Click += new System.EventHandler(this.mnConferencia_Click);
            // 
            // mnUtilitarios
            // 
            this.mnUtilitarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUtilProdutos,
            this.menuItem13,
            this.mnChangeBar,
            this.mnConsultaPrecos,
            this.mnConsultaEstoqueMultiLoijas,
            this.mnEstoqueIdeal,
            this.menuItem7,
            this.mnAtualizaComposicao,
            this.mnAtualizaEmbalagem,
            this.mnuAtualizaProdPDV,
            this.mnAtualizaProdMidia,
            this.mnAtualizarPrecosOffline,
            this.mnEnviaProdutos});
            this.mnUtilitarios.Name = "mnUtilitarios";
            this.mnUtilitarios.Size = new System.Drawing.Size(69, 20);
            this.mnUtilitarios.Text = "&Utilitários";
            // 
            // mnUtilProdutos
            // 
            this.mnUtilProdutos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnImportarProdutos,
            this.mnExportarProdutos,
            this.toolStripMenuItem1,
            this.mnAlteracaoLote,
            this.mnAlterPreco,
            this.mnImportarExcel});
            this.mnUtilProdutos.Name = "mnUtilProdutos";
            this.mnUtilProdutos.Size = new System.Drawing.Size(255, 22);
            this.mnUtilProdutos.Text = "Produtos";
            // 
            // mnImportarProdutos
            // 
            this.mnImportarProdutos.Name = "mnImportarProdutos";
            this.mnImportarProdutos.Size = new System.Drawing.Size(259, 22);
            this.mnImportarProdutos.Text = "Importar";
            this.mnImportarProdutos.Click += new System.EventHandler(this.mnImportarProdutos_Click);
            // 
            // mnExportarProdutos
            // 
            this.mnExportarProdutos.Name = "mnExportarProdutos";
            this.mnExportarProdutos.Size = new System.Drawing.Size(259, 22);
            this.mnExportarProdutos.Text = "Exportar";
            this.mnExportarProdutos.Click += new System.EventHandler(this.mnExportarProdutos_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(256, 6);
            // 
            // mnAlteracaoLote
            // 
            this.mnAlteracaoLote.Name = "mnAlteracaoLote";
            this.mnAlteracaoLote.Size = new System.Drawing.Size(259, 22);
            this.mnAlteracaoLote.Text = "&Alteração em Lote";
            this.mnAlteracaoLote.Click += new System.EventHandler(this.mnAlteracaoLote_Click);
            // 
            // mnAlterPreco
            // 
            this.mnAlterPreco.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preçoDeVendaToolStripMenuItem,
            this.preçoDeCustoToolStripMenuItem});
            this.mnAlterPreco.Name = "mnAlterPreco";
            this.mnAlterPreco.Size = new System.Drawing.Size(259, 22);
            this.mnAlterPreco.Text = "Alteração de Preço";
            // 
            // preçoDeVendaToolStripMenuItem
            // 
            this.preçoDeVendaToolStripMenuItem.Name = "preçoDeVendaToolStripMenuItem";
            this.preçoDeVendaToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.preçoDeVendaToolStripMenuItem.Text = "Preço de Venda";
            this.preçoDeVendaToolStripMenuItem.Click += new System.EventHandler(this.preçoDeVendaToolStripMenuItem_Click);
            // 
            // preçoDeCustoToolStripMenuItem
            // 
            this.preçoDeCustoToolStripMenuItem.Name = "preçoDeCustoToolStripMenuItem";
            this.preçoDeCustoToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.preçoDeCustoToolStripMenuItem.Text = "Preço de Custo";
            this.preçoDeCustoToolStripMenuItem.Click += new System.EventHandler(this.preçoDeCustoToolStripMenuItem_Click);
            // 
            // mnImportarExcel
            // 
            this.mnImportarExcel.Name = "mnImportarExcel";
            this.mnImportarExcel.Size = new System.Drawing.Size(259, 22);
            this.mnImportarExcel.Text = "Importar Arquivo Excel (*.xls|*.xlsx)";
            this.mnImportarExcel.Click += new System.EventHandler(this.mnImportarExcel_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Name = "menuItem13";
            this.menuItem13.Size = new System.Drawing.Size(252, 6);
            // 
            // mnChangeBar
            // 
            this.mnChangeBar.Name = "mnChangeBar";
            this.mnChangeBar.Size = new System.Drawing.Size(255, 22);
            this.mnChangeBar.Text = "Trocar código de barras";
            this.mnChangeBar.Click += new System.EventHandler(this.mnChangeBar_Click);
            // 
            // mnConsultaPrecos
            // 
            this.mnConsultaPrecos.Name = "mnConsultaPrecos";
            this.mnConsultaPrecos.Size = new System.Drawing.Size(255, 22);
            this.mnConsultaPrecos.Text = "Consulta de &Preços";
            this.mnConsultaPrecos.Click += new System.EventHandler(this.mnConsultaPrecos_Click);
            // 
            // mnConsultaEstoqueMultiLoijas
            // 
            this.mnConsultaEstoqueMultiLoijas.Name = "mnConsultaEstoqueMultiLoijas";
            this.mnConsultaEstoqueMultiLoijas.Size = new System.Drawing.Size(255, 22);
            this.mnConsultaEstoqueMultiLoijas.Text = "&Consulta de Estoque Multi-Lojas";
            this.mnConsultaEstoqueMultiLoijas.Click += new System.EventHandler(this.mnConsultaEstoqueMultiLoijas_Click);
            // 
            // mnEstoqueIdeal
            // 
            this.mnEstoqueIdeal.Name = "mnEstoqueIdeal";
            this.mnEstoqueIdeal.Size = new System.Drawing.Size(255, 22);
            this.mnEstoqueIdeal.Text = "Gerar estoque ideal";
            this.mnEstoqueIdeal.Click += new System.EventHandler(this.mnEstoqueIdeal_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Name = "menuItem7";
            this.menuItem7.Size = new System.Drawing.Size(252, 6);
            // 
            // mnAtualizaComposicao
            // 
            this.mnAtualizaComposicao.Name = "mnAtualizaComposicao";
            this.mnAtualizaComposicao.Size = new System.Drawing.Size(255, 22);
            this.mnAtualizaComposicao.Text = "Atualizar produtos de composição";
            this.mnAtualizaComposicao.Click += new System.EventHandler(this.mnAtualizaComposicao_Click);
            // 
            // mnAtualizaEmbalagem
            // 
            this.mnAtualizaEmbalagem.Name = "mnAtualizaEmbalagem";
            this.mnAtualizaEmbalagem.Size = new System.Drawing.Size(255, 22);
            this.mnAtualizaEmbalagem.Text = "Atualizar produtos de embalagem";
            this.mnAtualizaEmbalagem.Click += new System.EventHandler(this.mnAtualizaEmbalagem_Click);
            // 
            // mnuAtualizaProdPDV
            // 
            this.mnuAtualizaProdPDV.Name = "mnuAtualizaProdPDV";
            this.mnuAtualizaProdPDV.Size = new System.Drawing.Size(255, 22);
            this.mnuAtualizaProdPDV.Text = "Atualização de produtos do PDV";
            this.mnuAtualizaProdPDV.Click += new System.EventHandler(this.mnuAtualizaProdPDV_Click);
            // 
            // mnAtualizaProdMidia
            // 
            this.mnAtualizaProdMidia.Name = "mnAtualizaProdMidia";
            this.mnAtualizaProdMidia.Size = new System.Drawing.Size(255, 22);
            this.mnAtualizaProdMidia.Text = "Atualização de produtos do Mídia";
            this.mnAtualizaProdMidia.Click += new System.EventHandler(this.mnAtualizaProdMidia_Click);
            // 
            // mnAtualizarPrecosOffline
            // 
            this.mnAtualizarPrecosOffline.Name = "mnAtualizarPrecosOffline";
            this.mnAtualizarPrecosOffline.Size = new System.Drawing.Size(255, 22);
            this.mnAtualizarPrecosOffline.Text = "Atualizar preços off-line";
            this.mnAtualizarPrecosOffline.Click += new System.EventHandler(this.mnAtualizarPrecosOffline_Click);
            // 
            // mnEnviaProdutos
            // 
            this.mnEnviaProdutos.Name = "mnEnviaProdutos";
            this.mnEnviaProdutos.Size = new System.Drawing.Size(255, 22);
            this.mnEnviaProdutos.Text = "Enviar produtos";
            this.mnEnviaProdutos.Click += new System.EventHandler(this.mnEnviaProdutos_Click);
            // 
            // mnRelatorios
            // 
            this.mnRelatorios.Name = "mnRelatorios";
            this.mnRelatorios.Size = new System.Drawing.Size(71, 20);
            this.mnRelatorios.Text = "&Relatórios";
            // 
            // mnAjuda
            // 
            this.mnAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSobre,
            this.mnuAjudaAutoColetaDados,
            this.toolStripSeparator2,
            this.mnTermo});
            this.mnAjuda.Name = "mnAjuda";
            this.mnAjuda.Size = new System.Drawing.Size(50, 20);
            this.mnAjuda.Text = "&Ajuda";
            // 
            // mnSobre
            // 
            this.mnSobre.Name = "mnSobre";
            this.mnSobre.Size = new System.Drawing.Size(242, 22);
            this.mnSobre.Text = "&Sobre ...";
            this.mnSobre.Click += new System.EventHandler(this.mnSobre_Click);
            // 
            // mnuAjudaAutoColetaDados
            // 
            this.mnuAjudaAutoColetaDados.Name = "mnuAjudaAutoColetaDados";
            this.mnuAjudaAutoColetaDados.Size = new System.Drawing.Size(242, 22);
            this.mnuAjudaAutoColetaDados.Text = "Autorização da Coleta de Dados";
            this.mnuAjudaAutoColetaDados.Click += new System.EventHandler(this.mnuAjudaAutoColetaDados_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(239, 6);
            // 
            // mnTermo
            // 
            this.mnTermo.Name = "mnTermo";
            this.mnTermo.Size = new System.Drawing.Size(242, 22);
            this.mnTermo.Text = "Termo de Condições de Uso";
            this.mnTermo.Click += new System.EventHandler(this.mnTermo_Click);
            // 
            // imgPrincipal2
            // 
            this.imgPrincipal2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPrincipal2.ImageStream")));
            this.imgPrincipal2.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPrincipal2.Images.SetKeyName(0, "");
            this.imgPrincipal2.Images.SetKeyName(1, "");
            this.imgPrincipal2.Images.SetKeyName(2, "");
            this.imgPrincipal2.Images.SetKeyName(3, "money_dollar.png");
            // 
            // tmInicializacao
            // 
            this.tmInicializacao.Tick += new System.EventHandler(this.tmInicializacao_Tick);
            // 
            // draberixACMain
            // 
            this.draberixACMain.Menu = this.MenuPrincipal;
            this.draberixACMain.Login += new Draberix.Controls.AccessControl.LoginEventHandler(this.draberixACMain_Login);
            // 
            // picHelp
            // 
            this.picHelp.BackColor = System.Drawing.Color.White;
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::ELVABEX.Properties.Resources.question;
            this.picHelp.Location = new System.Drawing.Point(714, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(24, 24);
            this.picHelp.TabIndex = 16;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // mnBarraFerramenta
            // 
            this.mnBarraFerramenta.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnBarraFerramenta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCadProdutos,
            this.btnEntradaNF,
            this.btnConsultaPreco,
            this.btnImpressaoEtiq,
            this.btnCargaPDV,
            this.btnSair});
            this.mnBarraFerramenta.Location = new System.Drawing.Point(0, 24);
            this.mnBarraFerramenta.Name = "mnBarraFerramenta";
            this.mnBarraFerramenta.Size = new System.Drawing.Size(790, 27);
            this.mnBarraFerramenta.TabIndex = 17;
            this.mnBarraFerramenta.Text = "toolStrip1";
            // 
            // btnCadProdutos
            // 
            this.btnCadProdutos.AccessibleDescription = "ELVABEX.Menus.Cadastro.Produtos.Cadastro";
            this.btnCadProdutos.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnCadProdutos.Image = global::ELVABEX.Properties.Resources.produtos;
            this.btnCadProdutos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCadProdutos.Name = "btnCadProdutos";
            this.btnCadProdutos.Size = new System.Drawing.Size(152, 24);
            this.btnCadProdutos.Text = " [F4] Cadastro de Produtos";
            this.btnCadProdutos.ToolTipText = "Cadastro de Produtos";
            this.btnCadProdutos.Click += new System.EventHandler(this.btnCadProdutos_Click);
            // 
            // btnEntradaNF
            // 
            this.btnEntradaNF.AccessibleDescription = "ELVABEX.Menus.Compras.Entrada de Notas.Notas Fiscais";
            this.btnEntradaNF.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnEntradaNF.Image = global::ELVABEX.Properties.Resources.notafiscal;
            this.btnEntradaNF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEntradaNF.Name = "btnEntradaNF";
            this.btnEntradaNF.Size = new System.Drawing.Size(148, 24);
            this.btnEntradaNF.Text = " [F5] Entrada Notas Fiscais";
            this.btnEntradaNF.ToolTipText = "Entrada de Notas Fiscais";
            this.btnEntradaNF.Click += new System.EventHandler(this.btnEntradaNF_Click);
            // 
            // btnConsultaPreco
            // 
            this.btnConsultaPreco.AccessibleDescription = "ELVABEX.Menus.Utilitários.Consulta de Preços";
            this.btnConsultaPreco.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnConsultaPreco.Image = global::ELVABEX.Properties.Resources.Dollar;
            this.btnConsultaPreco.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultaPreco.Name = "btnConsultaPreco";
            this.btnConsultaPreco.Size = new System.Drawing.Size(143, 24);
            this.btnConsultaPreco.Text = " [F6] Consulta de Preços ";
            this.btnConsultaPreco.ToolTipText = "Consulta de Preços";
            this.btnConsultaPreco.Click += new System.EventHandler(this.btnConsultaPreco_Click);
            // 
            // btnImpressaoEtiq
            // 
            this.btnImpressaoEtiq.AccessibleDescription = "ELVABEX.Menus.Cadastro.Produtos.Etiquetas.Lote";
            this.btnImpressaoEtiq.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnImpressaoEtiq.Image = global::ELVABEX.Properties.Resources.Etiqueta;
            this.btnImpressaoEtiq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImpressaoEtiq.Name = "btnImpressaoEtiq";
            this.btnImpressaoEtiq.Size = new System.Drawing.Size(157, 24);
            this.btnImpressaoEtiq.Text = " [F7] Impressão de Etiquetas";
            this.btnImpressaoEtiq.ToolTipText = "Impressão de Etiquetas";
            this.btnImpressaoEtiq.Click += new System.EventHandler(this.btnImpressaoEtiq_Click);
            // 
            // btnCargaPDV
            // 
            this.btnCargaPDV.AccessibleDescription = "ELVABEX.Menus.Utilitários.Atualização de produtos do PDV";
            this.btnCargaPDV.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnCargaPDV.Image = global::ELVABEX.Properties.Resources.Repeat_01;
            this.btnCargaPDV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCargaPDV.Name = "btnCargaPDV";
            this.btnCargaPDV.Size = new System.Drawing.Size(158, 24);
            this.btnCargaPDV.Text = " [F8] Atualizar Produtos PDV";
            this.btnCargaPDV.ToolTipText = "Atualizar Produtos PDV";
            this.btnCargaPDV.Click += new System.EventHandler(this.btnCargaPDV_Click);
            // 
            // btnSair
            // 
            this.btnSair.AccessibleDescription = "ELVABEX.Menus.Cadastro.Sair.Sair";
            this.btnSair.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(126, 24);
            this.btnSair.Text = " [Esc] &Sair                 ";
            this.btnSair.ToolTipText = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.mnBarraFerramenta);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.MenuPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.MenuPrincipal;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "frmPrincipal";
            this.Text = "ELVABEX - Solus Gestão de Materiais";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.Controls.SetChildIndex(this.MenuPrincipal, 0);
            this.Controls.SetChildIndex(this.picHelp, 0);
            this.Controls.SetChildIndex(this.mnBarraFerramenta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSolus)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGrupoDRABERIX)).EndInit();
            this.pnlContext.ResumeLayout(false);
            this.MenuPrincipal.ResumeLayout(false);
            this.MenuPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.mnBarraFerramenta.ResumeLayout(false);
            this.mnBarraFerramenta.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region CONSTRUCTORS

        /// <summary>
        /// Builds the controls first, then queries the server date, so a database connection
        /// through Global.db must already exist when this form is created.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();

            // The server clock is used, so this value agrees across workstations regardless of the
            // local date setting.
            DataNoServidor = Global.db.DateTimeServer().ToString("dd/MM/yyyy");
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Startup sequence, run from Load. The access-control component receives its database and
        /// logged state before habilitaBotoes reads menu availability, so the buttons reflect the
        /// menu as it stands at that point. The utility entries are added to Ajuda before that
        /// check as well.
        /// </summary>
        private void iniciar()
        {
            // Supplies the version shown in the title bar.
            AssemblyInfo ainf = new AssemblyInfo();

            // The title becomes the designer text, then " - ", the version, and the store
            // description in brackets. Because it appends, each call to iniciar would add the
            // suffix again.
            this.Text = this.Text + " - " + ainf.Version + " - [ " + Usr.Loja.Descricao + " ]";
            // The current login goes to UserLogged. mnLogoff_Click later clears it with an empty
            // string and sets it again with the new login.
            UserLogged(Usr.LoginUsuario);

            // Passed by ref so the reports helper can populate the Relatórios item, which the
            // designer leaves empty. It runs before access control is switched on below, so the
            // report entries already sit in MenuPrincipal at that point.
            Reports.MontarMenu(ref mnRelatorios);

            // The timer's Tick handler runs only after Load has returned and the message loop is
            // pumping. The promotion checks therefore start with the window already shown, not
            // while the form is still loading.
            tmInicializacao.Enabled = true;

            // The database is assigned before Logged is set to true, so the component already has
            // its connection when it is marked as logged.
            draberixACMain.DB = Global.db;
            draberixACMain.Logged = true;

            // Items returned by GetUtilMenu are appended after the designer-built Ajuda items, so
            // they always appear below Termo de Condições de Uso.
            mnAjuda.DropDownItems.AddRange(GetUtilMenu());

            // botões
            habilitaBotoes();

            //Passa o draberixAccess do sistema principal para a procedure global
            SolusApplication.AccessServerControl = draberixACMain;

            // The terms dialog is shown before the flags below are read. Accepting it during this
            // startup is therefore already reflected in the check that follows.
            InformarTermosDePrivacidade();

            // Each flag is read in its own query against PARAM_ADMIN. Both must be true before the
            // event handlers are attached; if either is false, neither the menu nor the toolbar
            // gets them.
            bool termosAceitos = Global.db.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToBool();
            // Read in a second query, right after the terms dialog may have changed
            // INFORMADO_TERMOS.
            bool coletaDados = Global.db.SQL("SELECT COLETA_DADOS FROM PARAM_ADMIN").ToBool();

            // Example: terms accepted but COLETA_DADOS false leaves both the menu and the toolbar
            // without the extra handlers, even though the dialog was shown.
            if (termosAceitos && coletaDados)
            {
                // Attached once per startup, after every designer item and the Ajuda additions
                // exist. Items added later are not covered.
                SetEventHandlerDropDownItems(MenuPrincipal, Global.db);
                // The toolbar gets the same treatment as the menu, with the same database, inside
                // the same condition.
                SetEventHandlerToolStripButtons(mnBarraFerramenta, Global.db);
            }
        }

        /// <summary>
        /// Faz a janela de autorizacao aparecer sempre que for chamado
        /// </summary>
        private void GetFormTermosPrivacidade()
        {
            // The dialog receives the shared database connection. ShowDialog blocks until the user
            // closes it, so callers continue only afterwards. It is reached both from startup and
            // from the Ajuda menu entry.
            frmAutorizacao frmAut = new frmAutorizacao(Global.db);
            frmAut.ShowDialog();
        }

        /// <summary>
        /// Shows the acceptance window only while INFORMADO_TERMOS is false. Any failure, including
        /// the query itself, is only logged, so startup continues without the dialog.
        /// </summary>
        private void InformarTermosDePrivacidade()
        {
            // The query and the dialog sit inside the same try, so a failing PARAM_ADMIN read is
            // logged the same way as a failure in the dialog.
            try
            {
                // Caso o usuário/empresa não tenha aceito os termos
                // aparecerá a janela de aceite
                if (!Global.db.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToBool())
                {
                    // Reached only when the flag reads false. Once it is true this method shows
                    // nothing at startup, and the window remains available through
                    // mnuAjudaAutoColetaDados_Click.
                    GetFormTermosPrivacidade();
                }
            }
            catch (Exception ex)
            {
                // The full exception text is included in the message and the exception is also
                // passed to the logger.
                LogEvents le = new LogEvents();
                le.Save("Erro ao informar os Termos de Utilização! Exception: " + ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Shows or hides each toolbar button to match whether its menu item is Available. It is
        /// called again after a logoff, so the buttons follow the rights of the new user.
        /// </summary>
        private void habilitaBotoes()
        {
            // Available, unlike Visible, reports the item's own setting even when the drop-down
            // holding it is closed. That is why it is the property checked here.
            this.btnCadProdutos.Visible = this.mnCadastroDeProdutos.Available;
            // Each button is tied to exactly one menu item: price query to Consulta de Preços,
            // invoice entry to Notas Fiscais, exit to Sair, labels to Etiquetas > Lote and PDV
            // load to Atualização de produtos do PDV.
            this.btnConsultaPreco.Visible = this.mnConsultaPrecos.Available;
            this.btnEntradaNF.Visible = this.mnEntradaNF.Available;
            // btnSair follows the Sair item under Cadastro > Sair, the same item that gates the
            // Esc key in ProcessCmdKey.
            this.btnSair.Visible = this.mnSairSistema.Available;
            this.btnImpressaoEtiq.Visible = this.mnEtiquetaLote.Available;
            this.btnCargaPDV.Visible = this.mnuAtualizaProdPDV.Available;
        }

        /// <summary>
        /// Opens the expired-promotions dialog only when PromocoesVencidas reports at least one.
        /// Nothing is shown otherwise. The form is disposed in both cases.
        /// </summary>
        private void VerificaPromocoesVencidas()
        {
            // PromocoesVencidas is called before any window is shown, so the dialog decides by
            // itself whether it has anything to display.
            Cadastro.Promocao.dlgPromocaoVencida frmPromoVencidas = new Cadastro.Promocao.dlgPromocaoVencida();
            if (frmPromoVencidas.PromocoesVencidas())
            {
                frmPromoVencidas.ShowDialog();
            }
            // Disposed on both paths because ShowDialog does not dispose a modal form on close.
            frmPromoVencidas.Dispose();
        }

        /// <summary>
        /// Rebuilds TERM_CONSULTA from active products. It takes each product's main barcode plus
        /// every alternative barcode pointing to it, and pairs each with the promotional price
        /// valid today, if there is one.
        /// </summary>
        private void EnviaDadosTerminalConsulta()
        {
            // Any failure in building the query, reading it or clearing the table is caught by the
            // outer handler below and only logged. The user sees no message.
            try
            {
                // The server clock is used, not the local one. All workstations then agree on
                // which promotions are in force.
                DateTime serverDate = Global.db.DateTimeServer();
                // Built as one string so the server date literals can be placed in both halves of
                // the UNION.
                String strSentenca = "";
                // The server date is turned into the database's own date literal and quoted, so it
                // can be concatenated directly into the SQL text.
                String serverDateBD = Global.dbu.QuotedStr(Global.db.getDbDateValue(
                    Draberix.Database.enmTypeDateField.Date, serverDate));
                // Built from the same server timestamp as the date.
                String serverTimeBD = Global.dbu.QuotedStr(Global.db.getDbDateValue(
                    Draberix.Database.enmTypeDateField.Time, serverDate));

                // The first SELECT covers main barcodes and the second, through CDALTERNATIVO,
                // covers alternative barcodes with the parent product's description and prices. A
                // promotion counts when its status is AB or null, DATADE is on or before today,
                // and DATAATE is on or after today; open-ended promotions (PROMO_SEM_VENC = 'S'
                // with no DATAATE) also count. The description is cut to 40 characters.
                strSentenca = " SELECT P.CODBARRA, CAST(P.DESCRNF AS VARCHAR(40)) AS DESCRICAO, P.PRECOVEND, R.PRECOPROMO "
                            + " FROM CDPRODUTOS P "
                            + " LEFT OUTER JOIN CDPROMOCAOITEM R ON R.CODBARRA = P.CODBARRA AND (STATUS = 'AB' OR STATUS IS NULL) " +
                                " AND R.DATADE <= " + serverDateBD + " AND (R.DATAATE >= " + serverDateBD + " OR " +
                                "((R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL))) " +
                            " WHERE P.INATIVO = 'N' " +
                            " UNION ALL" +
                            " SELECT A.BARRA AS CODBARRA, CAST(P.DESCRNF AS VARCHAR(40)) AS DESCRICAO, P.PRECOVEND, R.PRECOPROMO FROM CDALTERNATIVO A " +
                            " INNER JOIN CDPRODUTOS P ON P.CODBARRA = A.CODBARRA " +
                            " LEFT OUTER JOIN CDPROMOCAOITEM R ON R.CODBARRA = P.CODBARRA AND (STATUS = 'AB' OR STATUS IS NULL) " +
                            " AND R.DATADE <= " + serverDateBD + " AND (R.DATAATE >= " + serverDateBD + " OR " +
                                "((R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL))) " +
                            " WHERE P.INATIVO = 'N' " +
                            " ORDER BY 1";

                // Placeholder DataSet; the assignment below replaces it with the one returned by
                // AsDataset.
                DataSet dsProdutos = new DataSet();

                // With zero rows the old TERM_CONSULTA content is kept, because the DELETE runs
                // only inside the branch that follows.
                dsProdutos = Global.db.AsDataset(strSentenca);

                // Se a seleção retornou algum registro
                if (dsProdutos.Tables[0].Rows.Count > 0)
                {
                    // Deleta todos os registros de uma vez
                    Global.db.ToModify("DELETE FROM TERM_CONSULTA;");

                    // The progress window is sized to the row count, so one step per inserted row
                    // fills it exactly.
                    Draberix.Forms.Progress frmProgres = new Draberix.Forms.Progress(dsProdutos.Tables[0].Rows.Count);

                    // Show and DoEvents on every row keep the progress window painted and the UI
                    // responsive during the row-by-row inserts.
                    for (int i = 0; i < dsProdutos.Tables[0].Rows.Count; i++)
                    {
                        frmProgres.Show();
                        Application.DoEvents();

                        // A non-zero promotional price wins, otherwise the sale price is used.
                        // Example: PRECOVEND 10.50 and PRECOPROMO 8.99 store 8.99; with PRECOPROMO
                        // 0 the stored price is 10.50.
                        Decimal precoConsulta = ConvertValue.ToDecimal("PRECOPROMO", i, dsProdutos) != 0 ? ConvertValue.ToDecimal("PRECOPROMO", i, dsProdutos) : ConvertValue.ToDecimal("PRECOVEND", i, dsProdutos);

                        // The price is formatted with two decimals and any comma becomes a dot.
                        // Under a comma-decimal culture 8.99 formats as "8,99" and is sent to SQL
                        // as 8.99.
                        String cmdString = " INSERT INTO TERM_CONSULTA(CODBARRA,DESCRICAO,PRECO) "
                                         + " VALUES(" + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", i, dsProdutos)) + ","
                                                      + Global.dbu.QuotedStr(ConvertValue.ToString("DESCRICAO", i, dsProdutos)) + ","
                                                      + precoConsulta.ToString("0.00").Replace(',', '.') + ");";
                        // A failed insert is skipped silently so one bad row does not stop the
                        // others. The table can therefore end up with fewer rows than the query
                        // returned.
                        try
                        {
                            // Solicita ao DB para gravar o registro com o driver
                            Global.db.ToModify(cmdString);
                        }
                        catch
                        {
                        }
                    }

                    // Closed after the last row is processed, whether or not each individual
                    // insert succeeded.
                    frmProgres.Close();

                    // Forces an immediate repaint of the main window once the progress window is
                    // gone.
                    this.Update();
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the shared logger, not shown, so a failed refresh looks
                // like a finished one to the user.
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// Keeps the help icon pinned 38 pixels from the right edge. At a width of 790 it sits at x
        /// = 752, y = 0.
        /// </summary>
        private void posicionaHelp()
        {
            // Example: resizing the window to a width of 1024 moves the icon to x = 986. The icon
            // always stays on the top row, y = 0.
            int posicao = this.Width - 38;
            picHelp.Location = new Point(posicao, 0);

            // The background is set on every resize call, overriding the white set in the
            // designer.
            picHelp.BackColor = ColorTranslator.FromHtml("#F3F4F5");
        }

        /// <summary>
        /// Function-key shortcuts for the toolbar actions, gated by the same menu availability as
        /// the buttons. Each handled key returns true even when the action is not available, so the
        /// key is consumed and never reaches the child controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // keyData includes modifiers, so Shift+F4 or Ctrl+F4 do not match these cases and fall
            // through to the base handler.
            switch (keyData)
            {
                // Esc closes the whole main window, not just the current focus, but only for users
                // allowed to exit.
                case Keys.Escape:

                    // When Sair is unavailable, Esc still returns true below, so it is swallowed
                    // and nothing closes.
                    if (mnSairSistema.Available)
                        this.Close();

                    return true;
                // Same register as btnCadProdutos_Click and mnCadastroDeProdutos_Click.
                case Keys.F4:
                    if (mnCadastroDeProdutos.Available)
                    {
                        CadProdutos.Cadastrar();
                    }
                    return true;
                // Opens the same invoice entry as btnEntradaNF and the Notas Fiscais menu item.
                case Keys.F5:
                    if (mnEntradaNF.Available)
                    {
                        ELVABEX.Compras.EntradaNF.NotaFiscal.Cadastrar();
                    }
                    return true;
                // The -1 passed here is the same literal that btnConsultaPreco_Click and
                // mnConsultaPrecos_Click use, so all three open an identical query.
                case Keys.F6:
                    if (mnConsultaPrecos.Available)
                        Consultar.Produto(Global.par.Compras.IdCdTipoEstoque, -1);
                    return true;
                case Keys.F7:
                    if (mnEtiquetaLote.Available)
                    {
                        // The F7 form is not disposed after closing, unlike the one opened from
                        // mnEtiquetaLote_Click.
                        ELVABEX.Etiquetas.frmEtiquetas _frmLote = new ELVABEX.Etiquetas.frmEtiquetas();
                        _frmLote.ShowDialog();
                    }
                    return true;
                // Routed through EnviarCargaProdutosPDV, so the key, the button and the menu share
                // one code path.
                case Keys.F8:
                    if (mnuAtualizaProdPDV.Available)
                        EnviarCargaProdutosPDV();
                    return true;
            }

            // Keys not listed above, including every other function key, go to the normal
            // processing of the base form.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Thin wrapper so the menu handler calls a named method instead of the register directly.
        /// </summary>
        private void CadastrarTipoFechamento()
        {
            CadTipoFechamento.Cadastrar();
        }

        /// <summary>
        /// Refreshes the promotion codes stored in CDPRODUTOS, passing the application folder to
        /// the update routine. It is reached from the startup timer.
        /// </summary>
        private void updatePromocoes()
        {
            frmUpdateProdutosPromocao frmCompras = new frmUpdateProdutosPromocao(Global.db, Global.le);
            // Application.StartupPath is the folder of the running executable, not the current
            // working directory.
            frmCompras.atualizarCodPromoCDPRODUTOS(Application.StartupPath);
        }

        /// <summary>
        /// Shared by the F8 key, the toolbar button and the menu item, so all three open the same
        /// PDV upload window. It is disposed even if ShowDialog throws.
        /// </summary>
        private void EnviarCargaProdutosPDV()
        {
            // The third argument is passed as the literal true on every path that reaches this
            // method.
            Draberix.Solus.EnviaProdPDV.frmAtualizaProdutos _frmAtualizaProd =
                new Draberix.Solus.EnviaProdPDV.frmAtualizaProdutos(Global.dbu, Global.db, true);

            // The finally block disposes the form even when ShowDialog throws.
            try
            {
                _frmAtualizaProd.ShowDialog();
            }
            finally { _frmAtualizaProd.Dispose(); }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// All startup work is in iniciar, so it runs on Load rather than in the constructor, after
        /// InitializeComponent has built the menu.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Running here also means the window exists and the menu tree is complete before
            // access control and the toolbar check run.
            iniciar();
        }

        /// <summary>
        /// Shown with this form as owner, so the about box stays on top of the main window and is
        /// disposed in finally.
        /// </summary>
        private void mnSobre_Click(object sender, EventArgs e)
        {
            frmAbout form = new frmAbout();
            try
            {
                form.ShowDialog(this);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Genre, group and subgroup registers are opened through static Cadastrar calls with no
        /// arguments; each manages its own window.
        /// </summary>
        private void mnGenero_Click(object sender, EventArgs e)
        {
            CadGenero.Cadastrar();
        }

        private void mnGrupo_Click(object sender, EventArgs e)
        {
            CadGrupo.Cadastrar();
        }

        private void mnSubGrupo_Click(object sender, EventArgs e)
        {
            CadSubGrupo.Cadastrar();
        }

        private void mnFornecedores_Click(object sender, EventArgs e)
        {
            // Passes the company code and the user code taken from Global.lgAdm. The cast throws
            // InvalidCastException if that login object is not a CustomLogin.
            CadFornecedores.Cadastrar(Global.codEmpresa, ((CustomLogin)(Global.lgAdm)).CodUsuario);
        }

        private void mnFamilias_Click(object sender, EventArgs e)
        {
            CadFamilia.Cadastrar();
        }

        private void mnManutencaoFamilias_Click(object sender, EventArgs e)
        {
            // Family maintenance runs for the stock type configured in the purchasing parameters.
            ManutencaoFamilias.Run(Global.par.Compras.IdCdTipoEstoque);
        }

        private void mnUnidades_Click(object sender, EventArgs e)
        {
            CadUnidades.Cadastrar();
        }

        /// <summary>
        /// Bound to Promoção &gt; Cadastro; the parent Promoção item has no click handler of its
        /// own.
        /// </summary>
        private void mnPromocao_Click(object sender, EventArgs e)
        {
            CadPromocao.Cadastrar();
        }

        /// <summary>
        /// Disables itself first so the body runs only once, on the first tick. Promotion codes in
        /// CDPRODUTOS are updated before the expired promotions are checked, so the check sees the
        /// refreshed data.
        /// </summary>
        private void tmInicializacao_Tick(object sender, EventArgs e)
        {
            // Turning the timer off before doing the work means a slow update cannot let a second
            // tick start the same job again.
            tmInicializacao.Enabled = false;

            updatePromocoes();
            VerificaPromocoesVencidas();
        }

        private void mnCFOP_Click(object sender, EventArgs e)
        {
            CadCfop.Cadastrar();
        }

        private void mnMovimentacaoManualEstoque_Click(object sender, EventArgs e)
        {
            // Modal forms opened from menu handlers follow this pattern: create, ShowDialog inside
            // try, Dispose in finally, so the form is released even if showing it throws.
            ELVABEX.Estoque.frmMovimentacaoManualEstoque _frmMovimentacaoManualEstoque
                = new ELVABEX.Estoque.frmMovimentacaoManualEstoque();

            try
            {
                _frmMovimentacaoManualEstoque.ShowDialog();
            }
            finally
            {
                _frmMovimentacaoManualEstoque.Dispose();
            }
        }

        /// <summary>
        /// Clears the displayed user before the logoff dialog. If Show returns true, the new user
        /// is displayed and access control asks for its login again. Otherwise the whole
        /// application exits, not just this window.
        /// </summary>
        private void mnLogoff_Click(object sender, EventArgs e)
        {
            // The user display is cleared first, so it reads empty while the logoff dialog is
            // open.
            UserLogged("");

            // Show returns a bool from the logoff dialog; only true continues the session.
            Logoff logOffForm = new Logoff(Global.db, Global.dbu);
            if (logOffForm.Show())
            {
                // Usr is read again after the dialog, so it now reflects whoever logged in through
                // it.
                UserLogged(Usr.LoginUsuario);
                // Access control re-authenticates here through draberixACMain_Login, and then
                // habilitaBotoes re-reads menu availability for that user.
                draberixACMain.ShowLogin();
                habilitaBotoes();
            }
            else
            {
                // A false result ends the message loop of the whole application, closing every
                // open form, not only this one.
                Application.Exit();
            }
        }

        private void mnConsultaEstoqueMultiLoijas_Click(object sender, EventArgs e)
        {
            // Multi-store stock query, opened through its static Run method.
            ELVABEX.Produtos.ConsultaMultiEstoque.Run();
        }

        private void mnPorProduto_Click(object sender, EventArgs e)
        {
            // Price change for individual products, opened modally and disposed in finally.
            ELVABEX.Estoque.frmAlteracaoPrecos _frmAlteracaoPreco = new ELVABEX.Estoque.frmAlteracaoPrecos();

            try
            {
                _frmAlteracaoPreco.ShowDialog();
            }
            finally
            {
                _frmAlteracaoPreco.Dispose();
            }
        }

        private void mnPorGeneroGrupo_Click(object sender, EventArgs e)
        {
            // The menu item that raises this handler is set to Visible = false in
            // InitializeComponent, so users reach it only if that item is made visible elsewhere.
            ELVABEX.Estoque.frmAlteracaoPrecos_GeneroGrupo _frmAlteracaoPreco = new ELVABEX.Estoque.frmAlteracaoPrecos_GeneroGrupo();

            try
            {
                _frmAlteracaoPreco.ShowDialog();
            }
            finally
            {
                _frmAlteracaoPreco.Dispose();
            }
        }

        private void mnTrocaMercadorias_Click(object sender, EventArgs e)
        {
            // Register of supplier products eligible for exchange.
            ELVABEX.Cadastro.TrocaMercadoria.CadTrocaMercadoria.Cadastrar();
        }

        private void mnManutencaoDeTrocas_Click(object sender, EventArgs e)
        {
            // Exchange maintenance; the per-supplier variant below follows the same create, show
            // and dispose pattern.
            ELVABEX.Cadastro.TrocaMercadoria.ManutencaoTrocas _frmManutencaoTrocas = new ELVABEX.Cadastro.TrocaMercadoria.ManutencaoTrocas();
            try
            {
                _frmManutencaoTrocas.ShowDialog();
            }
            finally { _frmManutencaoTrocas.Dispose(); }

        }

        private void mnManutencaoDeTrocasFornecedor_Click(object sender, EventArgs e)
        {
            ELVABEX.Cadastro.TrocaMercadoria.ManutencaoTrocasForn _frmManutencaoTrocasForn = new ELVABEX.Cadastro.TrocaMercadoria.ManutencaoTrocasForn();
            try
            {
                _frmManutencaoTrocasForn.ShowDialog();
            }
            finally { _frmManutencaoTrocasForn.Dispose(); }

        }

        private void mnEntradaBonif_Click(object sender, EventArgs e)
        {
            // Bonus invoices have their own register, separate from NotaFiscal.Cadastrar used for
            // regular invoices.
            ELVABEX.Compras.EntradaNF.Cad_Bonificacoes.Cadastrar();
        }

        private void mnEstoqueIdeal_Click(object sender, EventArgs e)
        {
            frmEstoqueIdeal _frmEstoqueIdeal = new frmEstoqueIdeal();
            try
            {
                _frmEstoqueIdeal.ShowDialog();
            }
            finally { _frmEstoqueIdeal.Dispose(); }
        }

        private void mnImportacao_Click(object sender, EventArgs e)
        {
            // Imports the inventory count gathered by the data collector, using the layouts
            // maintained through mnLayoutsColetor.
            ELVABEX.Estoque.Inventario.frmColetor_Import frmColetor_Import = new ELVABEX.Estoque.Inventario.frmColetor_Import();
            try
            {
                frmColetor_Import.ShowDialog();
            }
            finally { frmColetor_Import.Dispose(); }
        }

        private void mnLayoutsColetor_Click(object sender, EventArgs e)
        {
            // Register of collector file layouts that the inventory import reads.
            ELVABEX.Estoque.Inventario.psCDCOLETLAY.Cadastrar();
        }

        private void mnCancelamentoNF_Click(object sender, EventArgs e)
        {
            ELVABEX.Compras.EntradaNF.frmCancelarNF _frmCancelarNF = new ELVABEX.Compras.EntradaNF.frmCancelarNF();
            try
            {
                _frmCancelarNF.ShowDialog();
            }
            catch
            {
                _frmCancelarNF.Dispose();
            }
        }

        private void mnEtiquetaPersonalizada_Click(object sender, EventArgs e)
        {
            ELVABEX.Etiquetas.frmEtiquetasPersonalizadas _frmEtiqPers = new ELVABEX.Etiquetas.frmEtiquetasPersonalizadas();
            try
            {
                _frmEtiqPers.ShowDialog();
            }
            finally { _frmEtiqPers.Dispose(); }
        }

        /// <summary>
        /// Same check as VerificaPromocoesVencidas, but from the menu. It tells the user when there
        /// is nothing expired instead of staying silent.
        /// </summary>
        private void mnPropmocoesVencidas_Click(object sender, EventArgs e)
        {
            // Unlike the startup check, an empty result reaches the else branch and tells the
            // user.
            Cadastro.Promocao.dlgPromocaoVencida frmPromoVencidas = new Cadastro.Promocao.dlgPromocaoVencida();
            if (frmPromoVencidas.PromocoesVencidas())
            {
                frmPromoVencidas.ShowDialog();
            }
            else
            {
                Msg.Information("Não existe promoções vencidas !");

            }
            // Disposed after either branch, as in VerificaPromocoesVencidas.
            frmPromoVencidas.Dispose();
        }

        private void mnAtualizaComposicao_Click(object sender, EventArgs e)
        {
            // Utility that refreshes composition products, opened modally and disposed in finally.
            ELVABEX.Utilitarios.AtualizaComposicao _frmComp = new ELVABEX.Utilitarios.AtualizaComposicao();
            try
            {
                _frmComp.ShowDialog();
            }
            finally { _frmComp.Dispose(); }
        }

        private void mnObservacao_Click(object sender, EventArgs e)
        {
            // Product observation register, from the ObservacaoProd namespace.
            CadObsertvacaoProd.Cadastrar();
        }

        private void mnImpressaoRapida_Click(object sender, EventArgs e)
        {
            // Quick label printing. The form is disposed right after ShowDialog returns.
            ELVABEX.Etiquetas.frmEtiqRapido _frmEtiqRap = new ELVABEX.Etiquetas.frmEtiqRapido();
            _frmEtiqRap.ShowDialog();
            _frmEtiqRap.Dispose();
        }

        private void mnExportarProdutos_Click(object sender, EventArgs e)
        {
            // Exports products in the Normal mode of the export type enumeration.
            Global.ExportarProdutos(Global.enmTypeExportProd.Normal);
        }

        private void mnImportarProdutos_Click(object sender, EventArgs e)
        {
            // Product import runs through the form's static Run method, which handles its own
            // window.
            ELVABEX.Produtos.frmImportarProdutos.Run();
        }

        /// <summary>
        /// Opens the offline-price form only when PRECOSOFFLINE has at least one row. A null
        /// dataset, a dataset with no tables and an empty table all end in the same warning.
        /// </summary>
        private void mnAtualizarPrecosOffline_Click(object sender, EventArgs e)
        {
            //chama o Form de atualização dos preços
            DataSet dsTemp = Global.db.AsDataset("SELECT * FROM PRECOSOFFLINE");
            // The checks short-circuit from left to right, so Tables is never read on a null
            // dataset and Tables[0] is never read when there are no tables.
            if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
            {
                frmAtualizaOffLine frmAtualizaOffLine = new frmAtualizaOffLine();
                try
                {
                    frmAtualizaOffLine.ShowDialog();
                }
                finally
                {
                    frmAtualizaOffLine.Dispose();
                }
            }
            else
            {
                Msg.Warning("Não existem preços a serem atualizados");
            }
        }

        private void mnAtualizaEmbalagem_Click(object sender, EventArgs e)
        {
            // Packaging products utility; the composition utility above uses the same pattern.
            ELVABEX.Utilitarios.AtualizaEmbalagens _frmEmb = new ELVABEX.Utilitarios.AtualizaEmbalagens();
            try
            {
                _frmEmb.ShowDialog();
            }
            finally { _frmEmb.Dispose(); }
        }

        private void mnAnaliseDiariaEstoque_Click(object sender, EventArgs e)
        {
            // Daily stock analysis, opened modally and disposed in finally.
            ELVABEX.Estoque.frmAnaliseDiariaEstoque _frmAnaliseDiaria = new ELVABEX.Estoque.frmAnaliseDiariaEstoque();
            try
            {
                _frmAnaliseDiaria.ShowDialog();
            }
            finally { _frmAnaliseDiaria.Dispose(); }
        }

        private void mnChangeBar_Click(object sender, EventArgs e)
        {
            // Barcode replacement utility.
            ELVABEX.Utilitarios.frmChangeBar _frmChangeBar = new ELVABEX.Utilitarios.frmChangeBar();
            try
            {
                _frmChangeBar.ShowDialog();
            }
            finally
            {
                _frmChangeBar.Dispose();
            }
        }

        private void mnTiposEstoque_Click(object sender, EventArgs e)
        {
            // Stock types register; the configured type id is what the price query and stock
            // transfer read from Global.par.Compras.
            ELVABEX.Cadastro.TipoEstoque.CadTipoEstoque.Cadastrar();
        }

        private void mnObsGrupo_Click(object sender, EventArgs e)
        {
            // Group observation register opened as a modal window.
            frmCadObsGrupo _frmObsGrupo = new frmCadObsGrupo();
            _frmObsGrupo.ShowDialog();
        }

        private void mnComplementoGrupo_Click(object sender, EventArgs e)
        {
            // Group complement register, a separate form from the group observation above.
            frmCadComplementoGrupo _frmObsGrupo = new frmCadComplementoGrupo();
            _frmObsGrupo.ShowDialog();
        }

        private void mnNcm_Click(object sender, EventArgs e)
        {
            // NCM register; the CEST fill-by-NCM utility under CEST depends on these codes.
            CadNcm.Cadastrar();
        }

        private void mnPosicaoEstoque_Click(object sender, EventArgs e)
        {
            // Stock position generation opened as a modal window.
            frmGeraPosicaoEstoque _frmPosEst = new frmGeraPosicaoEstoque();
            _frmPosEst.ShowDialog();
        }

        private void mnEstProducao_Click(object sender, EventArgs e)
        {
            // Reverses a production entry made through mnLancProducao.
            frmEstornoProducao _frmEstProd = new frmEstornoProducao();
            _frmEstProd.ShowDialog();
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            // The help page name is the application name plus ".html".
            WebHelp.ShowHelp(Utils.AppName() + ".html");
        }

        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            // Each resize recomputes the help icon position from the new width.
            posicionaHelp();
        }

        #endregion

        private void btnEntradaNF_Click(object sender, EventArgs e)
        {
            // Same invoice entry as F5 and the Notas Fiscais menu item.
            ELVABEX.Compras.EntradaNF.NotaFiscal.Cadastrar();
        }

        private void btnConsultaPreco_Click(object sender, EventArgs e)
        {
            // Same call as F6 and mnConsultaPrecos_Click.
            Consultar.Produto(Global.par.Compras.IdCdTipoEstoque, -1);
        }

        /// <summary>
        /// Closing the main form ends the application the same way as the Sair menu entry.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            // Close on the main form goes through the normal closing events before the application
            // ends.
            this.Close();
        }

        private void mnSairSistema_Click(object sender, EventArgs e)
        {
            // Same action as btnSair and Esc.
            this.Close();            
        }

        /// <summary>
        /// Reopens the authorization window on demand, even after the terms were already accepted.
        /// </summary>
        private void mnuAjudaAutoColetaDados_Click(object sender, EventArgs e)
        {
            // Chama a janela de autorização
            GetFormTermosPrivacidade();
        }

        private void mnCadastroDeProdutos_Click(object sender, EventArgs e)
        {
            // Same register as F4 and btnCadProdutos.
            CadProdutos.Cadastrar();
        }

        private void mnEntradaNF_Click(object sender, EventArgs e)
        {
            ELVABEX.Compras.EntradaNF.NotaFiscal.Cadastrar();
        }

        private void btnCadProdutos_Click(object sender, EventArgs e)
        {
            CadProdutos.Cadastrar();
        }

        private void mnConsultaPrecos_Click(object sender, EventArgs e)
        {
            Consultar.Produto(Global.par.Compras.IdCdTipoEstoque, -1);
        }

        private void mnAlteracaoLote_Click(object sender, EventArgs e)
        {
            // The batch change form receives the company code from Global.
            frmAlteracaoLote _frmAlteracaoLote = new frmAlteracaoLote(Global.codEmpresa);
            try
            {
                _frmAlteracaoLote.ShowDialog();
            }
            finally { _frmAlteracaoLote.Dispose(); }
        }

        private void mnEnviaProdutos_Click(object sender, EventArgs e)
        {
            // Product sending form, separate from the PDV load opened by EnviarCargaProdutosPDV.
            frmEnviaProdutos _frmEnviaProdutos = new frmEnviaProdutos();
            try
            {
                _frmEnviaProdutos.ShowDialog();
            }
            finally { _frmEnviaProdutos.Dispose(); }
        }

        private void mnImportarNF_Click(object sender, EventArgs e)
        {
            // Invoice import goes through the note viewer form, shown modally.
            ELVABEX.Compras.EntradaNF.frmVisualizaNota _frmImportNotas = new ELVABEX.Compras.EntradaNF.frmVisualizaNota();
            _frmImportNotas.ShowDialog();
        }

        private void mnConferencia_Click(object sender, EventArgs e)
        {
            // Goods receipt checking. The receipt register itself is opened by
            // mnRecebimento_Click.
            RecebimentoMercadorias.frmRecebimentoConferencia frmRecebimento = new RecebimentoMercadorias.frmRecebimentoConferencia();
            frmRecebimento.ShowDialog();
        }

        private void mnRecebimento_Click(object sender, EventArgs e)
        {
            RecebimentoMercadorias.CadRecebimentoMercadorias.Cadastrar();
        }

        /// <summary>
        /// Stock transfer needs a stock type configured, meaning IdCdTipoEstoque greater than zero.
        /// With zero or less, only the warning about multiple stocks is shown.
        /// </summary>
        private void mnTransferenciaEstoque_Click(object sender, EventArgs e)
        {
            // Example: with IdCdTipoEstoque at 3 the transfer form opens; with 0 only the warning
            // is shown.
            if (Global.par.Compras.IdCdTipoEstoque > 0)
            {
                ELVABEX.Estoque.frmTransferenciaEstoque _frmTransferenciaEstoque = new ELVABEX.Estoque.frmTransferenciaEstoque();
                try
                {
                    _frmTransferenciaEstoque.ShowDialog();
                }
                finally { _frmTransferenciaEstoque.Dispose(); }
            }
            else
            {
                Msg.Warning("Para utilizar este recurso, o sistema deve estar configurado para trabalhar com multiplos estoques. Favor verificar!");
            }
        }

        private void mnPorEntradaNota_Click(object sender, EventArgs e)
        {
            // Price change driven by an invoice entry, opened modally and disposed in finally.
            ELVABEX.Estoque.frmAlteracaoPreco_Nota _frmNota = new ELVABEX.Estoque.frmAlteracaoPreco_Nota();
            try
            {
                _frmNota.ShowDialog();
            }
            finally { _frmNota.Dispose(); }
        }

        private void mnCadAliquota_Click(object sender, EventArgs e)
        {
            // Tax rate register from the ELVABEX.Cadastro namespace.
            ELVABEX.Cadastro.CadAliquota.Cadastrar();
        }

        private void mnExcluirPromocao_Click(object sender, EventArgs e)
        {
            // Promotion deletion runs through a static Run method.
            Draberix.Solus.frmExcluirPromocao.Run();
        }

        private void mnExportarPromocao_Click(object sender, EventArgs e)
        {
            // Promotion export. The import below uses the matching form from the same library.
            Draberix.Solus.frmExportPromo _frmExportPromo = new Draberix.Solus.frmExportPromo();
            _frmExportPromo.ShowDialog();
        }

        private void mnImportarPromocao_Click(object sender, EventArgs e)
        {
            Draberix.Solus.frmImportPromo _frmImportPromo = new Draberix.Solus.frmImportPromo();
            _frmImportPromo.ShowDialog();
        }

        private void mnCadSitTrib_Click(object sender, EventArgs e)
        {
            // Same register as situaçõesTributáriasToolStripMenuItem_Click.
            Draberix.Solus.CadSitTrib.Cadastrar();
        }

        private void mnCadModeloTrib_Click(object sender, EventArgs e)
        {
            // Tax template register, shown in the menu as Modelos de Tributação.
            Draberix.Solus.CadTemplateTrib.Cadastrar();
        }

        private void mnCadSetorBalanca_Click(object sender, EventArgs e)
        {
            // Scale sector register.
            CadSetorBalanca.Cadastrar();
        }

        private void mnCadTipoProdutos_Click(object sender, EventArgs e)
        {
            // Product type register.
            Draberix.Solus.CadTipo_Produto.Cadastrar();
        }

        private void mnCadDescGrade_Click(object sender, EventArgs e)
        {
            // Grade description, assembly and stock transfer all take the same database and
            // utility objects.
            ELVABEX.Grade.frmCadDescGrade.Run(Global.db, Global.dbu);
        }

        private void mnTransfereEstoqueGrade_Click(object sender, EventArgs e)
        {
            ELVABEX.Grade.frmTransferenciaEstoqueGrade.Run(Global.db, Global.dbu);
        }

        private void mnMontagemGrade_Click(object sender, EventArgs e)
        {
            ELVABEX.Grade.frmMontarGrade.Run(Global.db, Global.dbu);
        }

        private void mnCadProducao_Click(object sender, EventArgs e)
        {
            // Production register; launching and reversing production have their own forms.
            CadProducao.Cadastrar();
        }

        private void mnLancProducao_Click(object sender, EventArgs e)
        {
            // Production entry form shown modally.
            frmLancProducao _frmLancProd = new frmLancProducao();
            _frmLancProd.ShowDialog();
        }

        /// <summary>
        /// Access control asks for credentials through this event. It gets the current session's
        /// login and password from Usr, so the user is not prompted again.
        /// </summary>
        private void draberixACMain_Login(object sender, Draberix.Controls.AccessControl.LoginEventArgs e)
        {
            // Credentials come from the current Usr session, which after a logoff already holds
            // the user chosen in the logoff dialog.
            e.User = Usr.LoginUsuario;
            e.Password = Usr.Senha;
        }

        private void btnImpressaoEtiq_Click(object sender, EventArgs e)
        {
            // Same labels form as F7 and the Etiquetas > Lote menu item.
            ELVABEX.Etiquetas.frmEtiquetas _frmLote = new ELVABEX.Etiquetas.frmEtiquetas();
            _frmLote.ShowDialog();
        }

        private void mnEtiquetaLote_Click(object sender, EventArgs e)
        {
            // Disposed in finally, like the other modal forms opened from the menu.
            ELVABEX.Etiquetas.frmEtiquetas _frmLote = new ELVABEX.Etiquetas.frmEtiquetas();

            try
            {
                _frmLote.ShowDialog();
            }
            finally { _frmLote.Dispose(); }
        }

        private void mnuAtualizaProdPDV_Click(object sender, EventArgs e)
        {
            // Shares the upload path with F8 and btnCargaPDV.
            EnviarCargaProdutosPDV();
        }

        private void mnCadTipoFechamento_Click(object sender, EventArgs e)
        {
            CadastrarTipoFechamento();
        }

        private void impressorasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remote printer register under Impressão Remota.
            CadImpRemota.Cadastrar();
        }

        /// <summary>
        /// The multiple-origin assistant opens only when remote printing is set to Multiplos. Any
        /// other setting just shows an information message.
        /// </summary>
        private void MnuCadDestinoImpressao_Click(object sender, EventArgs e)
        {
            // The choice depends only on the TipoImpRemota setting in the general parameters.
            if (Global.par.Geral.TipoImpRemota == enmTipoImpRemota.Multiplos)
            {
                // The assistant receives the database and Global.sa.
                frmAssistenteOrigens _frmAssistenteOri = new frmAssistenteOrigens(Global.db, Global.sa);
                _frmAssistenteOri.ShowDialog();
            }
            else
            {
                String mensagem = "O sistema não está configurado para usar múltipla impressão remota!";
                Msg.Information(mensagem);
            }
        }

        private void mnAssistPontos_Click(object sender, EventArgs e)
        {
            // Loyalty card points assistant, which receives the database connection.
            FrmAtualizaPontosProduto frmAtualizaPontosProduto = new FrmAtualizaPontosProduto(Global.db);
            frmAtualizaPontosProduto.ShowDialog();
        }


        private void mnCadTipoPis_Click(object sender, EventArgs e)
        {
            // PIS and COFINS type registers sit together under Tributação.
            CadTipoPis.Cadastrar();
        }

        private void mnCadTipoCofins_Click(object sender, EventArgs e)
        {
            CadTipoCofins.Cadastrar();
        }

        private void mnTermo_Click(object sender, EventArgs e)
        {
            // Terms of use window, which receives the database connection.
            frmTermoCond frmTermoCond = new frmTermoCond(Global.db);
            frmTermoCond.ShowDialog();
        }

        private void documentoFiscalDeTransporteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Transport document register, given the database and the user code from Global.lgAdm
            // under the same CustomLogin cast as mnFornecedores_Click.
            CadTransporte.Cadastrar(Global.db, ((CustomLogin)(Global.lgAdm)).CodUsuario);
        }

        /// <summary>
        /// Generates the inventory from current stock by calling Confirmed directly. The form
        /// itself is never shown.
        /// </summary>
        private void mnGerarInventario_Click(object sender, EventArgs e)
        {
            Estoque.frmInventario _frmInventario = new Estoque.frmInventario();
            // Confirmed runs the generation on a form that is created but not displayed.
            _frmInventario.Confirmed();
        }

        private void mnEditarInventario_Click(object sender, EventArgs e)
        {
            // Inventory editing register.
            Estoque.AlterInvetario.Cadastrar();
        }

        private void mnAtualizaProdMidia_Click(object sender, EventArgs e)
        {
            // Media product update form, given the database connection.
            Draberix.Solus.MidiaIndoor.Visual.Forms.frmEnviaProdMidia _frmProdMidia = new Draberix.Solus.MidiaIndoor.Visual.Forms.frmEnviaProdMidia(Global.db);
            _frmProdMidia.ShowDialog();
        }

        private void atualizarImpostoIBPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IBPT tax percentage synchronization, given the database connection.
            Draberix.ImpostoIBPT.FrmSincronizar _frmIfImport = new Draberix.ImpostoIBPT.FrmSincronizar(Global.db);
            _frmIfImport.ShowDialog();
        }

        /// <summary>
        /// The first argument to the Excel import form is passed as the literal 1.
        /// </summary>
        private void mnImportarExcel_Click(object sender, EventArgs e)
        {
            // The database connection is the second argument.
            Draberix.Arquivos.SPDIA.Formularios.frmImportarExcel _frmImp = new Draberix.Arquivos.SPDIA.Formularios.frmImportarExcel(1, Global.db);
            _frmImp.ShowDialog();
        }

        /// <summary>
        /// Opens the same tax-situation register as mnCadSitTrib_Click, reached from a second menu
        /// entry.
        /// </summary>
        private void situaçõesTributáriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Draberix.Solus.CadSitTrib.Cadastrar();
        }

        private void mnCombinacaoCSTCFOPAliquota_Click(object sender, EventArgs e)
        {
            // Rule register for CST, CFOP and rate combinations, given the current user code from
            // Global.lgAdm.
            Draberix.Solus.CadRegras.Cadastrar(((CustomLogin)(Global.lgAdm)).CodUsuario);
        }

        private void btnCargaPDV_Click(object sender, EventArgs e)
        {
            // Toolbar path into EnviarCargaProdutosPDV.
            EnviarCargaProdutosPDV();
        }

        private void atribuiçãoDeEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stock attribution form, opened modally and disposed in finally.
            ELVABEX.Estoque.frmAtribuicaoEstoque _frmAtribuicaoEstoque = new Estoque.frmAtribuicaoEstoque();

            try
            {
                _frmAtribuicaoEstoque.ShowDialog();
            }
            finally { _frmAtribuicaoEstoque.Dispose(); }
        }

        private void setorKDSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // KDS sector register; the KDS group register below is a separate entry.
            CadSetorKDS.Cadastrar();
        }

        private void preçoDeVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sale price list; the cost handler below differs only in passing CUSTO instead of
            // VENDA.
            ELVABEX.Produtos.frmListaPreco _frmListaPreco
                = new Produtos.frmListaPreco(enmTipoListaPreco.VENDA);

            try
            {
                _frmListaPreco.ShowDialog();
            }
            finally { _frmListaPreco.Dispose(); }

        }

        private void preçoDeCustoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ELVABEX.Produtos.frmListaPreco _frmListaPreco
                = new Produtos.frmListaPreco(enmTipoListaPreco.CUSTO);

            try
            {
                _frmListaPreco.ShowDialog();
            }
            finally { _frmListaPreco.Dispose(); }
        }

        private void mnCadCEST_Click(object sender, EventArgs e)
        {
            // CEST register; the two entries below fill CEST from NCM and refresh the CEST table.
            CadCest.Cadastrar();
        }

        private void preencherCESTDeAcordoComNCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Automatic CEST fill based on NCM, opened modally.
            ELVABEX.Diversos.PreencheCestAuto frmPreencheCesAuto = new Diversos.PreencheCestAuto();
            frmPreencheCesAuto.ShowDialog();
        }

        private void mnCadGrupoKds_Click(object sender, EventArgs e)
        {
            // KDS group register.
            CadGrupoKDS.Cadastrar();
        }

        private void atualizarTabelaCESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CEST table synchronization from the same library as the IBPT synchronization.
            Draberix.ImpostoIBPT.FrmSincronizarCest _frmSincronizarCest = new Draberix.ImpostoIBPT.FrmSincronizarCest(Global.db);
            _frmSincronizarCest.ShowDialog();
        }
    }
}
