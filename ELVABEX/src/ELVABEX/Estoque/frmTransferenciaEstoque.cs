/*
 * Moves a quantity of one product from one stock type to another. A barcode, typed or picked from
 * the product search, is looked up in CDPRODUTOS to show its description. MultiEstoque then looks
 * up the product's stock per type, and its OnFill handler puts those types in the source combo and
 * all active types in the destination combo. The unit's PERMFRACIONAR flag decides whether the
 * quantity accepts decimals. Any edit of the barcode clears the product, the stock lists and the
 * quantity. ToConfirm checks the inputs, posts an output on the source type and an entry on the
 * destination type, and then resets the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Solus.dbControls;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using Draberix.Dialog;
using Draberix.Class;

namespace ELVABEX.Estoque
{
    public class frmTransferenciaEstoque : mdlBaseEdit
    {
        private kcmPesquisaMultiplosEstoques MultiEstoque;
        private Label label4;
        public Draberix.Controls.kcmTextBox txtCodBarra;
        private Button btnPesqProduto;
        private Label lblProduto;
        private Draberix.Controls.kcmCombobox cbDe;
        private Label lblDe;
        private Draberix.Controls.kcmTextBox txtQtde;
        private Label lblQtde;
        private Draberix.Controls.kcmCombobox cbPara;
        private Label lblPara;
        private Button btnReiniciar;
        private System.ComponentModel.IContainer components = null;

        public frmTransferenciaEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combos are enabled or disabled first, and disabling them also empties their lists.
        /// The quantity box then gets the new input type and is reset to 0 or to empty text.
        /// Decimal mode uses Global.par.Geral.DigitsQtde decimals.
        /// </summary>
        private void AtualizaQtde(bool aHabilitaQtde, Draberix.Controls.enmAutoTypeValue aTipo)
        {
            AtualizaCombo(aHabilitaQtde);

            txtQtde.AutoTypeValue = aTipo;
            if (aTipo == Draberix.Controls.enmAutoTypeValue.Decimal)
            {
                txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
                txtQtde.AsDecimal = 0;
            }
            else if (aTipo == Draberix.Controls.enmAutoTypeValue.NoAuto)
            {
                txtQtde.Text = "";
            }
            else if (aTipo == Draberix.Controls.enmAutoTypeValue.Integer)
            {
                txtQtde.AsInt = 0;
            }

            txtQtde.ReadOnly = !aHabilitaQtde;
            txtQtde.AutoToColor = aHabilitaQtde;
        }

        private void AtualizaCombo(bool aHabilitado)
        {
            cbDe.Enabled = aHabilitado;
            cbPara.Enabled = aHabilitado;
            // The lists are emptied here so that stock types from a previous product cannot stay
            // selectable while the form is disabled.
            if (!aHabilitado)
            {
                cbDe.Items.Clear();
                cbPara.Items.Clear();
            }
        }

        /// <summary>
        /// Returns true only for a non-empty unit whose CDUNIDADES flag converts to true. An empty
        /// unit, or any exception from the query or the conversion, gives false, so the quantity
        /// falls back to whole numbers.
        /// </summary>
        private bool PermiteFracionar(string aUnidade)
        {
            try
            {
                if (!String.IsNullOrEmpty(aUnidade))
                {
                    return Global.db.SQL("SELECT PERMFRACIONAR FROM CDUNIDADES WHERE UNIDADE = " + Global.dbu.QuotedStr(aUnidade)).ToBool();
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        private void PesquisaProduto(bool aSelecionarProximoControle, string aCodBarra)
        {
            // An empty code opens the advanced product search, passing this form's name and
            // Global.par.Compras.IdCdTipoEstoque. The search button passes true so that focus
            // moves on after a successful load. The Leave handler passes false.
            if (String.IsNullOrEmpty(aCodBarra))
            {
                aCodBarra = Draberix.Solus.frmAdvancedQueryProd.Run(Global.db, this.Name, Global.par.Compras.IdCdTipoEstoque);
            }

            if (aCodBarra != "")
            {
                System.Data.DataSet ds;
                ds = Global.db.AsDataset("SELECT DESCRICAO, UNIDADE FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
                // When no CDPRODUTOS row matches the code, this method changes nothing and shows
                // no message.
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    // This must run before the label and the stock lists are filled, because a
                    // changed Text raises TextChanged, which clears them.
                    txtCodBarra.Text = aCodBarra;
                    lblProduto.Text = ConvertValue.ToString("DESCRICAO", ds);

                    // The stock control's OnFill handler, MultEstoque_OnFill, is what fills cbDe
                    // and cbPara.
                    MultiEstoque.PesquisaMultiplosEstoques(aCodBarra, Global.db, Global.dbu);
                    if (PermiteFracionar(ConvertValue.ToString("UNIDADE", ds)))
                    {
                        AtualizaQtde(true, Draberix.Controls.enmAutoTypeValue.Decimal);
                    }
                    else
                    {
                        AtualizaQtde(true, Draberix.Controls.enmAutoTypeValue.Integer);
                    }

                    if (aSelecionarProximoControle)
                    {
                        cbDe.Select();
                    }
                }
            }
            else
            {
                if (!aSelecionarProximoControle)
                {
                    MultiEstoque.Clear();
                    AtualizaQtde(false, Draberix.Controls.enmAutoTypeValue.NoAuto);

                    Msg.Warning("Produto inexistente!");
                    txtCodBarra.Text = "";
                    txtCodBarra.Select();
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The raw virtual key in WParam is compared instead of keyData, so F6 pressed together
            // with Ctrl, Shift or Alt also restarts the form. Returning true stops any further
            // handling of the key.
            if (msg.WParam.ToInt32() == (int)Keys.F6)
            {
                btnReiniciar_Click(this, new EventArgs());
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// cbPara lists every type whose INATIVO is not 'S', whatever the product's balance. The
        /// loop test !(i &gt; Count - 1) is the same as i &lt; Count, so 3 rows give i = 0, 1, 2.
        /// </summary>
        private void CarregaTiposEstoques()
        {
            cbPara.Items.Clear();
            DataSet ds = Global.db.AsDataset("SELECT IDCDTIPOESTOQUE, DESCRICAO FROM CDTIPOESTOQUE WHERE INATIVO <> 'S' ");
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; !(i > ds.Tables[0].Rows.Count - 1); i++)
                {
                    cls_Estoque Estoq = new cls_Estoque(ConvertValue.ToInt("IDCDTIPOESTOQUE", i, ds), ConvertValue.ToString("DESCRICAO", i, ds));
                    cbPara.Items.Add(Estoq);
                }
            }
        }

        #region Códigos de Barras dos Produtos

        /// <summary>
        /// Enter on an empty barcode opens the search. Otherwise it marks the text modified, runs
        /// the lookup through the Leave handler and then moves focus.
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Forcing Modified lets Enter repeat the lookup for the same code, which Leave
                // alone would skip after its first run.
                txtCodBarra.Modified = true;
                if (txtCodBarra.Text == "")
                {
                    btnPesqProduto_Click(sender, new EventArgs());
                }
                else
                {
                    txtCodBarra_Leave(sender, new EventArgs());
                    // Leave has already cleared Modified, so the Leave raised by this focus change
                    // does not run the lookup a second time.
                    cbDe.Select();
                }
            }
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            PesquisaProduto(true, "");
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            // OnClear empties both combos and zeros the quantity. Emptying the text then raises
            // TextChanged, which resets the rest of the form.
            MultiEstoque.Clear();
            txtCodBarra.Text = "";
            txtCodBarra.Select();
        }
        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown already handles Enter. Marking its character as handled here keeps it out of
            // the text box.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
            }
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // The lookup runs only for a non-empty code typed since the last lookup. Modified is
            // cleared before the lookup so that later focus changes do not repeat it.
            if (txtCodBarra.Text != "" && txtCodBarra.Modified)
            {
                txtCodBarra.Modified = false;
                PesquisaProduto(false, txtCodBarra.Text);
            }
        }
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
        {
            // This runs on every typed character. It clears the description that ToConfirm relies
            // on, so an old product can never be confirmed against a new code.
            lblProduto.Text = "";
            MultiEstoque.Clear();
            AtualizaQtde(false, Draberix.Controls.enmAutoTypeValue.NoAuto);
            cbDe.Text = "";
            cbPara.Text = "";
        }
        #endregion

        private void frmTransferenciaEstoque_Load(object sender, EventArgs e)
        {
            // The form opens with the quantity and both combos disabled until a product loads.
            AtualizaQtde(false, Draberix.Controls.enmAutoTypeValue.NoAuto);
            txtCodBarra.Select();
        }
        #region Multiplos Estoques

        private void MultEstoque_OnClear()
        {
            cbDe.Items.Clear();
            cbPara.Items.Clear();
            txtQtde.AsDecimal = 0;
        }

        private void MultEstoque_OnFill(List<cls_Estoque> TiposEstoque)
        {
            // The destination combo is reloaded with all active types. The source combo gets only
            // the types the control passes, and the first one is selected, while the destination
            // is left without a selection for the user to choose.
            CarregaTiposEstoques();

            cbDe.Items.Clear();
            cbDe.Items.AddRange(TiposEstoque.ToArray());
            if (cbDe.Items.Count > 0)
            {
                cbDe.SelectedIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// Runs a transfer only when a product is loaded, both types are chosen and differ, and the
        /// quantity is positive and not above the source balance.
        /// </summary>
        public override void ToConfirm()
        {
            // lblProduto is filled only after a successful lookup and is cleared by any barcode
            // edit, so together with the code it shows that a product is loaded.
            if (!String.IsNullOrEmpty(txtCodBarra.Text) && !String.IsNullOrEmpty(lblProduto.Text))
            {
                string codBarra = txtCodBarra.Text.Trim();

                if ((cbDe.SelectedItem == null) || (cbPara.SelectedItem == null))
                {
                    Msg.Warning("Selecione um tipo de estoque de origem e de destino para iniciar a transferência!");
                    if (cbDe.SelectedItem == null)
                    {
                        cbDe.Select();
                    }
                    else if (cbPara.SelectedItem == null)
                    {
                        cbPara.Select();
                    }
                }
                else
                {
                    if (txtQtde.AsDecimal <= 0)
                    {
                        Msg.Warning("A QUANTIDADE ESTÁ COM VALOR IGUAL A ZERO. FAVOR VERIFICAR!");
                        txtQtde.Select();
                    }
                    else if (((cls_Estoque)cbDe.SelectedItem).IdCdTipoEstoque == ((cls_Estoque)cbPara.SelectedItem).IdCdTipoEstoque)
                    {
                        Msg.Warning("OS TIPOS DE ESTOQUE PARA TRANSFERÊNCIA ESTÃO IGUAIS. FAVOR VERIFICAR!");
                        cbDe.Select();
                    }
                    else
                    {
                        // Qtde is the balance captured when OnFill ran, not read again here. For
                        // example, with a balance of 5, transferring 6 is refused and transferring
                        // 5 is allowed.
                        decimal Qtd = ((cls_Estoque)cbDe.SelectedItem).Qtde;
                        decimal QtdTransf = txtQtde.AsDecimal;
                        if (QtdTransf > Qtd)
                        {
                            string MensagemAlerta = "O ESTOQUE DO TIPO \"" + ((cls_Estoque)cbDe.SelectedItem).Descricao + "\" NÃO POSSUI QUANTIDADE SUFICIENTE PARA A REALIZAÇÃO DA TRANSFERÊNCIA. FAVOR VERIFICAR!";
                            Msg.Warning(MensagemAlerta);
                            txtQtde.Select();
                        }
                        else
                        {
                            // The same quantity and description are posted twice: first as an
                            // output on the source type, then as an entry on the destination type.
                            Global.Alterar_Estoque(codBarra, QtdTransf, "Transferência de Estoque", TipoMovimentacao.Saida, "MOV_ESTOQUE", aTipoEstoque: ((cls_Estoque)cbDe.SelectedItem).IdCdTipoEstoque);
                            Global.Alterar_Estoque(codBarra, QtdTransf, "Transferência de Estoque", TipoMovimentacao.Entrada, "MOV_ESTOQUE", aTipoEstoque: ((cls_Estoque)cbPara.SelectedItem).IdCdTipoEstoque);
                            // The reset runs before the message, so the form is already cleared
                            // when the user dismisses it.
                            btnReiniciar_Click(this, new EventArgs());
                            Msg.Warning("Operação Concluída!");
                        }
                    }
                }
            }
            else
            {
                Msg.Warning("Selecione um produto antes de realizar a transferência!");
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Besides the layout, this wires the barcode box's Leave, KeyPress, TextChanged and
        /// KeyDown events, the stock control's OnClear and OnFill events, both button clicks and
        /// the form's Load event. It also makes the barcode box upper-case with at most 20
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferenciaEstoque));
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.lblQtde = new System.Windows.Forms.Label();
            this.cbPara = new Draberix.Controls.kcmCombobox(this.components);
            this.lblPara = new System.Windows.Forms.Label();
            this.cbDe = new Draberix.Controls.kcmCombobox(this.components);
            this.lblDe = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.MultiEstoque = new Draberix.Solus.dbControls.kcmPesquisaMultiplosEstoques();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtQtde);
            this.tbGeneral.Controls.Add(this.lblQtde);
            this.tbGeneral.Controls.Add(this.cbPara);
            this.tbGeneral.Controls.Add(this.lblPara);
            this.tbGeneral.Controls.Add(this.cbDe);
            this.tbGeneral.Controls.Add(this.lblDe);
            this.tbGeneral.Controls.Add(this.lblProduto);
            this.tbGeneral.Controls.Add(this.btnPesqProduto);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.MultiEstoque);
            this.tbGeneral.Size = new System.Drawing.Size(453, 381);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(461, 407);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(379, 423);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(283, 423);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2008, 5, 8, 14, 28, 12, 406);
            this.txtQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.Location = new System.Drawing.Point(308, 347);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(135, 20);
            this.txtQtde.TabIndex = 10;
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblQtde
            // 
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(305, 331);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(30, 13);
            this.lblQtde.TabIndex = 9;
            this.lblQtde.Text = "Qtde";
            // 
            // cbPara
            // 
            this.cbPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPara.FormattingEnabled = true;
            this.cbPara.Location = new System.Drawing.Point(156, 346);
            this.cbPara.Name = "cbPara";
            this.cbPara.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbPara.Size = new System.Drawing.Size(121, 21);
            this.cbPara.TabIndex = 8;
            this.cbPara.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblPara
            // 
            this.lblPara.AutoSize = true;
            this.lblPara.Location = new System.Drawing.Point(153, 330);
            this.lblPara.Name = "lblPara";
            this.lblPara.Size = new System.Drawing.Size(29, 13);
            this.lblPara.TabIndex = 7;
            this.lblPara.Text = "Para";
            // 
            // cbDe
            // 
            this.cbDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDe.FormattingEnabled = true;
            this.cbDe.Location = new System.Drawing.Point(9, 346);
            this.cbDe.Name = "cbDe";
            this.cbDe.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbDe.Size = new System.Drawing.Size(121, 21);
            this.cbDe.TabIndex = 6;
            this.cbDe.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDe
            // 
            this.lblDe.AutoSize = true;
            this.lblDe.Location = new System.Drawing.Point(6, 330);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(21, 13);
            this.lblDe.TabIndex = 5;
            this.lblDe.Text = "De";
            // 
            // lblProduto
            // 
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(163, 31);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(280, 14);
            this.lblProduto.TabIndex = 3;
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
            this.btnPesqProduto.Location = new System.Drawing.Point(125, 27);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
            this.btnPesqProduto.TabIndex = 2;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2008, 5, 8, 14, 28, 12, 484);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarra.Location = new System.Drawing.Point(6, 28);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(119, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.Tag = "0";
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            this.txtCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarra_KeyPress);
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Codigo de Barras";
            // 
            // MultiEstoque
            // 
            this.MultiEstoque.Location = new System.Drawing.Point(3, 56);
            this.MultiEstoque.Name = "MultiEstoque";
            this.MultiEstoque.Size = new System.Drawing.Size(440, 271);
            this.MultiEstoque.TabIndex = 4;
            this.MultiEstoque.OnClear += new Draberix.Solus.dbControls.ClearEventHandler(this.MultEstoque_OnClear);
            this.MultiEstoque.OnFill += new Draberix.Solus.dbControls.FillEventHandler(this.MultEstoque_OnFill);
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new System.Drawing.Point(173, 423);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(104, 23);
            this.btnReiniciar.TabIndex = 3;
            this.btnReiniciar.Text = "Reiniciar F6";
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // frmTransferenciaEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(474, 454);
            this.Controls.Add(this.btnReiniciar);
            this.Name = "frmTransferenciaEstoque";
            this.Text = "Transferência de Estoque";
            this.Load += new System.EventHandler(this.frmTransferenciaEstoque_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnReiniciar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
