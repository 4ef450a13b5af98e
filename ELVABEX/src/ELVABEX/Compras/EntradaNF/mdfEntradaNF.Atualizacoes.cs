/*
 * Handles the validation and saving of a purchase-invoice entry form, working over the shared
 * Itens collection, the lstItens grid and the supplier field. First it checks each item's CFOP
 * pair against whether the supplier's state matches destinatarioUF. It then writes per-item
 * effects to the product tables: stock movements, price-adjustment and price-change logs, label
 * quantities, ICMS rate, pack quantity and product-supplier links. Items the user removed have
 * their stock reversed and their earlier prices restored. GravarReajustes reports the sale price
 * in effect before the note through its out parameter, which is the kind of value AtualizaQtdeEtiq
 * compares against the item's new price.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using System.Drawing;
using Draberix.Class;
using Draberix.NFe;
using Draberix.Sql_Assistant;
using Draberix.Solus.FindProd;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        /**
          * <summary>
          * Valida os CFOPs dos itens da nota conforme a UF do fornecedor e a UF do destinatário.
          * </summary>
          */
        private void validaCFOPItens(ref ValidadeField vf)
        {

            //Validacao feita apartir da UF do destinatario e da UF do emitente
            string estado = Global.db.SQL("SELECT ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + txtFornecedor.AsInt.ToString()).ToString();
            // This flag picks the rule set for every item: intrastate rules when the supplier's
            // registered state equals destinatarioUF, and interstate rules otherwise.
            Boolean estadosIguais = estado.Equals(destinatarioUF);

            // Every item is checked, and errors pile up in vf against lstItens with no early exit.
            // One item can add two messages, one for each CFOP it carries.
            foreach (cls_ItensEntrada item in Itens)
            {

                // CodCFOP is the code printed on the supplier's note, which describes the
                // supplier's outgoing operation. CodCFOPEntrada is the receiving side's code. Each
                // check uses only the first character, and it is read only after ExisteCFOP has
                // accepted the code.
                string itemNf_CFOP = item.ItemNF.CodCFOP.ToString();
                string itemNf_CFOPDestino = item.ItemNF.CodCFOPEntrada.ToString();

                // Intrastate case: the note CFOP must start with 5 and the destination CFOP with
                // 1. For example, 5102 with 1102 passes, while 6102 on the note gets the wrong-UF
                // message.
                if (estadosIguais)
                {  //Validação Normal
                    //Entrada
                    if (!ExisteCFOP(itemNf_CFOP))
                    {
                        vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal inexistente!");
                    }
                    else
                    {
                        // First digits 1 to 3 are entry codes, so the note is rejected as not
                        // being an outgoing operation. Any other first digit except 5, such as 6
                        // or 7, falls through to the wrong-UF message below.
                        if (itemNf_CFOP.Substring(0, 1) == "1" || itemNf_CFOP.Substring(0, 1) == "2" || itemNf_CFOP.Substring(0, 1) == "3")
                        {
                            vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal não corresponde à operação de saída!");
                        }
                        else
                        {
                            if (itemNf_CFOP.Substring(0, 1) != "5")
                            {
                                vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal incorreto para a UF do fornecedor");
                            }
                        }
                    }

                    //Saída
                    if (!ExisteCFOP(itemNf_CFOPDestino))
                    {
                        vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino inexistente!");
                    }
                    else
                    {
                        // A destination code starting with 5, 6 or 7 is an outgoing code and is
                        // rejected. Of the remaining codes, only those starting with 1 fit a
                        // same-state purchase.
                        if (itemNf_CFOPDestino.Substring(0, 1) == "5" || itemNf_CFOPDestino.Substring(0, 1) == "6" || itemNf_CFOPDestino.Substring(0, 1) == "7")
                        {
                            vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino não corresponde à operação de entrada!");
                        }
                        else
                        {
                            if (itemNf_CFOPDestino.Substring(0, 1) != "1")
                            {
                                vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino incorreto para a UF do fornecedor");
                            }
                        }
                    }

                }
                else
                {  //Validação Inter-Estadual
                    // Entrada
                    if (!ExisteCFOP(itemNf_CFOP))
                    {
                        vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal inexistente!");
                    }
                    else
                    {
                        // Interstate case: the same direction checks apply, but the accepted first
                        // digits change. For example, note 6102 with destination 2102 passes,
                        // while note 5102 fails the UF check.
                        if (itemNf_CFOP.Substring(0, 1) == "1" || itemNf_CFOP.Substring(0, 1) == "2" || itemNf_CFOP.Substring(0, 1) == "3")
                        {
                            vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal não corresponde à operação de saída!");
                        }
                        else
                        {
                            // A note CFOP starting with 6 or 7 is accepted here, so both
                            // interstate and 7-prefixed codes pass.
                            if (itemNf_CFOP.Substring(0, 1) != "6" && itemNf_CFOP.Substring(0, 1) != "7")
                            {
                                vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Nota Fiscal incorreto para a UF do fornecedor");
                            }
                        }
                    }

                    //Saída
                    if (!ExisteCFOP(itemNf_CFOPDestino))
                    {
                        vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino inexistente!");
                    }
                    else
                    {
                        if (itemNf_CFOPDestino.Substring(0, 1) == "5" || itemNf_CFOPDestino.Substring(0, 1) == "6" || itemNf_CFOPDestino.Substring(0, 1) == "7")
                        {
                            vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino não corresponde à operação de entrada!");
                        }
                        else
                        {
                            // A destination starting with 2 or 3 is accepted. A destination of
                            // 1102 on an interstate note lands on this message.
                            if (itemNf_CFOPDestino.Substring(0, 1) != "2" && itemNf_CFOPDestino.Substring(0, 1) != "3")
                            {
                                vf.Add(lstItens, " - Item nº " + item.ItemNF.Numero_ItemArray.ToString() + ": CFOP Destino incorreto para a UF do fornecedor");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the substitution-tax base of the note as the sum of the per-item bases. It
        /// covers every entry in Itens, whatever its status.
        /// </summary>
        private decimal somaBaseSubsItens()
        {
            decimal soma = 0;

            foreach (cls_ItensEntrada item in Itens)
            {
                // Each item is rounded before adding, so the total equals the sum of the
                // two-decimal item values. For example, items of 1.004 and 1.004 give 1.00 + 1.00
                // = 2.00, not a rounded 2.01. Math.Round here uses banker's rounding on midpoints.
                soma += Math.Round(item.ItemNF.BaseSubs, 2);
            }

            return soma;
        }


        /// <summary>
        /// Applies the general currency precision parameter to every total and charge field of the
        /// header. A new monetary total field needs its own line here to match.
        /// </summary>
        private void AtualizaDecimais()
        {
            txtFrete.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtSeguro.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtDespAcessorias.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtDespFinanceiro.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtDesconto.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalIPI.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalSubstituicao.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalNota.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtISS.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalValorICMS.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalBaseICMS.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalMercadoria.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtTotalBrutoMercadoria.AmountOfDecimals = Global.par.Geral.DigitsValor;
        }



        /**
          * <summary>
          * Atualizar todas as tabelas relacionadas a NF de entrada
          * </summary>
          */

        private void AtualizacoesFinais(int aIDNota)
        {
            // Bonus updates run first, with the note id. The purchase-order forecast update
            // follows and takes no id.
            AtualizaBonificacoesProd(aIDNota);
            AtualizaPrevisoesPedidoCompra();
        }

        private void AtualizaICMSCredito(string CodBarra, decimal ICMSCredito)
        {
            // decimal.ToString follows the current culture, which may use a comma as the
            // separator. The Replace turns a value like 12,5 into the SQL literal 12.5.
            String sql = "UPDATE CDPRODUTOS SET PERCICMSCR = " + ICMSCredito.ToString().Replace(",", ".") + " WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra);
            Global.db.ToModify(sql);
        }

        /**
          * <summary>
          * Se ainda não existir o PRODUTO/FORNECEDOR na tabela de PRODFORN
          * insere um nova linha.
          * </summary>
          * <param name="aItem">Item corrente da nota.</param>
          */
        private void AtualizaProdForn(cls_ItensEntrada aItem)
        {
            try
            {
                // An empty supplier product code skips the link entirely, so nothing is looked up
                // or inserted.
                if (aItem.ItemNF.CodProdForn != "")
                {
                    // The lookup matches bar code, supplier and supplier code together. A product
                    // that arrives from the same supplier under a new code therefore gets an extra
                    // row rather than an update.
                    string SQL = "SELECT * FROM PRODFORN WHERE CODBARRA = " + Global.dbu.QuotedStr(aItem.ItemNF.CodBarra) + " AND CODFORN = " + txtFornecedor.AsInt.ToString() + " and  CODPRODFORN  = " + Global.dbu.QuotedStr(aItem.ItemNF.CodProdForn);
                    DataSet DStemp = Global.db.AsDataset(SQL);
                    //---
                    if ((DStemp.Tables.Count > 0) && (DStemp.Tables[0].Rows.Count == 0))
                    {
                        SQL = "INSERT INTO PRODFORN(CODFORN, CODBARRA, CODPRODFORN) VALUES( " + txtFornecedor.AsInt.ToString() + ", " + Global.dbu.QuotedStr(aItem.ItemNF.CodBarra) + ", " + Global.dbu.QuotedStr(aItem.ItemNF.CodProdForn) + ");";
                        Global.db.ToModify(SQL);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the rest of the save continues without
                // the link.
                Global.le.Save(ex);
            }
        }

        /**
          * <summary>
          * Atualizar a tabela de produtos com a nova quantidade de embalagem
          * da NF de entrada.
          * </summary>
          * <param name="aCodBarra">Código de barras do produto.</param>
          * <param name="aQtdeEmbal">Quantidade na embalagem nova do produto.</param>
          */
        private void AtualizaQtdeEmbal(decimal aQtdeEmbal, string aCodBarra)
        {
            // The pack quantity is written only when the purchase parameter allows it. The same
            // comma-to-dot replacement turns the decimal into a SQL literal.
            if (Global.par.Compras.NotaFiscalAtualizaQtdeEmbal)
            {
                Global.db.ToModify("UPDATE CDPRODUTOS SET QTDEMBAL = " + aQtdeEmbal.ToString().Replace(",", ".") + " WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + ";");
            }
        }


        /// <summary>
        /// Logs a price and margin change for another product, a family member, using this item's
        /// values. AtualizaPrecosMargem reads the bar code from the item, so the code is swapped in
        /// for the call and put back afterwards. A null or empty code does nothing.
        /// </summary>
        private void AtualizaItemFamilia(string aCodBarra, cls_ItensEntrada aItem)
        {
            if (!string.IsNullOrEmpty(aCodBarra))
            {
                string codBarraEntradaNota = aItem.ItemNF.CodBarra;
                aItem.ItemNF.CodBarra = aCodBarra;
                AtualizaPrecosMargem(aItem);
                aItem.ItemNF.CodBarra = codBarraEntradaNota;
            }
        }


        /// <summary>
        /// Atualiza a Quantidade de etiquetas que devem ser enviadas ao PDV quando for importada na Entrada de NF. 
        /// </summary>
        /// <param name="aItens">Item da tela de entrada NF</param>
        /// <param name="aTipoEmissaoEtiqueta">Enum de tipo de quantidade</param>
        private void AtualizaQtdeEtiq(cls_ItensEntrada aItens, enmTipoEmissaoEtiqueta aTipoEmissaoEtiqueta, decimal precoVendaAnterior)
        {

            //Testa se o Enum retorna o tipo 1 -  Prontos para enviar ao PDV
            if (aTipoEmissaoEtiqueta == enmTipoEmissaoEtiqueta.Otimizado)
            {
                if (aTipoEmissaoEtiqueta == enmTipoEmissaoEtiqueta.Otimizado)
                {
                    // In optimized mode, labels are requested only when the sale price changed.
                    // For example, 4.99 before and 5.49 now sends one label, while equal prices
                    // leave QTDEETIQ untouched.
                    if (precoVendaAnterior != aItens.ItemNF.PrecoVenda)
                    {
                        EnviarLoteNF(aItens, aTipoEmissaoEtiqueta);
                    }
                }
            }
            else
            {
                // Every other type always reaches EnviarLoteNF. There, NenhumOuOtimizado maps to
                // quantity zero and writes nothing.
                EnviarLoteNF(aItens, aTipoEmissaoEtiqueta);
            }
        }

            /// <summary>
            /// Stock moves only when the item's own entry CFOP allows it, and again when the
            /// effective CFOP allows it. New and imported items add their quantity. Removed items
            /// reverse it and have their movement history deleted. Edited items with a changed
            /// quantity get an exit of the old amount, a history cleanup, and an entry of the new
            /// one.
            /// </summary>
            private void AtualizaEstoque(cls_ItensEntrada itemEntrada)
        {
            if (itemEntrada != null && CFOPBaixaEstoque(itemEntrada.ItemNF.CodCFOPEntrada.ToString()))
            {                
                // When the header destination CFOP field is enabled, it overrides the item's CFOP
                // for the second check.
                string cfop = txtCFOPDestinoCapa.Enabled ? txtCFOPDestinoCapa.AsInt.ToString() : itemEntrada.ItemNF.CodCFOPEntrada.ToString();
                if (CFOPBaixaEstoque(cfop))
                {
                    // Both quantities are rounded to the quantity precision before they are
                    // compared. A difference smaller than that precision therefore does not count
                    // as a change.
                    decimal Qtde = Math.Round(itemEntrada.ItemNF.QtdeTotal, Global.par.Geral.DigitsQtde);
                    decimal QtdeAnterior = Math.Round(itemEntrada.QtdeAnterior, Global.par.Geral.DigitsQtde);

                    // The origin text records the note number, supplier, the current local date
                    // and the item number. It goes with each movement written below.
                    string Origem = "Entrada Cod. Nota: " + txtNotaFiscal.AsInt + " - Forn: " + txtFornecedor.AsInt + " - Data: " + DateTime.Now.ToString("dd/MM/yyyy") + " - NumItem: " + itemEntrada.ItemNF.Numero_ItemArray;
                    if (itemEntrada.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo
                        || itemEntrada.Status == cls_ClassesAuxiliares.StatusRegistro.srImportado_Pedido_Compra)
                    {
                        Global.Alterar_Estoque(itemEntrada.ItemNF.CodBarra, Qtde, Origem, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, "NFENTRADAITEM", itemEntrada.ItemNF.IDENF);
                    }
                    else if (itemEntrada.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    {
                        // A removed item that was edited first is reversed by its previous
                        // quantity, since that is the amount previously entered. Otherwise the
                        // current quantity is reversed.
                        Global.Alterar_Estoque(itemEntrada.ItemNF.CodBarra, itemEntrada.Alterado ? QtdeAnterior : Qtde, Origem, Draberix.Solus.MovEstoque.TipoMovimentacao.Saida, "NFENTRADAITEM", itemEntrada.ItemNF.IDENF);
                        LimparHistoricoMovimentacaoEstoque(itemEntrada.ItemNF.IDENF, itemEntrada.ItemNF.CodBarra);
                    }
                    else
                    {//Alterado
                        // Edited case, for example previous 10 and now 12. The code writes an exit
                        // of 10, clears history, then writes an entry of 12, for a net stock
                        // change of +2. Equal quantities write nothing.
                        if (itemEntrada.Alterado && (QtdeAnterior != Qtde))
                        {
                            // A zero previous quantity skips the exit, and a zero new quantity
                            // skips the entry. Alterado is cleared after each movement written.
                            if (QtdeAnterior != 0)
                            {
                                Global.Alterar_Estoque(itemEntrada.ItemNF.CodBarra, QtdeAnterior, Origem, Draberix.Solus.MovEstoque.TipoMovimentacao.Saida, "NFENTRADAITEM", itemEntrada.ItemNF.IDENF);
                                itemEntrada.Alterado = false;
                            }

                            // This runs after the reversing exit and before the new entry. The
                            // delete therefore covers rows for this item and bar code existing up
                            // to that point.
                            LimparHistoricoMovimentacaoEstoque(itemEntrada.ItemNF.IDENF, itemEntrada.ItemNF.CodBarra);

                            if (Qtde != 0)
                            {
                                Global.Alterar_Estoque(itemEntrada.ItemNF.CodBarra, Qtde, Origem, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, "NFENTRADAITEM", itemEntrada.ItemNF.IDENF);
                                itemEntrada.Alterado = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes stock-movement rows with IDTELAS 1 for one note item and bar code. It does
        /// nothing unless the id is positive and the bar code is non-empty.
        /// </summary>
        private void LimparHistoricoMovimentacaoEstoque(int idRef, string codBarra)
        {
            if (idRef > 0 && !string.IsNullOrEmpty(codBarra))
            {
                // idRef is compared as a quoted string literal, and the bar code goes through
                // QuotedStr.
                Global.db.ToModify(string.Format(" delete MOV_ESTOQUE "
                                    + "   where IDTELAS = 1 "
                                    + "     and idRef = '{0}' "
                                    + "     and CODBARRA = {1} "
                                    , idRef
                                    , Global.dbu.QuotedStr(codBarra)));
            }
        }

        /**
        * <summary>
        * Pega os preços dos produtos INATIVOS e grava em REAJUSTES_PRECOS como anteriores 
        * </summary>
        * @param   aItem item da lista de itens de Entrada
        */
        private void AtualizaPrecoInativos(cls_ItensEntrada aItem)
        {
            // For an item removed from the note, this finds the latest entry-note adjustment for
            // its bar code. It restores the _ANTERIOR prices stored there, recording a change from
            // the product's present prices back to those values. Items with any other status are
            // left alone.
            stcReajustePrecosItem _reajuste = new stcReajustePrecosItem();
            stcItensAlteracao _itensAleteracao = new stcItensAlteracao();

            if (aItem.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
            {
                // The highest adjustment id with origin 'E' for this bar code is taken as the
                // record written by the most recent entry note.
                int idReajuste = Global.db.SQL("SELECT MAX(IDREAJUSTES_PRECOS) AS ID FROM REAJUSTES_PRECOS WHERE IDLANCTELAS = 'E' AND CODBARRA = " + Global.dbu.QuotedStr(aItem.ItemNF.CodBarra)).ToInt();
                DataSet DSTemp = Global.db.AsDataset("SELECT CODBARRA, PRECOENTRADA_ANTERIOR, PRECOCUSTO_ANTERIOR, PRECOVENDA_ANTERIOR, PRECOMEDIO_ANTERIOR, MARGEMBRUTA_ANTERIOR, MARGEMPARAM_ANTERIOR FROM REAJUSTES_PRECOS WHERE IDREAJUSTES_PRECOS = " + idReajuste);
                if ((DSTemp != null) && (DSTemp.Tables.Count > 0) && (DSTemp.Tables[0].Rows.Count > 0))
                {
                    decimal precoEntrada = ConvertValue.ToDecimal("PRECOENTRADA_ANTERIOR", DSTemp);
                    decimal preocoCusto = ConvertValue.ToDecimal("PRECOCUSTO_ANTERIOR", DSTemp);
                    decimal precoVenda = ConvertValue.ToDecimal("PRECOVENDA_ANTERIOR", DSTemp);
                    decimal precoPrecoMedio = ConvertValue.ToDecimal("PRECOMEDIO_ANTERIOR", DSTemp);
                    decimal margemBruta = ConvertValue.ToDecimal("MARGEMBRUTA_ANTERIOR", DSTemp);
                    decimal margemParam = ConvertValue.ToDecimal("MARGEMPARAM_ANTERIOR", DSTemp);

                    // The promotion is adjusted to the earlier sale price before the product's
                    // present prices are read.
                    AlteraPromocao(ConvertValue.ToString("CODBARRA", DSTemp), precoVenda);

                    DataSet DSTempPres = Global.db.AsDataset("SELECT PRECOENTR, PRECOCUSTO, PRECOVEND, PRECOMED, MARGBRUT, MARGPARAM, CODFAMILIA FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", DSTemp)));

                    int codFamilia = ConvertValue.ToInt("CODFAMILIA", DSTempPres);

                    decimal presoEntrPresente = ConvertValue.ToDecimal("PRECOENTR", DSTempPres);
                    decimal precoCustoPresente = ConvertValue.ToDecimal("PRECOCUSTO", DSTempPres);
                    decimal precoVendaPresente = ConvertValue.ToDecimal("PRECOVEND", DSTempPres);
                    decimal precoMedioPresente = ConvertValue.ToDecimal("PRECOMED", DSTempPres);
                    decimal margemBrutaPresente = ConvertValue.ToDecimal("MARGBRUT", DSTempPres);
                    decimal margemParamPresente = ConvertValue.ToDecimal("MARGPARAM", DSTempPres);

                    // With offline pricing, no adjustment record is built, so the default empty
                    // struct stays. The price-change log below is still written.
                    if (!Global.par.Geral.UsaPrecoOffLine)
                    {
                        _reajuste = new stcReajustePrecosItem(
                            presoEntrPresente,
                            precoEntrada,
                            precoCustoPresente,
                            preocoCusto,
                            margemBrutaPresente,
                            margemBruta,
                            precoVendaPresente,
                            precoVenda,
                            margemParamPresente,
                            margemParam,
                            precoMedioPresente,
                            precoPrecoMedio,
                            Global.db.DateTimeServer(),
                            enmTipoAlteracao.Preco);
                    }

                    // The restored values go first, and the present cost and sale price go last.
                    // This follows the same argument layout AtualizaPrecosMargem uses for
                    // new-versus-current values.
                    _itensAleteracao = new stcItensAlteracao(precoEntrada, preocoCusto, precoPrecoMedio, precoVenda, margemBruta
                        , margemParam, precoCustoPresente, precoVendaPresente);

                    if (codFamilia != 0)
                    {

                        // The question is asked only while blnMostrarMensagemFamilia is set, and
                        // the flag is cleared before asking. On calls after that, this variable
                        // keeps its default of true.
                        bool _ConfirmAlterarFamilia = true;
                        if (blnMostrarMensagemFamilia)
                        {
                            blnMostrarMensagemFamilia = false;
                            const string _strMsg = "Há produtos que estão sendo removidos da nota fiscal e que pertencem a uma família. Deseja que os preços anteriores dos produtos sejam restaurados para os demais membros das famílias?";
                            _ConfirmAlterarFamilia = Msg.Question(_strMsg);
                        }


                        if (_ConfirmAlterarFamilia)
                        {
                            // The form is repainted and pending messages are processed after the
                            // dialog closes, before the per-member database loop runs.
                            this.Update();
                            Application.DoEvents();

                            // The family query also returns the removed product itself, so the
                            // loop restores it together with the other members.
                            DataSet DSTempFamilia = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODFAMILIA = " + codFamilia.ToString());
                            if ((DSTempFamilia != null) && (DSTempFamilia.Tables.Count > 0) && (DSTempFamilia.Tables[0].Rows.Count > 0))
                            {
                                for (int Z = 0; Z <= DSTempFamilia.Tables[0].Rows.Count - 1; Z++)
                                {
                                    string _CodBarraFamilia = ConvertValue.ToString("CODBARRA", Z, DSTempFamilia);
                                    if (!Global.par.Geral.UsaPrecoOffLine)
                                    {
                                        // Restoration uses origin "A" with reference id 0. The
                                        // entry-note path elsewhere in this class uses "E" with
                                        // the note id.
                                        clsReajuste.Precos(_CodBarraFamilia, 0, "A", _reajuste, Global.par.Compras.NfAlteraPrecoVenda, Global.par.Compras.NfAlteraPrecoCusto);
                                    }
                                    clsAlteracaoPrecos.Gravar(_CodBarraFamilia, _itensAleteracao, "A", 0, Global.par.Compras.NfAlteraPrecoVenda, true, Global.par.Compras.NfAlteraPrecoCusto);
                                }
                            }
                        }
                        else
                        {
                            // When the user declines, only the removed product itself is restored.
                            if (!Global.par.Geral.UsaPrecoOffLine)
                            {
                                clsReajuste.Precos(ConvertValue.ToString("CODBARRA", DSTemp), 0, "A", _reajuste, Global.par.Compras.NfAlteraPrecoVenda, Global.par.Compras.NfAlteraPrecoCusto);
                            }
                            clsAlteracaoPrecos.Gravar(ConvertValue.ToString("CODBARRA", DSTemp), _itensAleteracao, "A", 0, Global.par.Compras.NfAlteraPrecoVenda, true, Global.par.Compras.NfAlteraPrecoCusto);
                        }
                    }
                    else
                    {
                        if (!Global.par.Geral.UsaPrecoOffLine)
                        {
                            clsReajuste.Precos(ConvertValue.ToString("CODBARRA", DSTemp), 0, "A", _reajuste, Global.par.Compras.NfAlteraPrecoVenda, Global.par.Compras.NfAlteraPrecoCusto);
                        }
                        clsAlteracaoPrecos.Gravar(ConvertValue.ToString("CODBARRA", DSTemp), _itensAleteracao, "A", 0, Global.par.Compras.NfAlteraPrecoVenda, true, Global.par.Compras.NfAlteraPrecoCusto);
                    }

                    // The batch is sent once per removed item, with the bar code and the family
                    // code, which is 0 when the product has no family.
                    clsAlteracaoPrecos.EnviarLote(ConvertValue.ToString("CODBARRA", DSTemp), codFamilia);
                }
            }
        }


        /**
         * <summary>
         * Grava o log de alteração quando os itens de entradas são alterados ou então é setado na NF 
         * o valor para Atualizar os preços e a margem.
         * </summary>
         * @param aItem item da lista de itens de entrada.
         */
        private void AtualizaPrecosMargem(cls_ItensEntrada aItem)
        {
            // The query is skipped when the CFOP text is empty. Otherwise prices are logged only
            // when that CFOP's ENF_NAO_ATUALIZA_PRECO_VDA flag is false.
            if (String.IsNullOrEmpty(aItem.ItemNF.CodCFOP.ToString()) || !Global.db.SQL("SELECT ENF_NAO_ATUALIZA_PRECO_VDA FROM CDCFOP WHERE CODCFOP = " + aItem.ItemNF.CodCFOP.ToString()).ToBool())
            {
                // The product's current sale price, average price, parameter margin and cost are
                // read to pair with the note's new values.
                DataSet ds = Global.db.AsDataset("SELECT PRECOVEND, PRECOMED, MARGPARAM, PRECOCUSTO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aItem.ItemNF.CodBarra));

                decimal precoProdVenda = ConvertValue.ToDecimal("PRECOVEND", ds);
                decimal precoProdMedio = ConvertValue.ToDecimal("PRECOMED", ds);
                decimal PrecoProdCusto = ConvertValue.ToDecimal("PRECOCUSTO", ds);
                decimal margemParametro = ConvertValue.ToDecimal("MARGPARAM", ds);

                // The note supplies the new entry value, cost, sale price and gross margin. The
                // database supplies the average price, parameter margin, current cost and current
                // sale price. Each value is rounded to its own precision parameter.
                stcItensAlteracao _itensAleteracao = new stcItensAlteracao(Math.Round(aItem.ItemNF.VlrLiquido, Global.par.Geral.DigitsValor), Math.Round(aItem.ItemNF.PrecoCusto, Global.par.Geral.DigitsPrecoCusto)
                    , Math.Round(precoProdMedio, Global.par.Geral.DigitsValor), Math.Round(aItem.ItemNF.PrecoVenda, Global.par.Geral.DigitsPrecoVenda), Math.Round(aItem.ItemNF.MargBrut, Global.par.Geral.DigitsPercentual)
                    , Math.Round(margemParametro, Global.par.Geral.DigitsPercentual), Math.Round(PrecoProdCusto, Global.par.Geral.DigitsPrecoCusto), Math.Round(precoProdVenda, Global.par.Geral.DigitsPrecoVenda));

                // Origin "E" with the form's record ID ties this log to the note being saved.
                clsAlteracaoPrecos.Gravar(aItem.ItemNF.CodBarra, _itensAleteracao, "E", base.ID.ToInt(), Global.par.Compras.NfAlteraPrecoVenda,
                    true, Global.par.Compras.NfAlteraPrecoCusto);
            }
        }

        /// <summary>
        /// Atualiza os itens da capa da nota fiscal em tela.
        /// Acrescentar apenas as linhas que não possuam o Status cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo.
        /// </summary>
        private void AtualizaItensList()
        {
            // Rebuilds the columns and rows from scratch on every call, so calling it repeatedly
            // never duplicates entries.
            lstItens.Items.Clear();
            lstItens.Columns.Clear();
            lstItens.Columns.Add("Sel", 30, HorizontalAlignment.Right);
            lstItens.Columns.Add("Código", 95, HorizontalAlignment.Right);
            lstItens.Columns.Add("Descrição", 304, HorizontalAlignment.Left);
            lstItens.Columns.Add("Unid.", 40, HorizontalAlignment.Center);
            lstItens.Columns.Add("Qtd. Total", 70, HorizontalAlignment.Right);
            lstItens.Columns.Add("Valor Embal.", 75, HorizontalAlignment.Right);
            lstItens.Columns.Add("Total", 60, HorizontalAlignment.Right);
            lstItens.Columns.Add("CFOP", 40, HorizontalAlignment.Right);

            int count = 1;

            foreach (cls_ItensEntrada _itensNF in Itens)
            {
                // Only new, active existing and purchase-order-imported items are shown. Removed
                // items stay in Itens but are hidden.
                if (_itensNF.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo 
                    || _itensNF.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo
                    || _itensNF.Status == cls_ClassesAuxiliares.StatusRegistro.srImportado_Pedido_Compra)
                {
                    string[] arrItens =
                    {
                        _itensNF.ItemNF.CodBarra,
                        _itensNF.ItemNF.DescrNf, 
                        _itensNF.ItemNF.UnidadeCmp != "" ? _itensNF.ItemNF.UnidadeCmp : _itensNF.ItemNF.Unidade,
                        _itensNF.ItemNF.QtdeTotal.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)),
                        _itensNF.ItemNF.VlrUnEmbal.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)),
                        _itensNF.ItemNF.VlrTotalCaixa.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)),
                        _itensNF.ItemNF.CodCFOP.ToString()
                    };

                    // The first column shows the item number. The array fills the remaining seven
                    // columns, in the same order they were added above.
                    ListViewItem item = new ListViewItem(_itensNF.ItemNF.Numero_ItemArray.ToString());
                    // This must be false for the per-subitem BackColor settings below to take
                    // effect.
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.AddRange(arrItens);
                    
                    //Pintar os Itens no grid.
                    double X = count%2 % 2;

                    if (X < 0)
                        X *= -1;

                    if (X == 0)
                    {
                        for (int XQ = 0; XQ <= (item.SubItems.Count - 1); XQ++)
                        {
                            item.SubItems[XQ].BackColor = Color.FromArgb(190, 205, 213);
                        }
                        item.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        for (int XQ = 0; XQ <= (item.SubItems.Count - 1); XQ++)
                        {
                            item.SubItems[XQ].BackColor = Color.FromArgb(232, 232, 232);
                        }
                        item.BackColor = SystemColors.Control;
                    }
                    count++;
                    lstItens.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Abrindo tela de Seleção de emissão de etiquetas e retornando a quantidade selecionada.
        /// </summary>
        private enmTipoEmissaoEtiqueta TipoEmissao()
        {
            // Shows the label-emission choice modally and returns the chosen type after the dialog
            // closes. The form is disposed when the using block ends.
            using (frmEmissaoEtiqNF frm = new frmEmissaoEtiqNF())
            {
                frm.ShowDialog();
                return frm.Tipo;
            }
        }

        /// <summary>
        /// Turns the chosen emission type into a label count and stores it in the product's
        /// QTDEETIQ field. Optimized means one label, Estoque means the current stock of the
        /// configured stock type, and NF means the item quantity. NenhumOuOtimizado and unknown
        /// types give zero and write nothing.
        /// </summary>
        private void EnviarLoteNF(cls_ItensEntrada aItem, enmTipoEmissaoEtiqueta aTipo)
        {
            //Quantidade Selecionada
            decimal Qtde = 0;
            switch (aTipo)
            {
                case enmTipoEmissaoEtiqueta.NenhumOuOtimizado:
                    Qtde = 0;
                    break;
                case enmTipoEmissaoEtiqueta.Otimizado:
                    Qtde = 1;
                    break;
                case enmTipoEmissaoEtiqueta.Estoque:
                    Qtde = Global.PesquisaEstoque(aItem.ItemNF.CodBarra, Global.par.Compras.IdCdTipoEstoque);
                    break;
                case enmTipoEmissaoEtiqueta.NF:
                    Qtde = aItem.ItemNF.QtdeTotal;
                    break;
                default:
                    break;
            }

            // A fractional quantity is rounded up to the next whole label. For example, 3.2
            // becomes 4.
            if (Qtde != 0)
            {
                //Arredonda a quantidade de etiquetas
                if (Utils.IsDecimal(Qtde))
                    Qtde = Math.Truncate(Qtde) + 1;

                // A separate SqlAssistant is created here instead of the shared Global.sa, so no
                // fields left over from another update can leak into this one.
                SqlAssistant sa = new SqlAssistant(Global.db, "CDPRODUTOS");
                sa.AddField("QTDEETIQ", Qtde);
                sa.Update("WHERE " + "CODBARRA =" + Global.dbu.QuotedStr(aItem.ItemNF.CodBarra));
            }
        }


        /// <summary>
        /// Copies the note's ICMS rate code to the product only when it differs from the stored
        /// one. The product's change date and time are stamped from the server clock.
        /// </summary>
        private void GravarIcmsDebito(string aCodBarra, stcICMSNota aIcmsDeb)
        {
            int AliqBarras = Global.db.SQL("SELECT CODALIQ FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToInt();

            if (AliqBarras != aIcmsDeb.CodAliq)
            {
                try
                {
                    //ATUALIZA O ICMS DA NOTA NO PRODUTO
                    DateTime dtHoraServidor = Global.db.DateTimeServer();
                    // Global.sa is shared, so it is cleared and its table set before any fields
                    // are added.
                    Global.sa.Clear();
                    Global.sa.Table = "CDPRODUTOS";
                    Global.sa.AddField("CODALIQ", aIcmsDeb.CodAliq);
                    Global.sa.AddField("DTALTER", enmTypeDateField.Date, dtHoraServidor);
                    Global.sa.AddField("HRALTER", enmTypeDateField.Time, dtHoraServidor);
                    bool Ret = Global.sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
                }
                catch (Exception E)
                {
                    // Any failure is logged and swallowed, and the product keeps its previous
                    // rate.
                    Global.le.Save(E);
                }
            }
        }

        /// <summary>
        /// Convenience overload that records the adjustment against the item's own bar code.
        /// </summary>
        private void GravarReajustes(cls_ItensEntrada Item, int aIDNota, out decimal dcmPrecoVendaAnterior)
        {
            this.GravarReajustes(Item.ItemNF.CodBarra, Item, aIDNota, out dcmPrecoVendaAnterior);
        }

        /// <summary>
        /// Records a price adjustment from the product's stored prices to the note item's values.
        /// It returns the stored sale price through the out parameter. With offline pricing,
        /// nothing is written and the out value is 0.
        /// </summary>
        private void GravarReajustes(string aCodBarra, cls_ItensEntrada Item, int aIDNota, out decimal dcmPrecoVendaAnterior)
        {

            dcmPrecoVendaAnterior = 0;
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                string SQLTemp = "SELECT PRECOENTR, PRECOCUSTO, MARGBRUT, PRECOVEND, MARGPARAM, PRECOMED FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra);
                DataSet DSTemp = Global.db.AsDataset(SQLTemp);

                decimal dcEntradaAtual = 0;
                decimal dcEntradaNova = 0;
                decimal dcCustoAtual = 0;
                decimal dcCustoNovo = 0;
                decimal dcMargemAtual = 0;
                decimal dcMargemNova = 0;
                decimal dcMargemParametro = 0;
                decimal dcMargemParametroNova = 0;
                decimal dcPrecoVendaNovo = 0;
                decimal dcPrecoMedioAtual = 0;
                decimal dcPrecoMedioNovo = 0;

                // The new entry value, cost, sale price and margin come from the note item, each
                // rounded to its own precision.
                dcEntradaNova = Math.Round(Item.ItemNF.VlrLiquido, Global.par.Geral.DigitsValor);
                dcCustoNovo = Math.Round(Item.ItemNF.PrecoCusto, Global.par.Geral.DigitsPrecoCusto);
                dcPrecoVendaNovo = Math.Round(Item.ItemNF.PrecoVenda, Global.par.Geral.DigitsPrecoVenda);
                dcMargemNova = Math.Round(Item.ItemNF.MargBrut, Global.par.Geral.DigitsPercentual);

                // If the product row is missing, every current value and the returned previous
                // sale price stay 0.
                if ((DSTemp != null) && (DSTemp.Tables.Count > 0) && (DSTemp.Tables[0].Rows.Count > 0))
                {
                    dcEntradaAtual = Math.Round(ConvertValue.ToDecimal("PRECOENTR", DSTemp), Global.par.Geral.DigitsValor);
                    dcCustoAtual = Math.Round(ConvertValue.ToDecimal("PRECOCUSTO", DSTemp), Global.par.Geral.DigitsPrecoCusto);
                    dcmPrecoVendaAnterior = Math.Round(ConvertValue.ToDecimal("PRECOVEND", DSTemp), Global.par.Geral.DigitsPrecoVenda);
                    dcPrecoMedioAtual = Math.Round(ConvertValue.ToDecimal("PRECOMED", DSTemp), Global.par.Geral.DigitsValor);
                    dcMargemAtual = Math.Round(ConvertValue.ToDecimal("MARGBRUT", DSTemp), Global.par.Geral.DigitsPercentual);
                    dcMargemParametro = Math.Round(ConvertValue.ToDecimal("MARGPARAM", DSTemp), Global.par.Geral.DigitsPercentual);
                    // The parameter margin and average price are carried unchanged, so the record
                    // shows no change in them. For example, stored PRECOVEND 4.99 with an item
                    // sale price of 5.49 yields an out value of 4.99 and a recorded change from
                    // 4.99 to 5.49.
                    dcMargemParametroNova = dcMargemParametro;
                    dcPrecoMedioNovo = dcPrecoMedioAtual;
                }

                DateTime dtHoraServidor = Global.db.DateTimeServer();

                stcReajustePrecosItem _reajuste = new stcReajustePrecosItem(
                    dcEntradaAtual,
                    dcEntradaNova,
                    dcCustoAtual,
                    dcCustoNovo,
                    dcMargemAtual,
                    dcMargemNova,
                    dcmPrecoVendaAnterior,
                    dcPrecoVendaNovo,
                    dcMargemParametro,
                    dcMargemParametroNova,
                    dcPrecoMedioAtual,
                    dcPrecoMedioNovo,
                    dtHoraServidor, 
                    enmTipoAlteracao.Preco);

                // Uses origin "E" with the note id, which is the origin AtualizaPrecoInativos
                // later looks up for removed items.
                clsReajuste.Precos(aCodBarra, aIDNota, "E", _reajuste, Global.par.Compras.NfAlteraPrecoVenda, Global.par.Compras.NfAlteraPrecoCusto);
            }
        }
    }
}
