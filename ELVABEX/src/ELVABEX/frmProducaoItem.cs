/*
 * Lets the user choose one component product for a production recipe, either by typing a barcode
 * or by picking from a search grid, and set its quantity. The load handler decides whether the
 * code may change. Events on the code box go through Localizar into PesquisarProduto, which checks
 * the product against the main product and the other entries and leaves the outcome in xExiste,
 * xAcc and xIndex. The quantity handlers and ToConfirm format the quantity, work out from its text
 * whether it has a fractional part, and call PermiteFracionar only in that case. ToConfirm copies
 * the code, description and quantity into Item before handing over to the base confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Database;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Functions;
using Draberix.Solus.Param;
using Draberix.Log_Events;
using System.ComponentModel;
using System.Drawing;
using System.Data;

namespace ELVABEX
{
    /// <summary>
    /// Edit dialog for one production component item. The caller must set Item before showing it,
    /// and fill Itens, produtoPrincipal and produtoAlterar for the duplicate and main-product
    /// checks.
    /// </summary>
    public class frmProducaoItem : mdlBaseEdit
    {
        private Label lblQtde;
        private Label lblDescricao;
        private Label lblCodBarra;
        private kcmTextBox txtQtde;
        private kcmTextBox txtDescricao;
        private kcmTextBox txtCodBarra;
        private Button btnPesquisa;
        /// <summary>
        /// Code of the last product a lookup accepted. It is set only on success and cleared by any
        /// edit to the barcode box, so when it matches the box text the lookup need not run again.
        /// </summary>
        private String ultimoProduto = "";
        /// <summary>
        /// PesquisarProduto only reads this list, comparing each entry's CODBARRA with the code it
        /// found. It starts empty, so unless the caller fills it no duplicate is ever reported.
        /// </summary>
        public List<bsCDPRODUCAOITEM> Itens;
        public String produtoAlterar = "";
        public String produtoPrincipal = "";
        /// <summary>
        /// Index into Itens of the duplicate found by the last lookup. It is assigned only when
        /// xExiste becomes true, so otherwise it still holds an older value.
        /// </summary>
        public Int32 xIndex;
        /// <summary>
        /// True when the last lookup matched a different entry in Itens. xAcc then tells whether
        /// the user chose to change that entry's quantity. Both are public so the caller can act on
        /// them.
        /// </summary>
        public Boolean xExiste = false;
        public Boolean xAcc = false;
        private IContainer components = null;

        public frmProducaoItem()
        {
            // The list is created here so the duplicate loop in PesquisarProduto can read
            // Itens.Count even when the caller never assigns a list.
            Itens = new List<bsCDPRODUCAOITEM>();
            InitializeComponent();
        }

        public bsCDPRODUCAOITEM Item { get; set; }

        #region Métodos

        private void CarregarDados()
        {
            try
            {
                // The warning only informs the user; loading continues, and the lookup below then
                // drops the INATIVO filter for this item.
                if (Item.ProdInativo)
                {
                    Msg.Warning("Produto inativo.");
                }
                // Setting the barcode raises txtCodBarra_TextChanged, which zeroes the quantity
                // and clears the description. The quantity must therefore be assigned after this
                // line, and the description is filled by the lookup below.
                txtCodBarra.Text = Item.Tab.CODBARRA;
                txtQtde.AsDecimal = Item.Tab.QTDE;
                // If this item is itself in Itens, produtoAlterar must hold its code, or the
                // lookup reports it as a duplicate of itself.
                PesquisarProduto(txtCodBarra.Text);
            }
            catch (Exception ex)
            {
                Global.le.Save("CarregarDados(), Exception:", ex);
            }
        }

        /// <summary>
        /// An empty code opens the search grid first. xExiste and xAcc are reset here, so callers
        /// must read them right after this runs.
        /// </summary>
        private void PesquisarProduto(String Cod)
        {
            try
            {
                xExiste = false;
                xAcc    = false;
                // The same column list serves both the search grid and the direct lookup. The
                // grid's filter repeats the conditions used for a typed code.
                String SQL = "Select CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO, ESTOATU, EMBALAGEM, COMPOSICAO from CDPRODUTOS";
                if (Cod == "")
                {
                    AdvancedQuery aq = new AdvancedQuery(Global.db, "TELA", "CONSULTA");
                    aq.Sql = SQL;
                    aq.AditionalFilter = "INATIVO = 'N' and COMPOSICAO='N' and EMBALAGEM='N'";
                    aq.AddColumn("Código", "CODBARRA", 90);
                    aq.AddColumn("Descrição", "DESCRICAO", 360);
                    aq.AddColumn("Unidade", "UNIDADE", 50);
                    aq.AddColumn("Custo", "PRECOCUSTO", 90);
                    aq.AddColumn("Est. Atual", "ESTOATU", 90);
                    // The chosen row's ID is used as the barcode. If the grid is cancelled, Cod
                    // stays empty and the method ends without touching any control.
                    if (aq.Confirmed())
                        Cod = aq.ID.ToString();
                }

                if (Cod != "")
                {
                    DataSet ds = new DataSet();
                    // Inactive products can only be found when the item being edited is already
                    // flagged inactive, which lets existing items reopen.
                    if (!Item.ProdInativo)
                        ds = Global.db.AsDataset(SQL + " where INATIVO='N' and COMPOSICAO='N' and EMBALAGEM='N' and CODBARRA =" +
                        Global.dbu.QuotedStr(Cod));
                    else
                        ds = Global.db.AsDataset(SQL + " where COMPOSICAO='N' and EMBALAGEM='N' and CODBARRA =" +
                        Global.dbu.QuotedStr(Cod));

                    if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
                    {
                        // The code is taken from the database row rather than from Cod, so the box
                        // shows the barcode as it is stored.
                        String codigo = ConvertValue.ToString("CODBARRA", ds);
                        // A recipe may not list its own main product as a component.
                        if (codigo != produtoPrincipal)
                        {
                            // Only the first matching entry counts, because the break after it is
                            // handled stops the scan.
                            for (int i = 0; i < Itens.Count; i++)
                            {
                                if (codigo == Itens[i].Tab.CODBARRA)
                                {
                                    // The item being edited matches itself in Itens, so only a
                                    // different entry counts as a duplicate.
                                    if (codigo != produtoAlterar)
                                    {
                                        xExiste = true;
                                        xIndex = i;
                                        // If the user accepts, xIndex points at the existing entry
                                        // whose quantity should be changed instead of adding a new
                                        // one.
                                        xAcc = Msg.Question("Este produto já está inserido nesta produção. Deseja alterar sua quantidade?");
                                        if (xAcc)
                                        {
                                            // The code is set first: if this changes the text,
                                            // TextChanged clears the description and quantity, and
                                            // the next two lines then fill them from the row and
                                            // from the existing entry.
                                            txtCodBarra.Text = Itens[i].Tab.CODBARRA;
                                            txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                                            txtQtde.Text = ConvertValue.ToString(Itens[i].Tab.QTDE);
                                            // Remembering the code stops Localizar from searching
                                            // again when focus leaves the barcode box.
                                            ultimoProduto = Cod;
                                            txtQtde.Select();
                                        }
                                        else
                                        {
                                            // Clearing the box raises TextChanged, which also
                                            // resets the description, the quantity and
                                            // ultimoProduto.
                                            txtCodBarra.Clear();
                                            txtCodBarra.Select();
                                        }
                                        break;
                                    }
                                }
                            }
                            // A new product, or the product under edit, takes this path.
                            if (!xExiste)
                            {
                                // The description and ultimoProduto are set after the code because
                                // a change to the code text clears both through TextChanged.
                                txtCodBarra.Text = codigo;
                                txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                                ultimoProduto = Cod;
                                txtQtde.Select();
                            }
                        }
                        else
                        {
                            Msg.Warning("O Item não deverá ser o mesmo do Produto Principal.");
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                        }
                    
                    }
                    else
                    {                        
                        // Tables[0] is read here even when Tables.Count is zero, which is the
                        // other way into this branch.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            Msg.Warning("Não é possível encontrar o produto devido a uma dessas opções:\n - Não encontrou o produto.\n - O produto é uma embalagem ou composição. \n - O produto está inativo.");
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                        }
                        else
                        {
                            Msg.Warning("O produto não pode ser uma composição ou embalagem e nem estar inativo.");
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Any exception raised during the query or the prompts is logged and swallowed,
                // and the controls stay as they were when it happened.
                Global.le.Save("PesquisarProduto(), Exception:", ex);
            }
        }

        /// <summary>
        /// Returns true when something is missing. Focus goes to the first missing field only,
        /// because of the campos == "" checks.
        /// </summary>
        private Boolean FaltaPreencher()
        {
            // Gathers one line for each missing field. Whether it is empty decides where focus
            // goes and also becomes the result.
            String campos = "";
            try
            {
                if (txtCodBarra.Text == "")
                {
                    if (campos == "")
                        lblCodBarra.Select();
                    campos += " - O Codigo de Barra \n";
                }
                // A zero quantity counts as missing.
                if (txtQtde.AsDecimal == 0)
                {
                    if (campos == "")
                        lblQtde.Select();
                    campos += " - Quantidade válida \n";
                }

                if (campos != "")
                    Msg.Warning("Falta preencher : \n" + campos);
            }
            catch (Exception ex)
            {
                Global.le.Save("FaltaPreencher(), Exception:", ex);
            }
            // If an exception was logged, the result still reflects the fields found missing
            // before it.
            return campos != "";
        }

        private void ConfigurarDecimais()
        {
            // The box's decimal count comes from the same DigitsQtde parameter that
            // FormataQuantidade and the fractional checks use, so all three work with the same
            // number of decimals.
            txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
        }

        private void Localizar()
        {
            try
            { 
                // This avoids repeating the query and the duplicate prompt when the same code is
                // confirmed twice.
                if(txtCodBarra.Text != ultimoProduto)
                    PesquisarProduto(txtCodBarra.Text);
                else
                    txtQtde.Select();
            }
            catch (Exception ex)
            {
                Global.le.Save("Localizar(), Exception:", ex);
            }
        }

        /// <summary>
        /// Looks up the product's unit. Only an explicit 'N' refuses fractions, so a product with
        /// no unit row is allowed. On refusal the quantity is cleared.
        /// </summary>
        private Boolean PermiteFracionar(String codBarra)
        {
            Boolean permiteFracionar;
            DataSet dsF = new DataSet();
            // The inner join returns no row for a product whose unit has no match in CDUNIDADES.
            // The barcode is read from the code text box.
            dsF = Global.db.AsDataset("SELECT P.CODBARRA, P.UNIDADE, U.PERMFRACIONAR "
                                    + "FROM CDPRODUTOS P INNER JOIN CDUNIDADES U ON P.UNIDADE = U.UNIDADE "
                                    + "WHERE P.CODBARRA = " + Global.dbu.QuotedStr(txtCodBarra.Text));
            String permite = ConvertValue.ToString("PERMFRACIONAR", dsF);

            if (permite == "N")
            {
                Msg.Warning("A unidade do item selecionado não permite fracionar.");
                txtQtde.Clear();
                txtQtde.Select();
                permiteFracionar = false;
            }
            else
                permiteFracionar = true;
            return permiteFracionar;
        }

        /// <summary>
        /// Builds a format string with DigitsQtde decimals. For example, 2 gives "#,###.00", so 3.5
        /// shows as "3.50" and 0.5 as ".50".
        /// </summary>
        private void FormataQuantidade()
        {
           Int32 Decimal = Global.par.Geral.DigitsQtde;
           String xFormat = "#,###.";
           for (int i = 0; i < Decimal; i++)
           {
               xFormat += "0";
           }
           decimal qtde = txtQtde.AsDecimal;
           // The formatted text replaces what the user typed. The digit grouping and the decimal
           // mark come from the current culture.
           String formatado = qtde.ToString(xFormat);
           txtQtde.Text = formatado;
        }

        #endregion

        #region Eventos

        private void frmProducaoItem_Load(object sender, EventArgs e)
        {            
            // The number of decimals is set on the quantity box before any quantity is loaded into
            // it.
            ConfigurarDecimais();            
            // A null barcode means a new item: the code can be edited. An existing item keeps its
            // code fixed and only its quantity can change.
            if (Item.Tab.CODBARRA == null)
            {
                txtCodBarra.Enabled = true;
                btnPesquisa.Enabled = true;
                txtCodBarra.Select();
            }
            else
            {
                // For an existing item the lookup in CarregarDados runs first. The code box is
                // disabled afterwards, so the user can only change the quantity.
                CarregarDados();
                txtCodBarra.Enabled = false;
                btnPesquisa.Enabled = false;
                txtQtde.Select();
            }            
        }

        public override void ToConfirm()
        {
            // The text is formatted first so that its last DigitsQtde characters are exactly the
            // decimal digits. Any of them that is not zero means the quantity is fractional.
            Int32 decimaisPermitidos = Global.par.Geral.DigitsQtde;
            FormataQuantidade();
            if (!FaltaPreencher())
            {
                //Verificar se o produto permite francionar.
                String qtdeStr      = null;
                String decimaisStr  = "";
              
                for (int i = 0; i < decimaisPermitidos; i++)
                {
                    decimaisStr += "0";
                }

                String qtdeValor = txtQtde.Text;
                // With DigitsQtde = 2, "1.234,50" gives qtdeStr "50" and decimaisStr "00", so the
                // quantity counts as fractional.
                int qtdeTotal = qtdeValor.Length;

                // A text of one character or less leaves qtdeStr null, and the quantity is then
                // treated as whole. With DigitsQtde 0, decimaisStr and the substring are both
                // empty, so no quantity ever counts as fractional.
                if (qtdeTotal > 1)
                {
                    qtdeStr = qtdeValor.Substring((qtdeTotal - decimaisPermitidos), decimaisPermitidos);
                }               

                // When fractions are refused, the dialog stays open and nothing is written back to
                // Item.
                if (qtdeStr != null && qtdeStr != decimaisStr)
                {
                     // Only a fractional quantity costs a database query for the unit. Whole
                     // quantities skip it.
                     if (PermiteFracionar(txtCodBarra.Text))
                    {
                        Item.Tab.CODBARRA    = txtCodBarra.Text;
                        Item.Descricao       = txtDescricao.Text;
                        Item.Tab.QTDE        = txtQtde.AsDecimal;
                        // base.ToConfirm runs only after Item has been updated. Both paths write
                        // the same three values.
                        base.ToConfirm();
                    }
                }
                else
                {
                    Item.Tab.CODBARRA = txtCodBarra.Text;
                    Item.Descricao = txtDescricao.Text;
                    Item.Tab.QTDE = txtQtde.AsDecimal;
                    base.ToConfirm();
                }
            }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            PesquisarProduto("");
            txtCodBarra.Select();
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // On leaving, an empty box is ignored, so tabbing out of a blank code does not open
            // the search grid. Pressing Enter on a blank code does open it.
            if(txtCodBarra.Text != "")
                Localizar();
        }

        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if( (e.KeyData == Keys.Enter)   ||
                (e.KeyData == Keys.Return) )
            {
                // Enter on a filled box goes through Localizar, so pressing Enter again on a code
                // already accepted only moves focus to the quantity.
                if(txtCodBarra.Text != "")
                    Localizar();
                else
                    PesquisarProduto("");
            }
        }

        /// <summary>
        /// Any edit to the code invalidates the description, the quantity and the cached lookup.
        /// </summary>
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
        {
            // This also runs for changes made in code, including Clear and the assignments in
            // PesquisarProduto and CarregarDados.
            txtDescricao.Clear();
            txtQtde.AsDecimal = ConvertValue.ToDecimal("0,00");
            ultimoProduto = "";
        }

        /// <summary>
        /// Same fractional check as ToConfirm. Here it only warns and clears the value, and focus
        /// may still move on.
        /// </summary>
        private void txtQtde_Leave(object sender, EventArgs e)
        {
            // Unlike txtQtde_KeyDown, a refused fraction here leaves the box empty rather than
            // writing a zero value.
            FormataQuantidade();
            Int32 decimaisPermitidos = Global.par.Geral.DigitsQtde;
            String qtdeStr      = null;
            String decimaisStr  = "";

            for (int i = 0; i < decimaisPermitidos; i++)
            {
                decimaisStr += "0";
            }

            String qtdeValor = txtQtde.Text;
            int qtdeTotal = qtdeValor.Length;

            if (qtdeTotal > 1)
            {
                qtdeStr = qtdeValor.Substring((qtdeTotal - decimaisPermitidos), decimaisPermitidos);
            }            

            if (qtdeStr != null && qtdeStr != decimaisStr)
            {
                PermiteFracionar(txtCodBarra.Text);
            }
        }

        private void txtQtde_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData == Keys.Enter) ||
               (e.KeyData == Keys.Return))
            {
                FormataQuantidade();
                Int32 decimaisPermitidos = Global.par.Geral.DigitsQtde;
                String qtdeStr = null;
                String decimaisStr = "";

                for (int i = 0; i < decimaisPermitidos; i++)
                {
                    decimaisStr += "0";
                }

                String qtdeValor = txtQtde.Text;
                int qtdeTotal = qtdeValor.Length;

                if (qtdeTotal > 1)
                {
                    qtdeStr = qtdeValor.Substring((qtdeTotal - decimaisPermitidos), decimaisPermitidos);
                }

                if (qtdeStr != null && qtdeStr != decimaisStr)
                {
                    // On refusal, the box that PermiteFracionar has already cleared gets a zero
                    // with DigitsQtde decimals, for example "0,00" for 2, and focus stays on the
                    // quantity. The comma here is fixed, while FormataQuantidade uses the
                    // culture's decimal mark. On acceptance, focus moves to the confirm button.
                    if (!PermiteFracionar(txtCodBarra.Text))
                        txtQtde.Text = "0," + decimaisStr;
                    else                                                
                        btnConfirmar.Select();
                }
                else
                    btnConfirmar.Select();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the container passed to the three kcmTextBox constructors, then lets the base
        /// form release everything else.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the controls on the tbGeneral tab, which is not declared in this class, and wires
        /// the events: TextChanged, KeyDown and Leave on the code box, KeyDown and Leave on the
        /// quantity box, Click on the search button, and the form's Load. The description box is
        /// disabled, so it only shows lookup results, and the quantity box accepts at most 12
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodBarra = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblQtde = new System.Windows.Forms.Label();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesquisa);
            this.tbGeneral.Controls.Add(this.lblQtde);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.lblCodBarra);
            this.tbGeneral.Controls.Add(this.txtQtde);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Size = new System.Drawing.Size(388, 93);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(396, 119);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(311, 128);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(217, 128);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2011, 3, 2, 16, 2, 14, 171);
            this.txtCodBarra.AsDecimal = new decimal(new Int32[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(68, 9);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(100, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2011, 3, 2, 16, 2, 14, 156);
            this.txtDescricao.AsDecimal = new decimal(new Int32[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(68, 35);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(314, 20);
            this.txtDescricao.TabIndex = 4;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2011, 3, 2, 16, 7, 34, 734);
            this.txtQtde.AsDecimal = new decimal(new Int32[] {
            0,
            0,
            0,
            131072});
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.DestacaValorNegativo = false;
            this.txtQtde.Location = new System.Drawing.Point(68, 61);
            this.txtQtde.MaxLength = 12;
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(100, 20);
            this.txtQtde.TabIndex = 6;
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtde_KeyDown);
            this.txtQtde.Leave += new System.EventHandler(this.txtQtde_Leave);
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.AutoSize = true;
            this.lblCodBarra.Location = new System.Drawing.Point(5, 12);
            this.lblCodBarra.Name = "lblCodBarra";
            this.lblCodBarra.Size = new System.Drawing.Size(57, 13);
            this.lblCodBarra.TabIndex = 0;
            this.lblCodBarra.Text = "Cód. Barra";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 38);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição";
            // 
            // lblQtde
            // 
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(5, 64);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(30, 13);
            this.lblQtde.TabIndex = 5;
            this.lblQtde.Text = "Qtde";
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Image = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisa.Location = new System.Drawing.Point(174, 6);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(28, 23);
            this.btnPesquisa.TabIndex = 2;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // frmProducaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 157);
            this.Name = "frmProducaoItem";
            this.Text = "Adiciona Itens de Produção";
            this.Load += new System.EventHandler(this.frmProducaoItem_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }    
}
