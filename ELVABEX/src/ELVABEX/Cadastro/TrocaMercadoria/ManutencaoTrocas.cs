/*
 * Loads an exchange by code, lists its items in a checkable list, and writes off the checked
 * items. A code typed into txtTroca or picked in the search dialog reaches PesquisaTroca, which
 * reads the header's observation and supplier. CarregaItens then validates the exchange and fills
 * arrInfoProdutos, and AtualizaListview mirrors it one row per entry in the same order. Checking
 * rows recomputes the totals. Confirming runs BaixaTrocas, which sets each checked 'AB' item to
 * 'BT', may move stock, and sets the header to 'BT' once no item stays 'AB'.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Solus;

namespace ELVABEX.Cadastro.TrocaMercadoria
{
    public class ManutencaoTrocas : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtTroca;
        private System.Windows.Forms.Button btnPesqTroca;
        private System.Windows.Forms.Label lblObsTroca;
        private System.Windows.Forms.GroupBox gbItensTroca;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMostrarInformacoes;
        private System.Windows.Forms.Label lblTotalAberto;
        private System.Windows.Forms.Label lblToTalBaixado;
        private System.Windows.Forms.Label lblTotalNaoSelecionado;
        private System.Windows.Forms.Label lblTotalSelecionado;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotalTroca;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One entry per item row of the loaded exchange; entry n matches lstItens.Items[n], and
        /// calculaTotais, BaixaTrocas and lstItens_ItemCheck all index it through the list index.
        /// </summary>
        private List<cls_InfoProdutosTroca> arrInfoProdutos = new List<cls_InfoProdutosTroca>();
        /// <summary>
        /// Supplier code of the loaded exchange header, or 0 when none is loaded;
        /// btnMostrarInformacoes_Click does nothing while it is 0.
        /// </summary>
        private int intCodForn = 0;
        public ManutencaoTrocas()
        {
            InitializeComponent();
        }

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
        /// Besides layout, wires the events that drive the form: Load, FormClosing, the txtTroca
        /// Enter/KeyDown/Leave/TextChanged chain, both buttons, and both ItemCheck and ItemChecked
        /// on the list. tbGeneral, tcEdit and the confirm and cancel buttons are not declared in
        /// this class and come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoTrocas));
            this.lblToTalBaixado = new System.Windows.Forms.Label();
            this.lblTotalAberto = new System.Windows.Forms.Label();
            this.btnMostrarInformacoes = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbItensTroca = new System.Windows.Forms.GroupBox();
            this.lstItens = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTroca = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqTroca = new System.Windows.Forms.Button();
            this.lblObsTroca = new System.Windows.Forms.Label();
            this.lblTotalNaoSelecionado = new System.Windows.Forms.Label();
            this.lblTotalSelecionado = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblTotalTroca = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItensTroca.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblTotalTroca);
            this.tbGeneral.Controls.Add(this.checkBox1);
            this.tbGeneral.Controls.Add(this.panel2);
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.checkBox2);
            this.tbGeneral.Controls.Add(this.lblTotalSelecionado);
            this.tbGeneral.Controls.Add(this.lblTotalNaoSelecionado);
            this.tbGeneral.Controls.Add(this.lblToTalBaixado);
            this.tbGeneral.Controls.Add(this.lblTotalAberto);
            this.tbGeneral.Controls.Add(this.btnMostrarInformacoes);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.gbItensTroca);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtTroca);
            this.tbGeneral.Controls.Add(this.btnPesqTroca);
            this.tbGeneral.Controls.Add(this.lblObsTroca);
            this.tbGeneral.Size = new System.Drawing.Size(711, 353);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(719, 379);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(636, 392);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(540, 392);
            // 
            // lblToTalBaixado
            // 
            this.lblToTalBaixado.Location = new System.Drawing.Point(82, 80);
            this.lblToTalBaixado.Name = "lblToTalBaixado";
            this.lblToTalBaixado.Size = new System.Drawing.Size(59, 13);
            this.lblToTalBaixado.TabIndex = 67;
            this.lblToTalBaixado.Text = "0,00";
            this.lblToTalBaixado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalAberto
            // 
            this.lblTotalAberto.Location = new System.Drawing.Point(82, 60);
            this.lblTotalAberto.Name = "lblTotalAberto";
            this.lblTotalAberto.Size = new System.Drawing.Size(59, 13);
            this.lblTotalAberto.TabIndex = 66;
            this.lblTotalAberto.Text = "0,00";
            this.lblTotalAberto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnMostrarInformacoes
            // 
            this.btnMostrarInformacoes.Location = new System.Drawing.Point(568, 26);
            this.btnMostrarInformacoes.Name = "btnMostrarInformacoes";
            this.btnMostrarInformacoes.Size = new System.Drawing.Size(134, 23);
            this.btnMostrarInformacoes.TabIndex = 65;
            this.btnMostrarInformacoes.Text = "Mostrar Informações F7";
            this.btnMostrarInformacoes.Click += new System.EventHandler(this.btnMostrarInformacoes_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 64;
            this.label3.Text = "Baixado";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "Aberto";
            // 
            // gbItensTroca
            // 
            this.gbItensTroca.Controls.Add(this.lstItens);
            this.gbItensTroca.Location = new System.Drawing.Point(8, 99);
            this.gbItensTroca.Name = "gbItensTroca";
            this.gbItensTroca.Size = new System.Drawing.Size(697, 248);
            this.gbItensTroca.TabIndex = 60;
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
            this.lstItens.Size = new System.Drawing.Size(691, 229);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstItens_ItemCheck);
            this.lstItens.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstItens_ItemChecked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Cód. Troca";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTroca
            // 
            this.txtTroca.AsDateTime = new System.DateTime(2015, 5, 28, 10, 56, 39, 189);
            this.txtTroca.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTroca.AutoFormat = false;
            this.txtTroca.AutoSelectNextControl = false;
            this.txtTroca.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtTroca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTroca.DestacaValorNegativo = false;
            this.txtTroca.Location = new System.Drawing.Point(9, 27);
            this.txtTroca.MaxLength = 5;
            this.txtTroca.Name = "txtTroca";
            this.txtTroca.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTroca.Size = new System.Drawing.Size(32, 20);
            this.txtTroca.TabIndex = 56;
            this.txtTroca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTroca.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTroca.TextChanged += new System.EventHandler(this.txtTroca_TextChanged);
            this.txtTroca.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtTroca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTroca_KeyDown);
            this.txtTroca.Leave += new System.EventHandler(this.txtTroca_Leave);
            // 
            // btnPesqTroca
            // 
            this.btnPesqTroca.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqTroca.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqTroca.Image")));
            this.btnPesqTroca.Location = new System.Drawing.Point(47, 26);
            this.btnPesqTroca.Name = "btnPesqTroca";
            this.btnPesqTroca.Size = new System.Drawing.Size(32, 23);
            this.btnPesqTroca.TabIndex = 57;
            this.btnPesqTroca.Click += new System.EventHandler(this.btnPesqTroca_Click);
            // 
            // lblObsTroca
            // 
            this.lblObsTroca.BackColor = System.Drawing.Color.Transparent;
            this.lblObsTroca.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblObsTroca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObsTroca.Location = new System.Drawing.Point(85, 26);
            this.lblObsTroca.Name = "lblObsTroca";
            this.lblObsTroca.Size = new System.Drawing.Size(477, 23);
            this.lblObsTroca.TabIndex = 58;
            // 
            // lblTotalNaoSelecionado
            // 
            this.lblTotalNaoSelecionado.Location = new System.Drawing.Point(267, 60);
            this.lblTotalNaoSelecionado.Name = "lblTotalNaoSelecionado";
            this.lblTotalNaoSelecionado.Size = new System.Drawing.Size(59, 13);
            this.lblTotalNaoSelecionado.TabIndex = 69;
            this.lblTotalNaoSelecionado.Text = "0,00";
            this.lblTotalNaoSelecionado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalSelecionado
            // 
            this.lblTotalSelecionado.Location = new System.Drawing.Point(267, 80);
            this.lblTotalSelecionado.Name = "lblTotalSelecionado";
            this.lblTotalSelecionado.Size = new System.Drawing.Size(59, 13);
            this.lblTotalSelecionado.TabIndex = 71;
            this.lblTotalSelecionado.Text = "0,00";
            this.lblTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoCheck = false;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(157, 79);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(85, 17);
            this.checkBox2.TabIndex = 72;
            this.checkBox2.Text = "Selecionado";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Blue;
            this.panel1.Location = new System.Drawing.Point(11, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(14, 14);
            this.panel1.TabIndex = 73;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.Location = new System.Drawing.Point(11, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(14, 14);
            this.panel2.TabIndex = 74;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoCheck = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(157, 59);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(106, 17);
            this.checkBox1.TabIndex = 75;
            this.checkBox1.Text = "Não selecionado";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblTotalTroca
            // 
            this.lblTotalTroca.Location = new System.Drawing.Point(602, 83);
            this.lblTotalTroca.Name = "lblTotalTroca";
            this.lblTotalTroca.Size = new System.Drawing.Size(100, 13);
            this.lblTotalTroca.TabIndex = 76;
            this.lblTotalTroca.Text = "0,00";
            this.lblTotalTroca.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(565, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Total";
            // 
            // ManutencaoTrocas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(736, 423);
            this.Name = "ManutencaoTrocas";
            this.Text = "Manutenção de Trocas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManutencaoTrocas_FormClosing);
            this.Load += new System.EventHandler(this.ManutencaoTrocas_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbItensTroca.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public override void ToConfirm()
        {
            // Nothing happens while the code box is blank; otherwise the write-off runs and the
            // form is reset whatever its result.
            if (txtTroca.Text.Trim() != string.Empty)
            {
                // Realiza operação
                if (BaixaTrocas())
                    Draberix.Dialog.Msg.Information("Operação realizada com sucesso!");
                else
                    Draberix.Dialog.Msg.Warning("Ocorreu um erro ao tentar baixar alguns itens!");

                // List, backing data, code and observation are reset together so list indexes stay
                // aligned with arrInfoProdutos; calculaTotais(false) then shows 0.00 in every
                // total label.
                lstItens.Clear();
                lstItens.Columns.Clear();
                arrInfoProdutos.Clear();
                txtTroca.Clear();
                lblObsTroca.Text = "";
                calculaTotais(false);
                
                // Forces a repaint and processes pending messages before focus returns to the code
                // box for the next exchange.
                lstItens.Update();
                this.Update();
                System.Windows.Forms.Application.DoEvents();

                txtTroca.Select();
                txtTroca.SelectAll();
            }
        }

        #region Atualiza Listview
        /// <summary>
        /// Rebuilds the list from arrInfoProdutos, one row per entry in the same order. ItemChecked
        /// is detached while rows are added so the totals are computed once at the end instead of
        /// once per item.
        /// </summary>
        private void AtualizaListview()
        {
            // Desliga o la ação de mudança de item checado
            lstItens.ItemChecked -= new ItemCheckedEventHandler(lstItens_ItemChecked);

            // Correção dos itens que poderiam estar no modo de exibicao de icones
            if (lstItens.View == View.LargeIcon)
                lstItens.View = View.Details;

            lstItens.Items.Clear();
            lblTotalAberto.Text = "0,00";
            lblToTalBaixado.Text = "0,00";

            lstItens.Columns.Clear();

            lstItens.Columns.Add("Cód. Barra", 115, HorizontalAlignment.Left);
            lstItens.Columns.Add("Descrição", 330, HorizontalAlignment.Left);
            lstItens.Columns.Add("Custo", 75, HorizontalAlignment.Right);
            lstItens.Columns.Add("Qtde", 75, HorizontalAlignment.Right);
            lstItens.Columns.Add("Total", 90, HorizontalAlignment.Right);

            int i = 1;

            foreach (cls_InfoProdutosTroca P in arrInfoProdutos)
            {
                // The barcode becomes the item text through the ListViewItem constructor, so the
                // subitems start at the description.
                string[] subitem = new string[lstItens.Columns.Count];
                subitem[0] = P.Descricao;
                subitem[1] = P.PrecoCusto.ToString("#,##0.00");
                subitem[2] = P.Qtde.ToString("#,####0.000");
                subitem[3] = P.VlrTotalCusto.ToString("#,####0.00");
                ListViewItem lvi = new ListViewItem(P.CodBarra);
                // Without this the per-cell colors set below would be overridden by the row style.
                lvi.UseItemStyleForSubItems = false;
                lvi.SubItems.AddRange(subitem);

                // Row counter parity picks the stripe: i starts at 1, so the first row (1 % 2 = 1)
                // is light grey and the second (2 % 2 = 0) blue-grey.
                double rest = i % 2;
                if(rest < 0)
                {
                    rest = rest * -1;
                }

                for (int x = 0; x <= lvi.SubItems.Count - 1; x++)
                {
                    lvi.SubItems[x].BackColor = rest == 0 ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232);
                    // Status 'AB' rows are red and start unchecked; any other status is blue and
                    // checked, matching the red and blue swatches beside the Aberto and Baixado
                    // labels.
                    lvi.SubItems[x].ForeColor = P.Status == "AB" ? Color.Red : Color.Blue;
                    lvi.Checked = P.Status == "AB" ? false : true;
                }

                i++;

                lstItens.Items.Add(lvi);
            }

            // Calcula total dos itens
            calculaTotais(false);

            // Liga novamente a ação
            lstItens.ItemChecked += new ItemCheckedEventHandler(lstItens_ItemChecked);
        }
        #endregion
        #region Baixa Trocas
        /// <summary>
        /// Writes off each checked row whose item is not yet 'BT': updates CDTROCAITEM, marks the
        /// entry 'BT' in memory and, when the update succeeded, moves stock. Returns false if any
        /// item update failed, but still processes the remaining rows.
        /// </summary>
        private bool BaixaTrocas()
        {
            int aCodTroca = 0;
            bool Status = true;
            int aIDCDTrocaItem = 0;
            string aSQL = "";

            for (int i = 0; i <= lstItens.CheckedItems.Count - 1; i++)
            {
                // The exchange code is taken from the first checked row; every row was loaded for
                // a single code, so any row gives the same value. With nothing checked it stays 0.
                if (aCodTroca == 0)
                    aCodTroca = arrInfoProdutos[(lstItens.CheckedItems[i].Index)].CodTroca;

                // Rows already 'BT' are checked on load and cannot be unchecked, so this skip
                // keeps a second confirm from updating them or moving their stock again.
                if (arrInfoProdutos[(lstItens.CheckedItems[i].Index)].Status != "BT")
                {
                    aIDCDTrocaItem = arrInfoProdutos[(lstItens.CheckedItems[i].Index)].IdCdTrocaItem;
                    aSQL = @"UPDATE CDTROCAITEM SET STATUS = 'BT' WHERE IDCDTROCAITEM = " + aIDCDTrocaItem;
                    arrInfoProdutos[(lstItens.CheckedItems[i].Index)].Status = "BT"; // muda status 

                    if (!Global.db.ToModify(aSQL))
                    {
                        Status = false;
                    } else {
                        //Alteração do estoque
                        AtualizaEstoque(arrInfoProdutos[(lstItens.CheckedItems[i].Index)]);
                    };
                }
            }

            // Atualiza cabeçalho caso necessário
            bool TodosBaixados = true;

            // The header is set to 'BT' only when no entry is still 'AB', counting items written
            // off on earlier runs as well as this one.
            foreach (cls_InfoProdutosTroca P in arrInfoProdutos)
            {
                if (P.Status == "AB")
                {
                    TodosBaixados = false;
                    break;
                }
            }

            if (TodosBaixados)
            {
                Global.db.ToModify("UPDATE CDTROCA SET STATUS = 'BT' WHERE CODTROCA = " + aCodTroca);
            }

            return Status;
        }
        #endregion
        #region Funcs auxiliares
        #region Valida Troca
        /// <summary>
        /// The scalar lookup yields 0 when no row matches, so an unknown code shows a warning and
        /// returns false.
        /// </summary>
        private bool TrocaExists(int aCodTroca)
        {
            if (Global.db.SQL("SELECT CODTROCA FROM CDTROCA WHERE CODTROCA = " + aCodTroca.ToString()).ToInt() == 0)
            {
                Draberix.Dialog.Msg.Warning("Troca inexistente!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// True means the exchange cannot be loaded: its header status is already 'BT', and a
        /// warning is shown.
        /// </summary>
        private bool StatusTrocaBaixado(int aCodTroca)
        {
            if (Global.db.SQL("SELECT STATUS FROM CDTROCA WHERE CODTROCA = " + aCodTroca.ToString()).ToString() == "BT")
            {
                Draberix.Dialog.Msg.Warning("A Troca selecionada já se encontra baixada.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Existence is checked first so at most one warning appears and the status lookup runs
        /// only for an existing exchange.
        /// </summary>
        private bool PodeCarregarItens(int aCodTroca)
        {
            if (!TrocaExists(aCodTroca))
                return false;
            else if (StatusTrocaBaixado(aCodTroca))
                return false;

            return true;
        }
        #endregion

        #region Op Itens
        /// <summary>
        /// Loads the items of an open exchange into arrInfoProdutos and the list. Returns false for
        /// code 0, a failed check or no rows, and PesquisaTroca then clears the form.
        /// </summary>
        private bool CarregaItens(int aCodTroca)
        {
            if (aCodTroca != 0 && PodeCarregarItens(aCodTroca))
            {
                // The join on CDTROCA with TR.STATUS 'AB' repeats the header check in SQL; only
                // T.* supplies a STATUS column, so P.Status is the item's own status, which can be
                // 'AB' or 'BT'.
                string aSQL = @"SELECT P.DESCRICAO, T.* FROM CDTROCAITEM T 
                                INNER JOIN CDPRODUTOS P ON (P.CODBARRA = T.CODBARRA) 
                                INNER JOIN CDTROCA TR ON (TR.CODTROCA = T.CODTROCA)
                                WHERE T.CODTROCA = " + aCodTroca + @" AND TR.STATUS = 'AB'";

                var data_aSQL = Global.db.AsDataset(aSQL);

                // Both are emptied before refilling so that list row n stays collection entry n.
                arrInfoProdutos.Clear();
                lstItens.Clear();

                if (data_aSQL != null && data_aSQL.Tables.Count > 0 && data_aSQL.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= data_aSQL.Tables[0].Rows.Count - 1; i++)
                    {
                        cls_InfoProdutosTroca P = new cls_InfoProdutosTroca();

                        P.IdCdTrocaItem = Draberix.Class.ConvertValue.ToInt("IDCDTROCAITEM", i, data_aSQL);
                        P.CodTroca = Draberix.Class.ConvertValue.ToInt("CODTROCA", i, data_aSQL);
                        P.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", i, data_aSQL);
                        P.Descricao = Draberix.Class.ConvertValue.ToString("DESCRICAO", i, data_aSQL);
                        P.PrecoCusto = Draberix.Class.ConvertValue.ToDecimal("PRECOCUSTO", i, data_aSQL);
                        P.MargemBruta = Draberix.Class.ConvertValue.ToDecimal("MARGBRUT", i, data_aSQL);
                        P.PrecoVenda = Draberix.Class.ConvertValue.ToDecimal("PRECOVEND", i, data_aSQL);
                        P.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", i, data_aSQL);
                        P.Status = Draberix.Class.ConvertValue.ToString("STATUS", i, data_aSQL);

                        arrInfoProdutos.Add(P);
                    }

                    AtualizaListview();

                    return true;
                }
            }

            return false;
        }
        #endregion
        #endregion

        #region Process "key"
        /// <summary>
        /// F7 is matched on the raw key code in WParam, so it works whichever child control has
        /// focus and whatever modifier is held; it runs the same handler as the information button.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            if (msg.WParam.ToInt32() == (int)Keys.F7)
            {
                btnMostrarInformacoes_Click(this, new EventArgs());
                return true;

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Eventos TextBoxes
        /// <summary>
        /// Shared Enter handler that selects the whole text, so typing replaces the previous code.
        /// </summary>
        private void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }
        #endregion

        #region Pesquisa Troca
        /// <summary>
        /// Used by the Leave handler and the search button, always asking for focus to move to the
        /// list.
        /// </summary>
        private void PesquisaTroca()
        {
            PesquisaTroca(true);
        }

        /// <summary>
        /// Reads the header's OBS and CODFORN, then loads the items. On success focus goes to the
        /// list; on failure the code box, list and data are cleared and focus returns to the code
        /// box.
        /// </summary>
        private void PesquisaTroca(bool UsaFocus)
        {
            if (txtTroca.AsInt != 0)
            {
                string aSQL = "SELECT CODFORN, OBS FROM CDTROCA WHERE CODTROCA = " + txtTroca.AsInt.ToString();
                var data_aSQL = Global.db.AsDataset(aSQL);

                if (data_aSQL != null && data_aSQL.Tables.Count > 0 && data_aSQL.Tables[0].Rows.Count > 0)
                {
                    lblObsTroca.Text = Draberix.Class.ConvertValue.ToString("OBS", data_aSQL);
                    intCodForn = Draberix.Class.ConvertValue.ToInt("CODFORN", data_aSQL);
                }
                else
                {
                    // Both are reset so F7 cannot open the supplier of an earlier exchange.
                    this.intCodForn = 0;
                    lblObsTroca.Text = "";
                }

                if (CarregaItens(txtTroca.AsInt))
                {
                    if (UsaFocus)
                    {
                        // Retira ação do leave do txtTroca e volta depois, para evitar o loop na chamada de pesquisa
                        txtTroca.Leave -= new EventHandler(txtTroca_Leave);
                        lstItens.Select();
                        txtTroca.Leave += new EventHandler(txtTroca_Leave);
                    }
                }
                else
                {
                    // Processes pending messages before the code box is cleared and reselected.
                    System.Windows.Forms.Application.DoEvents();
                    txtTroca.Clear();
                    txtTroca.Select();
                    arrInfoProdutos.Clear();
                    lstItens.Clear();
                    this.Update();
                }
            }
        }
        #endregion

        #region Funcoes Auxiliares
        /// <summary>
        /// Sums each row's cost total into checked and unchecked totals and, unless
        /// somenteSelecionados, also by status and overall. Example: a checked 'BT' row 2.50 × 4 =
        /// 10.00 and an unchecked 'AB' row 1.00 × 3 = 3.00 give Selecionado 10.00, Não selecionado
        /// 3.00, Aberto 3.00, Baixado 10.00, Total 13.00. The check handler passes true because
        /// checking a row never changes a status.
        /// </summary>
        private void calculaTotais(bool somenteSelecionados)
        {
            decimal vlrTotalSelecionados = 0;
            decimal vlrTotalNaoSelecionados = 0;
            decimal vlrTotalAberto = 0;
            decimal vlrTotalBaixado = 0;
            cls_InfoProdutosTroca P;

            foreach (ListViewItem item in lstItens.Items)
            {
                // Depends on list index n matching arrInfoProdutos entry n.
                P = arrInfoProdutos[item.Index];
                decimal vlrTotalItem = P.VlrTotalCusto;

                if (item.Checked)
                    vlrTotalSelecionados = vlrTotalSelecionados + vlrTotalItem;
                else
                    vlrTotalNaoSelecionados = vlrTotalNaoSelecionados + vlrTotalItem;

                if (!somenteSelecionados)
                {
                    if (P.Status == "AB")
                        vlrTotalAberto = vlrTotalAberto + vlrTotalItem;
                    else
                        vlrTotalBaixado = vlrTotalBaixado + vlrTotalItem;
                }
            }

            lblTotalSelecionado.Text = vlrTotalSelecionados.ToString("#,##0.00");
            lblTotalNaoSelecionado.Text = vlrTotalNaoSelecionados.ToString("#,##0.00");
            if (!somenteSelecionados)
            {
                lblTotalAberto.Text = vlrTotalAberto.ToString("#,##0.00");
                lblToTalBaixado.Text = vlrTotalBaixado.ToString("#,##0.00");
                lblTotalTroca.Text = (vlrTotalAberto + vlrTotalBaixado).ToString("#,##0.00");
            }
        }

        /// <summary>
        /// One item row of an exchange; Status holds the item's own status, compared with 'AB' and
        /// 'BT' elsewhere in this form.
        /// </summary>
        class cls_InfoProdutosTroca
        {
            public int IdCdTrocaItem = 0;
            public int CodTroca = 0;
            public string CodBarra = "";
            public string Descricao = "";
            public Decimal PrecoCusto = 0;
            public Decimal MargemBruta = 0;
            public Decimal PrecoVenda = 0;
            public Decimal Qtde = 0;
            public string Status = "";
            /// <summary>
            /// Cost total of the row, used by every total: PrecoCusto 2.50 with Qtde 4 gives 10.00.
            /// </summary>
            public Decimal VlrTotalCusto
            {
                get { return PrecoCusto * Qtde; }
            }
        }

        #endregion

        #region Atualização Estoque
        /// <summary>
        /// Only when the purchasing parameter BaixaTrocaNoEstoque is set, posts a quantity-only
        /// outgoing stock movement for the item's quantity, with a history text naming the exchange
        /// code, the item id and the current date.
        /// </summary>
        private void AtualizaEstoque(cls_InfoProdutosTroca P)
        {
            if (Global.par.Compras.BaixaTrocaNoEstoque)
            {
                string aHistorico = @"Troca de Mercadoria Cod. Troca: " + P.CodTroca + " - Cod. Item: " + P.IdCdTrocaItem + " - Data: " + DateTime.Now.ToString("dd/MM/yyyy");

                // Atualiza Estoque
                Global.Alterar_Estoque(P.CodBarra, P.Qtde, aHistorico, Draberix.Solus.MovEstoque.TipoMovimentacao.SomentaQuantidadeSaida, "CDTROCAITEM", 0);
            }
        }

        #endregion

        #region Eventos Buttons
        /// <summary>
        /// Opens the search over 'AB' exchanges of suppliers with INATIVO 'N'; a confirmed pick
        /// fills the code box. When called from the code box's Enter key (sender is txtTroca) the
        /// load is not run here: selecting the list moves focus out of txtTroca, and its Leave
        /// handler runs PesquisaTroca instead.
        /// </summary>
        private void btnPesqTroca_Click(object sender, EventArgs e)
        {
            int intPesq = 0;
            lblObsTroca.Text = "";
            Draberix.Forms.AdvancedQuery FrmPesq = new Draberix.Forms.AdvancedQuery(Global.db, this.Name, @"PesquisaTrocas");

            FrmPesq.Table = @"CDTROCA";
            FrmPesq.Sql = @"SELECT T.CODTROCA, F.CODFORN, F.FANTASIA, F.RAZAOSOCIAL, T.OBS 
                            FROM CDTROCA T 
                            INNER JOIN CDFORNECEDOR F ON (F.CODFORN = T.CODFORN) ";
            FrmPesq.AditionalFilter = @" T.STATUS = 'AB' AND F.INATIVO = 'N' ";
            FrmPesq.AddColumn("Cód. Troca", "T.CODTROCA", 60, HorizontalAlignment.Right);
            FrmPesq.AddColumn("Cód. Forn.", "F.CODFORN", 60, HorizontalAlignment.Right);
            FrmPesq.AddColumn("Fantasia", "F.FANTASIA", 300, HorizontalAlignment.Left);
            FrmPesq.AddColumn("Razão Social", "F.RAZAOSOCIAL", 443, HorizontalAlignment.Left);
            FrmPesq.AddColumn("Obs", "T.OBS", 400, HorizontalAlignment.Left);

            if (FrmPesq.Confirmed())
                intPesq = FrmPesq.ID.ToInt();

            if (intPesq != 0)
            {
                txtTroca.AsInt = intPesq;

                if (sender != txtTroca)
                    PesquisaTroca();

                lstItens.Select();
            }
        }

        private void btnMostrarInformacoes_Click(object sender, EventArgs e)
        {
            // Needs a loaded header; intCodForn is passed by ref, so the call can change it.
            if (intCodForn != 0)
            {
                CadFornecedores.Consultar(ref intCodForn);
                this.Update();
            }
        }
        #endregion

        #region Eventos Form
        private void ManutencaoTrocas_Load(object sender, EventArgs e)
        {
            txtTroca.Select();
            txtTroca.SelectAll();
        }

        private void ManutencaoTrocas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close asks for confirmation, and a negative answer cancels the close.
            e.Cancel = !Draberix.Dialog.Msg.Question("Confirma sair agora e cancelar a manutenção atual?");
        }
        #endregion

        #region Eventos TextBoxes "Troca"
        /// <summary>
        /// Enter on an empty box opens the search; otherwise a Tab moves focus on, and the
        /// resulting Leave loads the exchange.
        /// </summary>
        private void txtTroca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (txtTroca.Text == "")
                    btnPesqTroca_Click(sender, new EventArgs());
                else
                    SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Main load trigger for typed codes; an empty box or code 0 does nothing.
        /// </summary>
        private void txtTroca_Leave(object sender, EventArgs e)
        {
            if (txtTroca.AsInt != 0)
            {
                PesquisaTroca();
            }
        }

        private void txtTroca_TextChanged(object sender, EventArgs e)
        {
            // The observation shown belongs to the previous code, so it is blanked as soon as the
            // code changes.
            lblObsTroca.Text = "";
        }
        #endregion

        #region Eventos ListView
        /// <summary>
        /// Fires before the check state changes: unchecking a 'BT' row is reverted with a warning,
        /// so written-off rows stay checked, while 'AB' rows toggle freely.
        /// </summary>
        private void lstItens_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Se o item estiver selecionado
            if (e.CurrentValue == CheckState.Checked)
            {
                // e ele já estiver baixado
                if (arrInfoProdutos[e.Index].Status == "BT")
                {
                    // Não permito alterar o item
                    Draberix.Dialog.Msg.Warning("Não é permitido alterar um item já baixado!");
                    e.NewValue = e.CurrentValue;
                }
            }
        }

        /// <summary>
        /// Fires after the change, so each item's Checked already holds its new state when the
        /// checked and unchecked totals are refreshed.
        /// </summary>
        private void lstItens_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Atualiza Totalizador
            calculaTotais(true);
        }

        #endregion
    }
}
