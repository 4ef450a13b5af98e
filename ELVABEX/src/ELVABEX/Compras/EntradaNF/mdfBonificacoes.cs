/*
 * Records an incoming bonus (free goods) invoice: a header with store, supplier, CFOP, number,
 * series and dates; charges and totals whose invoice total is recalculated from the typed values;
 * and an item list held in memory in BoniItens and edited through the mdfItensBonificacoes dialog.
 * Load clears the form and, when editing or viewing, reads the saved header and items, and the
 * header is locked once any item exists. Each item carries a status (new, saved and active, saved
 * and inactive), and at save time that status decides whether its row is inserted, updated or
 * deleted and how stock moves. ToConfirm checks the required fields, then checks the variance
 * between the typed total and the summed item costs, and copies the controls into Boni. Gravar
 * then writes the header, then each item, and adjusts stock per item when the CFOP's stock flag
 * allows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus.MovEstoque;
using Draberix.Class;
using ELVABEX.Compras;

namespace ELVABEX.Compras.EntradaNF
{
	/// <summary>
	/// Form for recording an incoming bonus (free goods) invoice. It covers the header, charges and
	/// totals, the item list, and the stock moves on save.
	/// </summary>
	public class mdfBonificacoes : mdlBaseEdit
	{
		public int CodigoFornecedor = 0;
		public int CodigoNotaEdicao = 0;

		private IContainer components = null;
		private DateTimePicker dtEntrada;
		private DateTimePicker dtEmissao;
		private Label label5;
		private Label label4;
		private Draberix.Controls.kcmTextBox txtSubSerie;
		private Label label26;
		private Label label25;
		private Label lblNumeroNotaFiscal;
		private Draberix.Controls.kcmTextBox txtNotaFiscal;
		private Draberix.Controls.kcmTextBox txtSerie;
		private Label lblCodCFOP;
		private Label label6;
		private Draberix.Controls.kcmTextBox txtCodCFOP;
		private Button btnPesqCFOP;
		private Label label1;
		private GroupBox gbValores;
		private Label label12;
		private CheckBox cbFinanceiro;
		private CheckBox cbAcessorias;
		private CheckBox cbSeguro;
		private CheckBox cbFrete;
		private Panel panel1;
		public Draberix.Controls.kcmTextBox txtDesconto;
		private Label label11;
		public Draberix.Controls.kcmTextBox txtDespFinanceiro;
		private Label label10;
		public Draberix.Controls.kcmTextBox txtDespAcessorias;
		private Label label9;
		public Draberix.Controls.kcmTextBox txtSeguro;
		private Label label8;
		public Draberix.Controls.kcmTextBox txtFrete;
		private Label label14;
		private GroupBox groupBox2;
		private ListView lstItens;
		private ColumnHeader colCodBarra;
		private ColumnHeader colDescricao;
		private ColumnHeader colUnidade;
		private ColumnHeader colQtde;
		private ColumnHeader colValEmbal;
		private ColumnHeader colTotal;
		private GroupBox gbTotal;
		private Label label28;
		private Draberix.Controls.kcmTextBox txtISS;
		public Draberix.Controls.kcmTextBox txtTotalNota;
		private Label label20;
		public Draberix.Controls.kcmTextBox txtTotalValorICMS;
		private Label label19;
		public Draberix.Controls.kcmTextBox txtTotalBaseICMS;
		private Label label18;
		public Draberix.Controls.kcmTextBox txtTotalMercadoria;
		private Label label17;
		public Draberix.Controls.kcmTextBox txtTotalBrutoMercadoria;
		private Label label15;
		public Draberix.Controls.kcmTextBox txtTotalSubstituicao;
		private Label label13;
		public Draberix.Controls.kcmTextBox txtTotalIPI;
		private Label label16;
		private Panel pnAjuda;
		private Label lblAjudaConfirmar;
		private Label lblAjudaCancelar;
		private Label lblAjudaExcluir;
		private Label lblAjudaAlterar;
		private Label lblAjudaInserir;
		private Label lblAjuda;
		private Draberix.Controls.kcmTextBox txtModelo;
		private ContextMenu popListview;
		private MenuItem mnInserir;
		private MenuItem mnAlterar;
		private MenuItem mnExcluir;
		/// <summary>
		/// Header values copied from the controls by ToConfirm. PreencheSQLBonificacoes builds the
		/// header SQL from this object, except for the merchandise total, which it reads from its
		/// text box.
		/// </summary>
		private cls_Bonificacoes Boni = new cls_Bonificacoes();
		/// <summary>
		/// In-memory item list and the single source for the grid, the variance sum and the item
		/// SQL. Removed saved items stay here, marked inactive, until the save turns them into
		/// DELETE statements.
		/// </summary>
		private List<cls_Bonificacoes_Itens> BoniItens = new List<cls_Bonificacoes_Itens>();
		/// <summary>
		/// Gate read by Calcula_Valores_Capa. It stays false until the first Activated event, so
		/// values written during Load do not trigger a recalculation.
		/// </summary>
		public bool blnPodeCalcular = false;
		private decimal dcmVlrBaseICMSAnterior = 0;
		/// <summary>
		/// Next value for Numero_ItemArray. It starts at 1 and grows with each loaded or inserted
		/// item. ExcluirItem resets and recomputes it so the numbers keep matching the grid's
		/// counter column.
		/// </summary>
		private int NumItem = 1;
		private Draberix.Controls.kcmTextBox txtCodLoja;
		private Button btnPesqLoja;
		private Label lblEmpresa;
		private Label label27;
		private Label label3;
		private Draberix.Controls.kcmTextBox txtFornecedor;
		private Button btnPesqFornecedor;
		private Label lblFornecedor;
		#region " Código gerado pelo Windows Forms Designer "
		public mdfBonificacoes()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfBonificacoes));
            this.label3 = new System.Windows.Forms.Label();
            this.txtFornecedor = new Draberix.Controls.kcmTextBox(components);
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.txtCodLoja = new Draberix.Controls.kcmTextBox(components);
            this.btnPesqLoja = new System.Windows.Forms.Button();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.pnAjuda = new System.Windows.Forms.Panel();
            this.lblAjudaConfirmar = new System.Windows.Forms.Label();
            this.lblAjudaCancelar = new System.Windows.Forms.Label();
            this.lblAjudaExcluir = new System.Windows.Forms.Label();
            this.lblAjudaAlterar = new System.Windows.Forms.Label();
            this.lblAjudaInserir = new System.Windows.Forms.Label();
            this.lblAjuda = new System.Windows.Forms.Label();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtISS = new Draberix.Controls.kcmTextBox(components);
            this.txtTotalNota = new Draberix.Controls.kcmTextBox(components);
            this.label20 = new System.Windows.Forms.Label();
            this.txtTotalValorICMS = new Draberix.Controls.kcmTextBox(components);
            this.label19 = new System.Windows.Forms.Label();
            this.txtTotalBaseICMS = new Draberix.Controls.kcmTextBox(components);
            this.label18 = new System.Windows.Forms.Label();
            this.txtTotalMercadoria = new Draberix.Controls.kcmTextBox(components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtTotalBrutoMercadoria = new Draberix.Controls.kcmTextBox(components);
            this.label15 = new System.Windows.Forms.Label();
            this.txtTotalSubstituicao = new Draberix.Controls.kcmTextBox(components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalIPI = new Draberix.Controls.kcmTextBox(components);
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.gbValores = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbFinanceiro = new System.Windows.Forms.CheckBox();
            this.cbAcessorias = new System.Windows.Forms.CheckBox();
            this.cbSeguro = new System.Windows.Forms.CheckBox();
            this.cbFrete = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDesconto = new Draberix.Controls.kcmTextBox(components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtDespFinanceiro = new Draberix.Controls.kcmTextBox(components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtDespAcessorias = new Draberix.Controls.kcmTextBox(components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtSeguro = new Draberix.Controls.kcmTextBox(components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtFrete = new Draberix.Controls.kcmTextBox(components);
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtModelo = new Draberix.Controls.kcmTextBox(components);
            this.lblCodCFOP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCodCFOP = new Draberix.Controls.kcmTextBox(components);
            this.btnPesqCFOP = new System.Windows.Forms.Button();
            this.txtSubSerie = new Draberix.Controls.kcmTextBox(components);
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblNumeroNotaFiscal = new System.Windows.Forms.Label();
            this.txtNotaFiscal = new Draberix.Controls.kcmTextBox(components);
            this.txtSerie = new Draberix.Controls.kcmTextBox(components);
            this.dtEntrada = new System.Windows.Forms.DateTimePicker();
            this.dtEmissao = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.pnAjuda.SuspendLayout();
            this.gbTotal.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbValores.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.txtFornecedor);
            this.tbGeneral.Controls.Add(this.btnPesqFornecedor);
            this.tbGeneral.Controls.Add(this.lblFornecedor);
            this.tbGeneral.Controls.Add(this.txtCodLoja);
            this.tbGeneral.Controls.Add(this.btnPesqLoja);
            this.tbGeneral.Controls.Add(this.lblEmpresa);
            this.tbGeneral.Controls.Add(this.label27);
            this.tbGeneral.Controls.Add(this.pnAjuda);
            this.tbGeneral.Controls.Add(this.gbTotal);
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.gbValores);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtModelo);
            this.tbGeneral.Controls.Add(this.lblCodCFOP);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtCodCFOP);
            this.tbGeneral.Controls.Add(this.btnPesqCFOP);
            this.tbGeneral.Controls.Add(this.txtSubSerie);
            this.tbGeneral.Controls.Add(this.label26);
            this.tbGeneral.Controls.Add(this.label25);
            this.tbGeneral.Controls.Add(this.lblNumeroNotaFiscal);
            this.tbGeneral.Controls.Add(this.txtNotaFiscal);
            this.tbGeneral.Controls.Add(this.txtSerie);
            this.tbGeneral.Controls.Add(this.dtEntrada);
            this.tbGeneral.Controls.Add(this.dtEmissao);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Size = new System.Drawing.Size(689, 395);
            // 
            // tcEdit
            // 
            this.tcEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEdit.Size = new System.Drawing.Size(697, 421);
            this.tcEdit.TabIndex = 35;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(615, 431);
            this.btnCancelar.TabIndex = 34;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(519, 431);
            this.btnConfirmar.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Fornecedor";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 518);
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
            this.txtFornecedor.Location = new System.Drawing.Point(8, 66);
            this.txtFornecedor.MaxLength = 5;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFornecedor.Size = new System.Drawing.Size(37, 20);
            this.txtFornecedor.TabIndex = 5;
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
            this.btnPesqFornecedor.Location = new System.Drawing.Point(45, 65);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqFornecedor.TabIndex = 6;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(80, 70);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(288, 14);
            this.lblFornecedor.TabIndex = 100;
            this.lblFornecedor.Text = "000";
            // 
            // txtCodLoja
            // 
            this.txtCodLoja.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 546);
            this.txtCodLoja.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodLoja.AutoFormat = false;
            this.txtCodLoja.AutoSelectNextControl = false;
            this.txtCodLoja.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodLoja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodLoja.DestacaValorNegativo = false;
            this.txtCodLoja.Location = new System.Drawing.Point(8, 24);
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
            this.btnPesqLoja.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqLoja.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqLoja.Image")));
            this.btnPesqLoja.Location = new System.Drawing.Point(45, 23);
            this.btnPesqLoja.Name = "btnPesqLoja";
            this.btnPesqLoja.Size = new System.Drawing.Size(32, 23);
            this.btnPesqLoja.TabIndex = 2;
            this.btnPesqLoja.Click += new System.EventHandler(this.btnPesqLoja_Click);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.Location = new System.Drawing.Point(80, 24);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(351, 18);
            this.lblEmpresa.TabIndex = 97;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(8, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 13);
            this.label27.TabIndex = 96;
            this.label27.Text = "Cod. Loja";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnAjuda
            // 
            this.pnAjuda.BackColor = System.Drawing.Color.AliceBlue;
            this.pnAjuda.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnAjuda.Controls.Add(this.lblAjudaConfirmar);
            this.pnAjuda.Controls.Add(this.lblAjudaCancelar);
            this.pnAjuda.Controls.Add(this.lblAjudaExcluir);
            this.pnAjuda.Controls.Add(this.lblAjudaAlterar);
            this.pnAjuda.Controls.Add(this.lblAjudaInserir);
            this.pnAjuda.Controls.Add(this.lblAjuda);
            this.pnAjuda.Location = new System.Drawing.Point(516, 141);
            this.pnAjuda.Name = "pnAjuda";
            this.pnAjuda.Size = new System.Drawing.Size(170, 126);
            this.pnAjuda.TabIndex = 93;
            this.pnAjuda.Tag = "O";
            // 
            // lblAjudaConfirmar
            // 
            this.lblAjudaConfirmar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaConfirmar.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaConfirmar.Location = new System.Drawing.Point(0, 80);
            this.lblAjudaConfirmar.Name = "lblAjudaConfirmar";
            this.lblAjudaConfirmar.Size = new System.Drawing.Size(166, 16);
            this.lblAjudaConfirmar.TabIndex = 5;
            this.lblAjudaConfirmar.Tag = "O";
            this.lblAjudaConfirmar.Text = "Confirmar Nota - F3";
            this.lblAjudaConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaCancelar
            // 
            this.lblAjudaCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaCancelar.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaCancelar.Location = new System.Drawing.Point(0, 64);
            this.lblAjudaCancelar.Name = "lblAjudaCancelar";
            this.lblAjudaCancelar.Size = new System.Drawing.Size(166, 16);
            this.lblAjudaCancelar.TabIndex = 4;
            this.lblAjudaCancelar.Tag = "O";
            this.lblAjudaCancelar.Text = "Cancelar Nota  - F4";
            this.lblAjudaCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaExcluir
            // 
            this.lblAjudaExcluir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaExcluir.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaExcluir.Location = new System.Drawing.Point(0, 48);
            this.lblAjudaExcluir.Name = "lblAjudaExcluir";
            this.lblAjudaExcluir.Size = new System.Drawing.Size(166, 16);
            this.lblAjudaExcluir.TabIndex = 3;
            this.lblAjudaExcluir.Tag = "O";
            this.lblAjudaExcluir.Text = "Excluir Item   - F10";
            this.lblAjudaExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaAlterar
            // 
            this.lblAjudaAlterar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaAlterar.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaAlterar.Location = new System.Drawing.Point(0, 32);
            this.lblAjudaAlterar.Name = "lblAjudaAlterar";
            this.lblAjudaAlterar.Size = new System.Drawing.Size(166, 16);
            this.lblAjudaAlterar.TabIndex = 2;
            this.lblAjudaAlterar.Tag = "O";
            this.lblAjudaAlterar.Text = "Alterar Item   - F11";
            this.lblAjudaAlterar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjudaInserir
            // 
            this.lblAjudaInserir.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjudaInserir.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAjudaInserir.Location = new System.Drawing.Point(0, 16);
            this.lblAjudaInserir.Name = "lblAjudaInserir";
            this.lblAjudaInserir.Size = new System.Drawing.Size(166, 16);
            this.lblAjudaInserir.TabIndex = 1;
            this.lblAjudaInserir.Tag = "O";
            this.lblAjudaInserir.Text = "Inserir Item   - F9";
            this.lblAjudaInserir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAjuda
            // 
            this.lblAjuda.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblAjuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAjuda.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAjuda.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAjuda.Location = new System.Drawing.Point(0, 0);
            this.lblAjuda.Name = "lblAjuda";
            this.lblAjuda.Size = new System.Drawing.Size(166, 16);
            this.lblAjuda.TabIndex = 0;
            this.lblAjuda.Tag = "0";
            this.lblAjuda.Text = "Ajuda";
            this.lblAjuda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.label28);
            this.gbTotal.Controls.Add(this.txtISS);
            this.gbTotal.Controls.Add(this.txtTotalNota);
            this.gbTotal.Controls.Add(this.label20);
            this.gbTotal.Controls.Add(this.txtTotalValorICMS);
            this.gbTotal.Controls.Add(this.label19);
            this.gbTotal.Controls.Add(this.txtTotalBaseICMS);
            this.gbTotal.Controls.Add(this.label18);
            this.gbTotal.Controls.Add(this.txtTotalMercadoria);
            this.gbTotal.Controls.Add(this.label17);
            this.gbTotal.Controls.Add(this.txtTotalBrutoMercadoria);
            this.gbTotal.Controls.Add(this.label15);
            this.gbTotal.Controls.Add(this.txtTotalSubstituicao);
            this.gbTotal.Controls.Add(this.label13);
            this.gbTotal.Controls.Add(this.txtTotalIPI);
            this.gbTotal.Controls.Add(this.label16);
            this.gbTotal.Location = new System.Drawing.Point(281, 136);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(232, 131);
            this.gbTotal.TabIndex = 23;
            this.gbTotal.TabStop = false;
            this.gbTotal.Tag = "O";
            this.gbTotal.Text = "Total";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(156, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(24, 13);
            this.label28.TabIndex = 45;
            this.label28.Text = "ISS";
            // 
            // txtISS
            // 
            this.txtISS.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 598);
            this.txtISS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtISS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtISS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtISS.DestacaValorNegativo = false;
            this.txtISS.Location = new System.Drawing.Point(156, 27);
            this.txtISS.Name = "txtISS";
            this.txtISS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtISS.Size = new System.Drawing.Size(69, 20);
            this.txtISS.TabIndex = 30;
            this.txtISS.Tag = "V";
            this.txtISS.Text = "0,00";
            this.txtISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtISS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtISS.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // txtTotalNota
            // 
            this.txtTotalNota.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 601);
            this.txtTotalNota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalNota.DestacaValorNegativo = false;
            this.txtTotalNota.Location = new System.Drawing.Point(156, 67);
            this.txtTotalNota.Name = "txtTotalNota";
            this.txtTotalNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalNota.Size = new System.Drawing.Size(69, 20);
            this.txtTotalNota.TabIndex = 31;
            this.txtTotalNota.Tag = "V";
            this.txtTotalNota.Text = "0,00";
            this.txtTotalNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalNota.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(156, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 43;
            this.label20.Text = "Nota";
            // 
            // txtTotalValorICMS
            // 
            this.txtTotalValorICMS.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 607);
            this.txtTotalValorICMS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalValorICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalValorICMS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalValorICMS.DestacaValorNegativo = false;
            this.txtTotalValorICMS.Location = new System.Drawing.Point(81, 105);
            this.txtTotalValorICMS.Name = "txtTotalValorICMS";
            this.txtTotalValorICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalValorICMS.Size = new System.Drawing.Size(69, 20);
            this.txtTotalValorICMS.TabIndex = 29;
            this.txtTotalValorICMS.Tag = "V";
            this.txtTotalValorICMS.Text = "0,00";
            this.txtTotalValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalValorICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalValorICMS.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(81, 89);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Valor ICMS";
            // 
            // txtTotalBaseICMS
            // 
            this.txtTotalBaseICMS.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 613);
            this.txtTotalBaseICMS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalBaseICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalBaseICMS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalBaseICMS.DestacaValorNegativo = false;
            this.txtTotalBaseICMS.Location = new System.Drawing.Point(81, 67);
            this.txtTotalBaseICMS.Name = "txtTotalBaseICMS";
            this.txtTotalBaseICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalBaseICMS.Size = new System.Drawing.Size(69, 20);
            this.txtTotalBaseICMS.TabIndex = 28;
            this.txtTotalBaseICMS.Tag = "V";
            this.txtTotalBaseICMS.Text = "0,00";
            this.txtTotalBaseICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBaseICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalBaseICMS.Enter += new System.EventHandler(this.txtTotalBaseICMS_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(81, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Base ICMS";
            // 
            // txtTotalMercadoria
            // 
            this.txtTotalMercadoria.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 619);
            this.txtTotalMercadoria.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalMercadoria.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalMercadoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalMercadoria.DestacaValorNegativo = false;
            this.txtTotalMercadoria.Location = new System.Drawing.Point(81, 27);
            this.txtTotalMercadoria.Name = "txtTotalMercadoria";
            this.txtTotalMercadoria.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalMercadoria.Size = new System.Drawing.Size(69, 20);
            this.txtTotalMercadoria.TabIndex = 27;
            this.txtTotalMercadoria.Tag = "V";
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
            this.label17.Location = new System.Drawing.Point(81, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 37;
            this.label17.Text = "Mercadoria";
            // 
            // txtTotalBrutoMercadoria
            // 
            this.txtTotalBrutoMercadoria.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 623);
            this.txtTotalBrutoMercadoria.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalBrutoMercadoria.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalBrutoMercadoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalBrutoMercadoria.DestacaValorNegativo = false;
            this.txtTotalBrutoMercadoria.Location = new System.Drawing.Point(6, 105);
            this.txtTotalBrutoMercadoria.Name = "txtTotalBrutoMercadoria";
            this.txtTotalBrutoMercadoria.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalBrutoMercadoria.Size = new System.Drawing.Size(69, 20);
            this.txtTotalBrutoMercadoria.TabIndex = 26;
            this.txtTotalBrutoMercadoria.Tag = "V";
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
            this.label15.Location = new System.Drawing.Point(6, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 35;
            this.label15.Text = "Bruto Merc.";
            // 
            // txtTotalSubstituicao
            // 
            this.txtTotalSubstituicao.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 629);
            this.txtTotalSubstituicao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalSubstituicao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalSubstituicao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalSubstituicao.DestacaValorNegativo = false;
            this.txtTotalSubstituicao.Location = new System.Drawing.Point(6, 67);
            this.txtTotalSubstituicao.Name = "txtTotalSubstituicao";
            this.txtTotalSubstituicao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalSubstituicao.Size = new System.Drawing.Size(69, 20);
            this.txtTotalSubstituicao.TabIndex = 25;
            this.txtTotalSubstituicao.Tag = "V";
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
            this.label13.Location = new System.Drawing.Point(6, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Substituição";
            // 
            // txtTotalIPI
            // 
            this.txtTotalIPI.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 634);
            this.txtTotalIPI.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtTotalIPI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalIPI.DestacaValorNegativo = false;
            this.txtTotalIPI.Location = new System.Drawing.Point(6, 27);
            this.txtTotalIPI.Name = "txtTotalIPI";
            this.txtTotalIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotalIPI.Size = new System.Drawing.Size(69, 20);
            this.txtTotalIPI.TabIndex = 24;
            this.txtTotalIPI.Tag = "V";
            this.txtTotalIPI.Text = "0,00";
            this.txtTotalIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTotalIPI.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtTotalIPI.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTotalIPI.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(6, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "IPI";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstItens);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 264);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(683, 128);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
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
            this.lstItens.Size = new System.Drawing.Size(677, 109);
            this.lstItens.TabIndex = 32;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // colCodBarra
            // 
            this.colCodBarra.Text = "Código";
            this.colCodBarra.Width = 45;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 269;
            // 
            // colUnidade
            // 
            this.colUnidade.Text = "Unid.";
            this.colUnidade.Width = 37;
            // 
            // colQtde
            // 
            this.colQtde.Text = "Qtd. Total";
            this.colQtde.Width = 59;
            // 
            // colValEmbal
            // 
            this.colValEmbal.Text = "Valor Embal.";
            this.colValEmbal.Width = 81;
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
            this.mnExcluir});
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
            // gbValores
            // 
            this.gbValores.Controls.Add(this.label12);
            this.gbValores.Controls.Add(this.cbFinanceiro);
            this.gbValores.Controls.Add(this.cbAcessorias);
            this.gbValores.Controls.Add(this.cbSeguro);
            this.gbValores.Controls.Add(this.cbFrete);
            this.gbValores.Controls.Add(this.panel1);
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
            this.gbValores.Location = new System.Drawing.Point(3, 136);
            this.gbValores.Name = "gbValores";
            this.gbValores.Size = new System.Drawing.Size(274, 131);
            this.gbValores.TabIndex = 13;
            this.gbValores.TabStop = false;
            this.gbValores.Tag = "O";
            this.gbValores.Text = "Valores";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(187, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "&Destacar";
            // 
            // cbFinanceiro
            // 
            this.cbFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.cbFinanceiro.Location = new System.Drawing.Point(177, 93);
            this.cbFinanceiro.Name = "cbFinanceiro";
            this.cbFinanceiro.Size = new System.Drawing.Size(86, 20);
            this.cbFinanceiro.TabIndex = 22;
            this.cbFinanceiro.Text = "Fina&nceiro";
            this.cbFinanceiro.UseVisualStyleBackColor = false;
            this.cbFinanceiro.Click += new System.EventHandler(this.cbFrete_Click);
            this.cbFinanceiro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFrete_KeyDown);
            // 
            // cbAcessorias
            // 
            this.cbAcessorias.BackColor = System.Drawing.Color.Transparent;
            this.cbAcessorias.Location = new System.Drawing.Point(177, 73);
            this.cbAcessorias.Name = "cbAcessorias";
            this.cbAcessorias.Size = new System.Drawing.Size(86, 20);
            this.cbAcessorias.TabIndex = 21;
            this.cbAcessorias.Text = "&Acessórias";
            this.cbAcessorias.UseVisualStyleBackColor = false;
            this.cbAcessorias.Click += new System.EventHandler(this.cbFrete_Click);
            this.cbAcessorias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFrete_KeyDown);
            // 
            // cbSeguro
            // 
            this.cbSeguro.BackColor = System.Drawing.Color.Transparent;
            this.cbSeguro.Location = new System.Drawing.Point(177, 53);
            this.cbSeguro.Name = "cbSeguro";
            this.cbSeguro.Size = new System.Drawing.Size(86, 20);
            this.cbSeguro.TabIndex = 20;
            this.cbSeguro.Text = "&Seguro";
            this.cbSeguro.UseVisualStyleBackColor = false;
            this.cbSeguro.Click += new System.EventHandler(this.cbFrete_Click);
            this.cbSeguro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFrete_KeyDown);
            // 
            // cbFrete
            // 
            this.cbFrete.BackColor = System.Drawing.Color.Transparent;
            this.cbFrete.Location = new System.Drawing.Point(177, 33);
            this.cbFrete.Name = "cbFrete";
            this.cbFrete.Size = new System.Drawing.Size(86, 20);
            this.cbFrete.TabIndex = 19;
            this.cbFrete.Text = "&Frete";
            this.cbFrete.UseVisualStyleBackColor = false;
            this.cbFrete.Click += new System.EventHandler(this.cbFrete_Click);
            this.cbFrete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFrete_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(161, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 103);
            this.panel1.TabIndex = 39;
            // 
            // txtDesconto
            // 
            this.txtDesconto.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 697);
            this.txtDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDesconto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesconto.DestacaValorNegativo = false;
            this.txtDesconto.Location = new System.Drawing.Point(83, 65);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDesconto.Size = new System.Drawing.Size(69, 20);
            this.txtDesconto.TabIndex = 18;
            this.txtDesconto.Tag = "V";
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDesconto.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDesconto.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDesconto.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(81, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 37;
            this.label11.Text = "Desconto";
            // 
            // txtDespFinanceiro
            // 
            this.txtDespFinanceiro.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 714);
            this.txtDespFinanceiro.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDespFinanceiro.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDespFinanceiro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDespFinanceiro.DestacaValorNegativo = false;
            this.txtDespFinanceiro.Location = new System.Drawing.Point(83, 29);
            this.txtDespFinanceiro.Name = "txtDespFinanceiro";
            this.txtDespFinanceiro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDespFinanceiro.Size = new System.Drawing.Size(69, 20);
            this.txtDespFinanceiro.TabIndex = 17;
            this.txtDespFinanceiro.Tag = "V";
            this.txtDespFinanceiro.Text = "0,00";
            this.txtDespFinanceiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespFinanceiro.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDespFinanceiro.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDespFinanceiro.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDespFinanceiro.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(81, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Desp. Financ.";
            // 
            // txtDespAcessorias
            // 
            this.txtDespAcessorias.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 720);
            this.txtDespAcessorias.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDespAcessorias.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtDespAcessorias.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDespAcessorias.DestacaValorNegativo = false;
            this.txtDespAcessorias.Location = new System.Drawing.Point(9, 102);
            this.txtDespAcessorias.Name = "txtDespAcessorias";
            this.txtDespAcessorias.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDespAcessorias.Size = new System.Drawing.Size(69, 20);
            this.txtDespAcessorias.TabIndex = 16;
            this.txtDespAcessorias.Tag = "V";
            this.txtDespAcessorias.Text = "0,00";
            this.txtDespAcessorias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespAcessorias.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDespAcessorias.TextChanged += new System.EventHandler(this.TextChangedValoresCapa);
            this.txtDespAcessorias.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDespAcessorias.Leave += new System.EventHandler(this.LeaveValoresCapa);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(7, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "Desp. Acess.";
            // 
            // txtSeguro
            // 
            this.txtSeguro.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 726);
            this.txtSeguro.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSeguro.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtSeguro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSeguro.DestacaValorNegativo = false;
            this.txtSeguro.Location = new System.Drawing.Point(9, 65);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSeguro.Size = new System.Drawing.Size(69, 20);
            this.txtSeguro.TabIndex = 15;
            this.txtSeguro.Tag = "V";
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
            this.label8.Location = new System.Drawing.Point(7, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Seguro";
            // 
            // txtFrete
            // 
            this.txtFrete.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 732);
            this.txtFrete.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtFrete.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtFrete.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrete.DestacaValorNegativo = false;
            this.txtFrete.Location = new System.Drawing.Point(9, 29);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFrete.Size = new System.Drawing.Size(69, 20);
            this.txtFrete.TabIndex = 14;
            this.txtFrete.Tag = "V";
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
            this.label14.Location = new System.Drawing.Point(7, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Frete";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(323, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Modelo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtModelo
            // 
            this.txtModelo.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 741);
            this.txtModelo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo.AutoSelectNextControl = false;
            this.txtModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo.DestacaValorNegativo = false;
            this.txtModelo.Location = new System.Drawing.Point(326, 107);
            this.txtModelo.MaxLength = 2;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtModelo.Size = new System.Drawing.Size(35, 20);
            this.txtModelo.TabIndex = 12;
            this.txtModelo.Tag = "N";
            this.txtModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtModelo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtModelo.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModelo_KeyDown);
            this.txtModelo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerie_KeyPress);
            // 
            // lblCodCFOP
            // 
            this.lblCodCFOP.BackColor = System.Drawing.Color.Transparent;
            this.lblCodCFOP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodCFOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodCFOP.Location = new System.Drawing.Point(443, 70);
            this.lblCodCFOP.Name = "lblCodCFOP";
            this.lblCodCFOP.Size = new System.Drawing.Size(239, 14);
            this.lblCodCFOP.TabIndex = 84;
            this.lblCodCFOP.Tag = "N";
            this.lblCodCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(371, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "Cod. CFOP";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodCFOP
            // 
            this.txtCodCFOP.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 749);
            this.txtCodCFOP.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCFOP.AutoFormat = false;
            this.txtCodCFOP.AutoSelectNextControl = false;
            this.txtCodCFOP.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodCFOP.DestacaValorNegativo = false;
            this.txtCodCFOP.Location = new System.Drawing.Point(371, 66);
            this.txtCodCFOP.MaxLength = 5;
            this.txtCodCFOP.Name = "txtCodCFOP";
            this.txtCodCFOP.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCFOP.Size = new System.Drawing.Size(37, 20);
            this.txtCodCFOP.TabIndex = 7;
            this.txtCodCFOP.Tag = "N";
            this.txtCodCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCFOP.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCFOP.TextChanged += new System.EventHandler(this.txtCodCFOP_TextChanged);
            this.txtCodCFOP.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodCFOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCFOP_KeyDown);
            this.txtCodCFOP.Leave += new System.EventHandler(this.txtCodCFOP_Leave);
            // 
            // btnPesqCFOP
            // 
            this.btnPesqCFOP.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqCFOP.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCFOP.Image")));
            this.btnPesqCFOP.Location = new System.Drawing.Point(408, 65);
            this.btnPesqCFOP.Name = "btnPesqCFOP";
            this.btnPesqCFOP.Size = new System.Drawing.Size(32, 23);
            this.btnPesqCFOP.TabIndex = 8;
            this.btnPesqCFOP.Click += new System.EventHandler(this.btnPesqCFOP_Click);
            // 
            // txtSubSerie
            // 
            this.txtSubSerie.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 755);
            this.txtSubSerie.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubSerie.DestacaValorNegativo = false;
            this.txtSubSerie.Location = new System.Drawing.Point(224, 107);
            this.txtSubSerie.MaxLength = 2;
            this.txtSubSerie.Name = "txtSubSerie";
            this.txtSubSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSubSerie.Size = new System.Drawing.Size(35, 20);
            this.txtSubSerie.TabIndex = 11;
            this.txtSubSerie.Tag = "N";
            this.txtSubSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSubSerie.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtSubSerie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerie_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(219, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 80;
            this.label26.Text = "Sub-Série";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(124, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 79;
            this.label25.Text = "Série";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumeroNotaFiscal
            // 
            this.lblNumeroNotaFiscal.AutoSize = true;
            this.lblNumeroNotaFiscal.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroNotaFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroNotaFiscal.Location = new System.Drawing.Point(8, 91);
            this.lblNumeroNotaFiscal.Name = "lblNumeroNotaFiscal";
            this.lblNumeroNotaFiscal.Size = new System.Drawing.Size(53, 13);
            this.lblNumeroNotaFiscal.TabIndex = 78;
            this.lblNumeroNotaFiscal.Text = "Nr. da NF";
            this.lblNumeroNotaFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNotaFiscal
            // 
            this.txtNotaFiscal.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 766);
            this.txtNotaFiscal.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNotaFiscal.AutoFormat = false;
            this.txtNotaFiscal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtNotaFiscal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotaFiscal.DestacaValorNegativo = false;
            this.txtNotaFiscal.Location = new System.Drawing.Point(8, 107);
            this.txtNotaFiscal.MaxLength = 9;
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNotaFiscal.Size = new System.Drawing.Size(68, 20);
            this.txtNotaFiscal.TabIndex = 9;
            this.txtNotaFiscal.Tag = "N";
            this.txtNotaFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNotaFiscal.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNotaFiscal.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtNotaFiscal.Leave += new System.EventHandler(this.txtNotaFiscal_Leave);
            // 
            // txtSerie
            // 
            this.txtSerie.AsDateTime = new System.DateTime(2012, 2, 15, 11, 45, 31, 769);
            this.txtSerie.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.DestacaValorNegativo = false;
            this.txtSerie.Location = new System.Drawing.Point(124, 107);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSerie.Size = new System.Drawing.Size(43, 20);
            this.txtSerie.TabIndex = 10;
            this.txtSerie.Tag = "N";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSerie.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtSerie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerie_KeyPress);
            // 
            // dtEntrada
            // 
            this.dtEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEntrada.CustomFormat = "dd/MM/yyyy";
            this.dtEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEntrada.Location = new System.Drawing.Point(533, 23);
            this.dtEntrada.Name = "dtEntrada";
            this.dtEntrada.Size = new System.Drawing.Size(88, 20);
            this.dtEntrada.TabIndex = 4;
            this.dtEntrada.Tag = "O";
            this.dtEntrada.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtEntrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEntrada_KeyDown);
            // 
            // dtEmissao
            // 
            this.dtEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEmissao.CustomFormat = "dd/MM/yyyy";
            this.dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEmissao.Location = new System.Drawing.Point(443, 23);
            this.dtEmissao.Name = "dtEmissao";
            this.dtEmissao.Size = new System.Drawing.Size(88, 20);
            this.dtEmissao.TabIndex = 3;
            this.dtEmissao.Tag = "O";
            this.dtEmissao.Value = new System.DateTime(2005, 4, 24, 0, 0, 0, 0);
            this.dtEmissao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEmissao_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(530, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Dt. Entrada";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(439, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Dt. Emissão";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mdfBonificacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(712, 462);
            this.KeyPreview = true;
            this.Name = "mdfBonificacoes";
            this.Text = "Nota Fiscal de Bonificação";
            this.Activated += new System.EventHandler(this.mdfBonificacoes_Activated);
            this.Load += new System.EventHandler(this.mdfBonificacoes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdfBonificacoes_KeyDown);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.pnAjuda.ResumeLayout(false);
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbValores.ResumeLayout(false);
            this.gbValores.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion

		#region " Form evento "
		/// <summary>
		/// Every money field uses the system's configured number of decimal places.
		/// </summary>
		private void ConfiguraDecimais()
		{
			// Load calls this right after LimpaControles and before any saved invoice is read, so
			// every value field has its precision set before values are assigned.
			txtFrete.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtSeguro.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtDespAcessorias.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtDespFinanceiro.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtDesconto.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalIPI.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalSubstituicao.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalBrutoMercadoria.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalMercadoria.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalBaseICMS.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalValorICMS.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtISS.AmountOfDecimals = Global.par.Geral.DigitsValor;
			txtTotalNota.AmountOfDecimals = Global.par.Geral.DigitsValor;
		}

		/// <summary>
		/// Shared Enter handler that selects the whole text so typing replaces it. It casts the
		/// sender to kcmTextBox, so attaching it to any other control type throws
		/// InvalidCastException.
		/// </summary>
		private void EnterGenerico(object sender, EventArgs e)
		{
			((Draberix.Controls.kcmTextBox)sender).SelectAll();
		}

		/// <summary>
		/// Rebuilds the columns and rows from BoniItens on every call. Only new and active saved
		/// items are shown.
		/// </summary>
		private void AtualizaItensList()
		{
			// Both the rows and the columns are cleared. On the first call, the designer's six
			// columns are replaced by the six added below.
			lstItens.Items.Clear();

			lstItens.Columns.Clear();
			// Column order must match the order of the values added to each row: the counter as
			// the row text, then code, description, unit cost, package value and total cost.
			lstItens.Columns.Add("Sel", 30, HorizontalAlignment.Right);
			lstItens.Columns.Add("Código", 90, HorizontalAlignment.Right);
			lstItens.Columns.Add("Descrição", 330, HorizontalAlignment.Left);
			lstItens.Columns.Add("Custo Unit.", 75, HorizontalAlignment.Right);
			lstItens.Columns.Add("Valor Embal.", 75, HorizontalAlignment.Right);
			lstItens.Columns.Add("Custo Total", 75, HorizontalAlignment.Right);

			// Counts visible rows only. Inactive items are skipped and use no number, so the
			// counter always runs from 1 with no gaps.
			int Linha = 1;
			foreach (cls_Bonificacoes_Itens Item in BoniItens)
			{
				// The first column is a running counter over the visible rows. Alterar_Itens and
				// ExcluirItem look items up by comparing it with Numero_ItemArray, so the two must
				// stay in step.
				if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo || Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo)
				{
					// Fills a missing description from CDPRODUTOS and keeps it on the item, so
					// later refreshes do not query again.
					if (Item.DescricaoProduto == string.Empty) Item.DescricaoProduto = Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(Item.CodBarra)).ToString();

					// The counter becomes the row's own text, which is what SelectedItems[0].Text
					// returns in Alterar_Itens and ExcluirItem.
					ListViewItem Linhas = new ListViewItem(Linha.ToString());
					// Turned off so the per-cell BackColor set below is painted instead of the row
					// colour.
					Linhas.UseItemStyleForSubItems = false;
					// Amounts always show four decimals with digit grouping. For example, 1234.5
					// displays as 1,234.5000, with the separators following the current culture.
					Linhas.SubItems.AddRange(new string[]{Item.CodBarra, 
                                                            Item.DescricaoProduto, 
                                                            Item.CustoUnitario.ToString("#,####0.0000"), 
                                                            Item.VlrUnEmbal.ToString("#,####0.0000"), 
                                                            Item.CustoTotal.ToString("#,####0.0000")});
					// Alternates the row shade, with even rows getting the darker colour.
					var i = Linha % 2;
					// Even counters (2, 4, …) get the darker blue-grey cells, and odd ones the
					// light grey. The row's own BackColor is the same in both branches.
					if (i < 0) i *= -1;
					if (i == 0)
					{
						for (int i2 = 0; i2 <= Linhas.SubItems.Count - 1; i2++)
						{
							Linhas.SubItems[i2].BackColor = Color.FromArgb(190, 205, 213);
						}
						Linhas.BackColor = System.Drawing.SystemColors.Control;
					}
					else
					{
						for (int i2 = 0; i2 <= Linhas.SubItems.Count - 1; i2++)
						{
							Linhas.SubItems[i2].BackColor = Color.FromArgb(232, 232, 232);
						}
						Linhas.BackColor = System.Drawing.SystemColors.Control;
					}

					// Incremented only after a row has been built, so the first visible row shows
					// 1.
					Linha++;
					lstItens.Items.Add(Linhas);
				}
			}
		}

		/// <summary>
		/// Resets every value to zero and both dates to the server date.
		/// </summary>
		private void LimpaControles()
		{
			// The server date is fetched once and formatted as dd/MM/yyyy, so both pickers get the
			// same day whatever the local clock says.
			string curDate = Global.db.DateTimeServer().ToString("dd/MM/yyyy");

			txtFornecedor.Clear();
			txtNotaFiscal.Text = "";
			txtCodCFOP.Text = "";
			// Resetting these fields raises their TextChanged handlers, which call
			// Calcula_Valores_Capa. That returns at once while blnPodeCalcular is still false
			// during Load.
			txtFrete.Text = "0";
			txtSeguro.Text = "0";
			txtDespAcessorias.Text = "0";
			txtDespFinanceiro.Text = "0";
			txtDesconto.Text = "0";
			txtTotalIPI.Text = "0";
			txtTotalSubstituicao.Text = "0";
			txtTotalBrutoMercadoria.Text = "0";
			txtTotalMercadoria.Text = "0";
			txtTotalBaseICMS.Text = "0";
			txtTotalValorICMS.Text = "0";
			txtTotalNota.Text = "0";
			txtISS.Text = "0";

			lblFornecedor.Text = "";
			lblCodCFOP.Text = "";

			cbFrete.Checked = false;
			cbSeguro.Checked = false;
			cbAcessorias.Checked = false;
			cbFinanceiro.Checked = false;

			dtEmissao.Text = curDate;
			dtEntrada.Text = curDate;

			// Only the grid is emptied. BoniItens is left as it is, and Load rebuilds the grid
			// from it right after.
			lstItens.Items.Clear();
		}

		/// <summary>
		/// Loads a saved invoice and its items into the form. An ID of 0 does nothing.
		/// </summary>
		private void Alterar_Produto(int Codigo)
		{
			if (Codigo == 0) return;

			string SqlBoni;
			SqlBoni = "SELECT * FROM BONIFICACOES WHERE IDBONIFICACOES = " + Codigo;
			DataSet dta = new DataSet("ELVABEX_Consultar");
			// The query result replaces the empty DataSet created above. The ConvertValue
			// overloads that take only a column name read from this result's first row.
			dta = Global.db.AsDataset(SqlBoni);

			if (dta.Tables[0].Rows.Count > 0)
			{
				// getFornecedor and getCfop query their tables again and fill the description
				// labels. An inactive or missing supplier is cleared with a warning there, just as
				// it would be for a typed code.
				getFornecedor(Draberix.Class.ConvertValue.ToInt("CODFORN", dta));
				txtNotaFiscal.Text = dta.Tables[0].Rows[0]["CODNOTA"].ToString();
				txtSerie.Text = dta.Tables[0].Rows[0]["SERIE"].ToString();
				txtSubSerie.Text = dta.Tables[0].Rows[0]["SUBSERIE"].ToString();
				txtModelo.Text = dta.Tables[0].Rows[0]["MODELO"].ToString();
				getCfop(Draberix.Class.ConvertValue.ToInt("CODCFOP", dta));
				dtEmissao.Value = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", dta);
				dtEntrada.Value = Draberix.Class.ConvertValue.ToDateTime("DTENTRADA", dta);

				// The handlers are detached while the saved flags are applied, so loading does not
				// go through cbFrete_Click's recalculation and focus changes.
				cbFrete.Click -= new System.EventHandler(cbFrete_Click);
				cbSeguro.Click -= new System.EventHandler(cbFrete_Click);
				cbAcessorias.Click -= new System.EventHandler(cbFrete_Click);
				cbFinanceiro.Click -= new System.EventHandler(cbFrete_Click);
				#region " Valores da NF "
				txtFrete.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRFRETE", dta);
				txtSeguro.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRSEGURO", dta);
				txtDespAcessorias.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRDESPACES", dta);
				txtDespFinanceiro.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRDESPFIN", dta);
				// Flags are stored as 'S' or 'N'. Any other value, including a database null,
				// leaves the box unchecked.
				cbFrete.Checked = dta.Tables[0].Rows[0]["DESTFRETE"].ToString() == "S" ? true : false;
				cbSeguro.Checked = dta.Tables[0].Rows[0]["DESTSEGUR"].ToString() == "S" ? true : false;
				cbAcessorias.Checked = dta.Tables[0].Rows[0]["DESTACES"].ToString() == "S" ? true : false;
				cbFinanceiro.Checked = dta.Tables[0].Rows[0]["DESTFIN"].ToString() == "S" ? true : false;
				cbFrete.Click += new System.EventHandler(cbFrete_Click);
				cbSeguro.Click += new System.EventHandler(cbFrete_Click);
				cbAcessorias.Click += new System.EventHandler(cbFrete_Click);
				cbFinanceiro.Click += new System.EventHandler(cbFrete_Click);

				txtDesconto.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRDESC", dta);
				#endregion

				#region " Totais "
				txtTotalIPI.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTIPI", dta);
				txtTotalSubstituicao.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTSUBSTRIB", dta);
				txtTotalBrutoMercadoria.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTBRTMERC", dta);
				txtTotalMercadoria.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTMERC", dta);
				// Runs before the saved ICMS base and invoice total are applied. Any recalculation
				// it triggers is then replaced by the stored figures.
				VerificaValorMercadoria();

				txtTotalBaseICMS.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTBASEICMS", dta);
				txtTotalValorICMS.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTICMS", dta);
				txtISS.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRISS", dta);
				txtTotalNota.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("TOTNOTA", dta);
				#endregion

				//A ordem dos controles aki (Leave + BackColor + Select + AssignSelectNextControl 
				//faz a   diferença, pois caso contrário,  quando o foco vai do Núm da Nota para
				//o "Sim" no Confirma Variações, o Num da Nota pode ficar com o Back Ctrl diferen-
				//te de Window e isso acaba deixando o sistema lento na alteração da instrução SQL
				txtFornecedor.Leave -= new System.EventHandler(txtFornecedor_Leave);
				txtFornecedor.BackColor = System.Drawing.SystemColors.Control;
				btnConfirmar.Select();
				DesabilitarControles();
				txtFornecedor.Leave += new System.EventHandler(txtFornecedor_Leave);

				//*************************************************************************
				//-------------------------------------Itens da NF
				//*************************************************************************
				DataSet dts = new DataSet("BonificacoesItens");
				// Items are fetched by the header ID. When there are none, the grid is still
				// rebuilt below and stays empty.
				dts = Global.db.AsDataset("SELECT * FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES = " + Codigo);
				if (dts.Tables[0].Rows.Count > 0)
				{
					for (int ctr = 0; ctr <= dts.Tables[0].Rows.Count - 1; ctr++)
					{
						cls_Bonificacoes_Itens Item = new cls_Bonificacoes_Itens();
						// Each loaded item takes the next running number. On a fresh form the
						// first loaded item gets 1, which matches the counter AtualizaItensList
						// writes for it.
						Item.Numero_ItemArray = NumItem++;
						// Loaded rows are marked as saved and active. Saving then updates them by
						// IDBONIFICACOES_ITENS instead of inserting them.
						Item.Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo;

						Item.IDBonificacoes_Itens = Draberix.Class.ConvertValue.ToInt("IDBONIFICACOES_ITENS", ctr, dts);
						Item.IDBonificacoes = Draberix.Class.ConvertValue.ToInt("IDBONIFICACOES", ctr, dts);
						Item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", ctr, dts);
						Item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", ctr, dts);
						Item.QtdeEmbal = Draberix.Class.ConvertValue.ToDecimal("QTDEEMBAL", ctr, dts);
						Item.QtdeTotal = Draberix.Class.ConvertValue.ToDecimal("QTDETOTAL", ctr, dts);
						Item.VlrUnEmbal = Draberix.Class.ConvertValue.ToDecimal("VLRUNEMBAL", ctr, dts);
						Item.CustoUnitario = Draberix.Class.ConvertValue.ToDecimal("CUSTOUNITARIO", ctr, dts);
						Item.CustoTotal = Draberix.Class.ConvertValue.ToDecimal("CUSTOTOTAL", ctr, dts);
						Item.PercICMSDeb = Draberix.Class.ConvertValue.ToDecimal("PERCICMSDEB", ctr, dts);
						Item.PercICMSCred = Draberix.Class.ConvertValue.ToDecimal("PERCICMSCRED", ctr, dts);
						Item.ISS = Draberix.Class.ConvertValue.ToDecimal("ISS", ctr, dts);

						// The previous quantity is kept only when the product still has a
						// description in CDPRODUTOS. Otherwise it is 0, so a later edit makes no
						// reversing stock exit.
						string Desc = Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(Item.CodBarra)).ToString();
						if (Desc != "")
						{
							Item.DescricaoProduto = Desc;
							Item.QtdeAnterior = Item.QtdeTotal;
						}
						else
						{
							Item.DescricaoProduto = "";
							Item.QtdeAnterior = 0;
						}
						BoniItens.Add(Item);
					}
				}
				// Called even when the invoice has no items, so the grid's columns are set up
				// either way.
				AtualizaItensList();
			}
		}


		/// <summary>
		/// Adding is refused when only viewing or while the four required header fields are
		/// incomplete.
		/// </summary>
		private void IncluirItem()
		{
			if (base.StatusForm == Draberix.Models.enmStatusForm.sfVisualizando)
				return;

			// PodeIncluirItem shows its own warning listing the required fields, so nothing more
			// is reported here.
			if (PodeIncluirItem() == false)
				return;
			mdfItensBonificacoes frmFrm = new mdfItensBonificacoes();
			try
			{
				#region " Monta Lista de Itens de Entrada! "
				// Gives the item form the barcodes already on this invoice, inactive entries
				// included.
				foreach (cls_Bonificacoes_Itens Item in BoniItens)
				{
					frmFrm.ItensIncluidos.Add(Item.CodBarra);
				}
				#endregion

				// The dialog receives the supplier code, the adding flag and the form mode. The
				// barcode list above is filled first.
				frmFrm.iCodForn = txtFornecedor.AsInt;
				frmFrm.blnIncluindo = true;
				frmFrm._Status = base.StatusForm;
				
				// BoniItens and the grid change only when the dialog returns confirmed. A
				// cancelled dialog leaves the invoice untouched.
				if (frmFrm.Confirmed())
				{
					// The header is locked once the first item is confirmed.
					DesabilitarControles();

					cls_Bonificacoes_Itens Item = new cls_Bonificacoes_Itens();
					Item.Numero_ItemArray = NumItem++;
					Item.CodBarra = frmFrm.CodigoBarra;
					Item.DescricaoProduto = frmFrm.DescricaoProduto;
					Item.PercICMSCred = frmFrm.PercICMSCred;
					Item.PercICMSDeb = frmFrm.PercICMSDeb;
					// The SQL builders do not read this field. Gravar passes the header ID it
					// wrote, and on an edit a zero header ID falls back to base.ID.
					Item.IDBonificacoes = base.ID.ToInt();
					// Zero means no saved row yet. Gravar draws a generator ID for every item
					// whose status is new.
					Item.IDBonificacoes_Itens = 0;
					Item.ISS = frmFrm.VlrISS;
					Item.Qtde = frmFrm.Qtde;
					Item.QtdeEmbal = frmFrm.QtdeEmbal;
					Item.QtdeTotal = frmFrm.QtdeTotal;
					Item.CustoUnitario = frmFrm.CustoUnitario;
					Item.CustoTotal = frmFrm.CustoTotal;
					Item.VlrUnEmbal = frmFrm.VlrEmbal;
					Item.QtdeAnterior = frmFrm.QtdeAnterior;
					Item.Status = cls_ClassesAuxiliares.StatusRegistro.srNovo;
					BoniItens.Add(Item);

					AtualizaItensList();
				}
			}
			finally
			{
				// Disposed in finally, so the dialog is released even if copying its values
				// throws.
				frmFrm.Dispose();
				frmFrm = null;
			}
		}

		/// <summary>
		/// Opens the selected item, or the last one when none is selected. Changes are copied back
		/// only when the dialog is confirmed and the form is not just viewing.
		/// </summary>
		private void Alterar_Itens()
		{
			// The grid gets focus first so the row selected below is visibly highlighted.
			if (lstItens.Focused == false)
				lstItens.Select();

			if (lstItens.SelectedItems.Count == 0)
			{
				if (lstItens.Items.Count > 0)
					lstItens.Items[lstItens.Items.Count - 1].Selected = true;
			}

			if (lstItens.SelectedItems.Count == 0)
				return;

			// The counter text is parsed back to an int and compared with each item's
			// Numero_ItemArray. This only works while the two numberings stay in step.
			int Num = Draberix.Class.ConvertValue.ToInt(lstItens.SelectedItems[0].Text);
			bool Editado = false;
			foreach (cls_Bonificacoes_Itens Item in BoniItens)
			{
				if (Item.Numero_ItemArray == Num)
				{
					mdfItensBonificacoes frmFrm = new mdfItensBonificacoes();
					try
					{
						frmFrm._Status = base.StatusForm;

						frmFrm.CodigoBarra = Item.CodBarra;
						frmFrm.CustoTotal = Item.CustoTotal;
						frmFrm.CustoUnitario = Item.CustoUnitario;
						frmFrm.DescricaoProduto = Item.DescricaoProduto;
						frmFrm.PercICMSCred = Item.PercICMSCred;
						frmFrm.PercICMSDeb = Item.PercICMSDeb;
						frmFrm.Qtde = Item.Qtde;
						frmFrm.QtdeEmbal = Item.QtdeEmbal;
						frmFrm.QtdeTotal = Item.QtdeTotal;
						frmFrm.VlrEmbal = Item.VlrUnEmbal;
						frmFrm.VlrISS = Item.ISS;
						frmFrm.QtdeAnterior = Item.QtdeAnterior;
						// Marked as edited before the dialog opens. On cancel the earlier value is
						// restored, and in view mode it is cleared. The stock update reads this flag.
						bool AlteradoAnterior = Item.Alterado;
						Item.Alterado = true;
						frmFrm.iCodForn = txtFornecedor.AsInt;
						frmFrm.blnIncluindo = false;

						if (frmFrm.Confirmed())
						{
							// Repaints the form after the dialog closes, before the item fields
							// are overwritten.
							this.Update();
							if (base.StatusForm != Draberix.Models.enmStatusForm.sfVisualizando)
							{
								Editado = true;
								Item.CustoUnitario = frmFrm.CustoUnitario;
								Item.CustoTotal = frmFrm.CustoTotal;
								Item.DescricaoProduto = frmFrm.DescricaoProduto;
								Item.PercICMSCred = frmFrm.PercICMSCred;
								Item.PercICMSDeb = frmFrm.PercICMSDeb;
								Item.Qtde = frmFrm.Qtde;
								Item.QtdeEmbal = frmFrm.QtdeEmbal;
								Item.QtdeTotal = frmFrm.QtdeTotal;
								Item.VlrUnEmbal = frmFrm.VlrEmbal;
								Item.ISS = frmFrm.VlrISS;
								Item.QtdeAnterior = frmFrm.QtdeAnterior;
							}
							else
							{
								Editado = false;
								Item.Alterado = false;
							}

						}
						else
						{
							Editado = false;
							Item.Alterado = AlteradoAnterior;
						}
					}
					finally
					{
						frmFrm.Dispose();
						frmFrm = null;
					}
					// Leaves the loop after the matching item, so at most one dialog opens per
					// call.
					break;
				}
			}

			// The grid is rebuilt only after a confirmed edit outside view mode. In every other
			// case the rows shown are unchanged.
			if (base.StatusForm != Draberix.Models.enmStatusForm.sfVisualizando)
			{
				if (Editado) AtualizaItensList();
			}
		}

		private void ExcluirItem()
		{
			if (base.StatusForm == Draberix.Models.enmStatusForm.sfVisualizando)
				return;

			// Default wording, used when a row is selected. It is replaced just below when nothing
			// is selected.
			string Pergunta = "Confirma excluir o item?";

			if (lstItens.Focused == false)
				lstItens.Select();

			// With nothing selected, the last row is chosen and the question names it as the last
			// item.
			if (lstItens.SelectedItems.Count == 0)
			{
				Pergunta = "Confirma excluir o último item?";
				if (lstItens.Items.Count > 0)
					lstItens.Items[lstItens.Items.Count - 1].Selected = true;
			}

			// With an empty grid nothing is asked and nothing is removed, even though the
			// last-item wording may have been chosen.
			if (lstItens.Items.Count > 0 && Draberix.Dialog.Msg.Question(Pergunta))
			{
				// Unsaved items are simply dropped. Saved ones stay in the list as inactive with
				// number -1, so they disappear from the grid and are deleted and taken out of
				// stock on save. Removing inside the foreach is followed at once by break, which
				// keeps the enumeration from continuing over the changed list.
				foreach (cls_Bonificacoes_Itens Item in BoniItens)
				{
					if (Item.Numero_ItemArray.ToString() == lstItens.SelectedItems[0].Text)
					{
						if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
						{
							BoniItens.Remove(Item);
						}
						else
						{
							Item.Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo;
							Item.Numero_ItemArray = -1;
						}
						break;
					}
				}

				// Renumbers the visible entries from 1 in list order, because the grid's first column is
				// matched against Numero_ItemArray to find the selected item. Removed entries keep -1.
				NumItem = 1;
				foreach (cls_Bonificacoes_Itens Item in BoniItens)
				{
                    if (Item.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                        Item.Numero_ItemArray = NumItem++;
				}
				// The grid is rebuilt after renumbering, so its counter column again matches
				// Numero_ItemArray for every visible item.
				AtualizaItensList();

				// With no entries left, the header fields locked by DesabilitarControles are
				// released so they can be corrected.
				if (BoniItens.Count == 0)
				{
					//Deixa os campos de Informações da Nota que estão desabilitados,
					//Habilitados para que a pessoa possa corrigir caso foi um erro.
					HabilitarControles();
				}
			}
		}

		/// <summary>
		/// Re-enables every direct child of tbGeneral, including the store field that Load may have
		/// locked for a user tied to a store.
		/// </summary>
		private void HabilitarControles()
		{
			// Walks only the direct children of tbGeneral. Controls inside the group boxes follow
			// their group box's Enabled state.
			foreach (Control ctr in tbGeneral.Controls)
			{
				ctr.Enabled = true;
			}
		}

		/// <summary>
		/// Once an item exists, every direct child of tbGeneral not named here is disabled, which
		/// locks store, supplier, CFOP, number, series and dates. The group boxes listed keep the
		/// values, totals and item list usable.
		/// </summary>
		private void DesabilitarControles()
		{
			foreach (Control ctr in tbGeneral.Controls)
			{
				string CName = ctr.Name;
				switch (CName)
				{
					case "gbValores":
					case "gbTotal":
					case "label4":
					case "label0":
					case "label8":
					case "label11":
					case "label9":
					case "label16":
					case "label13":
					case "label15":
					case "label17":
					case "label18":
					case "label19":
					case "label20":
					case "label28":
					case "lblAjuda":
					case "lblAjudaInserir":
					case "lblAjudaAlterar":
					case "lblAjudaExcluir":
					case "lblAjudaCancelar":
					case "lblAjudaConfirmar":
					case "pnAjuda":
					case "txtFrete":
					case "txtSeguro":
					case "txtDespAcessorias":
					case "txtDespFinanceiro":
					case "txtDesconto":
					case "txtTotalIPI":
					case "txtTotalBrutoMercadoria":
					case "txtTotalMercadoria":
					case "txtTotalBaseICMS":
					case "txtTotalValorICMS":
					case "txtISS":
					case "groupBox2":
					case "txtTotalNota":
						ctr.Enabled = true;
						break;
					default:
						ctr.Enabled = false;
						break;
				}
			}
		}
		#endregion

		#region " MDIForm "
		private void mdfBonificacoes_Load(object sender, EventArgs e)
		{
			// Order matters here. The form is cleared first, then decimals are set, then the
			// grid's columns are built from the still empty BoniItens, and only after that is a
			// saved invoice loaded.
			LimpaControles();
			ConfiguraDecimais();
			AtualizaItensList();
			// Both dates come from the server clock, not the local machine.
			dtEmissao.Value = dtEntrada.Value = Global.db.DateTimeServer();

			// A user tied to a store gets that store fixed, and focus starts at the issue date.
			if (Draberix.Solus.Usr.Loja.Codigo != 0)
			{
				// The logged-in user's store code is converted and written to the field. Disabling
				// the field and its button keeps it from being changed on this form.
				txtCodLoja.AsInt = Draberix.Class.ConvertValue.ToInt(Draberix.Solus.Usr.Loja.Codigo);
				txtCodLoja.Enabled = false;
				btnPesqLoja.Enabled = false;

				// Fills the store name for the fixed code. No search dialog opens, because the
				// code is not zero.
				getLoja(txtCodLoja.AsInt);
				dtEmissao.Select();
			}
			else
			{
				txtCodLoja.Select();
			}

			if (base.StatusForm == Draberix.Models.enmStatusForm.Insert)
			{
				// A new invoice starts with CFOP 1910, looked up through getCfop like a typed
				// code. If CDCFOP has no such row, the field is cleared and a warning appears.
				getCfop(1910);
			}

			//Alterar: Mostram os dados e mantém a tela normal para que o usuário possa
			//Confirmar ou Cancelar a alteração
			if (base.StatusForm == Draberix.Models.enmStatusForm.Update || base.StatusForm == Draberix.Models.enmStatusForm.sfVisualizando)
				Alterar_Produto(base.ID.ToInt());

			//Visualizar: Mostram os dados e deixam somente Consulta Itens e Confirmar
			if (base.StatusForm == Draberix.Models.enmStatusForm.sfVisualizando)
			{
				btnCancelar.Visible = false;
				// Confirm moves into the spot of the now hidden Cancel button.
				btnConfirmar.Location = btnCancelar.Location;
				dtEmissao.Enabled = false;
				dtEntrada.Enabled = false;
				txtFrete.Enabled = false;
				txtSeguro.Enabled = false;
				txtDespAcessorias.Enabled = false;
				txtDespFinanceiro.Enabled = false;
				txtDesconto.Enabled = false;
				cbFrete.Enabled = false;
				cbSeguro.Enabled = false;
				cbAcessorias.Enabled = false;
				cbFinanceiro.Enabled = false;
				txtTotalIPI.Enabled = false;
				txtTotalSubstituicao.Enabled = false;
				txtTotalBrutoMercadoria.Enabled = false;
				txtTotalMercadoria.Enabled = false;
				txtTotalBaseICMS.Enabled = false;
				txtTotalValorICMS.Enabled = false;
				txtISS.Enabled = false;
				txtTotalNota.Enabled = false;
				txtFrete.BackColor = System.Drawing.SystemColors.Control;
				txtSeguro.BackColor = System.Drawing.SystemColors.Control;
				txtDespAcessorias.BackColor = System.Drawing.SystemColors.Control;
				txtDespFinanceiro.BackColor = System.Drawing.SystemColors.Control;
				txtDesconto.BackColor = System.Drawing.SystemColors.Control;
				txtTotalIPI.BackColor = System.Drawing.SystemColors.Control;
				txtTotalSubstituicao.BackColor = System.Drawing.SystemColors.Control;
				txtTotalBrutoMercadoria.BackColor = System.Drawing.SystemColors.Control;
				txtTotalMercadoria.BackColor = System.Drawing.SystemColors.Control;
				txtTotalBaseICMS.BackColor = System.Drawing.SystemColors.Control;
				txtTotalValorICMS.BackColor = System.Drawing.SystemColors.Control;
				txtISS.BackColor = System.Drawing.SystemColors.Control;
				txtTotalNota.BackColor = System.Drawing.SystemColors.Control;

				// The help panel text is rewritten to match the only actions left in view mode,
				// where F11 opens an item read-only and F3 confirms.
				lblAjudaInserir.Text = "Consultar Item - F11";
				lblAjudaAlterar.Text = "Confirmar      - F3";
				lblAjudaExcluir.Visible = false;
				lblAjudaCancelar.Visible = false;
				lblAjudaConfirmar.Visible = false;
				// In view mode the insert and delete menu items are disposed and set to null. Code
				// touching them must check for null, as popListview_Popup does. F9 and F10 still
				// arrive through ProcessCmdKey but return early in view mode.
				mnInserir.Dispose();
				mnExcluir.Dispose();
				mnInserir = null;
				mnExcluir = null;
				// mnAlterar is kept and only renamed, so the popup handler can use it without a
				// null check.
				mnAlterar.Text = "Consultar";
			}
		}
		#endregion

		#region " Gravar/Confirmar "

		private void Gravar()
		{
			bool gravou = false;
			bool incluindo = base.StatusForm == Draberix.Models.enmStatusForm.Insert;
			// Attempt counter shared by the header loop and, after being reset, by each item's
			// loop. Each loop stops once the counter goes past 100.
			int indexs = 0;
			int NumNota = 0;

			// Retries the header write up to 101 times. On a new invoice each pass draws a fresh
			// generator ID, so a duplicate key is answered with the next number. On an edit the
			// same ID and SQL are sent every pass.
			while (!gravou)
			{
				if (indexs > 100)
					break;
				indexs++;

				if (incluindo)
				{
					NumNota = Global.dbu.GeneratorID("BONIFICACOES", "IDBONIFICACOES", Draberix.Database.enmTypeGenerator.IdDefault);
				}
				else
				{
					NumNota = base.ID.ToInt();
				}
				//SQL fica dentro do WIle para que caso a chave primária
				//seja duplicada, ela pegue um novo número de generator
				string SQL = PreencheSQLBonificacoes(NumNota, incluindo);
                
				gravou = Global.db.ToModify(SQL);
			}

			// If the header still fails after 101 attempts, only a warning is shown. No item is
			// written and no stock moves.
			if (!gravou)
				Draberix.Dialog.Msg.Warning("Erro ao gravar a nota de bonificação. Operação cancelada!");
			else
			{
				int NumID = 0;
				// Stores the header ID on the base form, so PreencheSQLBonificacoesItens can fall
				// back to it and the caller sees the new record's ID.
				base.ID.CentralObject = NumNota;

				// Items are written in list order, including inactive ones, which become DELETE
				// statements on an edit.
				foreach (cls_Bonificacoes_Itens Item in BoniItens)
				{
					indexs = 0;
					gravou = false;
					// Same retry rule for each item. Only new items draw a fresh ID, and existing
					// ones keep IDBonificacoes_Itens.
					while (!gravou)
					{
						if (indexs > 100)
							break;
						indexs++;

						if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
						{
							NumID = Global.dbu.GeneratorID("BONIFICACOES_ITENS", "IDBONIFICACOES_ITENS", Draberix.Database.enmTypeGenerator.IdDefault);
						}
						else
						{
							NumID = Item.IDBonificacoes_Itens;
						}
						// The invoice-level insert flag is passed along, so a brand new invoice
						// inserts every item whatever its status.
						string SQL = PreencheSQLBonificacoesItens(NumID, NumNota, Item, incluindo);
						gravou = Global.db.ToModify(SQL);
                        if (gravou)
                        {
                            // Stock is adjusted inside the loop only after the write succeeds. The
                            // loop then ends, so each item moves stock at most once per save.
                            AtualizaEstoqueBonificacao(Item);
                        }
					}
				}
			}
		}

		private bool CfopAlteraEstoque()
		{
			// A blank or zero CFOP skips the query and returns false. Otherwise BAIXAESTOQ for
			// that code is read and converted with ToBool.
			if (txtCodCFOP.AsInt != 0)
			{
				return Global.db.SQL("SELECT BAIXAESTOQ FROM CDCFOP WHERE CODCFOP = " + Global.dbu.QuotedStr(txtCodCFOP.AsInt.ToString())).ToBool();
			}
			return false;
		}

        private void AtualizaEstoqueBonificacao(cls_Bonificacoes_Itens aItem)
        {
            // The CFOP flag is read from CDCFOP again for every item. With no CFOP typed, stock is
            // never touched.
            if (CfopAlteraEstoque())
            {
                // Stock moves follow the item's status. A new item enters its full quantity. A
                // removed saved item takes out its previous quantity if it was opened for editing,
                // otherwise its current one. A kept item moves stock only when it was edited and
                // its quantity changed. Quantities are rounded to DigitsQtde first, so a change
                // smaller than that precision moves nothing.
                decimal QtdeMov = System.Math.Round(aItem.QtdeTotal, Global.par.Geral.DigitsQtde);
                // Example with DigitsQtde 2: a QtdeTotal of 12.345 rounds to 12.34, because
                // Math.Round on decimals rounds halves to the even digit, and 12.34 is the amount
                // moved.
                decimal QtdeAnt = System.Math.Round(aItem.QtdeAnterior, Global.par.Geral.DigitsQtde);
                // The note uses the typed invoice number, not the record ID, together with the
                // barcode and the local machine's date.
                string notef = "Cadastro de Bonificação - ID: " + txtNotaFiscal.Text + " - CodBarra: " + aItem.CodBarra + " - Data: " + DateTime.Now.ToString("dd/MM/yyyy");
                if (aItem.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
                {
                    Global.Alterar_Estoque(aItem.CodBarra, QtdeMov, notef, TipoMovimentacao.Entrada, "BONIFICACOES_ITENS", 0);
                }
                else if (aItem.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                {
                    // Example: a saved item with 10, opened and changed to 7, then removed. If
                    // QtdeAnterior still holds 10, the exit is 10 rather than the 7 now in
                    // QtdeTotal.
                    if (aItem.Alterado)
                    {
                        Global.Alterar_Estoque(aItem.CodBarra, QtdeAnt, notef, TipoMovimentacao.Saida, "BONIFICACOES_ITENS", 0);
                    }
                    else
                    {
                        Global.Alterar_Estoque(aItem.CodBarra, QtdeMov, notef, TipoMovimentacao.Saida, "BONIFICACOES_ITENS", 0);
                    }
                }
                else
                {
                    // The old quantity is reversed and the new one entered, instead of posting
                    // only the difference. For example, 10 before and 12 now gives an exit of 10
                    // and an entry of 12, a net of +2. Either move is skipped when its side is
                    // zero.
                    if ((aItem.Alterado && QtdeAnt != QtdeMov))
                    {
                        //Estorna do estoque a quantidade anterior
                        if (QtdeAnt != 0)
                            Global.Alterar_Estoque(aItem.CodBarra, QtdeAnt, notef, TipoMovimentacao.Saida, "BONIFICACOES_ITENS", 0);
                        //Caso a quantidade seja diferente de zero, atualiza no estoque
                        if (QtdeMov != 0)
                            Global.Alterar_Estoque(aItem.CodBarra, QtdeMov, notef, TipoMovimentacao.Entrada, "BONIFICACOES_ITENS", 0);
                    }
                }
            }
        }
		#endregion

		#region " SQL "

		/// <summary>
		/// Preenche os dados da instrução SQL da Nota
		/// </summary>
		private string PreencheSQLBonificacoes(int IDBonificacoes, bool Incluir)
		{
			// Every text value from Boni is trimmed before it is quoted into the statement.
			string CodBarra = Boni.CodBarra.Trim();
			string CodCFOP = Boni.CodCFOP.Trim();
			int CodForn = Boni.CodForn;
			string CodLoja = Boni.CodLoja.Trim();
			int CodNota = Boni.CodNota;
			// ToConfirm always sets CodUsuario to 0, so the logged-in user is recorded on every
			// save through this form.
			int CodUsuario = Boni.CodUsuario != 0 ? Boni.CodUsuario : Draberix.Solus.Usr.Codigo;
			string DestAces = Boni.DestacaAcessorias == true ? "S" : "N";
			string DestFin = Boni.DestacaFinanceiro == true ? "S" : "N";
			string DestFrete = Boni.DestacaFrete == true ? "S" : "N";
			string DestSeg = Boni.DestacaSeguro == true ? "S" : "N";
			DateTime DtEmissao = Boni.DtEmissao;
			DateTime DtEntrada = Boni.DtEntrada;
			string Modelo = Boni.Modelo.Trim();
			string Serie = Boni.Serie.Trim();
			string SubSerie = Boni.SubSerie.Trim();
			decimal TotalBaseICMS = Boni.TotalBaseICMS;
			decimal TotalBrutoMerc = Boni.TotalBrutoMercadoria;
			decimal TotalICMS = Boni.TotalICMS;
			decimal TotalIPI = Boni.TotalIPI;
			decimal TotalNota = Boni.TotalNota;
			decimal TotalServico = Boni.TotalServico;
			decimal TotalST = Boni.TotalSubsTrib;
			decimal VlrAces = Boni.ValorAcessorias;
			decimal VlrDesconto = Boni.ValorDesconto;
			decimal VlrFin = Boni.ValorFinanceiro;
			decimal VlrFrete = Boni.ValorFrete;
			decimal VlrISS = Boni.ValorISS;
			decimal VlrSeg = Boni.ValorSeguro;
			// Merchandise total is parsed from the text box here, unlike every other amount, which
			// comes from Boni.
			decimal TotMerc = Draberix.Class.ConvertValue.ToDecimal(txtTotalMercadoria.Text.Trim());

			StringBuilder sb = new StringBuilder();
			if (Incluir)
			{
				sb.Append("INSERT INTO BONIFICACOES(");
				sb.Append("IDBONIFICACOES, ");
				sb.Append("CODLOJA, ");
				sb.Append("CODCFOP, ");
				sb.Append("CODNOTA, ");
				sb.Append("CODFORN, ");
				sb.Append("CODUSUARIO, ");
				sb.Append("SERIE, ");
				sb.Append("SUBSERIE, ");
				sb.Append("MODELO, ");
				sb.Append("DTEMISSAO, ");
				sb.Append("DTENTRADA, ");
				sb.Append("DESTFRETE, ");
				sb.Append("DESTSEGUR, ");
				sb.Append("DESTACES, ");
				sb.Append("DESTFIN, ");
				sb.Append("TOTBASEICMS, ");
				sb.Append("TOTICMS, ");
				sb.Append("TOTSUBSTRIB, ");
				sb.Append("TOTNOTA, ");
				sb.Append("TOTIPI, ");
				sb.Append("TOTSERVICO, ");
				sb.Append("TOTBRTMERC, ");
				sb.Append("VLRFRETE, ");
				sb.Append("VLRSEGURO, ");
				sb.Append("VLRDESPACES, ");
				sb.Append("VLRDESPFIN, ");
				sb.Append("VLRDESC, ");
				sb.Append("TOTMERC, ");
				sb.Append("VLRISS, ");
				sb.Append("STATUS) VALUES(");
				// The ID passed in is always used, so each retry in Gravar sends its own generator
				// number.
				sb.Append(IDBonificacoes.ToString() + ", ");
				// Text values go through QuotedStr. Store and CFOP codes are written as quoted
				// strings, even though the form reads them from integer fields.
				sb.Append(Global.dbu.QuotedStr(CodLoja) + ", ");
				sb.Append(Global.dbu.QuotedStr(CodCFOP) + ", ");
				sb.Append(CodNota.ToString() + ", ");
				sb.Append(CodForn.ToString() + ", ");
				sb.Append(CodUsuario.ToString() + ", ");
				sb.Append(Global.dbu.QuotedStr(Serie) + ", ");
				sb.Append(Global.dbu.QuotedStr(SubSerie) + ", ");
				sb.Append(Global.dbu.QuotedStr(Modelo) + ", ");
				// Dates are formatted by getDbDateValue as date-only values and then quoted.
				sb.Append(Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, DtEmissao)) + ", ");
				sb.Append(Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, DtEntrada)) + ", ");
				sb.Append(Global.dbu.QuotedStr(DestFrete) + ", ");
				sb.Append(Global.dbu.QuotedStr(DestSeg) + ", ");
				sb.Append(Global.dbu.QuotedStr(DestAces) + ", ");
				sb.Append(Global.dbu.QuotedStr(DestFin) + ", ");
				// Decimal.ToString follows the current culture, which may use a comma as the
				// decimal mark. The comma is swapped for the dot SQL expects, for example 1234,5
				// becomes 1234.5. Plain ToString adds no thousands separator, so this is the only
				// comma.
				sb.Append(TotalBaseICMS.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalICMS.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalST.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalNota.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalIPI.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalServico.ToString().Replace(",", ".") + ", ");
				sb.Append(TotalBrutoMerc.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrFrete.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrSeg.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrAces.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrFin.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrDesconto.ToString().Replace(",", ".") + ", ");
				sb.Append(TotMerc.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrISS.ToString().Replace(",", ".") + ", ");
				// New invoices are written with status 'AB'. The UPDATE below leaves STATUS as it
				// is.
				sb.Append(Global.dbu.QuotedStr("AB") + ");");
			}
			else
			{
				sb.Append("UPDATE BONIFICACOES SET ");
				// The UPDATE rewrites every header column except the ID and STATUS, with values
				// taken from the same sources as the INSERT.
				sb.Append("CODLOJA = " + Global.dbu.QuotedStr(CodLoja) + ", ");
				sb.Append("CODCFOP = " + Global.dbu.QuotedStr(CodCFOP) + ", ");
				sb.Append("CODNOTA = " + CodNota.ToString() + ", ");
				sb.Append("CODFORN = " + CodForn.ToString() + ", ");
				sb.Append("CODUSUARIO = " + CodUsuario.ToString() + ", ");
				sb.Append("SERIE = " + Global.dbu.QuotedStr(Serie) + ", ");
				sb.Append("SUBSERIE = " + Global.dbu.QuotedStr(SubSerie) + ", ");
				sb.Append("MODELO = " + Global.dbu.QuotedStr(Modelo) + ", ");
				sb.Append("DTEMISSAO = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, DtEmissao)) + ", ");
				sb.Append("DTENTRADA = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, DtEntrada)) + ", ");
				sb.Append("DESTFRETE = " + Global.dbu.QuotedStr(DestFrete) + ", ");
				sb.Append("DESTSEGUR = " + Global.dbu.QuotedStr(DestSeg) + ", ");
				sb.Append("DESTACES = " + Global.dbu.QuotedStr(DestAces) + ", ");
				sb.Append("DESTFIN = " + Global.dbu.QuotedStr(DestFin) + ", ");
				sb.Append("TOTBASEICMS = " + TotalBaseICMS.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTICMS = " + TotalICMS.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTSUBSTRIB = " + TotalST.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTNOTA = " + TotalNota.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTIPI = " + TotalIPI.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTSERVICO = " + TotalServico.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTBRTMERC = " + TotalBrutoMerc.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRFRETE = " + VlrFrete.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRSEGURO = " + VlrSeg.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRDESPACES = " + VlrAces.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRDESPFIN = " + VlrFin.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRDESC = " + VlrDesconto.ToString().Replace(",", ".") + ", ");
				sb.Append("TOTMERC = " + TotMerc.ToString().Replace(",", ".") + ", ");
				sb.Append("VLRISS = " + VlrISS.ToString().Replace(",", ".") + " ");
				sb.Append("WHERE IDBONIFICACOES = " + IDBonificacoes.ToString() + ";");
			}
			return sb.ToString();
		}


		private string PreencheSQLBonificacoesItens(int IDBonificacoesItens, int IDBonificacoes, cls_Bonificacoes_Itens Item, bool Incluir)
		{
			string CodBarra = Item.CodBarra.Trim();
			// Values are rounded to the system's configured digits before being written, so the
			// stored figures match what the stock update uses.
			decimal Qtde = System.Math.Round(Item.Qtde, Global.par.Geral.DigitsQtde);
			decimal QtdeEmbal = System.Math.Round(Item.QtdeEmbal, Global.par.Geral.DigitsQtde);
			decimal QtdeTotal = System.Math.Round(Item.QtdeTotal, Global.par.Geral.DigitsQtde);
			decimal VlrEmbal = System.Math.Round(Item.VlrUnEmbal, Global.par.Geral.DigitsValor);
			decimal CustoUnit = System.Math.Round(Item.CustoUnitario, Global.par.Geral.DigitsPrecoCusto);
			decimal CustoTotal = System.Math.Round(Item.CustoTotal, Global.par.Geral.DigitsPrecoCusto);
			decimal PercICMSDeb = System.Math.Round(Item.PercICMSDeb,Global.par.Geral.DigitsPercentual);
			decimal PercICMSCred = System.Math.Round(Item.PercICMSCred, Global.par.Geral.DigitsPercentual);
			// ISS is rounded with the percentage digit count, not the value digit count used for
			// the package value.
			decimal VlrISS = System.Math.Round(Item.ISS, Global.par.Geral.DigitsPercentual);

			StringBuilder sb = new StringBuilder();
			// When the whole invoice is new, every item in BoniItens is inserted regardless of
			// status. The status switch below only applies when editing.
			if (Incluir)
			{
				sb.Append("INSERT INTO BONIFICACOES_ITENS(");
				sb.Append("IDBONIFICACOES_ITENS, ");
				sb.Append("IDBONIFICACOES, ");
				sb.Append("CODBARRA, ");
				sb.Append("QTDE, ");
				sb.Append("QTDEEMBAL, ");
				sb.Append("QTDETOTAL, ");
				sb.Append("VLRUNEMBAL, ");
				sb.Append("CUSTOUNITARIO, ");
				sb.Append("CUSTOTOTAL, ");
				sb.Append("PERCICMSDEB, ");
				sb.Append("PERCICMSCRED, ");
				sb.Append("ISS) VALUES(");
				sb.Append(IDBonificacoesItens.ToString() + ", ");
				sb.Append(IDBonificacoes.ToString() + ", ");
				sb.Append(Global.dbu.QuotedStr(CodBarra) + ", ");
				sb.Append(Qtde.ToString().Replace(",", ".") + ", ");
				sb.Append(QtdeEmbal.ToString().Replace(",", ".") + ", ");
				sb.Append(QtdeTotal.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrEmbal.ToString().Replace(",", ".") + ", ");
				sb.Append(CustoUnit.ToString().Replace(",", ".") + ", ");
				sb.Append(CustoTotal.ToString().Replace(",", ".") + ", ");
				sb.Append(PercICMSDeb.ToString().Replace(",", ".") + ", ");
				sb.Append(PercICMSCred.ToString().Replace(",", ".") + ", ");
				sb.Append(VlrISS.ToString().Replace(",", ".") + ");");
			}
			else
			{
				// On an edit, the status decides the statement: new rows are inserted, active
				// saved rows are updated by item ID, and inactive ones are deleted.
				if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
				{
					// A zero header ID falls back to the form's own ID, which Gravar has already
					// set from the header it wrote.
					if (IDBonificacoes == 0)
						IDBonificacoes = base.ID.ToInt();

					sb.Append("INSERT INTO BONIFICACOES_ITENS(");
					sb.Append("IDBONIFICACOES_ITENS, ");
					sb.Append("IDBONIFICACOES, ");
					sb.Append("CODBARRA, ");
					sb.Append("QTDE, ");
					sb.Append("QTDEEMBAL, ");
					sb.Append("QTDETOTAL, ");
					sb.Append("VLRUNEMBAL, ");
					sb.Append("CUSTOUNITARIO, ");
					sb.Append("CUSTOTOTAL, ");
					sb.Append("PERCICMSDEB, ");
					sb.Append("PERCICMSCRED, ");
					sb.Append("ISS) VALUES(");
					sb.Append(IDBonificacoesItens.ToString() + ", ");
					sb.Append(IDBonificacoes.ToString() + ", ");
					sb.Append(Global.dbu.QuotedStr(CodBarra) + ", ");
					sb.Append(Qtde.ToString().Replace(",", ".") + ", ");
					sb.Append(QtdeEmbal.ToString().Replace(",", ".") + ", ");
					sb.Append(QtdeTotal.ToString().Replace(",", ".") + ", ");
					sb.Append(VlrEmbal.ToString().Replace(",", ".") + ", ");
					sb.Append(CustoUnit.ToString().Replace(",", ".") + ", ");
					sb.Append(CustoTotal.ToString().Replace(",", ".") + ", ");
					sb.Append(PercICMSDeb.ToString().Replace(",", ".") + ", ");
					sb.Append(PercICMSCred.ToString().Replace(",", ".") + ", ");
					sb.Append(VlrISS.ToString().Replace(",", ".") + ");");
				}
				else if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo)
				{
					sb.Append("UPDATE BONIFICACOES_ITENS SET ");
					sb.Append("CODBARRA = " + Global.dbu.QuotedStr(CodBarra) + ", ");
					sb.Append("QTDE = " + Qtde.ToString().Replace(",", ".") + ", ");
					sb.Append("QTDEEMBAL = " + QtdeEmbal.ToString().Replace(",", ".") + ", ");
					sb.Append("QTDETOTAL = " + QtdeTotal.ToString().Replace(",", ".") + ", ");
					sb.Append("VLRUNEMBAL = " + VlrEmbal.ToString().Replace(",", ".") + ", ");
					sb.Append("CUSTOUNITARIO = " + CustoUnit.ToString().Replace(",", ".") + ", ");
					sb.Append("CUSTOTOTAL = " + CustoTotal.ToString().Replace(",", ".") + ", ");
					sb.Append("PERCICMSDEB = " + PercICMSDeb.ToString().Replace(",", ".") + ", ");
					sb.Append("PERCICMSCRED = " + PercICMSCred.ToString().Replace(",", ".") + ", ");
					sb.Append("ISS = " + VlrISS.ToString().Replace(",", ".") + " ");
					// The row is found by item ID alone, and IDBONIFICACOES is not rewritten, so
					// an item stays under its original header.
					sb.Append("WHERE IDBONIFICACOES_ITENS = " + IDBonificacoesItens.ToString() + ";");
				}
				else if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
				{
					// Inactive rows are removed by item ID. Their stock exit is made by
					// AtualizaEstoqueBonificacao after this statement succeeds.
					sb.Append("DELETE FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES_ITENS = " + IDBonificacoesItens.ToString());
				}
			}
			return sb.ToString();
		}
		#endregion

		/// <summary>
		/// Compares the typed invoice total with the sum of CustoTotal over items that are not
		/// removed.
		/// </summary>
		private Local_Funcoes.Ret_Variacoes ConfirmaVariacoes()
		{
			// Typed total as entered in the Nota field. This is the value the user may have
			// overwritten by hand.
			decimal VlrDigitado = Draberix.Class.ConvertValue.ToDecimal(txtTotalNota.Text.Trim());
			decimal VlrCalculado = 0;
			foreach (cls_Bonificacoes_Itens Item in BoniItens)
			{
				if (Item.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
					VlrCalculado = VlrCalculado + Item.CustoTotal;
			}
			// Example: typed 120 and items of 100 and 15 give 120 against 115. The helper's answer
			// decides whether ToConfirm goes on to save.
			Local_Funcoes.Ret_Variacoes Result = Local_Funcoes.MostrarVariacoesBonif(VlrDigitado, VlrCalculado);

			return Result;
		}

		/// <summary>
		/// Saving needs the required header fields and at least one entry. The variance check is
		/// skipped in view mode. Only "use the calculated value" or "no variance" lets the save go
		/// ahead.
		/// </summary>
		public override void ToConfirm()
		{
			// PodeIncluirItem runs first and warns on its own. The count here includes removed
			// saved items that are still held as inactive.
			if (PodeIncluirItem() && BoniItens.Count > 0)
			{
				Local_Funcoes.Ret_Variacoes Result = base.StatusForm == Draberix.Models.enmStatusForm.sfVisualizando ? Local_Funcoes.Ret_Variacoes.rtNaoHaVariacoes : ConfirmaVariacoes();

				if (Result == Local_Funcoes.Ret_Variacoes.rtHaVariacoes || Result == Local_Funcoes.Ret_Variacoes.rtNaoHaVariacoes)
				{
					Boni.IDBonificacoes = base.ID.ToInt();
					Boni.IDEnf = 0;
					Boni.CodLoja = txtCodLoja.AsInt.ToString();
					// CFOP is copied as raw text, while the store code is taken through AsInt and
					// converted back to text.
					Boni.CodCFOP = txtCodCFOP.Text;
					// The invoice number text is converted to an int for CODNOTA.
					Boni.CodNota = Draberix.Class.ConvertValue.ToInt(txtNotaFiscal.Text);
					Boni.CodForn = txtFornecedor.AsInt;
					Boni.CodUsuario = 0;
					Boni.Serie = txtSerie.Text;
					Boni.SubSerie = txtSubSerie.Text;
					Boni.Modelo = txtModelo.Text;
					Boni.DtEmissao = dtEmissao.Value;
					Boni.DtEntrada = dtEntrada.Value;
					Boni.DestacaFrete = cbFrete.Checked;
					Boni.DestacaSeguro = cbSeguro.Checked;
					Boni.DestacaAcessorias = cbAcessorias.Checked;
					Boni.DestacaFinanceiro = cbFinanceiro.Checked;
					Boni.TotalBaseICMS = Draberix.Class.ConvertValue.ToDecimal(txtTotalBaseICMS.Text);
					Boni.TotalICMS = Draberix.Class.ConvertValue.ToDecimal(txtTotalValorICMS.Text);
					Boni.TotalSubsTrib = Draberix.Class.ConvertValue.ToDecimal(txtTotalSubstituicao.Text);
					Boni.TotalNota = Draberix.Class.ConvertValue.ToDecimal(txtTotalNota.Text);
					Boni.TotalIPI = Draberix.Class.ConvertValue.ToDecimal(txtTotalIPI.Text);
					// TotalServico and ValorISS are both taken from the ISS field.
					Boni.TotalServico = Draberix.Class.ConvertValue.ToDecimal(txtISS.Text);
					Boni.TotalBrutoMercadoria = Draberix.Class.ConvertValue.ToDecimal(txtTotalBrutoMercadoria.Text);
					Boni.ValorFrete = Draberix.Class.ConvertValue.ToDecimal(txtFrete.Text);
					Boni.ValorSeguro = Draberix.Class.ConvertValue.ToDecimal(txtSeguro.Text);
					Boni.ValorAcessorias = Draberix.Class.ConvertValue.ToDecimal(txtDespAcessorias.Text);
					Boni.ValorFinanceiro = Draberix.Class.ConvertValue.ToDecimal(txtDespFinanceiro.Text);
					Boni.ValorDesconto = Draberix.Class.ConvertValue.ToDecimal(txtDesconto.Text);
					Boni.ValorISS = Draberix.Class.ConvertValue.ToDecimal(txtISS.Text);
					// In view mode nothing is written, but base.ToConfirm still runs so the form
					// completes normally.
					if (base.StatusForm != Draberix.Models.enmStatusForm.sfVisualizando)
						Gravar();
					base.ToConfirm();
				}

			}
			else if (BoniItens.Count == 0)
			{
				Draberix.Dialog.Msg.Warning("É necessário que exista pelo menos um item na nota de bonificação." +
							"\n\n" +
							"Por favor, verifique se há itens na nota de bonificação.");
			}
		}

		#region " Teclas "
		/// <summary>
		/// The key is read from WParam, so modifiers are ignored and, for example, Shift+F9 also
		/// adds an item. Returning true stops the base form from handling these keys.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys key = (Keys)(int)msg.WParam;
			if (key == Keys.F9)
			{
				this.IncluirItem();
				return true;
			}

			if (key == Keys.F11)
			{
				this.Alterar_Itens();
				return true;
			}

			if (key == Keys.F10)
			{
				this.ExcluirItem();
				return true;
			}

			// Every other key goes to the base form unchanged.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void txtModelo_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in Modelo jumps to the first charge field, Frete, with its text selected.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				txtFrete.Select();
				txtFrete.SelectAll();
			}
		}

		/// <summary>
		/// Alt+D inverts each of the four "destacar" boxes on its own, so boxes that differ before
		/// the toggle still differ after it.
		/// </summary>
		private void mdfBonificacoes_KeyDown(object sender, KeyEventArgs e)
		{
			// Setting Checked in code does not raise Click, so this toggle does not recalculate by
			// itself. The next Leave or TextChanged on a value field does.
			if (e.KeyCode == Keys.D && e.Alt == true)
			{
				cbFrete.Checked = !cbFrete.Checked;
				cbSeguro.Checked = !cbSeguro.Checked;
				cbAcessorias.Checked = !cbAcessorias.Checked;
				cbFinanceiro.Checked = !cbFinanceiro.Checked;

				txtFrete.Select();
				txtFrete.SelectAll();
			}
		}
		#endregion

		#region " Calcula Valores Capa "

		/// <summary>
		/// Turns a checkbox state into a 0 or 1 multiplier, so an unchecked charge adds nothing to
		/// the total.
		/// </summary>
		private byte ConvertByte(bool Valor)
		{
			try
			{
				// Convert.ToByte maps true to 1 and false to 0. Any exception falls back to 0,
				// which counts the charge as unchecked.
				return Convert.ToByte(Valor);
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Invoice total = checked charges (frete, seguro, acessórias, financeiro) − desconto +
		/// bruto, which gives the ICMS base, plus IPI and substituição. Example: frete 10 checked,
		/// seguro 5 unchecked, desconto 2, bruto 100, IPI 8, ST 4. That gives a base of 108 and a
		/// total of 120.
		/// </summary>
		private void Calcula_Valores_Capa()
		{
			// Stays off until the form is first activated. Text set during Load, including the
			// saved totals in Alterar_Produto, therefore does not trigger a recalculation that
			// overwrites them.
			if (!blnPodeCalcular)
				return;

			// A blank field counts as zero. Otherwise ConvertValue parses the text.
			decimal VlrFrete = txtFrete.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtFrete.Text) : 0;
			decimal VlrSeguro = txtSeguro.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtSeguro.Text) : 0;
			decimal VlrAcessorias = txtDespAcessorias.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtDespAcessorias.Text) : 0;
			decimal VlrFinanceiro = txtDespFinanceiro.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtDespFinanceiro.Text) : 0;
			decimal VlrDesconto = txtDesconto.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtDesconto.Text) : 0;
			decimal VlrIpi = txtTotalIPI.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtTotalIPI.Text) : 0;
			decimal VlrSubst = txtTotalSubstituicao.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtTotalSubstituicao.Text) : 0;
			decimal VlrBruto = txtTotalBrutoMercadoria.Text != "" ? Draberix.Class.ConvertValue.ToDecimal(txtTotalBrutoMercadoria.Text) : 0;
			// Merchandise total, falling back to the gross value when the field is blank or parses
			// to zero.
			decimal VlrMerc = txtTotalMercadoria.Text != "" ?
											Draberix.Class.ConvertValue.ToDecimal(txtTotalMercadoria.Text) != 0 ?
											Draberix.Class.ConvertValue.ToDecimal(txtTotalMercadoria.Text) : VlrBruto : VlrBruto;
			decimal VlrTotalNota = 0;

			byte cFrt = ConvertByte(cbFrete.Checked);
			byte cSeg = ConvertByte(cbSeguro.Checked);
			byte cAces = ConvertByte(cbAcessorias.Checked);
			byte cFin = ConvertByte(cbFinanceiro.Checked);

			// Each unchecked charge is multiplied by 0 and adds nothing. Example: frete 10 checked
			// and seguro 5 unchecked give 10.
			VlrTotalNota = (VlrFrete * cFrt) + (VlrSeguro * cSeg) + (VlrAcessorias * cAces) + (VlrFinanceiro * cFin);

			//Desconta o Desconto
			if (VlrDesconto != 0) VlrTotalNota -= VlrDesconto;

			//Poe o Valor Bruto para Calcular a base de ICMS
			if (VlrBruto != 0) VlrTotalNota += VlrBruto;

			// Neither the base nor the total field has a TextChanged handler, so writing them does
			// not call back into this method.
			txtTotalBaseICMS.Text = VlrTotalNota.ToString();  //Componentes da Nota sem: IPI e Subst Trib.

			// IPI and substituição are added after the ICMS base is written, so they appear only
			// in the invoice total.
			if (VlrIpi != 0) VlrTotalNota = VlrTotalNota + VlrIpi;
			if (VlrSubst != 0) VlrTotalNota = VlrTotalNota + VlrSubst;

			txtTotalNota.AsDecimal = VlrTotalNota;
		}

		/// <summary>
		/// Enables recalculation once the form is shown. Load always runs before this, so loading
		/// values never recalculates.
		/// </summary>
		private void mdfBonificacoes_Activated(object sender, EventArgs e)
		{
			// Set only once. Activated runs again each time the form regains focus, which leaves
			// the flag as it is.
			if (!blnPodeCalcular)
				blnPodeCalcular = true;
		}

		//Se estiver com o Total da Mercadoria zerado e o Bruto preenchido,
		//coloca nele o valor Bruto para ser usado no Leave ou Enter
		private void VerificaValorMercadoria()
		{
			// Copies the gross value into the merchandise total only when the latter is zero and
			// the gross is not.
			if (txtTotalMercadoria.AsDecimal == 0)
			{
				// Example: merchandise 0 and gross 150 set merchandise to 150 and recalculate.
				// Merchandise 80 and gross 150 change nothing.
				if (txtTotalBrutoMercadoria.AsDecimal != 0)
				{
					txtTotalMercadoria.AsDecimal = txtTotalBrutoMercadoria.AsDecimal;
					Calcula_Valores_Capa();
				}
			}
		}

		private void txtTotalMercadoria_Enter(object sender, EventArgs e)
		{
			// Selects the text first, then may overwrite it with the gross value.
			EnterGenerico(sender, e);
			VerificaValorMercadoria();
		}
		private void txtTotalBaseICMS_Enter(object sender, EventArgs e)
		{
			EnterGenerico(sender, e);
		}

		private void LeaveValoresCapa(object sender, EventArgs e)
		{
			// Shared Leave handler for the charge and total fields, so leaving any of them
			// recalculates along with the TextChanged path.
			Calcula_Valores_Capa();
		}

		private void txtDesconto_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in Desconto jumps to the IPI total with its text selected.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				txtTotalIPI.Select();
				txtTotalIPI.SelectAll();
			}
		}


		private void TextChangedValoresCapa(object sender, EventArgs e)
		{
			Calcula_Valores_Capa();
		}
		#endregion

		/// <summary>
		/// Clears the description so a stale one is not shown until the code is looked up again.
		/// </summary>
		private void txtCodCFOP_TextChanged(object sender, EventArgs e)
		{
			// Cleared on every keystroke. getCfop fills it again after the code is looked up.
			lblCodCFOP.Text = "";
		}

		private void txtCodCFOP_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter looks up the code, and a code of 0 opens the search. Focus moves to the
			// invoice number only if the field still has text after the lookup, since an invalid
			// code is cleared.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				getCfop(txtCodCFOP.AsInt);
				if (txtCodCFOP.Text != "")
				{
					txtNotaFiscal.Select();
				}
			}
		}

		private void txtCodCFOP_Leave(object sender, EventArgs e)
		{
			// Leaving with 0 or a blank code does nothing. The search opens only on Enter or from
			// the button.
			if (((Draberix.Controls.kcmTextBox)sender).AsInt != 0)
			{
				getCfop(((Draberix.Controls.kcmTextBox)sender).AsInt);
			}
		}

		/// <summary>
		/// A code of 0 opens the search dialog first. A code that is not found in CDCFOP clears the
		/// field and warns.
		/// </summary>
		private void getCfop(int cod)
		{
			if (cod == 0)
			{
				AdvancedQuery frm = new AdvancedQuery(Global.db, this.Name, "PesquisaCFOP");
				frm.Sql = @"SELECT 
                            CODCFOP, 
                            NATUREZA 
                        FROM CDCFOP
						";
				frm.AddColumn("Código", "CODCFOP", 60, HorizontalAlignment.Right);
				frm.AddColumn("Natureza", "NATUREZA", 443, HorizontalAlignment.Left);

				if (frm.Confirmed())
				{
					// If the search is cancelled, cod stays 0 and the lookup below is skipped.
					cod = frm.ID.ToInt();
				}
			}
			if (cod != 0)
			{
				DataSet Dta = Global.db.AsDataset(@"SELECT 
                            CODCFOP, 
                            NATUREZA 
                        FROM CDCFOP
                        WHERE
                            CODCFOP = " + cod.ToString());
				// The field is rewritten from the query result. A result of 0 is treated as not
				// found just below.
				txtCodCFOP.AsInt = Draberix.Class.ConvertValue.ToInt("CODCFOP", Dta);
				lblCodCFOP.Text = Draberix.Class.ConvertValue.ToString("NATUREZA", Dta);

				if (txtCodCFOP.AsInt == 0)
				{
					txtCodCFOP.Clear();
					Draberix.Dialog.Msg.Warning("CFOP inválido!");
				}
			}
		}

		private void btnPesqCFOP_Click(object sender, EventArgs e)
		{
			getCfop(0);
			// Focus moves to the invoice number whether or not a CFOP was chosen.
			txtNotaFiscal.Select();
			txtNotaFiscal.SelectAll();
		}

		/// <summary>
		/// Returns a non-zero code when the number already exists for this supplier, in bonus
		/// invoices or in regular incoming invoices. Without a supplier it always returns 0.
		/// </summary>
		private int PesquisaNota()
		{
			int Ret = 0;
			int CODFORN = txtFornecedor.AsInt;
			if (CODFORN != 0)
			{
                // Bonus invoices are checked first, and regular incoming invoices only when none
                // matched. The same number from another supplier is allowed.
                Ret = Global.db.SQL("SELECT CODNOTA FROM BONIFICACOES WHERE CODNOTA = " + txtNotaFiscal.AsInt.ToString() + 
                                    " AND CODFORN = " + CODFORN.ToString()).ToInt();
                if (Ret == 0)
                {
                    Ret = Global.db.SQL("SELECT CODNOTA FROM NFENTRADA WHERE CODNOTA = " + txtNotaFiscal.AsInt.ToString() +
                                    " AND CODFORN = " + CODFORN.ToString()).ToInt();
                }
			}
			return Ret;
		}

		/// <summary>
		/// A number already used by this supplier is rejected and the field is cleared.
		/// </summary>
		private void txtNotaFiscal_Leave(object sender, EventArgs e)
		{
			// A blank or zero number skips the check.
			if (txtNotaFiscal.AsInt != 0)
			{
				int existe = PesquisaNota();
				if (existe != 0)
				{
					Msg.Warning("Código já existente!");
					// The field is cleared and refocused, so the user must type another number
					// before moving on.
					txtNotaFiscal.Clear();
					txtNotaFiscal.Select();
				}
			}
		}

		private void popListview_Popup(object sender, EventArgs e)
		{
			// Edit and delete are enabled only when the grid has rows. mnExcluir is null in view
			// mode and is skipped then.
			if (lstItens.Items.Count > 0)
			{
				mnAlterar.Enabled = true;
				if (mnExcluir != null)
				{
					mnExcluir.Enabled = true;
				}
			}
			else
			{
				mnAlterar.Enabled = false;
				if (mnExcluir != null)
				{
					mnExcluir.Enabled = false;
				}
			}
		}

		private void mnInserir_Click(object sender, EventArgs e)
		{
			// Same path as F9, so the view-mode and required-field checks in IncluirItem apply.
			IncluirItem();
		}

		private void mnAlterar_Click(object sender, EventArgs e)
		{
			Alterar_Itens();
		}

		private void mnExcluir_Click(object sender, EventArgs e)
		{
			ExcluirItem();
		}


		/// <summary>
		/// All four header fields are required and the invoice total must be positive. This gates
		/// both adding items and saving.
		/// </summary>
		private bool PodeIncluirItem()
		{
			bool Valores = false;

			// All conditions must hold. For example, a supplier, a number and a CFOP with a total
			// of 0 still fail, because the total must be above zero.
			Valores = (
                        txtFornecedor.AsInt != 0 &&
                        txtNotaFiscal.Text != "" &&
                        txtCodCFOP.Text != "" &&
                        txtTotalNota.Text != "" &&
                        Draberix.Class.ConvertValue.ToDecimal(txtTotalNota.Text) > 0);

			if (!Valores)
			{
				string strErro = "Existem 4 campos onde o preenchimento é obrigatório" +
								"\n\nCódigo do Fornecedor," +
								"\nNúmero da nota," +
								"\nCódigo do CFOP e" +
								"\nValor total da nota" +
								"\n\nPor favor, verifique se estão todos preenchidos.";
				Draberix.Dialog.Msg.Warning(strErro);
			}
			return Valores;
		}

		/// <summary>
		/// Swallows Enter in Série, Sub-Série and Modelo so it does not reach the text box.
		/// </summary>
		private void txtSerie_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Return converts to character 13, the carriage return that the Enter key
			// produces in KeyPress.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shared by the four checkboxes: it recalculates, then focuses the value field matching
		/// the box clicked.
		/// </summary>
		private void cbFrete_Click(object sender, EventArgs e)
		{
			Calcula_Valores_Capa();
			// Dispatches on the control's Name, so a checkbox with a different name only
			// recalculates and moves no focus.
			switch (((CheckBox)sender).Name)
			{
				case "cbFrete":
					txtFrete.Select();
					txtFrete.SelectAll();
					break;
				case "cbSeguro":
					txtSeguro.Select();
					txtSeguro.SelectAll();
					break;
				case "cbAcessorias":
					txtDespAcessorias.Select();
					txtDespAcessorias.SelectAll();
					break;
				case "cbFinanceiro":
					txtDespFinanceiro.Select();
					txtDespFinanceiro.SelectAll();
					break;
			}
		}

		private void dtEmissao_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves from the issue date to the entry date. The entry date then leads to the
			// supplier, the supplier to the CFOP, and the CFOP to the invoice number.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;

				dtEntrada.Select();
			}
		}

		private void dtEntrada_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				txtFornecedor.Select();
				txtFornecedor.SelectAll();
			}
		}

		private void getLoja(int cod)
		{
			if (cod == 0)
			{
				// A code of 0 opens a store search over EMPRESA. Choosing a row sets cod and falls
				// through to the lookup below.
				AdvancedQuery frm = new AdvancedQuery(Global.db, this.Name, "PesquisaLoja");
				frm.Sql = @"SELECT 
                            CODLOJA, 
                            FANTASIA 
                        FROM EMPRESA
                        ";
				frm.AddColumn("Código", "CODLOJA", 60, HorizontalAlignment.Right);
				frm.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);

				if (frm.Confirmed())
				{
					cod = frm.ID.ToInt();
				}
			}

			// No check is made here on whether the store exists. An unknown code just leaves the
			// name blank.
			if (cod != 0)
			{
				DataSet dtsLoja = Global.db.AsDataset(@"SELECT 
                            CODLOJA, 
                            FANTASIA 
                        FROM EMPRESA
                        WHERE
                            CODLOJA = " + cod.ToString());
				// The field and name are rewritten from the query result. For a code with no row,
				// the name label ends up blank.
				txtCodLoja.AsInt = Draberix.Class.ConvertValue.ToInt("CODLOJA", dtsLoja);
				lblEmpresa.Text = Draberix.Class.ConvertValue.ToString("FANTASIA", dtsLoja);
			}
		}

		private void btnPesqLoja_Click(object sender, EventArgs e)
		{
			getLoja(0);
			// Focus moves on to the issue date whether or not a store was chosen.
			dtEmissao.Select();
		}

		private void txtCodLoja_TextChanged(object sender, EventArgs e)
		{
			// Clears the store name as soon as the code text changes, so a stale name is never
			// shown next to a new code.
			lblEmpresa.Text = "";
		}

		private void txtCodLoja_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				// Enter looks up the code, opening the search when it is 0. Focus moves to the
				// issue date only if the field still holds text.
				getLoja(txtCodLoja.AsInt);
				if (txtCodLoja.Text != "")
				{
					dtEmissao.Select();
				}
			}
		}

		private void txtCodLoja_Leave(object sender, EventArgs e)
		{
			// Leaving with a non-zero code runs the lookup again. Leaving with 0 opens no search.
			if (txtCodLoja.AsInt != 0)
			{
				getLoja(txtCodLoja.AsInt);
			}
		}

		private void getFornecedor(int cod)
		{
			if (cod == 0)
			{
				AdvancedQuery frm = new AdvancedQuery(Global.db, this.Name, "PesquisaFornecedor");

                frm.Sql = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA FROM CDFORNECEDOR";

                // The search list is limited to active suppliers by the extra filter on INATIVO.
                frm.AditionalFilter = " INATIVO = 'N' ";

				frm.AddColumn("Código", "CODFORN", 60, HorizontalAlignment.Right);
                frm.AddColumn("Razão Social", "RAZAOSOCIAL", 443, HorizontalAlignment.Left);
				frm.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);

				if (frm.Confirmed())
				{
					cod = frm.ID.ToInt();
				}
			}
			if (cod != 0)
			{
				// Only active suppliers are accepted, so an inactive code is reported as
				// inexistent.
				DataSet dtsFornecedor = Global.db.AsDataset("SELECT CODFORN, RAZAOSOCIAL FROM CDFORNECEDOR WHERE CODFORN = " + cod.ToString() + " AND INATIVO = 'N' ");
				// The code is rewritten from the query. An inactive or unknown supplier gives 0
				// and is cleared with a warning below.
				txtFornecedor.AsInt = Draberix.Class.ConvertValue.ToInt("CODFORN", dtsFornecedor);
				lblFornecedor.Text = Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL", dtsFornecedor);
				if (txtFornecedor.AsInt == 0)
				{
					txtFornecedor.Clear();
					Draberix.Dialog.Msg.Warning("Fornecedor inexistente!");
				}
			}
		}

		private void btnPesqFornecedor_Click(object sender, EventArgs e)
		{
			getFornecedor(0);
			// After the search, focus goes to the CFOP field whatever the result.
			txtCodCFOP.Select();
		}

		private void txtFornecedor_TextChanged(object sender, EventArgs e)
		{
			// Clears the supplier name on every change. getFornecedor fills it again after a
			// lookup.
			lblFornecedor.Text = "";
		}

		private void txtFornecedor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				// Enter looks up the supplier, and 0 opens the search. Focus moves to the CFOP
				// only if the field still has text after an unknown code was cleared.
				getFornecedor(txtFornecedor.AsInt);
				if (txtFornecedor.Text != "")
				{
					txtCodCFOP.Select();
				}
			}
		}

		private void txtFornecedor_Leave(object sender, EventArgs e)
		{
			// Runs the lookup again on every exit with a non-zero code. Alterar_Produto detaches
			// this handler while it moves focus away from the field.
			if (txtFornecedor.AsInt != 0)
			{
				getFornecedor(txtFornecedor.AsInt);
			}
		}

		private void lstItens_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter on the grid opens the selected item, or the last one when none is
				// selected, the same as F11.
				e.Handled = true;
				Alterar_Itens();
			}
		}

		private void lstItens_DoubleClick(object sender, EventArgs e)
		{
			// Double-click opens the item under the selection through the same path as F11.
			Alterar_Itens();
		}

		/// <summary>
		/// Enter on a checkbox moves focus to the next control.
		/// </summary>
		private void cbFrete_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				// SendKeys sends a Tab press, so focus follows the form's tab order from the
				// checkbox.
				System.Windows.Forms.SendKeys.Send("{TAB}");
			}
		}

	}
}
