/*
 * Edits one goods-exchange record with a supplier, stored as a header row in CDTROCA and item rows
 * in CDTROCAITEM. In update mode, CarregaValoresAlteracao loads the supplier, notes and the
 * in-memory list arrProdutos at form load. Adding, removing or changing a quantity touches only
 * that list, then redraws the list view and the totals. ToConfirm checks the required fields and
 * calls Gravar, which writes the header and then picks insert, update or delete for each item by
 * its Status. For each item it saves, Gravar calls AtualizaEstoque to post the matching stock
 * movement. The supplier is found through PesquisaFornecedor or the search dialog, and the
 * product-filter checkbox is kept in configuration between sessions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Draberix.Solus;
using Draberix.Solus.Structs;
using Draberix.Database;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;
using ELVABEX.Compras.EntradaNF;

namespace ELVABEX.Cadastro.TrocaMercadoria
{
    public partial class mdfCadTrocaMercadoria : mdlBaseEdit
    {
        /// <summary>
        /// Working copy of the exchange items. Removed items that already exist in the database
        /// stay here, marked srAntigo_Inativo, so that Gravar can delete their rows and return
        /// their stock; the list view, the totals and the barcode lookups skip them.
        /// </summary>
        List<cls_InfoProdutos> arrProdutos = new List<cls_InfoProdutos>();

        //**********************************************************************************************************//
        //*********************************************  CLASS CONSTRUCTOR  ****************************************//
        //**********************************************************************************************************//

        #region Class Constructor
        public mdfCadTrocaMercadoria()
        {
            // Builds the controls declared in the designer part, including the event hookups that
            // route keys and clicks to the handlers below.
            InitializeComponent();
        }
        #endregion

        //**********************************************************************************************************//
        //*************************************************  METHODS  **********************************************//
        //**********************************************************************************************************//

        #region Methods

        private void CarregaValoresAlteracao()
        {
            // Both datasets start as null so the finally block can reach them whichever query ran.
            DataSet ds = null;
            DataSet dsItens = null;
            
            try
            {
                // ID holds the exchange code the form was opened with; it picks the header row.
                ds = Global.db.AsDataset("SELECT * FROM CDTROCA WHERE CODTROCA = " + ID.ToInt().ToString());
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Setting AsInt raises TextChanged, which clears lblFornecedor; the
                    // PesquisaFornecedor call right after fills it again.
                    txtFornecedor.AsInt = ConvertValue.ToInt("CODFORN", ds);
                    
                    // Passing false fills the supplier name without moving focus and without the
                    // "not found" warning, since this runs during Load.
                    PesquisaFornecedor(false);

                    txtObs.Text = ConvertValue.ToString("OBS", ds);

                    // Items are read only when the header row exists, so a missing header leaves
                    // the form empty.
                    dsItens = Global.db.AsDataset("SELECT * FROM CDTROCAITEM WHERE CODTROCA = " + ID.ToInt().ToString());
                    
                    if (dsItens != null && dsItens.Tables.Count > 0 && dsItens.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i <= dsItens.Tables[0].Rows.Count - 1; i++)
                        {
                            cls_InfoProdutos P = new cls_InfoProdutos();

                            // The item's own key is kept so that Gravar can later update or delete
                            // exactly this row.
                            P.IDCdTrocaItem = ConvertValue.ToInt("IDCDTROCAITEM", i, dsItens);
                            P.CodTroca = ID.ToInt();
                            P.CodBarra = ConvertValue.ToString("CODBARRA", i, dsItens);
                            // The description is not stored in CDTROCAITEM, so it is fetched from
                            // CDPRODUTOS for each item by barcode.
                            P.Descricao = Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(P.CodBarra)).ToString();
                            P.Custo = ConvertValue.ToDecimal("PRECOCUSTO", i, dsItens);
                            P.Margem = ConvertValue.ToDecimal("MARGBRUT", i, dsItens);
                            P.Venda = ConvertValue.ToDecimal("PRECOVEND", i, dsItens);
                            P.Qtde = ConvertValue.ToDecimal("QTDE", i, dsItens);
                            // QtdeOriginal records the quantity as saved; AtualizaEstoque returns
                            // this amount to stock before taking the new one when the item changes
                            // or is removed.
                            P.QtdeOriginal = ConvertValue.ToDecimal("QTDE", i, dsItens);
                            // Loaded items start as srAntigo_Ativo, so Gravar updates them only if
                            // Alterado is later set, and ExcluirProduto only marks them inactive
                            // rather than dropping them.
                            P.Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo;
                            // STATUS "AB" marks an open item; any other value is treated as
                            // already settled and blocks edits and removal.
                            P.Status_Item = ConvertValue.ToString("STATUS", i, dsItens);
                            P.Obs = ConvertValue.ToString("OBS", i, dsItens);
                            arrProdutos.Add(P);
                        }

                        // Redraws only after every row is in the list, which also recomputes the
                        // three totals.
                        AtualizaListview();

                    }                
                }
            }
            finally 
            {
                ds.Dispose();
                dsItens.Dispose();
            }
        }

        /// <summary>
        /// Writes the header and then every item of arrProdutos. It returns false only when the
        /// header insert or update fails, after showing a warning; item-level failures do not
        /// change the result. When StatusForm is neither Insert nor Update, nothing is written and
        /// true is returned.
        /// </summary>
        private bool Gravar()
        {
            bool chk = false;
            int codTroca = 0;
            // The server clock, not the local one, stamps DTCADAST and DTALTERACAO.
            DateTime dtServer = Global.db.DateTimeServer();
            
            if (StatusForm == enmStatusForm.Insert)
            {
                SqlAssistant tbCdTroca = new SqlAssistant(Global.db, "CDTROCA");
                tbCdTroca.AddField("CODFORN", txtFornecedor.AsInt);
                tbCdTroca.AddField("DTCADAST", enmTypeDateField.Date, dtServer);
                // A new exchange starts open ("AB"), like each of its items below.
                tbCdTroca.AddField("STATUS", "AB");
                tbCdTroca.AddField("OBS", txtObs.Text);

                // Insert returns the generated CODTROCA through the out parameter; the items below
                // need it as their foreign key.
                chk = tbCdTroca.Insert(out codTroca, "CODTROCA");

                if (chk)
                {
                    // Storing the new key in ID lets the rest of the form see the record as saved.
                    ID.CentralObject = codTroca;

                    foreach (cls_InfoProdutos P in arrProdutos)
                    {
                        int IdCdTrocaItem = 0;

                        // The same SqlAssistant is reused: Clear drops the header fields and the
                        // table is switched to CDTROCAITEM before the item fields are added.
                        tbCdTroca.Clear();
                        tbCdTroca.Table = "CDTROCAITEM";
                        tbCdTroca.AddField("CODTROCA", codTroca);
                        tbCdTroca.AddField("CODBARRA", P.CodBarra);
                        // Values are rounded to the configured digits before saving; with
                        // DigitsPrecoCusto = 2, a cost of 12.345 becomes 12.34, since Math.Round
                        // on decimals rounds a tie to the even digit.
                        tbCdTroca.AddField("PRECOCUSTO", Math.Round(P.Custo, Global.par.Geral.DigitsPrecoCusto));
                        tbCdTroca.AddField("PRECOVEND", Math.Round(P.Venda, Global.par.Geral.DigitsPrecoVenda));
                        tbCdTroca.AddField("MARGBRUT", Math.Round(P.Margem, Global.par.Geral.DigitsPercentual));
                        tbCdTroca.AddField("OBS", P.Obs);

                        tbCdTroca.AddField("QTDE", Math.Round(P.Qtde, Global.par.Geral.DigitsQtde));

                        tbCdTroca.AddField("STATUS", "AB");
                        // Stock moves only for items whose row was inserted, and the codes stored
                        // back on P go into the stock note text.
                        if (tbCdTroca.Insert(out IdCdTrocaItem, "IDCDTROCAITEM"))
                        {
                            P.CodTroca = codTroca;
                            P.IDCdTrocaItem = IdCdTrocaItem;

                            AtualizaEstoque(P);
                        }
                    }
                }
                else
                {
                    Msg.Warning("Ocorreu um erro ao tentar incluir a troca de mercadoria. Operação abortada!");
                    return false;
                }

            }
            else if (StatusForm == enmStatusForm.Update)
            {
                // In update mode the exchange code comes from ID, which CarregaValoresAlteracao
                // also used.
                codTroca = ID.ToInt();

                SqlAssistant tbCdTroca = new SqlAssistant(Global.db, "CDTROCA");
                tbCdTroca.AddField("CODFORN", txtFornecedor.AsInt);
                tbCdTroca.AddField("DTALTERACAO", enmTypeDateField.Date, dtServer);
                tbCdTroca.AddField("OBS", txtObs.Text);

                // The header update sets only supplier, notes and change date; STATUS and DTCADAST
                // keep their saved values.
                chk = tbCdTroca.Update("WHERE CODTROCA = " + codTroca.ToString());

                if (chk)
                {
                    foreach (cls_InfoProdutos P in arrProdutos)
                    {
                        int IdCdTrocaItem = 0;

                        // Each item's Status picks its action: srNovo is inserted, srAntigo_Ativo
                        // is updated only when Alterado, and srAntigo_Inativo is deleted.
                        if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
                        {
                            tbCdTroca.Clear();
                            tbCdTroca.Table = "CDTROCAITEM";
                            tbCdTroca.AddField("CODTROCA", codTroca);
                            tbCdTroca.AddField("CODBARRA", P.CodBarra);
                            tbCdTroca.AddField("PRECOCUSTO", Math.Round(P.Custo, Global.par.Geral.DigitsPrecoCusto));
                            tbCdTroca.AddField("PRECOVEND", Math.Round(P.Venda, Global.par.Geral.DigitsPrecoVenda));
                            tbCdTroca.AddField("MARGBRUT", Math.Round(P.Margem, Global.par.Geral.DigitsPercentual));
                            tbCdTroca.AddField("OBS", P.Obs);
                            tbCdTroca.AddField("QTDE", Math.Round(P.Qtde, Global.par.Geral.DigitsQtde));
                            tbCdTroca.AddField("STATUS", "AB");
                            if (tbCdTroca.Insert(out IdCdTrocaItem, "IDCDTROCAITEM"))
                            {
                                P.CodTroca = codTroca;
                                P.IDCdTrocaItem = IdCdTrocaItem;
                            }
                        }
                        else if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo)
                        {
                            if (P.Alterado)
                            {
                                tbCdTroca.Clear();
                                tbCdTroca.Table = "CDTROCAITEM";
                                // Only prices, margin and quantity are rewritten; barcode, notes
                                // and item status stay as stored.
                                tbCdTroca.AddField("PRECOCUSTO", Math.Round(P.Custo, Global.par.Geral.DigitsPrecoCusto));
                                tbCdTroca.AddField("MARGBRUT", Math.Round(P.Margem, Global.par.Geral.DigitsPercentual));
                                tbCdTroca.AddField("PRECOVEND", Math.Round(P.Venda, Global.par.Geral.DigitsPrecoVenda));
                                tbCdTroca.AddField("QTDE", Math.Round(P.Qtde, Global.par.Geral.DigitsQtde));
                                tbCdTroca.Update("WHERE IDCDTROCAITEM = " + P.IDCdTrocaItem.ToString());
                            }
                        }
                        else if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                        {
                            Global.db.ToModify("DELETE FROM CDTROCAITEM WHERE IDCDTROCAITEM = " + P.IDCdTrocaItem.ToString());
                        }

                        // Runs for every item whatever branch it took; AtualizaEstoque itself
                        // decides from Status and Alterado whether any stock moves.
                        AtualizaEstoque(P);
                    }
                }
                else
                {
                    Msg.Warning("Ocorreu um erro ao tentar alterar a troca de mercadoria. Operação abortada!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The supplier field must not be blank and at least one row must be visible; removed items
        /// are not drawn, so they do not count.
        /// </summary>
        private bool VerificaCamposObrigatorios()
        {
            return (txtFornecedor.Text.Trim() != string.Empty && lstItens.Items.Count > 0);
        }

        /// <summary>
        /// Posts stock movements for one item, only when the BaixaTrocaNoEstoque parameter is on. A
        /// new item takes Qtde out of stock; a changed saved item first puts QtdeOriginal back and
        /// then takes Qtde, so going from 5 to 3 gives Entrada 5 and Saida 3, a net return of 2; a
        /// removed item puts QtdeOriginal back. An unchanged saved item moves nothing.
        /// </summary>
        private void AtualizaEstoque(cls_InfoProdutos P)
        {
            if (Global.par.Compras.BaixaTrocaNoEstoque)
            {
                // The note text carries the exchange and item codes, so Gravar must set CodTroca
                // and IDCdTrocaItem on P before this call for new items.
                string comp = "Troca de Mercadoria Cod. Troca: " + P.CodTroca.ToString() + " - Cod. Item: " + P.IDCdTrocaItem.ToString() + " - Data: " + DateTime.Now.ToString("dd/MM/yyyy");
                if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
                {
                    Global.Alterar_Estoque(P.CodBarra, P.Qtde, comp, Draberix.Solus.MovEstoque.TipoMovimentacao.Saida, "CDTROCAITEM");
                }
                else if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo)
                {
                    if (P.Alterado)
                    {
                        Global.Alterar_Estoque(P.CodBarra, P.QtdeOriginal, comp, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, "CDTROCAITEM");
                        Global.Alterar_Estoque(P.CodBarra, P.Qtde, comp, Draberix.Solus.MovEstoque.TipoMovimentacao.Saida, "CDTROCAITEM");
                    }
                }
                else
                {//srAntigo_Inativo
                    Global.Alterar_Estoque(P.CodBarra, P.QtdeOriginal, comp, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, "CDTROCAITEM");
                }
            }
        }

        /// <summary>
        /// Rebuilds the list view from arrProdutos: columns are recreated, rows are added in list
        /// order, removed items are skipped, and the totals labels are refreshed at the end.
        /// </summary>
        private void AtualizaListview()
        {
            if (lstItens.View == View.LargeIcon)
                lstItens.View = View.Details;

            lstItens.Items.Clear();
            lstItens.Columns.Clear();

            lstItens.Columns.Add("Cód. Barra", 115, HorizontalAlignment.Left);
            lstItens.Columns.Add("Descrição", 330, HorizontalAlignment.Left);
            lstItens.Columns.Add("Custo", 75, HorizontalAlignment.Right);
            lstItens.Columns.Add("Qtde", 75, HorizontalAlignment.Right);
            lstItens.Columns.Add("Total", 90, HorizontalAlignment.Right);

            int cont = 1;

            foreach (cls_InfoProdutos P in arrProdutos)
            {
                if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    continue;

                // The barcode is the item's main text; this array fills the subitem columns after
                // it, in column order.
                string[] TextArray = new string[lstItens.Columns.Count];

                TextArray[0] = P.Descricao.ToString();
                TextArray[1] = P.Custo.ToString("#,##0.00");
                TextArray[2] = P.Qtde.ToString("#,####0.0000");
                TextArray[3] = P.VlrTotalCusto.ToString("#,####0.00");

                //acrescenta subitems ao item principal
                ListViewItem lvi = new ListViewItem(P.CodBarra);
                // Without this, the per-subitem colours set below would be overridden by the
                // item's own style.
                lvi.UseItemStyleForSubItems = false;
                lvi.SubItems.AddRange(TextArray);

                // Rows alternate in colour by their position among the visible rows: the first row
                // (cont = 1) is light grey and the second (cont = 2) is blue-grey.
                double Par = cont % 2;
                if (Par < 0)
                    Par *= -1;

                //formatação dos itens
                for (int i = 0; i <= lvi.SubItems.Count - 1; i++)
                {
                    lvi.SubItems[i].BackColor = Par == 0 ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232);
                    // Open items ("AB") are drawn in red and settled ones in blue, matching the
                    // red and blue swatches beside the Aberto and Baixado totals.
                    lvi.SubItems[i].ForeColor = P.Status_Item == "AB" ? Color.Red : Color.Blue;
                }

                cont += 1;

                lstItens.Items.Add(lvi);
            }

            calculaTotais();
        }

        /// <summary>
        /// Handles F9 and F10 at form level, so Add and Remove work from any control. WParam holds
        /// the virtual-key code without modifier bits, so Shift+F9 or Ctrl+F10 also match.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)(Keys.F9))
            {
                btnAdicionar_Click(this, new EventArgs());
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)(Keys.F10))
            {
                btnRemover_Click(this, new EventArgs());
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        
        /// <summary>
        /// Overload for the interactive case: it moves focus and warns when the supplier is not
        /// found.
        /// </summary>
        private void PesquisaFornecedor()
        {
            PesquisaFornecedor(true);
        }
        private void PesquisaFornecedor(bool UsaFocus)
        {
            // A blank code leaves everything as it is; only a typed code is looked up.
            if (txtFornecedor.Text != "")
            {
                // Only active suppliers (INATIVO = 'N') are found; an inactive or unknown code
                // yields an empty name.
                string fornec = Global.db.SQL("SELECT RAZAOSOCIAL FROM CDFORNECEDOR WHERE CODFORN = " + ConvertValue.ToInt(txtFornecedor.Text).ToString() + " AND INATIVO = " + Global.dbu.QuotedStr("N")).ToString();
                if (fornec != "")
                {
                    lblFornecedor.Text = fornec;

                    if (UsaFocus)
                    {
                        txtObs.Select();
                        txtObs.SelectAll();
                    }
                }
                else
                {
                    // An unknown code clears both fields. Clearing the text also raises
                    // TextChanged, which clears the label again.
                    lblFornecedor.Text = "";
                    txtFornecedor.Text = "";

                    if (UsaFocus)
                    {
                        Msg.Warning("Fornecedor inexistente!");
                        txtFornecedor.Select();
                        txtFornecedor.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// A barcode may be added again only if its earlier entry was removed (srAntigo_Inativo).
        /// That leaves two entries with the same CodBarra; lookups by barcode elsewhere skip the
        /// removed one.
        /// </summary>
        private bool PodeIncluirProduto(string aCodBarra)
        {
            bool ret = true;

            foreach (cls_InfoProdutos P in arrProdutos)
            {
                if (P.CodBarra == aCodBarra)
                {
                    if ((P.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo || P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo))
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Reads the product by barcode and appends it as a new open item with quantity 1 and the
        /// product's current cost, margin and sale price. If the barcode is not found in
        /// CDPRODUTOS, nothing is added and the view is not redrawn.
        /// </summary>
        private void IncluirProduto(string aCodBarra)
        {
            DataSet ds = Global.db.AsDataset("SELECT DESCRICAO, CODBARRA, PRECOCUSTO, PRECOVEND, MARGBRUT FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cls_InfoProdutos P = new cls_InfoProdutos();
                P.CodBarra = ConvertValue.ToString("CODBARRA", ds);
                P.Descricao = ConvertValue.ToString("DESCRICAO", ds);
                P.Custo = ConvertValue.ToDecimal("PRECOCUSTO", ds);
                P.Margem = ConvertValue.ToDecimal("MARGBRUT", ds);
                P.Venda = ConvertValue.ToDecimal("PRECOVEND", ds);
                P.Obs = "";
                P.Qtde = 1;
                P.Status_Item = "AB";
                P.Status = cls_ClassesAuxiliares.StatusRegistro.srNovo;
                arrProdutos.Add(P);

                AtualizaListview();
            }
        }
        /// <summary>
        /// Removes the first entry with this barcode that is not already inactive, after
        /// confirmation. Settled items (not "AB") are refused. An unsaved srNovo item is dropped
        /// from the list; a saved one is only marked srAntigo_Inativo so that Gravar can delete its
        /// row and return its stock. A blank barcode does nothing.
        /// </summary>
        private void ExcluirProduto(string aCodBarra)
        {
            if (aCodBarra.Trim() != string.Empty)
            {
                foreach (cls_InfoProdutos P in arrProdutos)
                {
                    if (P.CodBarra == aCodBarra)
                    {
                        if (P.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                            continue;

                        if (P.Status_Item != "AB")
                        {
                            Msg.Warning("Somente itens abertos podem ser excluídos.");
                            break;
                        }

                        if (Msg.Question("Confirma excluir o item de troca selecionado?"))
                        {
                            switch (P.Status)
                            {
                                case cls_ClassesAuxiliares.StatusRegistro.srNovo:
                                    // The list is changed while it is being enumerated; the break
                                    // that follows the switch stops the loop before the enumerator
                                    // is used again.
                                    arrProdutos.Remove(P);
                                    break;
                                case cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo:
                                    P.Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo;
                                    break;
                            }
                        }
                        // The view is redrawn and the quantity field is reset even when the user
                        // declines, because no row stays selected after the redraw.
                        AtualizaListview();
                        txtQtdeProduto.Clear();
                        txtQtdeProduto.Enabled = false;
                        txtQtdeProduto.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    }
                }
            }
        }

        #endregion

        //**********************************************************************************************************//
        //*************************************************  EVENTS  **********************************************//
        //**********************************************************************************************************//

        #region Events
        
        #region mdfCadTrocaMercadoria
        private void mdfCadTrocaMercadoria_Load(object sender, System.EventArgs e)
        {
            // The product-filter checkbox starts from its last saved state; without a saved value
            // it starts unchecked.
            cbTrazerProdutosFornecedor.Checked = Global.Config.Key("trzProdForn", false).ToBool();
            // The quantity field takes its decimal places from the same DigitsQtde setting that
            // Gravar uses for rounding.
            txtQtdeProduto.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            txtObs.Clear();
            const string TEXTO_FORM = "Produtos de Fornecedor para Troca [ {0} ]";

            if (StatusForm == enmStatusForm.Insert)
            {
                Text = string.Format(TEXTO_FORM, "Inclusão");
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                Text = string.Format(TEXTO_FORM, "Alteração");
                // Existing data is loaded only in update mode; in insert mode arrProdutos starts
                // empty.
                CarregaValoresAlteracao();
            }
            
            txtFornecedor.Select();
            txtFornecedor.SelectAll();
        }

        private void mdfCadTrocaMercadoria_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saves the checkbox state on every close, confirmed or cancelled, so the next form
            // starts with it.
            Global.Config.EditKey("trzProdForn", cbTrazerProdutosFornecedor.Checked);
            Global.Config.Save();
        }
        #endregion

        #region ToolBar

        /// <summary>
        /// Confirm action: base.ToConfirm runs only after a successful Gravar, so a failed save
        /// leaves the form open with its data.
        /// </summary>
        public override void ToConfirm()
        {
            if (VerificaCamposObrigatorios())
            {
                if (Gravar())
                    base.ToConfirm();
            }
            else
            {
                string msg = "O campo \"Código do Fornecedor\" é de preenchimento obrigatório, assim como é necessário que seja incluído pelo menos 1 item na troca. Favor verificar!";
                Msg.Warning(msg);
            }
        }

        #endregion

        /// <summary>
        /// Sums cost times quantity over the items that are not removed, split by item status. An
        /// open item costing 10.00 x 2 and a settled one costing 5.00 x 1 give Aberto 20.00,
        /// Baixado 5.00 and Total 25.00.
        /// </summary>
        private void calculaTotais()
        {
            decimal vlrAberto = 0, vlrBaixado = 0;
            foreach (cls_InfoProdutos a in arrProdutos)
            {
                if (a.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    continue;

                decimal vlrItem = a.VlrTotalCusto;

                if (a.Status_Item == "AB")
                    vlrAberto += vlrItem;
                else
                    vlrBaixado += vlrItem;
            }

            lblTotalAberto.Text = (vlrAberto).ToString("#,##0.00");
            lblToTalBaixado.Text = (vlrBaixado).ToString("#,##0.00");
            lblTotalTroca.Text = (vlrAberto + vlrBaixado).ToString("#,##0.00");
        }

        
        /// <summary>
        /// Selects the whole text when a field gets focus. The cast needs the sender to be a
        /// kcmTextBox, which holds for the three fields hooked to it in the designer.
        /// </summary>
        protected void EnterGenerico(object sender, System.EventArgs e)
        {
            Draberix.Controls.kcmTextBox txt = (kcmTextBox)sender;
            txt.SelectAll();
        }

        /// <summary>
        /// Turns Enter into Tab, moving focus to the next control.
        /// </summary>
        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
       /// <summary>
       /// Enter in the notes field jumps to the Add button.
       /// </summary>
       private void txtObs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnAdicionar.Select();
            }
        }

        /// <summary>
        /// Enter on the item list moves to the quantity field, so a row can be picked and its
        /// quantity changed from the keyboard.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtQtdeProduto.Select();
                txtQtdeProduto.SelectAll();
            }
        }
        /// <summary>
        /// Enter saves the typed quantity into the selected row's item. Only open items accept it;
        /// setting Alterado makes Gravar rewrite a saved item and makes AtualizaEstoque swap its
        /// stock from QtdeOriginal to the new Qtde. A settled item gets a warning and its quantity
        /// back in the field.
        /// </summary>
        private void txtQtdeProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string codbarra = "";
                if (lstItens.SelectedItems.Count > 0)
                {
                    codbarra = lstItens.SelectedItems[0].Text;
                }
                if (codbarra != string.Empty)
                {
                    foreach (cls_InfoProdutos P in arrProdutos)
                    {
                        if (P.CodBarra == codbarra && P.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                        {
                            if (P.Status_Item == "AB")
                            {
                                P.Alterado = true;
                                P.Qtde = txtQtdeProduto.AsDecimal;
                                break;
                            }
                            else
                            {
                                Msg.Warning("Não é permitido a alteração de itens já baixados!");
                                txtQtdeProduto.AsDecimal = P.Qtde;
                            }

                        }
                    }
                    AtualizaListview();
                    // Focus goes back to Add, ready for the next product.
                    btnAdicionar.Select();
                }
            }
        }

        /// <summary>
        /// Enter on an empty supplier code opens the search dialog; with a code it moves on with
        /// Tab, and txtFornecedor_Leave then runs the lookup.
        /// </summary>
        private void txtFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtFornecedor.Text == "")
                {
                    btnPesqFornecedor_Click(sender, new EventArgs());
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Opens the supplier search limited to active suppliers and, on a non-zero choice, writes
        /// the code into txtFornecedor. When the search starts from txtFornecedor itself, the
        /// direct lookup is skipped; the name is then filled by txtFornecedor_Leave when focus
        /// moves to txtObs.
        /// </summary>
        private void btnPesqFornecedor_Click(object sender, System.EventArgs e)
        {
            int codigo = 0;
            // The old name is cleared up front, so a cancelled search leaves the label empty until
            // the next lookup.
            lblFornecedor.Text = "";

            //Cria instancia de pesquisa-->
            AdvancedQuery frm = new AdvancedQuery(Global.db, this.Name, "PesquisaFornecedor");
            frm.Table = "CDFORNECEDOR";
            frm.Sql = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA FROM CDFORNECEDOR";
            frm.AditionalFilter = " INATIVO = 'N' ";
            frm.AddColumn("Código", "CODFORN", 60, HorizontalAlignment.Right);
            frm.AddColumn("Razão Social", "RAZAOSOCIAL", 443, HorizontalAlignment.Left);
            frm.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);

            if (frm.Confirmed())
            {
                codigo = frm.ID.ToInt();

            }

            //<--fim pesquisa

            //Se o valor digitado for != 0, grava na TextBox-->
            if (codigo != 0)
            {
                txtFornecedor.AsInt = codigo;

                if (sender != txtFornecedor)
                {
                    PesquisaFornecedor();
                }

                txtObs.Select();
                txtObs.SelectAll();
            }
            //<--fim do if(!= 0)
        }

        private void btnAdicionar_Click(object sender, System.EventArgs e)
        {
            // The product search gets the filter checkbox and the supplier code, so that when the
            // box is checked it can limit the list to that supplier's products. An empty string
            // means nothing was chosen.
            bool TrazerTudo = Global.Config.Key("TrazerTudo").ToBool();
            string codBarra = frmAdvancedQueryProd.Run(Global.db, false, this.Name, cbTrazerProdutosFornecedor.Checked, txtFornecedor.AsInt, TrazerTudo, true, new stcTabPreco(), Global.par.Compras.IdCdTipoEstoque);

            if (codBarra != "")
            {
                // A barcode already present as a new or active item is refused.
                if (PodeIncluirProduto(codBarra))
                {
                    IncluirProduto(codBarra);

                    // The new item is the last row, since it was appended to arrProdutos and the
                    // list view follows list order. Selecting it raises SelectedIndexChanged,
                    // which loads quantity 1 into the quantity field.
                    if (lstItens.Items.Count > 0)
                    {
                        lstItens.Select();
                        lstItens.Items[lstItens.Items.Count - 1].Focused = true;
                        lstItens.Items[lstItens.Items.Count - 1].Selected = true;
                    }
                }
                else
                {
                    Msg.Warning("Este produto já foi incluído. Favor verificar!");
                    txtQtdeProduto.Clear();
                    txtQtdeProduto.Enabled = false;
                    txtQtdeProduto.BackColor = System.Drawing.SystemColors.Window;
                    btnAdicionar.Select();
                }
            }
        }

        /// <summary>
        /// Removes the selected row. If the list has rows but none is selected, the first row is
        /// selected, so F10 without a selection targets the first item. An empty list sends an
        /// empty barcode, which ExcluirProduto ignores.
        /// </summary>
        private void btnRemover_Click(object sender, System.EventArgs e)
        {
            if (lstItens.Items.Count > 0)
            {
                if (lstItens.Focused == false)
                    lstItens.Select();

                if (lstItens.SelectedItems.Count == 0)
                {
                    lstItens.Items[0].Focused = true;
                    lstItens.Items[0].Selected = true;
                }
            }

            string codbarra = "";
            if (lstItens.Items.Count > 0)
            {
                codbarra = lstItens.SelectedItems[0].Text;
            }

            ExcluirProduto(codbarra);

            // With no rows left, the quantity field is cleared and disabled, since no item can
            // take a value.
            if (lstItens.Items.Count == 0)
            {
                txtQtdeProduto.Clear();
                txtQtdeProduto.Enabled = false;
            }
        }

        /// <summary>
        /// Any edit of the code clears the shown name, so the label never shows a name for a
        /// different code.
        /// </summary>
        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            lblFornecedor.Text = "";
        }

        private void txtFornecedor_Leave(object sender, EventArgs e)
        {
            if (txtFornecedor.Text != "")
                PesquisaFornecedor();
        }
        /// <summary>
        /// Enables the quantity field and loads the quantity of the first active entry with the
        /// selected barcode. Removed entries with the same barcode are skipped, so a product added
        /// again after removal shows its new quantity. With nothing selected, the field is cleared
        /// and disabled.
        /// </summary>
        private void lstItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstItens.SelectedItems.Count > 0)
            {
                string codbarra = lstItens.SelectedItems[0].Text;
                txtQtdeProduto.Enabled = true;
                txtQtdeProduto.BackColor = System.Drawing.SystemColors.Window;
                foreach (cls_InfoProdutos P in arrProdutos)
                {
                    if (P.CodBarra == codbarra && P.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    {
                        txtQtdeProduto.Text = P.Qtde.ToString("#,####0.0000");
                        break;
                    }
                }
            }
            else
            {
                txtQtdeProduto.Clear();
                txtQtdeProduto.Enabled = false;
                txtQtdeProduto.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        #endregion
        #region Class cls_InfoProdutos

        /// <summary>
        /// One exchange item as held in memory. Status tracks its database state (new, saved, or
        /// saved but removed), while Status_Item is the item's own open or settled flag from
        /// CDTROCAITEM.
        /// </summary>
        private class cls_InfoProdutos
        {
            /// <summary>
            /// Set when the quantity of an item is edited; for saved items it triggers the database
            /// update and the stock swap in Gravar.
            /// </summary>
            public bool Alterado = false;
            public int IDCdTrocaItem = 0;
            public int CodTroca = 0;
            public string CodBarra = "";
            public string Descricao = "";
            public string Obs = "";
            public string Status_Item = "";
            public decimal Qtde = 0;
            /// <summary>
            /// Quantity as last saved, used to reverse the earlier stock movement; it stays 0 for
            /// new items.
            /// </summary>
            public decimal QtdeOriginal = 0;
            public decimal Custo = 0;
            public decimal Venda = 0;
            public decimal Margem = 0;

            public cls_ClassesAuxiliares.StatusRegistro Status = cls_ClassesAuxiliares.StatusRegistro.srNovo; //Auxiliar p/ fazer +ou- no EST

            /// <summary>
            /// Cost times quantity, computed on each read; for example 12.50 x 3 gives 37.50. It
            /// feeds the list's Total column and the totals.
            /// </summary>
            public decimal VlrTotalCusto
            {
                get
                {
                    return (this.Custo * this.Qtde);
                }
            }
        }
        #endregion  

    }
}
