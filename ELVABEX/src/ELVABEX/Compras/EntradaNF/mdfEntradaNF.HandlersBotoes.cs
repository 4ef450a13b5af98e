/*
 * Holds the event handlers of the entry-invoice edit form: form loading, function keys, header
 * lookups, header value recalculation, item printing and the list of linked bonus invoices. On
 * load the form builds the transport-document control, fills the combos, sets defaults from
 * parameters and the user's store, and in view mode disables the editing controls. Function keys
 * are mapped in ProcessCmdKey to the same handlers the buttons use, which is why the bonus
 * handlers first check their button's Enabled state. Bonus invoices live in the NotasBonificadas
 * list and are redrawn by AtualizaNotasBonificadas, while their items are read from
 * BONIFICACOES_ITENS into lstItensNotasBonificacoes. Lookup buttons open an AdvancedQuery dialog,
 * write the chosen code into the matching text box and then call the matching Pesquisa method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Draberix.Models;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Solus;
using Draberix.Dialog;
using Draberix.Solus.Param;
using Draberix.Solus.FindProd;
using Draberix.Solus.dbControls;
using Draberix.Solus.Historico;
using IT_OBJNF;
using ZENNETOR;

using Draberix.NFe.ImportXml;
using Draberix.Solus.MovEstoque;

using System.Data.OleDb;
using System.Xml.Serialization;

using Draberix.Sql_Assistant;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
       
        /// <summary>
        /// Rebuilds the bonus-items list view for one bonus invoice. The columns are cleared and
        /// recreated on each call, then one row per BONIFICACOES_ITENS record is added. A zero id
        /// returns at once and leaves the list as it was. If the query gives no rows, the list
        /// shows only the headers.
        /// </summary>
        private void AtualizaItensNotasBonificadas(int aCodNotaBonificada)
        {
            if (aCodNotaBonificada != 0)
            {
                // Row counter used only for the alternating colours. It starts at 1, so the first
                // row counts as odd.
                int i = 1;
                this.lstItensNotasBonificacoes.Items.Clear();
                this.lstItensNotasBonificacoes.Columns.Clear();
                this.lstItensNotasBonificacoes.Columns.Add("Código", 60, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Cod. Barra", 100, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Qtde", 80, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Qtde Embal.", 80, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Qtde Total", 80, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Vlr Unit. Embal.", 100, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Custo Unit.", 100, HorizontalAlignment.Right);
                this.lstItensNotasBonificacoes.Columns.Add("Custo Total", 100, HorizontalAlignment.Right);
                
                // The id is an int, so only its digits are joined into the SQL text.
                DataSet ds = Global.db.AsDataset("SELECT * FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES = " + (aCodNotaBonificada).ToString());
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int x = 0; x <= (ds.Tables[0].Rows.Count - 1); x++)
                    {
                        // Seven values fill the sub-items after the first column, which makes
                        // eight cells per row to match the eight headers.
                        string[] values = new string[7];
                        values[0] = ConvertValue.ToString("CODBARRA", x, ds);
                        // Quantity columns use the quantity decimal mask and cost columns use the
                        // cost-price mask, both taken from the general parameters.
                        values[1] = ConvertValue.ToDecimal("QTDE", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        values[2] = ConvertValue.ToDecimal("QTDEEMBAL", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        values[3] = ConvertValue.ToDecimal("QTDETOTAL", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        values[4] = ConvertValue.ToDecimal("VLRUNEMBAL", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
                        values[5] = ConvertValue.ToDecimal("CUSTOUNITARIO", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto));
                        values[6] = ConvertValue.ToDecimal("CUSTOTOTAL", x, ds).ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto));

                        // The first cell shows the bonus invoice id that was passed in, not a
                        // value read from the item row, so every row of one call has the same
                        // first cell.
                        ListViewItem lstItem = new ListViewItem(aCodNotaBonificada.ToString());
                        // With this set to false each sub-item draws with its own BackColor. That
                        // is why the loop below also paints every sub-item, not only the item.
                        lstItem.UseItemStyleForSubItems = false;
                        lstItem.SubItems.AddRange(values);

                        // Example: i = 1 gives 1, so the row is grey (232, 232, 232); i = 2 gives
                        // 0, so the row is blue-grey (190, 205, 213). Rows alternate in this way.
                        decimal impar = i % 2;
                        if (impar < 0)
                            impar *= -1;

                        lstItem.BackColor = ((impar == 0) ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232));
                        for (int q = 0; q <= (lstItem.SubItems.Count - 1); q++)
                        {
                            lstItem.SubItems[q].BackColor = ((impar == 0) ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232));
                        }
                        i++;
                        this.lstItensNotasBonificacoes.Items.Add(lstItem);
                    }
                }
            }
        }        
        
        /// <summary>
        /// Leave, TextChanged and check-box Click on the header value fields all lead to
        /// Calcula_Valores_Capa, so the header totals are recalculated on each of these events.
        /// </summary>
        private void LeaveValoresCapa(object sender, EventArgs e)
        {
            Calcula_Valores_Capa();
        }

        private void TextChangedValoresCapa(object sender, EventArgs e)
        {
            Calcula_Valores_Capa();
        }

        /// <summary>
        /// Recalculates first and then, based on the control's Name, moves focus to the amount box
        /// tied to that check box and selects its text. A sender with any other name only triggers
        /// the recalculation.
        /// </summary>
        private void ClickCheckBoxValoresCapa(object sender, EventArgs e)
        {
            Calcula_Valores_Capa();
            switch (((Control)sender).Name)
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

        /// <summary>
        /// Selects all text when the control gains focus. The sender is cast to kcmTextBox, so this
        /// handler fits only controls of that type.
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }        

        #region ProcessCmdKey

        /// <summary>
        /// Routes function keys and PageUp/PageDown to form actions. Returning true marks the key
        /// as handled, so the focused control never receives it. Any other key goes on to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is read from WParam rather than keyData, so no modifier bits are included.
            // Ctrl+F9, for example, is taken the same as F9.
            Keys vkey = (Keys)(int)msg.WParam;

            if (vkey == System.Windows.Forms.Keys.F2) {
                // F2, F8 and F12 call bonus handlers that check their button's Enabled state
                // themselves, so these keys do nothing while those buttons are disabled, as in
                // view mode.
                this.btnAdicionarBonificacao_Click(this, new EventArgs());
                return true;
            }
            else  if (vkey == System.Windows.Forms.Keys.F5) {
                this.btnConsultarFinanceiro_Click(this, new EventArgs());
                return true;
            }
            else  if (vkey == System.Windows.Forms.Keys.F6) {
                this.btnPedidosImportados_Click(this, new EventArgs());
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F7) {
                this.btnInformacoesFornecedor_Click(this, new EventArgs());
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F8) {
                this.btnRemoverBonificacao_Click(this, new EventArgs());
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F9)  {
                this.Inserir_Itens();
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F10) {
                this.ExcluirItem();
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F11) {
                this.Alterar_Itens();
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.F12) {
                this.btnNovaNotaBonificada_Click(this, new EventArgs());
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.PageDown) {
                // PageDown jumps to the bonus tab and PageUp goes back to the general tab.
                this.tcEdit.SelectedTab = this.tbBonificacoes;
                return true;
            }
            else if (vkey == System.Windows.Forms.Keys.PageUp)
            {
                this.tcEdit.SelectedTab = this.tbGeneral;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Observação
        /// <summary>
        /// Opens the observation dialog for the current supplier and record id. The stored text is
        /// passed in through sb and read back after ShowDialog returns, whatever the dialog result.
        /// The dialog is kept in the form's ob field and disposed in finally even if showing it
        /// throws.
        /// </summary>
        private void btnObservacao_Click(object sender, EventArgs e)
        {
            
            ob = new frmObservacao(this.txtFornecedor.AsInt, this.ID.ToInt());
            
            try
            {
                ob.StatusForm = this.StatusForm;
                ob.sb.Append(strObservacao);
                ob.ShowDialog();

                strObservacao = ob.sb.ToString();

            }
            finally
            {
                ob.Dispose();
            }

        }
        #endregion
        #region Pedidos Importados
        /// <summary>
        /// Opens a modal list of the orders imported into this invoice, or warns when there are
        /// none.
        /// </summary>
        private void btnPedidosImportados_Click(object sender, EventArgs e)
        {
            //Antes de usar a lista de pedidos importados deve atualiza-la para que fique atualizado o status de exclusão
            AtualizaPedidosImportados();

            if (this.ExistemPedidosImportados() == true)
            {
                // The dialog gets its own array copy of PedidosImportados through AddRange, so the
                // form's list itself is not handed over.
                mdfPedidosImportados mPedidos = new mdfPedidosImportados();
                try
                {
                    mPedidos.aPedidosImportados.AddRange(PedidosImportados.ToArray());
                    mPedidos.ShowDialog();
                }
                finally
                {
                    mPedidos.Dispose();
                }
            }
            else
            {
                Msg.Warning("Não há pedidos importados nesta nota fiscal!");
            }
        }
        #endregion
        #region Bonificacões
        /// <summary>
        /// Creates a new bonus invoice through Cad_Bonificacoes and links it to this invoice.
        /// Rg_OnInsert returns the new id through the out parameter, and PesquisaBonificacao loads
        /// it. A null result links nothing.
        /// </summary>
        private void btnNovaNotaBonificada_Click(object sender, EventArgs e)
        {
            // Needed because F12 reaches this handler even when the button is disabled.
            if (this.btnNovaNotaBonificada.Enabled == true)
            {
                //Teoricamente esse if não seria necessário, mas como a maioria das pessoas usa teclado para as funções não fez-se sua necessidade
                if (this.tcEdit.SelectedTab != tbBonificacoes)
                {
                    this.tcEdit.SelectedTab = tbBonificacoes;
                }
                int idBonificacao = 0;
                this.Cad_Bonificacoes.Rg_OnInsert(out idBonificacao);
                cls_NotasBonificadas notaBonificacao = PesquisaBonificacao(idBonificacao);
                if (notaBonificacao != null)
                {
                    // A bonus invoice whose number equals this invoice's number is not linked.
                    // Focus goes back to the invoice number so the user can correct it.
                    if(notaBonificacao.CodNota == this.txtNotaFiscal.AsInt){
                        Msg.Warning("O número da nota está igual ao número da nota de bonificação. Favor verificar!");
                        this.txtNotaFiscal.Select();
                        this.txtNotaFiscal.SelectAll();                        
                    }
                    else
                    {
                        // After the list is redrawn, focus moves to the order number field.
                        NotasBonificadas.Add(notaBonificacao);
                        this.AtualizaNotasBonificadas();
                        this.txtNrPedido.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Links an existing bonus invoice chosen through PesquisaBonificacao(0). A null result or
        /// one with CodNota 0 is ignored without any message.
        /// </summary>
        private void btnAdicionarBonificacao_Click(object sender, EventArgs e)
        {
            if (this.btnAdicionarBonificacao.Enabled == true)
            {
                //Teoricamente esse if não seria necessário, mas como a maioria das pessoas usa teclado para as funções não fez-se sua necessidade
                if (this.tcEdit.SelectedTab != tbBonificacoes)
                {
                    this.tcEdit.SelectedTab = tbBonificacoes;
                }
                cls_NotasBonificadas notaBonificacao = PesquisaBonificacao(0);
                if (notaBonificacao != null)
                {
                    if (notaBonificacao.CodNota != 0)
                    {
                        if (notaBonificacao.CodNota == this.txtNotaFiscal.AsInt)
                        {
                            Msg.Warning("O número da nota está igual ao número da nota de bonificação. Favor verificar!");
                            this.txtNotaFiscal.Select();
                            this.txtNotaFiscal.SelectAll(); 
                        }
                        else
                        {
                            // Duplicates are found by Id. Example: if the list already holds Id 15
                            // and 15 is picked again, a warning is shown and nothing is added.
                            bool jaExiste = false;
                            foreach (cls_NotasBonificadas nb in this.NotasBonificadas)
                            {
                                if (nb.Id == notaBonificacao.Id)
                                {
                                    jaExiste = true;
                                    break;
                                }
                            }

                            if (jaExiste == false)
                            {
                                NotasBonificadas.Add(notaBonificacao);
                                this.AtualizaNotasBonificadas();
                            }
                            else
                            {
                                Msg.Warning("Nota de bonificação já adicionada à nota fiscal. Favor verificar!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first column of each bonus invoice row holds its id, which is turned into an int to
        /// load that invoice's items. A change that leaves nothing selected keeps the items list as
        /// it was.
        /// </summary>
        private void lstNotasBonificadas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstNotasBonificadas.SelectedItems.Count > 0)
            {
                AtualizaItensNotasBonificadas(ConvertValue.ToInt(lstNotasBonificadas.SelectedItems[0].Text));
            }
        }

        /// <summary>
        /// Removes the selected bonus invoice. Removal is refused while any invoice item has
        /// QtdeBonif above zero, because those item bonuses have to be undone first.
        /// </summary>
        private void btnRemoverBonificacao_Click(object sender, EventArgs e)
        {
            if (this.btnRemoverBonificacao.Enabled == true)
            {
                if (this.NotasBonificadas.Count > 0)
                {
                    if (this.Itens.Count > 0)
                    {
                        foreach (cls_ItensEntrada it in Itens)
                        {
                            if (it.ItemNF.QtdeBonif > 0)
                            {
                                Msg.Warning("Existem itens com bonificação nesta nota. Antes de remover as notas de bonificações, remova as bonificações associadas aos itens da nota.");
                                return;
                            }
                        }
                    }

                    if (this.lstNotasBonificadas.SelectedItems.Count > 0)
                    {
                        if (Msg.Question("Confirma remover a nota de bonificação selecionada?"))
                        {
                            // The id comes from the selected row's first column. A value that
                            // turns into 0 gets the not-found warning.
                            int idBonificacao = ConvertValue.ToInt(lstNotasBonificadas.SelectedItems[0].Text);
                            if (idBonificacao != 0)
                            {
                                // The loop stops with break right after Remove, so it never goes
                                // on over the shifted list.
                                for (int x = 0; x <= NotasBonificadas.Count - 1; x++)
                                {
                                    if (NotasBonificadas[x].Id == idBonificacao)
                                    {
                                        // The entry is removed from NotasBonificadas and the list
                                        // view is redrawn from it, and only then is a new
                                        // selection made.
                                        NotasBonificadas.Remove(NotasBonificadas[x]);
                                        this.AtualizaNotasBonificadas();
                                        // After removal the previous row is selected. Example:
                                        // removing index 2 of four selects index 1 of the three
                                        // left. Removing index 0 selects the new first row, and a
                                        // single remaining row is always selected.
                                        if (this.lstNotasBonificadas.Items.Count > 0)
                                        {
                                            if (this.lstNotasBonificadas.Items.Count == 1)
                                            {
                                                this.lstNotasBonificadas.Items[0].Selected = true;
                                                this.lstNotasBonificadas.Items[0].Focused = true;
                                            }
                                            else
                                            {
                                                if (x >= 1)
                                                {
                                                    this.lstNotasBonificadas.Items[x - 1].Selected = true;
                                                    this.lstNotasBonificadas.Items[x - 1].Focused = true;
                                                }
                                                else
                                                {
                                                    this.lstNotasBonificadas.Items[0].Selected = true;
                                                    this.lstNotasBonificadas.Items[0].Focused = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With no bonus invoices left, ListView.Clear empties
                                            // the items view, removing its columns as well as its
                                            // rows. AtualizaItensNotasBonificacoes creates them
                                            // again on its next call.
                                            this.lstItensNotasBonificacoes.Clear();
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                Msg.Warning("Código de nota de bonificação não encontrado. Código.: " + idBonificacao.ToString());
                            }
                        }
                    }
                    else
                    {
                        Msg.Warning("Selecione uma nota de bonificação para poder remove-la");
                    }
                }
                else
                {
                    Msg.Warning("Primeiro adicione notas de bonificação à nota fiscal antes de tentar remover");
                }
            }
        }
        #endregion
        #region mdfEntradaNF
        /// <summary>
        /// Sets up the form on load. The order matters: controls and combos are built first, then
        /// defaults from parameters, then store and record data, then the view-mode lockdown.
        /// </summary>
        private void mdfEntradaNF_Load(object sender, EventArgs e)
        {
            // The transport-document control is created in code with the database and the logged
            // user's code, placed on its tab, and its list columns are created before anything
            // loads into it.
            dft = new Draberix.Solus.ucDocumentoFiscalTransporte(Global.db, ((Draberix.Solus.CustomLogin)Global.lgAdm).CodUsuario, true);
            this.tbDocTrans.Controls.Add(dft);
            dft.Location = new System.Drawing.Point(6, 6);
            dft.Size = new System.Drawing.Size(721, 439);
            dft.TabIndex = 0;
            dft.criaColunasListView();

            // The referenced-documents list is reached through its type name and emptied at each
            // load, so entries left from an earlier use do not carry over.
            Draberix.Solus.ucDocumentoReferenciado.lstDocRef.Clear();

            carregaccmbCodClasseConsumo();

            if (StatusForm == enmStatusForm.Insert)
            {
                if (cmbCodClasseConsumo.Items.Count > 0)
                {
                    try
                    {
                        // In insert mode the value 99 is tried as the default. If setting it
                        // throws, the combo is left with no selection.
                        cmbCodClasseConsumo.SelectedValue = 99;
                    }
                    catch
                    {
                        cmbCodClasseConsumo.SelectedIndex = -1;
                    }
                }
            }

            Hints.SetToolTip(this.btnPesqNrPedido, "Pesquisar pedido de compra");
            Hints.SetToolTip(this.btnPesquisarCFOPCapa, "Pesquisar CFOP");
            Hints.SetToolTip(this.btnPesqFornecedor, "Pesquisar fornecedor");
            Hints.SetToolTip(this.btnPesqLoja, "Pesquisar loja");
            Hints.SetToolTip(this.btnPesquisaDocumentoFiscalICMS, "Pesquisar Modelo de Documento Fiscal ICMS");

            // Loads the groupings into ItensAgrupamento. If the table has no rows the combo is not
            // bound.
            DataSet dsAgrupa = Global.db.AsDataset("SELECT * FROM fis_nf_agrupamento");
            if (dsAgrupa.Tables.Count > 0 && dsAgrupa.Tables[0].Rows.Count > 0)
            {
                ItensAgrupamento.Clear();
                // An empty first entry is added before the database rows, so index 0 is a blank
                // choice. In insert mode index 0 is selected, which leaves the grouping blank by
                // default.
                ItensAgrupamento.Add(new Draberix.Solus.Structs.stcAgrupamento());

                for (int i = 0; i < dsAgrupa.Tables[0].Rows.Count; i++)
                {
                    Draberix.Solus.Structs.stcAgrupamento stcAgr = new Draberix.Solus.Structs.stcAgrupamento();
                    stcAgr.ID_NF_AGRUPAMENTO = ConvertValue.ToInt("id_nf_agrupamento", i, dsAgrupa);
                    stcAgr.DESCRICAO = ConvertValue.ToString("descricao", i, dsAgrupa);
                    stcAgr.OBRIGA_ITENS = ConvertValue.ToBool("obrigatorio_itens", i, dsAgrupa);
                    stcAgr.BLOCO_EFD_PIS_COFINS = ConvertValue.ToString("bloco_efd_pis_cofins", i, dsAgrupa);
                    ItensAgrupamento.Add(stcAgr);
                }
                // The display and value members are set before DataSource so the binding uses them
                // from the start.
                this.cmbAgrupamentoCapa.DisplayMember = "descricao";
                this.cmbAgrupamentoCapa.ValueMember = "id_nf_agrupamento";
                this.cmbAgrupamentoCapa.DataSource = ItensAgrupamento;

                if(StatusForm == enmStatusForm.Insert)
                    if (this.cmbAgrupamentoCapa.Items.Count > 0)
                        this.cmbAgrupamentoCapa.SelectedIndex = 0;                            
            }  


            AtualizaDecimais();
            LimpaControles();
            AtualizaItensList();
            // Both dates take the database server's date-time instead of the local clock.
            dtEmissao.Value = dtEntrada.Value = Global.db.DateTimeServer();

            // With a store on the user, the store code is filled in and looked up without a
            // prompt, and focus goes to the emission date. Otherwise focus goes to the store field
            // for manual entry.
            if (Usr.Loja.Codigo != 0)
            {
                this.txtCodLoja.AsInt = ConvertValue.ToInt(Usr.Loja.Codigo);
                // destinatarioUF is set only on this branch. It is read from the EMPRESA row whose
                // CODLOJA is '1', and the CFOP lookups compare the supplier's state with it.
                destinatarioUF = Global.db.SQL("SELECT ESTADO FROM EMPRESA WHERE CODLOJA = '1'").ToString();
                this.PesquisaLoja(false);
                this.dtEmissao.Select();
            }
            else
            {
                this.txtCodLoja.Select();
            }
            if (StatusForm == enmStatusForm.Update || StatusForm == enmStatusForm.sfVisualizando)
            {
                //impedir que altere o pedido e fornecedor através de alteração ou cópia
                this.txtNrPedido.Enabled = false;
                this.btnPesqNrPedido.Enabled = false;

                this.txtid_fis_doc_icms.Enabled = false;
                // For update and view, the stored items are loaded by the record id and the
                // transport documents are loaded for the same id. The transport control stays
                // enabled only when the form is not in view mode.
                Alterar_Produto(this.ID.ToInt());
                this.dft.carregaListView(StatusForm, this.ID.ToInt());
                this.dft.Enabled = StatusForm != enmStatusForm.sfVisualizando;
            }
            // View mode hides Cancel and puts Confirm in its place. It disables the bonus buttons,
            // so F2, F8 and F12 do nothing, disables the header fields and the fast-read options,
            // and leaves only the F11 hint visible.
            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                this.btnCancelar.Visible = false;
                this.btnConfirmar.Location = this.btnCancelar.Location;
                this.btnAdicionarBonificacao.Enabled = false;
                this.btnNovaNotaBonificada.Enabled = false;
                this.btnRemoverBonificacao.Enabled = false;

                //Se for consultar os compos não poderão ser alterados
                this.dtEmissao.Enabled = false;
                this.dtEntrada.Enabled = false;
                this.txtFrete.Enabled = false;
                this.txtSeguro.Enabled = false;
                this.txtDespAcessorias.Enabled = false;
                this.txtDespFinanceiro.Enabled = false;
                this.txtDesconto.Enabled = false;
                this.cbFrete.Enabled = false;
                this.cbSeguro.Enabled = false;
                this.cbAcessorias.Enabled = false;
                this.cbFinanceiro.Enabled = false;
                this.txtTotalIPI.Enabled = false;
                this.txtTotalSubstituicao.Enabled = false;
                this.txtTotalBrutoMercadoria.Enabled = false;
                this.txtTotalMercadoria.Enabled = false;
                this.txtTotalBaseICMS.Enabled = false;
                this.txtTotalValorICMS.Enabled = false;
                this.txtISS.Enabled = false;
                this.txtTotalNota.Enabled = false;
                this.txtCodBarra.Enabled = false;
                this.cbModoLeituraRapida.Enabled = false;                
                this.lblAjudaInserir.AutoSize = true;
                this.lblAjudaInserir.Text = "Consultar F11";
                this.lblAjudaAlterar.Visible = false;
                this.lblAjudaExcluir.Visible = false;
                this.lblAjudaBonif.Text = "";
                this.lblAjudaBonifCriar.Visible = false;
                this.lblAjudaBonifExcluir.Visible = false;
                this.lblAjudaBonifInserir.Visible = false;
                this.lblChaveAcessoNFe.Enabled = false;
                txtChaveAcessoNFe.Enabled = false;
                cmbCodClasseConsumo.Enabled = false;
                this.txtid_fis_doc_icms.Enabled = false;
                btnPesquisaDocumentoFiscalICMS.Enabled = false;
                cmbTPFrete.Enabled = false;
                txtChaveAcessoNFe.Enabled = false;
                btnObservacao.Enabled = false;
                // In view mode the financial query button shows only when the
                // NotaFiscalLancaFinanceiro parameter is set.
                btnConsultarFinanceiro.Visible = Global.par.Compras.NotaFiscalLancaFinanceiro;
            }
            // In insert mode with an empty CFOP, the NfCFOP parameter fills it unless that
            // parameter is null, blank or "@", and it is then looked up as an outgoing CFOP.
            if (StatusForm == enmStatusForm.Insert && this.txtCFOPCapa.Text.Equals(""))
            {
                if (Global.par.Compras.NfCFOP != null && Global.par.Compras.NfCFOP.Trim() != string.Empty)
                {
                    if (Global.par.Compras.NfCFOP != "@")
                    {
                        this.txtCFOPCapa.AsInt = ConvertValue.ToInt(Global.par.Compras.NfCFOP);
                        this.PesquisaCFOP(false, false, tipoCFOP.Saida);
                    }
                }
            }
            carregaToolTipVlrRedBCIcms();
        }
        #endregion
        /// <summary>
        /// Prints the selected invoice item. If none is selected the last row is chosen. Example:
        /// with five rows and no selection, index 4 is selected and printed. An empty list returns
        /// without printing.
        /// </summary>
        private void mnImprimir_Click(object sender, EventArgs e)
        {
            if (lstItens.Focused == false)
            {
                lstItens.Select();
            }
            if (lstItens.SelectedItems.Count == 0 && lstItens.Items.Count > 0)
            {
                lstItens.Items[lstItens.Items.Count - 1].Selected = true;
            }
            if (lstItens.SelectedItems.Count == 0)
            {
                return;
            }

            // The first column holds the item's Numero_ItemArray, which is matched against Itens
            // to find the ItemNF to print. Only the first match is printed.
            int idItem = ConvertValue.ToInt(lstItens.SelectedItems[0].Text);
            int posicao = ConvertValue.ToInt(lstItens.SelectedIndices[0].ToString());

            foreach (cls_ItensEntrada it in Itens)
            {
                if (it.ItemNF.Numero_ItemArray == idItem)
                {
                    this.ImprimeIndividual(it.ItemNF);
                    break;
                }
            }

            // The list is given focus again and the row at its saved position is reselected and
            // scrolled into view, so the user's place is kept after printing.
            lstItens.Select();
            lstItens.Items[posicao].Focused = true;
            lstItens.Items[posicao].Selected = true;
            lstItens.EnsureVisible(posicao);
        }
        #region Capa da Nota
        /// <summary>
        /// Looks up a purchase order, filtered by the current supplier code, and gets the supplier
        /// on that order from Buscar_Dados_Pedido. The branches that accept the order write its
        /// number, load its items unless the call came from the order text box itself, move focus
        /// to the barcode field, set the supplier and look it up.
        /// </summary>
        private void btnPesqNrPedido_Click(object sender, EventArgs e)
        {

            int iPedCompra = 0;
            int idFornecPedido = 0;
            
            // Pesquisa o miolo do pedido de compra
            iPedCompra = PesquisaPedidoCompra(txtFornecedor.AsInt);
            idFornecPedido = Buscar_Dados_Pedido(iPedCompra);
            // With no supplier typed yet, the order is accepted at once and its supplier is filled
            // in.
            if (txtFornecedor.AsInt == 0)
            {
                this.txtNrPedido.AsInt = iPedCompra;
                if (sender != this.txtNrPedido)
                {
                    this.Buscar_Itens_Pedido();                    
                }
                this.txtCodBarra.Select();

                if (this.txtFornecedor.Text == "")
                {
                    this.txtFornecedor.AsInt = Buscar_Dados_Pedido(this.txtNrPedido.AsInt);
                }
                this.PesquisaFornecedor();
            }
            else
            {
                // A supplier that differs from the order's supplier needs confirmation. If the
                // user declines, the order number is cleared and focused again, and nothing else
                // changes.
                if (txtFornecedor.AsInt != idFornecPedido)
                {
                    bool fornecIguais = Msg.Question("O fornecedor do pedido de compra informado é diferente "
                        + " do fornecedor da nota atual. Deseja Continuar assim mesmo?");
                    if (fornecIguais == true)
                    {
                        this.txtNrPedido.AsInt = iPedCompra;
                        if (sender != this.txtNrPedido)
                        {
                            this.Buscar_Itens_Pedido();
                            
                        }
                        this.txtCodBarra.Select();
                        if (this.txtFornecedor.Text == "")
                        {
                            this.txtFornecedor.AsInt = Buscar_Dados_Pedido(this.txtNrPedido.AsInt);
                        }
                        
                        // After accepting, the supplier is always replaced with the order's
                        // supplier, whatever was typed before.
                        this.txtFornecedor.AsInt = idFornecPedido;
                        this.PesquisaFornecedor();
                    }
                    else
                    {
                        this.txtNrPedido.Text = "";
                        this.txtNrPedido.Select();
                    }

                }
                else
                {
                    this.txtNrPedido.AsInt = iPedCompra;
                    if (sender != this.txtNrPedido)
                    {
                        this.Buscar_Itens_Pedido();
                        
                    }
                    this.txtCodBarra.Select();
                    if (this.txtFornecedor.Text == "")
                    {
                        this.txtFornecedor.AsInt = Buscar_Dados_Pedido(this.txtNrPedido.AsInt);
                    }
                    
                    this.txtFornecedor.AsInt = idFornecPedido;
                    this.PesquisaFornecedor();
                }
            }
        }

      
        #region PesquisaLojas
        /// <summary>
        /// Store lookup. A cancelled dialog or id 0 changes nothing. When the sender is the store
        /// text box, PesquisaLoja is not called from here, but focus still moves to the emission
        /// date.
        /// </summary>
        private void btnPesqLoja_Click(object sender, EventArgs e)
        {
            int iLoja = 0;
            AdvancedQuery advLoja = new AdvancedQuery(Global.db, this.Name, "PesquisaLoja");
            advLoja.Table = "EMPRESA";
            advLoja.Sql = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
            advLoja.AddColumn("Código", "CODLOJA", 60, HorizontalAlignment.Right);
            advLoja.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);

            if (advLoja.Confirmed())
            {
                iLoja = advLoja.ID.ToInt();
            }

            if (iLoja != 0)
            {
                this.txtCodLoja.AsInt = iLoja;
                if (sender != this.txtCodLoja)
                {
                    this.PesquisaLoja();
                }
                this.dtEmissao.Select();
            }
        }
        #endregion
        #region PesquisaCFOP
        /// <summary>
        /// Outgoing CFOP lookup for the header, limited to active 'S' rows. When the supplier's
        /// state is known the first digit is limited as well: a supplier in the same state as
        /// destinatarioUF allows only CFOPs starting with 5, and any other state allows 6 or 7. An
        /// empty state adds no limit.
        /// </summary>
        private void btnPesqCFOP_Click(object sender, EventArgs e)
        {
            string cfopDigitado = "";
            string estadoFornec = "";
            string extra = "";
            estadoFornec = Global.db.SQL("SELECT ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + Global.dbu.QuotedStr(this.txtFornecedor.Text)).ToString();
            if (estadoFornec != "")
                extra = (estadoFornec.Equals(destinatarioUF) ? " AND SUBSTRING(CODCFOP, 1, 1) >= '5' AND SUBSTRING(CODCFOP, 1, 1) < '6'" : " AND SUBSTRING(CODCFOP, 1, 1) >= '6' AND SUBSTRING(CODCFOP, 1, 1) < '8'");

            AdvancedQuery advCFOP = new AdvancedQuery(Global.db, this.Name, "PesquisaCFOP");
            advCFOP.Table = "CDCFOP";
            advCFOP.Sql = "SELECT CODCFOP,NATUREZA,TIPOES,TIPOOPERACAO,INATIVO FROM CDCFOP WHERE TIPOES = " + Global.dbu.QuotedStr("S") + " AND INATIVO = " + Global.dbu.QuotedStr("N") + extra;
            advCFOP.AddColumn("Código", "CODCFOP", 60, HorizontalAlignment.Right);
            advCFOP.AddColumn("Natureza", "NATUREZA", 443, HorizontalAlignment.Left);
            advCFOP.AddColumn("Entrada/Saída", "TIPOES", 90, HorizontalAlignment.Center);
            advCFOP.AddColumn("Operação", "TIPOOPERACAO", 90, HorizontalAlignment.Center);
            advCFOP.AddColumn("Inativo", "INATIVO", 90, HorizontalAlignment.Center);

            if (advCFOP.Confirmed())
            {
                cfopDigitado = advCFOP.ID.ToString();
            }

            // Focus goes to the destination CFOP box first. If nothing was chosen it goes back to
            // the header CFOP box.
            this.txtCFOPDestinoCapa.Select();
            this.txtCFOPDestinoCapa.SelectAll();

            if (cfopDigitado != "")
            {
                this.txtCFOPCapa.AsInt = ConvertValue.ToInt(cfopDigitado);
                this.PesquisaCFOP(true, true, tipoCFOP.Saida);
            }
            else
            {
                this.txtCFOPCapa.Select();
                this.txtCFOPCapa.SelectAll();
            }
        }

        /// <summary>
        /// Destination (incoming) CFOP lookup, limited to active 'E' rows. A supplier in the same
        /// state as destinatarioUF allows CFOPs starting with 1, and any other state allows 2 or 3.
        /// Focus then moves to the invoice number, or back to this box if nothing was chosen.
        /// </summary>
        private void btnPesqCFOPDestino_Click(object sender, EventArgs e)
        {
            string cfopDigitado = "";
            string estadoFornec = "";
            string extra = "";
            estadoFornec = Global.db.SQL("SELECT ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + Global.dbu.QuotedStr(this.txtFornecedor.Text)).ToString();
            if (estadoFornec != "")
                extra = (estadoFornec.Equals(destinatarioUF) ? " AND SUBSTRING(CODCFOP, 1, 1) >= '1' AND SUBSTRING(CODCFOP, 1, 1) < '2'" : " AND SUBSTRING(CODCFOP, 1, 1) >= '2' AND SUBSTRING(CODCFOP, 1, 1) < '4'");

            AdvancedQuery advCFOP = new AdvancedQuery(Global.db, this.Name, "PesquisaCFOP");
            advCFOP.Table = "CDCFOP";
            advCFOP.Sql = "SELECT CODCFOP,NATUREZA,TIPOES,TIPOOPERACAO,INATIVO FROM CDCFOP WHERE TIPOES = " + Global.dbu.QuotedStr("E") + " AND INATIVO = " + Global.dbu.QuotedStr("N") + extra;
            advCFOP.AddColumn("Código", "CODCFOP", 60, HorizontalAlignment.Right);
            advCFOP.AddColumn("Natureza", "NATUREZA", 443, HorizontalAlignment.Left);
            advCFOP.AddColumn("Entrada/Saída", "TIPOES", 90, HorizontalAlignment.Center);
            advCFOP.AddColumn("Operação", "TIPOOPERACAO", 90, HorizontalAlignment.Center);
            advCFOP.AddColumn("Inativo", "INATIVO", 90, HorizontalAlignment.Center);

            if (advCFOP.Confirmed())
            {
                cfopDigitado = advCFOP.ID.ToString();
            }

            this.txtNotaFiscal.Select();
            this.txtNotaFiscal.SelectAll();

            if (cfopDigitado != "")
            {
                this.txtCFOPDestinoCapa.AsInt = ConvertValue.ToInt(cfopDigitado);
                this.PesquisaCFOP(true, true, tipoCFOP.Entrada);
            }
            else
            {
                this.txtCFOPDestinoCapa.Select();
                this.txtCFOPDestinoCapa.SelectAll();
            }
        }
        #endregion      
        #region PesquisaFornecedores
        /// <summary>
        /// Supplier lookup limited to rows whose INATIVO is 'N'. The name label is cleared before
        /// the dialog opens, so it stays empty if the user cancels. A chosen supplier is looked up
        /// unless the sender is the supplier text box, and focus then moves to the header CFOP.
        /// </summary>
        private void btnPesqFornecedor_Click(object sender, EventArgs e)
        {
            int iForn = 0;
            lblFornecedor.Text = "";
            AdvancedQuery advFornec = new AdvancedQuery(Global.db, this.Name, "PesquisaFornecedor");
            advFornec.Table = "CDFORNECEDOR";
            advFornec.Sql = "SELECT CODFORN, RAZAOSOCIAL, CNPJ, FANTASIA FROM CDFORNECEDOR";
            advFornec.AditionalFilter = " INATIVO = 'N' ";
            advFornec.AddColumn("Código", "CODFORN", 40, HorizontalAlignment.Right);
            advFornec.AddColumn("Razão Social", "RAZAOSOCIAL", 300, HorizontalAlignment.Left);
            advFornec.AddColumn("CNPJ", "CNPJ", 100, HorizontalAlignment.Left);
            advFornec.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);

            if (advFornec.Confirmed())
            {
                iForn = advFornec.ID.ToInt();
            }

            if (iForn != 0)
            {
                this.txtFornecedor.AsInt = iForn;
                if (sender != this.txtFornecedor)
                {
                    this.PesquisaFornecedor();
                }
                this.txtCFOPCapa.Select();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// blnPodeCalcular is set to true on the first activation and is never reset here.
        /// </summary>
        private void mdfEntradaNF_Activated(object sender, EventArgs e)
        {
            if (blnPodeCalcular == false) { blnPodeCalcular = true; }
        }

        /// <summary>
        /// Alt+D flips each of the four expense check boxes on its own. Mixed states stay mixed but
        /// are inverted: if freight was checked and insurance was not, afterwards insurance is
        /// checked and freight is not. Focus then goes to freight and the header is recalculated,
        /// since setting Checked in code does not raise the Click handler above.
        /// </summary>
        private void mdfEntradaNF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D && e.Alt)
            {
                this.cbFrete.Checked = !this.cbFrete.Checked;
                this.cbSeguro.Checked = !this.cbSeguro.Checked;
                this.cbAcessorias.Checked = !this.cbAcessorias.Checked;
                this.cbFinanceiro.Checked = !this.cbFinanceiro.Checked;

                this.txtFrete.Select();
                this.txtFrete.SelectAll();

                this.Calcula_Valores_Capa();
            }
        }
    }
}
