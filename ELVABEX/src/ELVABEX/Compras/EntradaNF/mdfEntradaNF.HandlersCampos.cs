/*
 * Drives the purchase-invoice entry form: item list actions, header field navigation and lookups,
 * date limits, loading a purchase order into the note, and the confirm path that saves the note.
 * ToConfirm checks required fields and items, recalculates item taxes when needed, validates the
 * CST/CFOP/rate combination and variations, then writes header, items, stock and, when the CFOP
 * and parameters call for it, financial entries. The handlers share form state such as StatusForm,
 * Itens, ID and intContador with the form's helper methods. Several handlers query CDPEDCOMPRA,
 * CDCFOP, CDPRODUTOS and BONIFICACOES directly, and the order-number Leave and KeyDown handlers
 * carry nearly the same loading logic.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Arquivos;
using Draberix.ImpostoIBPT;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Log_Events;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;
using Draberix.Params;
using ELVABEX.Compras;
using Draberix.Functions;
using Draberix.Solus.Historico;
using Draberix.Report;
using System.Linq;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {

        #region Eventos

        /// <summary>
        /// Double-clicking a row edits it, the same action as the context menu's Alterar item and
        /// Enter in the list.
        /// </summary>
        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            Alterar_Itens();
        }

        /// <summary>
        /// In view mode this goes straight to base.ToConfirm. Otherwise it returns with the form
        /// open on missing fields, on an empty item list when NF_PedeItens is set, on a failed
        /// combination check, or on a variation result other than rtHaVariacoes or
        /// rtNaoHaVariacoes. base.ToConfirm runs only after the header save succeeded and no save
        /// step returned early.
        /// </summary>
        public override void ToConfirm()
        {
            // The button's Enabled flag also guards the whole method: it is set false before
            // saving, so a second confirm during the save does nothing.
            if (btnConfirmar.Enabled) 
            {
                if (StatusForm != enmStatusForm.sfVisualizando)
                {
                    if (FaltaPreencher())
                    {
                        // FaltaPreencher true means a required field is empty; the button stays
                        // enabled so the user can fill it in and confirm again.
                        btnConfirmar.Enabled = true;
                        return;
                    }

                    // With NF_PedeItens false the note may be saved with zero items; with it true,
                    // lstItens must hold at least one row.
                    bool nfTeraItens;
                    if (NF_PedeItens) nfTeraItens = (lstItens.Items.Count > 0);
                    else nfTeraItens = true;

                    if (!nfTeraItens)
                    {
                        Msg.Warning("É necessário que exista pelo menos um item na nota\n\nPor favor, verifique se há itens na nota.");
                        return;
                    }

                    // The flag turns true if any item has any of its five *Personalizado flags
                    // false. Every item is then recalculated, not just those. Example: two items
                    // where only the second has fretePersonalizado false still send both through
                    // CalculaTudo.
                    bool necessitaRecalculoTributos = false;
                    necessitaRecalculoTributos |= Itens.Exists(i => i.ItemNF.fretePersonalizado == false);
                    necessitaRecalculoTributos |= Itens.Exists(i => i.ItemNF.seguroPersonalizado == false);
                    necessitaRecalculoTributos |= Itens.Exists(i => i.ItemNF.acessoriasPersonalizado == false);
                    necessitaRecalculoTributos |= Itens.Exists(i => i.ItemNF.financeirasPersonalizado == false);
                    necessitaRecalculoTributos |= Itens.Exists(i => i.ItemNF.ipiPersonalizado == false);
                    if (necessitaRecalculoTributos)
                    {
                        for (int i = 0; i < Itens.Count; i++)
                        {
                            // CalculaTudo takes a ref parameter, and a list indexer cannot be
                            // passed by ref, so each element goes through a local and is stored
                            // back at index i.
                            cls_ItensEntrada item = new cls_ItensEntrada();

                            item = Itens[i];
                            CalculaTudo(ref item);
                            Itens[i] = item;
                        }
                    }

                    // Saving continues only when the combination check passes and
                    // ConfirmaVariacoes returns one of the two accepted results. Any other result
                    // stops here with both buttons still enabled.
                    if (validarCombinacaoItensCSTCFOPAliquota())
                    {
                        Local_Funcoes.Ret_Variacoes variacoes = ConfirmaVariacoes();

                        if (variacoes == Local_Funcoes.Ret_Variacoes.rtHaVariacoes || variacoes == Local_Funcoes.Ret_Variacoes.rtNaoHaVariacoes)
                        {
                            // Both buttons are disabled before the save so the user cannot confirm
                            // twice or cancel during it; Update() repaints the form so the
                            // disabled state shows at once.
                            btnConfirmar.Enabled = false;
                            btnCancelar.Enabled = false;
                            Update();
                            Update();

                            // In Update mode the header is not written here; it is written later,
                            // after the financial entry or in ValidacaoAtualizacao. In any other
                            // mode GravarCapa's result decides whether anything else is saved.
                            bool gravou;
                            if (StatusForm == enmStatusForm.Update) gravou = true;
                            else gravou = GravarCapa();

                            if (gravou)
                            {
                                free_CdFinanc = false;
                                // CFOP_entrada is the CFOP that decides the financial entry: the
                                // header CFOP when its box is enabled, otherwise the first item
                                // whose CFOP passes cfopLancaFin. When no item qualifies it stays
                                // empty and the financial branch is skipped.
                                string CFOP_entrada = "";

                                if (txtCFOPCapa.Enabled) CFOP_entrada = txtCFOPCapa.AsInt.ToString();
                                else
                                {
                                    cls_ItensEntrada itensLancaFinanceiro = Itens.Find(item => cfopLancaFin(item.ItemNF.CodCFOP.ToString()));

                                    if (itensLancaFinanceiro != null) CFOP_entrada = itensLancaFinanceiro.ItemNF.CodCFOP.ToString();
                                }

                                // All four must hold for the financial path: a CFOP was found,
                                // Compras.NotaFiscalLancaFinanceiro is on, cfopLancaFin accepts
                                // that CFOP, and gravarFinanceiro is set. Otherwise the note is
                                // saved through ValidacaoAtualizacao only.
                                if (!CFOP_entrada.Equals("") && Global.par.Compras.NotaFiscalLancaFinanceiro && cfopLancaFin(CFOP_entrada) && gravarFinanceiro)
                                {
                                    // rtLancaOk and rtLancaNao go on to the BONIFICACAO check, and
                                    // rtNaoLanca saves through ValidacaoAtualizacao. Any other
                                    // result writes nothing more but still reaches base.ToConfirm.
                                    Local_Funcoes.Ret_VerLancNF verLanc = Local_Funcoes.VerLancNF(ID.ToInt());

                                    if (verLanc == Local_Funcoes.Ret_VerLancNF.rtLancaOk || verLanc == Local_Funcoes.Ret_VerLancNF.rtLancaNao)
                                    {
                                        // CFOP_BoniNoSaida is the header CFOP when its box is
                                        // enabled. Otherwise it is the first item whose CDCFOP row
                                        // has BONIFICACAO equal to "N", and it stays empty when no
                                        // item matches.
                                        string CFOP_BoniNoSaida = "";

                                        if (txtCFOPCapa.Enabled) CFOP_BoniNoSaida = txtCFOPCapa.AsInt.ToString();
                                        else
                                        {
                                            cls_ItensEntrada itensLancaFinanceiro = Itens.Find(item => Global.db.SQL("SELECT BONIFICACAO FROM CDCFOP WHERE CODCFOP = " + item.ItemNF.CodCFOP.ToString()).ToString() == "N");
                                            if (itensLancaFinanceiro != null) CFOP_BoniNoSaida = itensLancaFinanceiro.ItemNF.CodCFOP.ToString();
                                        }

                                        // An empty CFOP_BoniNoSaida gives "N" without a query;
                                        // otherwise the flag is read again for that CFOP. Example:
                                        // header disabled and item CFOPs flagged S then N picks
                                        // the second CFOP, reads "N", and takes the financial
                                        // path. If every item is flagged S, the string is empty,
                                        // defaults to "N", and the financial path runs too.
                                        String StrBoniNoSaida = String.IsNullOrEmpty(CFOP_BoniNoSaida) ? "N" : Global.db.SQL("SELECT BONIFICACAO FROM CDCFOP WHERE CODCFOP = " + CFOP_BoniNoSaida).ToString();
                                        try
                                        {
                                            // Only "N" triggers the financial entry; any other
                                            // BONIFICACAO value saves through
                                            // ValidacaoAtualizacao.
                                            if (StrBoniNoSaida == "N")
                                            {
                                                // For a new note the items are written before
                                                // NFLancamentoFinanceiro runs. For an update, header
                                                // and items are rewritten only after it succeeds. On
                                                // failure DeletarCapaItem removes the note by ID and
                                                // the method returns without base.ToConfirm.
                                                if (StatusForm != enmStatusForm.Update) GravarItens(ID.ToInt());
                                                // The same getExecutaGravacaoPrincipal() value is
                                                // passed here and tested below: the freight
                                                // financial entry runs only when it is false.
                                                if (!NFLancamentoFinanceiro(getExecutaGravacaoPrincipal()))
                                                {
                                                    DeletarCapaItem(ID.ToInt());
                                                    return;
                                                }
                                                // Stock is updated on this path only in Update mode;
                                                // for a new note the items are written but
                                                // AtualizarEstoque is not called here.
                                                if (StatusForm == enmStatusForm.Update)
                                                {
                                                    GravarCapa();
                                                    GravarItens(ID.ToInt());
                                                    AtualizarEstoque();
                                                }
                                                if (!getExecutaGravacaoPrincipal())
                                                {
                                                    // A failed freight entry also deletes header and
                                                    // items by ID and ends the method before
                                                    // base.ToConfirm.
                                                    if (!LancamentoFinanceiroFrete())
                                                    {
                                                        DeletarCapaItem(ID.ToInt());
                                                        return;
                                                    }
                                                }
                                            }
                                            else ValidacaoAtualizacao();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception thrown in the block above is logged
                                            // and ends in a call to GravarItens; the user is told,
                                            // and the form stays open without base.ToConfirm.
                                            Global.le.Save("Erro ao gravar a nota fiscal!", ex);
                                            GravarItens(ID.ToInt());    
                                            Msg.Warning("Ocorreu um erro enquanto o sistema tentava gravar a nota fiscal");
                                            btnConfirmar.Enabled = true;
                                            btnCancelar.Enabled = true;
                                            return;
                                        }

                                    }
                                    else if (verLanc == Local_Funcoes.Ret_VerLancNF.rtNaoLanca) ValidacaoAtualizacao();
                                }
                                else ValidacaoAtualizacao();

                                // Reached by every save path that did not return early, including
                                // verLanc results not tested above.
                                base.ToConfirm();
                            }
                            else
                                Msg.Warning("Ocorreu um erro enquanto o sistema tentava gravar a nota fiscal");
                        }
                    }
                }
                else base.ToConfirm();
            }
        }

        /// <summary>
        /// Saves the note without financial entries. In Update mode it rewrites header and items
        /// and then stock. Otherwise the header was already written by GravarCapa in ToConfirm, so
        /// only the items are written, and stock changes only in Insert mode; any other status
        /// writes items without touching stock.
        /// </summary>
        private void ValidacaoAtualizacao()
        {
            if (StatusForm == enmStatusForm.Update)
            {
                GravarCapa();
                GravarItens(ID.ToInt());
                AtualizarEstoque();
            }
            else
            {
                GravarItens(ID.ToInt());
                if (StatusForm == enmStatusForm.Insert) AtualizarEstoque();
            }
        }

        /// <summary>
        /// Applies AtualizaEstoque to each item in list order; an empty Itens changes nothing.
        /// </summary>
        private void AtualizarEstoque()
        {
            foreach (cls_ItensEntrada item in Itens)
            {
                AtualizaEstoque(item);
            }
        }

        /// <summary>
        /// In view mode cancel does nothing; the base cancel runs only while inserting or editing.
        /// </summary>
        public override void ToCancel()
        {
            if (StatusForm != enmStatusForm.sfVisualizando)
            {
                base.ToCancel();
            }
        }

        /// <summary>
        /// Edit and delete are enabled only when the list has at least one row; the insert entry is
        /// left as it is.
        /// </summary>
        private void popListview_Popup(object sender, EventArgs e)
        {
            if (lstItens.Items.Count > 0)
            {
                mnAlterar.Enabled = true;
                mnExcluir.Enabled = true;
            }
            else
            {
                mnAlterar.Enabled = false;
                mnExcluir.Enabled = false;
            }
        }

        private void mnAlterar_Click(object sender, EventArgs e)
        {
            Alterar_Itens();
        }

        private void mnInserir_Click(object sender, EventArgs e)
        {
            Inserir_Itens();
        }

        private void mnExcluir_Click(object sender, EventArgs e)
        {
            ExcluirItem();
        }

        /// <summary>
        /// Code 0 means no supplier and is ignored. The code goes by ref to Consultar, but its
        /// value afterwards is not read.
        /// </summary>
        private void btnInformacoesFornecedor_Click(object sender, EventArgs e)
        {
            if (txtFornecedor.AsInt != 0)
            {
                int codigo = txtFornecedor.AsInt;
                CadFornecedores.Consultar(ref codigo);
            }
        }

        /// <summary>
        /// Keeps the entry date no later than the server's current time and no earlier than the
        /// issue date, resetting it to the server time in both cases. A warning shows only when
        /// intContador equals 1; otherwise the counter is incremented. This handler never lowers
        /// it. Example: with intContador 0 the first out-of-range date is reset silently and the
        /// counter becomes 1, and later violations show the message.
        /// </summary>
        private void dtEntrada_ValueChanged(object sender, EventArgs e)
        {
            DateTime aDataEntrada = dtEntrada.Value;
            // The limit comes from the database server's clock, so it does not depend on the
            // workstation's clock.
            DateTime DataHoraServidor = Global.db.DateTimeServer();

            if (aDataEntrada > DataHoraServidor)
            {
                if (intContador == 1)
                    Msg.Warning("A data de entrada não pode ser superior à data atual. Favor verificar!");
                else
                    intContador += 1;

                dtEntrada.Value = DataHoraServidor;
            }

            // Only the date parts are compared, so an entry on the issue day passes at any time.
            // An early entry date is moved to the server time, not to the issue date.
            if (aDataEntrada.Date < dtEmissao.Value.Date)
            {
                if (intContador == 1)
                    Msg.Warning("A data de entrada não pode ser menor que a dara de emissão. Favor verificar!");
                else
                    intContador += 1;

                dtEntrada.Value = DataHoraServidor;
            }
        }

        /// <summary>
        /// Applies the same future-date limit to the issue date. After showing its message it sets
        /// intContador back to 0, so the next violation is silent and raises it to 1. The counter
        /// is shared with the entry-date handler, so a warning here also affects whether the next
        /// entry-date warning shows.
        /// </summary>
        private void dtEmissao_ValueChanged(object sender, EventArgs e)
        {
            DateTime aDataEmissao = dtEmissao.Value;
            DateTime DataHoraServidor = Global.db.DateTimeServer();

            if (aDataEmissao > DataHoraServidor)
            {
                if (intContador == 1)
                {
                    Msg.Warning("A data de emissão não pode ser superior à data atual. Favor verificar!");
                    intContador = 0;
                }
                else
                    intContador += 1;

                dtEmissao.Value = DataHoraServidor;
            }
        }

        /// <summary>
        /// Handled is set so the list does not also process Enter.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Alterar_Itens();
            }
        }

        /// <summary>
        /// Runs only in view mode with NotaFiscalLancaFinanceiro on. The query window gets the note
        /// ID, "E" as aIDLancTelas and the note total, and is disposed when it closes.
        /// </summary>
        private void btnConsultarFinanceiro_Click(object sender, EventArgs e)
        {
            if (StatusForm == enmStatusForm.sfVisualizando && Global.par.Compras.NotaFiscalLancaFinanceiro)
            {
                using (frmConsultaFinanceiro frm = new frmConsultaFinanceiro())
                {
                    frm.aIDRef = ID.ToInt();
                    frm.aIDLancTelas = "E";
                    frm.aVlrTotal = txtTotalNota.AsDecimal;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Enter goes to the supplier box, or to txtFrete when the supplier box is disabled.
        /// </summary>
        private void dtEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (txtFornecedor.Enabled) txtFornecedor.Select();
                else txtFrete.Select();
            }
        }

        /// <summary>
        /// Loads a purchase order on Enter when the number is not 0. The order's existence and
        /// STATUS are read from CDPEDCOMPRA. Status "BT" is rejected with a warning and clears the
        /// order number, and also the supplier when none was typed. A missing order warns and
        /// clears the same fields.
        /// </summary>
        private void txtNrPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtNrPedido.AsInt != 0)
                {
                    int aCodFornecedor;

                    // With no supplier typed, the order's supplier fills the box, the order items
                    // are loaded, and PesquisaFornecedor fills the supplier details. btnCapa
                    // decides whether that last lookup runs: false after a load, true after a "BT"
                    // rejection.
                    if (txtFornecedor.AsInt == 0)
                    {
                        bool btnCapa = true;
                        int Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                        string Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();

                        // A Pedido of 0 is treated as a missing order.
                        if (Pedido != 0)
                        {
                            // Buscar_Dados_Pedido runs even for a "BT" order, but its supplier is
                            // copied into the box only when the status is not "BT".
                            if (txtFornecedor.Text == "")
                            {
                                btnCapa = false;
                                aCodFornecedor = Buscar_Dados_Pedido(txtNrPedido.AsInt);

                                if (Status != "BT") 
                                    txtFornecedor.Text = aCodFornecedor.ToString();
                            }

                            if (Status != "BT")
                            {
                                Buscar_Itens_Pedido();
                                btnCapa = false;
                            }
                            else
                            {
                                Msg.Warning("Pedido de compras já baixado");
                                btnCapa = true;
                                txtFornecedor.Text = "";
                                txtNrPedido.Text = "";
                            }

                            if (!btnCapa)
                            {
                                PesquisaFornecedor();
                            }
                        }
                        else
                        {
                            Msg.Warning("Pedido de compras inexistente!");
                            txtNrPedido.Text = "";
                            txtFornecedor.Text = "";
                        }
                    }
                    else
                    {
                        // With a supplier already typed, the order's supplier is compared with it.
                        // On a mismatch the user is asked to continue: yes replaces the supplier
                        // with the order's and loads the items; no clears the order number and
                        // returns focus to it. When they match, the items are loaded directly.
                        int CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                        int Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                        string Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();


                        if (Pedido != 0)
                        {
                            if (txtFornecedor.AsInt != CodForn)
                            {
                                if (Status != "BT")
                                {
                                    if (Msg.Question("O fornecedor do pedido de compra informado é diferente " +
                                        " do fornecedor da nota atual. Deseja Continuar assim mesmo?"))
                                    {
                                        if (txtNrPedido.AsInt != 0)
                                        {
                                            // Order, status and supplier are read again after the
                                            // dialog closes, and the new status decides whether
                                            // the items load.
                                            Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                                            Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();
                                            CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                                            txtFornecedor.Text = CodForn.ToString();

                                            if (Status != "BT")
                                                Buscar_Itens_Pedido();
                                            else
                                            {
                                                Msg.Warning("Pedido de compras já baixado");
                                                txtNrPedido.Text = "";
                                            }
                                        }
                                        // PesquisaFornecedor runs after a yes even when the order
                                        // was "BT" and its number was cleared.
                                        PesquisaFornecedor();
                                    }
                                    else
                                    {
                                        txtNrPedido.Text = "";
                                        txtNrPedido.Select();
                                    }
                                }
                                else
                                {
                                    Msg.Warning("Pedido de compras já baixado");
                                    txtNrPedido.Text = "";
                                }
                            }
                            else
                            {
                                if (txtNrPedido.AsInt != 0)
                                {
                                    Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                                    Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();
                                    CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                                    txtFornecedor.Text = CodForn.ToString();

                                    if (Status != "BT")
                                        Buscar_Itens_Pedido();
                                    else
                                    {
                                        Msg.Warning("Pedido de compras já baixado");
                                        txtNrPedido.Text = "";
                                    }
                                }
                            }
                        }
                        else
                        {
                            Msg.Warning("Pedido de compras inexistente!");
                            txtNrPedido.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggling fast-read mode puts the cursor back in the barcode box.
        /// </summary>
        private void cbModoLeituraRapida_CheckedChanged(object sender, EventArgs e)
        {
            txtCodBarra.Select();
        }

        /// <summary>
        /// An empty box opens the normal item insert. In normal mode, a typed code goes to
        /// Inserir_Itens after the required-field check. In fast-read mode the code is looked up in
        /// CDPRODUTOS and, when DESCRNF is found, an item built by PreencheItens is appended with
        /// no dialog.
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                if (txtCodBarra.Text != "")
                {
                    if (!cbModoLeituraRapida.Checked)
                    {
                        if (!FaltaPreencher())
                        {
                            Inserir_Itens();
                        }
                    }
                    else
                    {
                        if (!FaltaPreencher())
                        {
                            // The barcode goes through Global.dbu.QuotedStr before being
                            // concatenated; an empty DESCRNF is treated as an unknown barcode.
                            string DescrNF = Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(txtCodBarra.Text)).ToString();

                            if (DescrNF != "")
                            {
                                // DesabilitarControles is called before each appended item, then
                                // AtualizaItensList refreshes the list.
                                DesabilitarControles();
                                Itens.Add(PreencheItens(txtCodBarra.Text, DescrNF));
                                AtualizaItensList();
                            }
                            else
                                Msg.Warning("Código de Barras inexistente!");

                            // The box is cleared after every fast read, found or not, so the next
                            // scan starts empty.
                            txtCodBarra.Text = "";
                        }
                    }
                }
                else
                {
                    Inserir_Itens();
                }
            }
        }

        /// <summary>
        /// chrStatus follows the label: '0' while lblNF is visible, '1' while hidden.
        /// </summary>
        private void lblNumeroNotaFiscal_DoubleClick(object sender, EventArgs e)
        {
            lblNF.Visible = !lblNF.Visible;
            chrStatus = lblNF.Visible ? '0' : '1';
        }

        private void txtCodLoja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Empty opens the store search; otherwise SendKeys sends Tab, so focus moves on
                // and Leave runs the lookup.
                if (txtCodLoja.Text == "") btnPesqLoja_Click(sender, new EventArgs());
                else SendKeys.Send("{TAB}");
            }
        }
        
        private void txtCodLoja_Leave(object sender, EventArgs e)
        {
            // A code of 0 or an empty box leaves lblEmpresa blank, because TextChanged already
            // cleared it.
            if (txtCodLoja.AsInt != 0)
            {
                PesquisaLoja();
            }
        }

        private void txtCodLoja_TextChanged(object sender, EventArgs e)
        {
            // Each edit blanks the store name until the next lookup fills it.
            lblEmpresa.Text = "";
        }

        /// <summary>
        /// Looks up the header CFOP as tipoCFOP.Saida when focus leaves. Exceptions are logged and
        /// not rethrown, so leaving the field never shows an error. A value of 0 clears the
        /// description.
        /// </summary>
        private void txtCodCFOP_Leave(object sender, EventArgs e)
        {
            if (((kcmTextBox)sender).AsInt != 0)
            {
                try
                {
                    PesquisaCFOP(true, true, tipoCFOP.Saida);
                }
                catch (Exception Ex)
                {
                    Global.le.Save(Ex);
                }
            }
            else
            {
                lblDescCFOPCapa.ResetText();
            }
        }

        private void txtCodCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // With 0 the CFOP search opens; otherwise focus moves to the destination CFOP with
                // its text selected.
                if (((kcmTextBox)sender).AsInt == 0)
                    btnPesqCFOP_Click(sender, new EventArgs());
                else
                {
                    txtCFOPDestinoCapa.Select();
                    txtCFOPDestinoCapa.SelectAll();
                }
            }
        }

        private void txtCFOPCapa_TextChanged(object sender, EventArgs e)
        {
            // Each edit blanks the description so an old description never sits beside a changed
            // code.
            lblDescCFOPCapa.Text = "";
        }
        
        /// <summary>
        /// Same as the header CFOP handler, but the destination CFOP is looked up as
        /// tipoCFOP.Entrada.
        /// </summary>
        private void txtCodCFOPDestino_Leave(object sender, EventArgs e)
        {
            if (((kcmTextBox)sender).AsInt != 0)
            {
                try
                {
                    PesquisaCFOP(true, true, tipoCFOP.Entrada);
                }
                catch (Exception Ex)
                {
                    Global.le.Save(Ex);
                }
            }
            else
            {
                lblDescCFOPDestinoCapa.ResetText();
            }
        }

        private void txtCodCFOPDestino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // With 0 the destination CFOP search opens; otherwise focus moves to the note
                // number with its text selected.
                if (((kcmTextBox)sender).AsInt == 0)
                    btnPesqCFOPDestino_Click(sender, new EventArgs());
                else
                {
                    txtNotaFiscal.Select();
                    txtNotaFiscal.SelectAll();
                }
            }
        }

        private void txtCFOPDestinoCapa_TextChanged(object sender, EventArgs e)
        {
           lblDescCFOPDestinoCapa.Text = "";
        }

        /// <summary>
        /// When the goods total is 0 on entering, it is prefilled from the gross goods total and
        /// the header values are recalculated. Example: gross 1500 and goods 0 set goods to 1500
        /// and run Calcula_Valores_Capa. An empty or zero gross leaves goods at 0 with no
        /// recalculation.
        /// </summary>
        private void txtTotalMercadoria_Enter(object sender, EventArgs e)
        {
            EnterGenerico(sender, e);

            decimal aTotMercadoria = txtTotalMercadoria.AsDecimal;
            if (aTotMercadoria == 0)
            {
                // The nested conditional gives 0 for an empty box or a zero value, and the parsed
                // value otherwise.
                decimal aTotalBruto = (txtTotalBrutoMercadoria.Text != "") ? (ConvertValue.ToDecimal(txtTotalBrutoMercadoria.Text) != 0) ? 
                    ConvertValue.ToDecimal(txtTotalBrutoMercadoria.Text) : 0 : 0;

                if (aTotalBruto != 0)
                {
                    txtTotalMercadoria.AsDecimal = aTotalBruto;
                    Calcula_Valores_Capa();
                }
            }
        }

        private void txtDesconto_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.KeyCode == Keys.Enter)
           {
               // Enter skips from the discount straight to the IPI total with its text selected.
               e.Handled = true;
               txtTotalIPI.Select();
               txtTotalIPI.SelectAll();
           }
        }

        private void dtEmissao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves from the issue date to the entry date.
                e.Handled = true;
                dtEntrada.Focus();
                dtEntrada.Select();
            }
        }

        /// <summary>
        /// Runs the same order loading as Enter when focus leaves the order box.
        /// </summary>
        private void txtNrPedido_Leave(object sender, EventArgs e)
        {
            if (txtNrPedido.AsInt != 0)
            {
                int aCodFornecedor;

                if (txtFornecedor.AsInt == 0)
                {
                    bool btnCapa = true;
                    int Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                    string Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();

                    if (Pedido != 0)
                    {
                        if (txtFornecedor.Text == "")
                        {
                            btnCapa = false;
                            aCodFornecedor = Buscar_Dados_Pedido(txtNrPedido.AsInt);

                            if (Status != "BT")
                                txtFornecedor.Text = aCodFornecedor.ToString();
                        }

                        if (Status != "BT")
                        {
                            Buscar_Itens_Pedido();
                            btnCapa = false;
                        }
                        else
                        {
                            Msg.Warning("Pedido de compras já baixado");
                            btnCapa = true;
                            txtFornecedor.Text = "";
                            txtNrPedido.Text = "";
                        }

                        if (!btnCapa)
                        {
                            PesquisaFornecedor();
                        }
                    }
                    else
                    {
                        Msg.Warning("Pedido de compras inexistente!");
                        txtNrPedido.Text = "";
                        txtFornecedor.Text = "";
                    }
                }
                else
                {
                    int CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                    int Pedido = Global.db.SQL("SELECT CODPEDCOMPRA FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToInt();
                    string Status = Global.db.SQL("SELECT STATUS FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt.ToString()).ToString();


                    if (Pedido != 0)
                    {
                        if (txtFornecedor.AsInt != CodForn)
                        {
                            if (Status != "BT")
                            {
                                if (Msg.Question("O fornecedor do pedido de compra informado é diferente " +
                                    " do fornecedor da nota atual. Deseja Continuar assim mesmo?"))
                                {
                                    // Unlike the Enter handler, this branch does not re-read the
                                    // order after the dialog. The status read before the question
                                    // decides whether the items load, and only the supplier is
                                    // fetched again.
                                    if (txtNrPedido.AsInt != 0)
                                    {
                                        CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                                        txtFornecedor.Text = CodForn.ToString();

                                        if (Status != "BT")
                                            Buscar_Itens_Pedido();
                                        else
                                        {
                                            Msg.Warning("Pedido de compras já baixado");
                                            txtNrPedido.Text = "";
                                        }
                                    }
                                    PesquisaFornecedor();
                                }
                                else
                                {
                                    txtNrPedido.Text = "";
                                    txtNrPedido.Select();
                                }
                            }
                            else
                            {
                                Msg.Warning("Pedido de compras já baixado");
                                txtNrPedido.Text = "";
                            }
                        }
                        else
                        {
                            if (txtNrPedido.AsInt != 0)
                            {
                                CodForn = Buscar_Dados_Pedido(txtNrPedido.AsInt);
                                txtFornecedor.Text = CodForn.ToString();

                                if (Status != "BT")
                                    Buscar_Itens_Pedido();
                                else
                                {
                                    Msg.Warning("Pedido de compras já baixado");
                                    txtNrPedido.Text = "";
                                }
                            }
                        }
                    }
                    else
                    {
                        Msg.Warning("Pedido de compras inexistente!");
                        txtNrPedido.Text = "";
                    }
                }
            }
        }

        private void txtNotaFiscal_Leave(object sender, EventArgs e)
        {
            // Runs only for a non-zero number in an enabled box. Without a supplier the number is
            // cleared and focus goes to the supplier. With one, the duplicate check runs only when
            // both document type and series are filled.
            if (txtNotaFiscal.AsInt != 0 && txtNotaFiscal.Enabled)
            {
                if (txtFornecedor.AsInt == 0)
                {
                    Msg.Warning("O campo \"Fornecedor\" está em branco. Favor verificar!");
                    txtNotaFiscal.Clear();
                    txtFornecedor.Select();
                }
                else
                    if (txtid_fis_doc_icms.Text != "" && txtSerie.Text.Trim() != "")
                        ValidaCodigoNotaModeloDoc(txtNotaFiscal);
            }
        }

        /// <summary>
        /// Returns false when the user must change the number, after clearing and refocusing the
        /// box. A non-zero VerificaNfEntrada means a matching note exists: with no Alerta that is a
        /// hard stop, and with an Alerta the user may keep the number. With no match, BONIFICACOES
        /// is checked for a bonus note with the same number and supplier, then the number is
        /// compared with the first entry of NotasBonificadas.
        /// </summary>
        private bool ValidaCodigoNotaModeloDoc(TextBox txtBox)
        {
            bool ret = true;

            string Alerta;
            int Ret = VerificaNfEntrada(txtNotaFiscal.AsInt.ToString(), txtFornecedor.AsInt.ToString(), id_fis,
                out Alerta, txtSerie.Text);
            if (Ret != 0)
            {
                if (String.IsNullOrEmpty(Alerta))
                {
                    Msg.Warning("Código, Modelo e Série Já Existentes!");
                    txtBox.Clear();
                    txtBox.Select();
                    ret = false;
                }
                else
                {
                    // The Alerta text comes first and the question about continuing with this
                    // number follows; answering no clears the note number.
                    string mensagem = Alerta + "\nDeseja continuar a inclusão ou alteração desta nota com o nº " + txtNotaFiscal.AsInt.ToString() + " ?";

                    if (!Msg.Question(mensagem))
                    {
                        txtNotaFiscal.Clear();
                        txtNotaFiscal.Select();
                        ret = false;
                    }
                }
            }
            else if (Ret == 0)
            {
                Ret = Global.db.SQL("SELECT CODNOTA FROM BONIFICACOES WHERE CODNOTA = " + txtNotaFiscal.AsInt.ToString() + " AND CODFORN = " + txtFornecedor.AsInt.ToString()).ToInt();
                if (Ret != 0)
                {
                    string msgX = "Já existe uma nota de bonificação para este fornecedor com o mesmo número desta nota. Favor verificar!";
                    Msg.Warning(msgX);
                    txtNotaFiscal.Clear();
                    txtNotaFiscal.Select();
                    ret = false;
                }
                else if (NotasBonificadas.Count > 0)
                {
                    if (NotasBonificadas[0].Id == ConvertValue.ToInt(txtNotaFiscal.Text.Trim()))
                    {
                        string msgX = "O número da nota está igual ao número da nota de bonificação. Favor verificar!";
                        Msg.Warning(msgX);
                        txtNotaFiscal.Clear();
                        txtNotaFiscal.Select();
                        ret = false;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Any change to the supplier text drops the referenced documents, with an informational
        /// message when there were any. The supplier name is blanked until the next lookup.
        /// </summary>
        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            if (ucDocumentoReferenciado.lstDocRef.Count > 0)
            {
                Msg.Information("Os documentos referenciados para o fornecedor antigo serão apagados.");
                ucDocumentoReferenciado.lstDocRef.Clear();
            }

            lblFornecedor.Text = "";
        }

        /// <summary>
        /// Looks up the supplier on leaving, then repeats the duplicate check whenever a note
        /// number is present. Unlike ValidaCodigoNotaModeloDoc, it runs even with an empty series
        /// and skips the bonus-note checks.
        /// </summary>
        private void txtFornecedor_Leave(object sender, EventArgs e)
        {
            if (txtFornecedor.AsInt != 0)
            {
                PesquisaFornecedor();
            }

            if (txtNotaFiscal.Text != "")
            {
                string Alerta;
                int Ret = VerificaNfEntrada(txtNotaFiscal.AsInt.ToString(), txtFornecedor.AsInt.ToString(), id_fis,
                    out Alerta, txtSerie.Text);

                if (Ret != 0)
                {
                    if (String.IsNullOrEmpty(Alerta))
                    {
                        Msg.Warning("Código e Modelo Já Existentes!");
                        txtNotaFiscal.Clear();
                        txtNotaFiscal.Select();
                    }
                    else
                    {
                        string mensagem = Alerta + "\nDeseja continuar a inclusão ou alteração desta nota com o nº " + txtNotaFiscal.AsInt.ToString() + " ?";

                        if (!Msg.Question(mensagem))
                        {
                            txtNotaFiscal.Clear();
                            txtNotaFiscal.Select();
                        }
                    }
                }
            }
        }

        private void txtFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // With 0 the supplier search opens; otherwise SendKeys sends Tab and the Leave
                // lookup follows.
                if (txtFornecedor.AsInt == 0)
                    btnPesqFornecedor_Click(sender, new EventArgs());
                else
                    SendKeys.Send("{TAB}");
            }
        }

        private void btnPesquisaDocumentoFiscalICMS_Click(object sender, EventArgs e)
        {
            // Without a supplier, this Click handler is detached while the document type is
            // cleared and focus moves, then attached again. Any Click raised by those steps does
            // not reach it.
            if (txtFornecedor.AsInt == 0)
            {
                Msg.Warning("O campo \"Fornecedor\" está em branco. Favor verificar!");
                btnPesquisaDocumentoFiscalICMS.Click -= btnPesquisaDocumentoFiscalICMS_Click;
                txtid_fis_doc_icms.Clear();
                txtFornecedor.Select();
                btnPesquisaDocumentoFiscalICMS.Click += btnPesquisaDocumentoFiscalICMS_Click;
            }
            else
            {
                // After a document type is chosen the duplicate check runs. If the user declines
                // and the note number box is disabled, the document type and its description are
                // cleared instead, since the number cannot be edited.
                PesquisarDocumentoFiscalICMS("", false);

                string Alerta;
                int Ret = VerificaNfEntrada(txtNotaFiscal.AsInt.ToString(), txtFornecedor.AsInt.ToString(), id_fis,
                    out Alerta, txtSerie.Text);

                if (Ret != 0)
                {
                    if (String.IsNullOrEmpty(Alerta))
                    {
                        Msg.Warning("Código e Modelo Já Existentes!");
                        txtNotaFiscal.Clear();
                        txtNotaFiscal.Select();
                    }
                    else
                    {
                        string mensagem = Alerta + "\nDeseja continuar a inclusão ou alteração desta nota com o nº " + txtNotaFiscal.AsInt.ToString() + " ?";

                        if (!Msg.Question(mensagem))
                        {
                            if (txtNotaFiscal.Enabled)
                            {
                                txtNotaFiscal.Clear();
                                txtNotaFiscal.Select();
                            }
                            else
                            {
                                txtid_fis_doc_icms.Clear();
                                lblfis_doc_icms_descricao.Text = null;
                                txtid_fis_doc_icms.Select();
                            }
                        }

                    }
                }
            }
        }

        #endregion

    }
}
