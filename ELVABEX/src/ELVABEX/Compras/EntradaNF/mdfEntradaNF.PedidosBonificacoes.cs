/*
 * Links an entry invoice to purchase orders and to bonus notes. Order items are imported into the
 * shared Itens list, each tagged with its CODITEM, and only open items are imported, at their
 * remaining quantity. When the invoice is saved, received quantities are written back, the order
 * header is closed once every item is settled, and order payment forecasts are deleted. Selected
 * bonus notes in NotasBonificadas are listed and their items loaded into Bonificacoes_Itens, and
 * their cost total becomes the bonus ceiling. AtualizaBonificacoesProd rewrites BONIFICACOES_PROD
 * for the saved invoice, so it needs IDENFITENS already set on each item.
 */
namespace ELVABEX.Compras.EntradaNF
{
    #region USE

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Draberix.Class;
    using Draberix.Database;
    using Draberix.Forms;
    using Draberix.Models;
    using Draberix.Solus;
    using Draberix.Solus.MovEstoque;
    using Draberix.Sql_Assistant;
    using Msg = Draberix.Dialog.Msg;

    #endregion

    public partial class mdfEntradaNF : mdlBaseEdit
    {
        #region .: Atualizar Pedido de Compra / Item :.

        #region .: Atualiza Pedido de Compra Itens :.

        /// <summary>
        /// Adds this invoice line's quantity to the order item's QTDERECEBIDA and sets BAIXADO once
        /// the received total reaches the ordered QTDE. Example: QTDE 10, QTDERECEBIDA 4 and an
        /// item Qtde of 6 give 10, so BAIXADO becomes true. Items with a null Tag did not come from
        /// an order and are left alone.
        /// </summary>
        private void AtualizaPedidoCompraItem(cls_ItensEntrada Item)
        {
            if (Item.Tag != null)
            {
                // Tag holds the CODITEM int set by Buscar_Itens_Pedido, and the cast relies on
                // that.
                int CodItem = (int)Item.Tag;
                decimal Qtde =
                    ConvertValue.ToDecimal(Global.db.SQL("SELECT QTDE FROM CDPEDCOMPRAITEM WHERE CODITEM = " +
                        CodItem).ToString());
                // The new received total is the stored value plus this line's quantity. Calling
                // this twice for the same item counts the quantity twice.
                decimal QtdeEnviada =
                    ConvertValue.ToDecimal(Global.db.SQL("SELECT QTDERECEBIDA FROM CDPEDCOMPRAITEM WHERE CODITEM = " +
                        CodItem).ToString()) + Item.ItemNF.Qtde;
                // The >= test also settles an item when more arrives than was ordered, e.g. 12
                // received against 10 ordered.
                bool Baixado = QtdeEnviada >= Qtde;
                SqlAssistant Sql = new SqlAssistant(Global.db, "CDPEDCOMPRAITEM");
                Sql.AddField("QTDERECEBIDA", QtdeEnviada);
                Sql.AddField("BAIXADO", Baixado);
                Sql.Update("WHERE CODITEM = " + CodItem);
            }
        }

        #endregion

        #region .: Exclui Previsões de Pagamento do Pedido Compra :.

        /// <summary>
        /// Deletes the LANC_FIN rows whose IDREF is the order code and whose IDLANCTELAS is 'M'. It
        /// returns ToModify's result, which the caller below ignores.
        /// </summary>
        private bool RemoverPrevisoesPedidoCompra(int aCodPedCompra)
        {
            string Sql = "DELETE FROM LANC_FIN WHERE IDREF = " + aCodPedCompra + " AND IDLANCTELAS = " +
                Global.dbu.QuotedStr("M") + ";";

            return Global.db.ToModify(Sql);
        }

        /// <summary>
        /// Removes forecasts for every order code found on the invoice lines and skips lines with
        /// code 0. An order shared by several lines is deleted once per line, and the later deletes
        /// find nothing left.
        /// </summary>
        private void AtualizaPrevisoesPedidoCompra()
        {
            for (int i = 0; i <= Itens.Count - 1; i++)
            {
                int CodPedCompra = Itens[i].ItemNF.CodPedCompra;

                if (CodPedCompra != 0)
                    RemoverPrevisoesPedidoCompra(CodPedCompra);

            }

        }

        #endregion

        #region .: Atualiza Status Pedido Compra :.

        /// <summary>
        /// Sets the order header to status 'BT' and stamps the user, date and time, but only when
        /// every CDPEDCOMPRAITEM row of the order has BAIXADO true. The first row that is not
        /// settled returns early. A code of 0, or an order with no item rows, changes nothing.
        /// </summary>
        private void AtualizaStatusPedidoCompra(int aCodPedido)
        {
            if (aCodPedido != 0)
            {
                DataSet Ds =
                    Global.db.AsDataset("SELECT BAIXADO FROM CDPEDCOMPRAITEM WHERE CODPEDCOMPRA = " +
                        aCodPedido);
                if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= Ds.Tables[0].Rows.Count - 1; i++)
                        if (!ConvertValue.ToBool("BAIXADO", i, Ds))
                            return;

                    // A single server timestamp feeds both the date and the time fields, so they
                    // describe the same instant and do not depend on the workstation clock.
                    DateTime dtNow = Global.db.DateTimeServer();
                    string dtAtual = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtNow));
                    string tmAtual = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, dtNow));
                    string Sql = "UPDATE CDPEDCOMPRA SET STATUS = " +
                        Global.dbu.QuotedStr("BT") + ", CODUSUARIO = " +
                        Usr.Codigo + ", DTBAIXA = " + dtAtual + ", HRBAIXA = " + tmAtual +
                        " WHERE CODPEDCOMPRA = " + aCodPedido + ";";
                    Global.db.ToModify(Sql);
                }
            }
        }

        #endregion

        #endregion

        #region .: Pedidos Importados :.

        #region .: Existem Pedidos Importados :.

        /// <summary>
        /// Rebuilds PedidosImportados from the current items and reports whether any line carries a
        /// nonzero order code. Zero entries, from lines not tied to an order, are ignored.
        /// </summary>
        private bool ExistemPedidosImportados()
        {
            AtualizaPedidosImportados();
            for (int i = 0; i <= PedidosImportados.Count - 1; i++)
                if (PedidosImportados[i] != 0)
                    return true;

            return false;
        }

        #endregion

        #region .: Atualiza Pedidos Importados :.

        /// <summary>
        /// Holds one entry per item line, duplicates included. Any entries added elsewhere are
        /// thrown away on each rebuild, so the list always mirrors Itens.
        /// </summary>
        private void AtualizaPedidosImportados()
        {
            PedidosImportados.Clear();
            for (int i = 0; i <= Itens.Count - 1; i++)
                PedidosImportados.Add(Itens[i].ItemNF.CodPedCompra);
        }

        #endregion

        #region .: Confirma Importar :.

        /// <summary>
        /// Returns true only when the number typed in txtNrPedido is not yet the order code of any
        /// line. Example: if lines came from order 15, typing 15 gives false and the import is
        /// refused.
        /// </summary>
        private bool ConfirmaImportar()
        {
            AtualizaPedidosImportados();
            return PedidosImportados.IndexOf(txtNrPedido.AsInt) < 0;
        }

        #endregion

        #endregion

        #region .: Buscar Dados do Pedido :.

        #region .: Busca Fornecedor do Pedido :.

        /// <summary>
        /// Reads the CODFORN of the given order with a single scalar query.
        /// </summary>
        private int Buscar_Dados_Pedido(int condPedido)
        {
            int CodForn =
                Global.db.SQL("SELECT CODFORN FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = " + condPedido).

                    ToInt();
            return CodForn;
        }

        #endregion

        #region .: Busca Itens Pedido de Compra :.

        /// <summary>
        /// Imports the order in txtNrPedido when ConfirmaImportar allows it. Each item row with
        /// BAIXADO 'N' is matched to CDPRODUTOS by barcode, and rows without a barcode or
        /// description there are skipped. Each kept row becomes an item at its remaining quantity,
        /// is recalculated by CalculaTudo and is appended to Itens, after a prompt if the barcode
        /// is already present.
        /// </summary>
        private void Buscar_Itens_Pedido()
        {
            if (ConfirmaImportar())
            {
                // The LEFT JOIN keeps order items whose product is missing, and the barcode check
                // below skips them. The product's CODTRIB and CODTRIBSN are aliased so they do not
                // clash with the item's own CODTRIB column.
                string sql =
                    "SELECT I.*, P.CODCFOP, P.CODCFOP_ENTRADA, P.CODTRIB AS CODTRIBP, P.CODTRIBSN AS CODTRIBSNP FROM CDPEDCOMPRAITEM I LEFT JOIN CDPRODUTOS P ON I.CODPROD = P.CODPROD " +
                        " WHERE CODPEDCOMPRA = " + txtNrPedido.AsInt + " AND BAIXADO = " +
                        Global.dbu.QuotedStr("N");
                DataSet Ds = Global.db.AsDataset(sql);
                if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    string Cod = "";
                    string Desc = "";
                    for (int i = 0; i <= Ds.Tables[0].Rows.Count - 1; i++)
                    {
                        // Any exception while looking up the product skips the row instead of
                        // aborting the whole import.
                        try
                        {
                            DataSet Dpro =
                                Global.db.AsDataset("SELECT CODBARRA, DESCRNF, DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " +
                                    Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", i, Ds)));
                            Cod = ConvertValue.ToString("CODBARRA", Dpro);
                            Desc = ConvertValue.ToString("DESCRNF", Dpro);
                            // An empty DESCRNF falls back to DESCRICAO passed through Utils.Copy
                            // with a length of 40.
                            if (Desc.Trim() == String.Empty)
                                Desc =
                                    Draberix.Functions.Utils.Copy(ConvertValue.ToString("DESCRICAO", Dpro), 40);

                            if (Cod.Trim() == String.Empty || Desc.Trim() == String.Empty)
                                continue;
                        }
                        catch
                        {
                            continue;
                        }

                        cls_ItensEntrada Item = new cls_ItensEntrada();
                        // Tag stores CODITEM so that AtualizaPedidoCompraItem can find the order
                        // item again when the invoice is saved.
                        Item.Tag = ConvertValue.ToInt("CODITEM", i, Ds);
                        Item.Status = cls_ClassesAuxiliares.StatusRegistro.srImportado_Pedido_Compra;

                        // The post-increment gives this item the current NumItem and advances the
                        // shared counter. The counter advances even if the item is dropped later
                        // at the duplicate prompt.
                        Item.ItemNF.Numero_ItemArray = NumItem++;
                        Item.ItemNF.IDENFITENS = 0;
                        Item.ItemNF.IDENF = 0;
                        Item.ItemNF.AliqICMS = ConvertValue.ToDecimal("ALIQICMS", i, Ds);
                        Item.ItemNF.AliqIPI = ConvertValue.ToDecimal("ALIQIPI", i, Ds);
                        Item.ItemNF.BaseICMS = ConvertValue.ToDecimal("BASEICMS", i, Ds);
                        Item.ItemNF.BaseICMSUn = ConvertValue.ToDecimal("BASEICMSUN", i, Ds);
                        Item.ItemNF.BaseIPI = ConvertValue.ToDecimal("BASEIPI", i, Ds);
                        Item.ItemNF.BaseSubs = ConvertValue.ToDecimal("BASESUBS", i, Ds);
                        Item.ItemNF.CodBarra = Cod;
                        // Both the previous and the current code come from the order item's
                        // CODTRIB. The output code comes from the product: CODTRIBSNP when
                        // REGIME_TRIBUTACAO is 1, CODTRIBP otherwise.
                        Item.ItemNF.Tributacao_Item.CodTributacaoAnterior =
                            ConvertValue.ToInt("CODTRIB", i, Ds);
                        Item.ItemNF.Tributacao_Item.CodTributacaoAtual =
                            ConvertValue.ToInt("CODTRIB", i, Ds);
                        Item.ItemNF.Tributacao_Item.CodTributacaoSaida =
                            Global._EMPRESA.REGIME_TRIBUTACAO == 1
                                ? ConvertValue.ToInt("CODTRIBSNP", i, Ds)
                                : ConvertValue.ToInt("CODTRIBP", i, Ds);
                        Item.ItemNF.Tributacao_Item.PercReducaoCorreto =
                            ConvertValue.ToDecimal("PERCREDUC", i, Ds);
                        Item.ItemNF.DescrNf = Desc;

                        // Gross margin is read from the product by barcode, not from the order
                        // item. A failed read leaves it at 0.
                        DataSet DpMarg =
                            Global.db.AsDataset("SELECT MARGBRUT FROM CDPRODUTOS WHERE CODBARRA = " +
                                Global.dbu.QuotedStr(Cod));
                        try
                        {
                            Item.ItemNF.MargBrut = ConvertValue.ToDecimal("MARGBRUT", DpMarg);
                        }
                        catch
                        {
                            Item.ItemNF.MargBrut = 0;
                        }

                        Item.ItemNF.MargLiq = ConvertValue.ToDecimal("MARGLIQ", i, Ds);
                        Item.ItemNF.PercDesc = ConvertValue.ToDecimal("PERCDESC", i, Ds);
                        Item.ItemNF.PercFrete = ConvertValue.ToDecimal("PERCFRETE", i, Ds);
                        Item.ItemNF.PercDespAces = ConvertValue.ToDecimal("PERCDESPACES", i, Ds);
                        Item.ItemNF.PercDespFixas = ConvertValue.ToDecimal("PERCDESPFIXAS", i, Ds);
                        Item.ItemNF.PercDespVariaveis = ConvertValue.ToDecimal("PERCDESPVAR", i, Ds);
                        Item.ItemNF.PercFin = ConvertValue.ToDecimal("PERCFIN", i, Ds);
                        Item.ItemNF.IcmsNota.CodAliq = ConvertValue.ToInt("CODALIQ", i, Ds);
                        // PERCICMSDEB feeds both IcmsNota.Percentual and PercICMSDeb, so both
                        // start out equal.
                        Item.ItemNF.IcmsNota.Percentual = ConvertValue.ToDecimal("PERCICMSDEB", i, Ds);
                        Item.ItemNF.PercICMSCr = ConvertValue.ToDecimal("PERCICMSCR", i, Ds);
                        Item.ItemNF.PercICMSDeb = ConvertValue.ToDecimal("PERCICMSDEB", i, Ds);
                        Item.ItemNF.PercCofins = ConvertValue.ToDecimal("PERCOFINS", i, Ds);
                        Item.ItemNF.VlrCofins = ConvertValue.ToDecimal("VLRCOFINS", i, Ds);
                        Item.ItemNF.PercPIS = ConvertValue.ToDecimal("PERCPIS", i, Ds);
                        Item.ItemNF.VlrPIS = ConvertValue.ToDecimal("VLRPIS", i, Ds);
                        Item.ItemNF.PercSegur = ConvertValue.ToDecimal("PERCSEGUR", i, Ds);
                        Item.ItemNF.PercMVA = ConvertValue.ToDecimal("PERCSUBS", i, Ds);
                        Item.ItemNF.PercSubsNF = ConvertValue.ToDecimal("PERCSUBSNF", i, Ds);
                        Item.ItemNF.PrecoCusto = ConvertValue.ToDecimal("PRECOCUSTO", i, Ds);
                        Item.ItemNF.PrecoEfetivo = ConvertValue.ToDecimal("PRECOEFETIVO", i, Ds);
                        Item.ItemNF.PrecoReal = ConvertValue.ToDecimal("PRECOREAL", i, Ds);
                        Item.ItemNF.PrecoVenda = ConvertValue.ToDecimal("PRECOVENDA", i, Ds);
                        // Only the outstanding balance is imported. Example: QTDE 12 with
                        // QTDERECEBIDA 5 gives Qtde 7, so a partly delivered order can be brought
                        // into a later invoice.
                        decimal qtderecebida = ConvertValue.ToDecimal("QTDERECEBIDA", i, Ds);
                        decimal qtde = ConvertValue.ToDecimal("QTDE", i, Ds);
                        Item.ItemNF.Qtde = qtde - qtderecebida;
                        // Bonus quantity and bonus value start at zero. Bonuses are assigned later
                        // through the bonus notes.
                        Item.ItemNF.QtdeBonif = 0;
                        Item.ItemNF.QtdeEmbal = ConvertValue.ToDecimal("QTDEEMBAL", i, Ds);
                        Item.ItemNF.QtdeTotal = ConvertValue.ToDecimal("QTDETOTAL", i, Ds);
                        Item.ItemNF.Unidade = ConvertValue.ToString("UNIDADE", i, Ds);
                        Item.ItemNF.UnidadeCmp = ConvertValue.ToString("UNDCOMPRA", i, Ds);
                        Item.ItemNF.VlrDesc = ConvertValue.ToDecimal("VLRDESC", i, Ds);
                        Item.ItemNF.VlrDespAces = ConvertValue.ToDecimal("VLRDESPACES", i, Ds);
                        Item.ItemNF.VlrDespFin = ConvertValue.ToDecimal("VLRDESPFIN", i, Ds);
                        Item.ItemNF.VlrDespFixas = ConvertValue.ToDecimal("VLRDESPFIXAS", i, Ds);
                        Item.ItemNF.VlrDespVariaveis = ConvertValue.ToDecimal("VLRDESPVAR", i, Ds);
                        Item.ItemNF.VlrFrete = ConvertValue.ToDecimal("VLRFRETE", i, Ds);
                        Item.ItemNF.VlrICMS = ConvertValue.ToDecimal("VLRICMS", i, Ds);
                        Item.ItemNF.VlrICMSCr = ConvertValue.ToDecimal("VLRICMSCR", i, Ds);
                        Item.ItemNF.VlrICMSDeb = ConvertValue.ToDecimal("VLRICMSDEB", i, Ds);
                        Item.ItemNF.VlrIPI = ConvertValue.ToDecimal("VLRIPI", i, Ds);
                        Item.ItemNF.VlrMargBrut = ConvertValue.ToDecimal("VLRMARGBRUT", i, Ds);
                        Item.ItemNF.VlrSegur = ConvertValue.ToDecimal("VLRSEGUR", i, Ds);
                        Item.ItemNF.VlrSubs = ConvertValue.ToDecimal("VLRSUBS", i, Ds);
                        Item.ItemNF.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", i, Ds);
                        // The box total is the order total minus the discount, e.g. 100 - 8 = 92,
                        // set before CalculaTudo runs.
                        Item.ItemNF.VlrTotalCaixa = Item.ItemNF.VlrTotal - Item.ItemNF.VlrDesc;
                        Item.ItemNF.VlrTotBonif = 0;
                        Item.ItemNF.VlrUnCaixa = ConvertValue.ToDecimal("VLRUNCAIXA", i, Ds);
                        Item.ItemNF.VlrUnEmbal = ConvertValue.ToDecimal("VLRUNEMBAL", i, Ds);
                        Item.ItemNF.VlrTotIPI = ConvertValue.ToDecimal("VLRTOTIPI", i, Ds);
                        Item.ItemNF.VlrTotSubs = ConvertValue.ToDecimal("VLRTOTSUBS", i, Ds);
                        Item.ItemNF.VlrTotICMS = ConvertValue.ToDecimal("VLRTOTICMS", i, Ds);
                        // Origin tag and CODITEM record that the line came from a purchase-order
                        // item.
                        Item.ItemNF.StrOrigemItem = "PedCmp";
                        Item.ItemNF.IntIDOrigemItem = ConvertValue.ToInt("CODITEM", i, Ds);
                        Item.ItemNF.CodPedCompra = ConvertValue.ToInt("CODPEDCOMPRA", i, Ds);
                        Item.ItemNF.CodCFOP = ConvertValue.ToInt("CODCFOP", i, Ds);
                        Item.ItemNF.CodCFOPEntrada = ConvertValue.ToInt("CODCFOP_ENTRADA", i, Ds);

                        // Runs after every field is filled, because it takes the item by ref and
                        // works on all of these values.
                        CalculaTudo(ref Item);

                        // The duplicate check compares barcodes against all current lines,
                        // including lines added earlier in this same loop.
                        bool Jaexiste = false;
                        foreach (cls_ItensEntrada itm in Itens)
                        {
                            if (itm.ItemNF.CodBarra == Item.ItemNF.CodBarra)
                            {
                                Jaexiste = true;
                                break;
                            }
                        }

                        // A confirmed duplicate is added without a PedidosImportados entry, and a
                        // declined one is dropped. AtualizaPedidosImportados later rebuilds that
                        // list from Itens anyway.
                        if (Jaexiste)
                        {
                            if (Msg.Question(
                                    "Este produto já foi adicionado à Nota Fiscal. Deseja continuar?"))
                                Itens.Add(Item);
                        }
                        else
                        {
                            Itens.Add(Item);
                            PedidosImportados.Add(txtNrPedido.AsInt);
                        }
                    }

                    // The warning only appears when the invoice has no lines at all. If earlier
                    // lines exist and every row of this order was skipped, nothing is reported,
                    // and an empty query result skips this block entirely.
                    if (Itens.Count == 0)
                    {
                        string message =
                            "O Pedido de compra selecionado não possui itens ou os produtos incluídos neste pedido não foram encontrados no cadastro de produtos. Favor verificar!";
                        Msg.Warning(message);
                    }
                    else
                    {
                        // Refreshes the displayed list. txtNrPedido is cleared only when, after a
                        // rebuild, no line carries an order code.
                        AtualizaItensList();
                        if (!ExistemPedidosImportados())
                            txtNrPedido.Clear();
                    }
                }
            }
        }

        #endregion

        #endregion

        #region .: Notas Bonificadas :.

        #region .: Carregar Itens das Notas Bonificadas :.

        /// <summary>
        /// Loads the items of every selected note one note after another. Index carries on from
        /// note to note, so item numbers run on across notes: 3 items in the first note become 1–3
        /// and 2 in the next become 4–5. Bonificacoes_Itens is not cleared here;
        /// AtualizaNotasBonificadas clears it first.
        /// </summary>
        private void CarregarItensNotasBonificadas()
        {
            int Index = 0;
            foreach (cls_NotasBonificadas nota in NotasBonificadas)
            {
                Index = CarregaBonificacoesItens(nota.Id, Index);
            }
        }

        #endregion

        #region .: Inclui itens no objeto Bonificacoes_Itens :.

        /// <summary>
        /// Appends one cls_Bonificacoes_Itens per BONIFICACOES_ITENS row of the note and returns
        /// the last number used. The pre-increment makes a start of 0 number the first item 1. A
        /// note with no rows returns index unchanged.
        /// </summary>
        private int CarregaBonificacoesItens(int aIdBonificacoes, int index)
        {
            if (NotasBonificadas.Count > 0)
            {
                DataSet Ds =
                    Global.db.AsDataset("SELECT * FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES = " +
                        aIdBonificacoes);

                if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= Ds.Tables[0].Rows.Count - 1; i++)
                    {
                        cls_Bonificacoes_Itens Item_Bonificacoes = new cls_Bonificacoes_Itens();
                        Item_Bonificacoes.Numero_ItemArray = ++index;
                        Item_Bonificacoes.IDBonificacoes_Itens =
                            ConvertValue.ToInt("IDBONIFICACOES_ITENS", i, Ds);
                        Item_Bonificacoes.IDBonificacoes =
                            ConvertValue.ToInt("IDBONIFICACOES", i, Ds);
                        Item_Bonificacoes.CodBarra = ConvertValue.ToString("CODBARRA", i, Ds);
                        Item_Bonificacoes.Qtde = ConvertValue.ToDecimal("QTDE", i, Ds);
                        // QtdeAnterior and QtdeTotal both start from QTDETOTAL. That baseline lets
                        // AtualizaEstoqueBonificacao tell an edited quantity from the stored one.
                        Item_Bonificacoes.QtdeAnterior = ConvertValue.ToDecimal("QTDETOTAL", i, Ds);
                        Item_Bonificacoes.QtdeEmbal = ConvertValue.ToDecimal("QTDEEMBAL", i, Ds);
                        Item_Bonificacoes.QtdeTotal = ConvertValue.ToDecimal("QTDETOTAL", i, Ds);
                        Item_Bonificacoes.VlrUnEmbal = ConvertValue.ToDecimal("VLRUNEMBAL", i, Ds);
                        Item_Bonificacoes.CustoTotal = ConvertValue.ToDecimal("CUSTOTOTAL", i, Ds);
                        Item_Bonificacoes.PercICMSDeb = ConvertValue.ToDecimal("PERCICMSDEB", i, Ds);
                        Item_Bonificacoes.PercICMSCred =
                            ConvertValue.ToDecimal("PERCICMSCRED", i, Ds);
                        Item_Bonificacoes.ISS = ConvertValue.ToDecimal("ISS", i, Ds);
                        // Fresh items are unmodified and have no bonus quantity or value applied
                        // yet.
                        Item_Bonificacoes.Alterado = false;
                        // Description is looked up from CDPRODUTOS by barcode, one query per item.
                        Item_Bonificacoes.DescricaoProduto =
                            Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " +
                                Global.dbu.QuotedStr(Item_Bonificacoes.CodBarra)).ToString();

                        Item_Bonificacoes.QtdeBonificado = 0;
                        Item_Bonificacoes.ValorBonificado = 0;

                        Bonificacoes_Itens.Add(Item_Bonificacoes);
                    }
                }
            }
            return index;
        }

        #endregion

        #region .: Determina Valor Máximo Bonificações :.

        /// <summary>
        /// The ceiling is the sum of CustoTotal over all loaded bonus items. It is reset first, so
        /// an empty list gives 0.
        /// </summary>
        private void DeterminaValorMaximoBonificar()
        {
            dcmValorMaximoPermitidoBonificar = 0;
            foreach (cls_Bonificacoes_Itens Item in Bonificacoes_Itens)
            {
                dcmValorMaximoPermitidoBonificar += Item.CustoTotal;
            }
        }

        #endregion

        #region .: Atualiza Estoque Bonificação :.

        /// <summary>
        /// Moves stock for one bonus item by status, with quantities rounded to DigitsQtde. srNovo
        /// credits QtdeTotal. srAntigo_Inativo debits QtdeAnterior if edited, otherwise QtdeTotal.
        /// Any other status moves stock only when the item was edited and its quantity changed: the
        /// old amount is debited and the new one credited. Example: 5 changed to 8 debits 5 and
        /// credits 8, a net of +3.
        /// </summary>
        private void AtualizaEstoqueBonificacao(cls_Bonificacoes_Itens aItem)
        {
            decimal Qtde = Math.Round(aItem.QtdeTotal, Global.par.Geral.DigitsQtde);
            decimal QtdeAnterior = Math.Round(aItem.QtdeAnterior, Global.par.Geral.DigitsQtde);
            // The note text uses the workstation's DateTime.Now, unlike the order closing, which
            // uses server time.
            string strObs = "Atualiza Est. Bonif. - Cod. Nota: " + txtNotaFiscal.AsInt + " - Forn: " +
                txtFornecedor.AsInt + " - Data: " + DateTime.Now.ToString("dd/MM/yyyy");

            if (aItem.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
                Global.Alterar_Estoque(aItem.CodBarra, Qtde, strObs, TipoMovimentacao.Ajuste_Credito,
                    "NFENTRADAITEM", 0);
            else if (aItem.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
            {
                if (aItem.Alterado)
                    Global.Alterar_Estoque(aItem.CodBarra, QtdeAnterior, strObs,
                        TipoMovimentacao.Ajuste_Debito, "NFENTRADAITEM", 0);
                else
                    Global.Alterar_Estoque(aItem.CodBarra, Qtde, strObs,
                        TipoMovimentacao.Ajuste_Debito, "NFENTRADAITEM", 0);
            }
            else
            {
                if (aItem.Alterado && QtdeAnterior != Qtde)
                {
                    // Zero amounts are skipped, so a change from 0 to 4 posts only the credit.
                    if (QtdeAnterior != 0)
                        Global.Alterar_Estoque(aItem.CodBarra, QtdeAnterior, strObs,
                            TipoMovimentacao.Ajuste_Debito, "NFENTRADAITEM", 0);

                    if (Qtde != 0)
                        Global.Alterar_Estoque(aItem.CodBarra, Qtde, strObs,
                            TipoMovimentacao.Ajuste_Credito, "NFENTRADAITEM", 0);
                }
            }
        }

        #endregion

        #region .: Calcula o Valor Total Bonificado :.

        /// <summary>
        /// Sums VlrTotBonif over every invoice line and returns 0 when there are none.
        /// </summary>
        private decimal ValorTotalBonificado()
        {
            decimal d;
            {
                d = 0;
                foreach (cls_ItensEntrada entrada in Itens)
                {
                    d += entrada.ItemNF.VlrTotBonif;
                }
                return d;
            }
        }

        #endregion

        #region .: Atualiza Notas Bonificadas :.

        /// <summary>
        /// Rebuilds the bonus-note list view from scratch with one row per note found through the
        /// join with CDFORNECEDOR. It then reloads Bonificacoes_Itens and recomputes the bonus
        /// ceiling. A note with no matching supplier row is not shown but its items are still
        /// loaded.
        /// </summary>
        private void AtualizaNotasBonificadas()
        {
            int linha = 1;
            this.lstNotasBonificadas.Items.Clear();
            this.lstNotasBonificadas.Columns.Clear();

            this.lstNotasBonificadas.Columns.Add("Código", 60, HorizontalAlignment.Right);
            this.lstNotasBonificadas.Columns.Add("Cod. Nota", 90, HorizontalAlignment.Right);
            this.lstNotasBonificadas.Columns.Add("Fornecedor", 350, HorizontalAlignment.Left);
            this.lstNotasBonificadas.Columns.Add("Dt. Emissão", 85, HorizontalAlignment.Center);
            this.lstNotasBonificadas.Columns.Add("Total", 100, HorizontalAlignment.Right);

            foreach (cls_NotasBonificadas nota in NotasBonificadas)
            {
                DataSet Ds =
                    Global.db.AsDataset("SELECT B.IDBONIFICACOES, B.CODNOTA, F.RAZAOSOCIAL, B.DTEMISSAO, B.TOTNOTA " +
                        "FROM BONIFICACOES B INNER JOIN CDFORNECEDOR F ON (F.CODFORN = B.CODFORN) " +
                        "WHERE B.IDBONIFICACOES = " + nota.Id);

                if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    string[] sub = new string[4];
                    sub[0] = ConvertValue.ToString("CODNOTA", Ds);
                    sub[1] = ConvertValue.ToString("RAZAOSOCIAL", Ds);
                    sub[2] = ConvertValue.ToDateTime("DTEMISSAO", Ds).ToString("dd/MM/yyyy");
                    sub[3] = ConvertValue.ToDecimal("TOTNOTA", Ds).ToString("#,##0.00");

                    ListViewItem lvitem = new ListViewItem(nota.Id.ToString());
                    // Turning off the item style lets each sub-item's own BackColor take effect.
                    lvitem.UseItemStyleForSubItems = false;
                    lvitem.SubItems.AddRange(sub);

                    // linha starts at 1, so the first row takes the light grey and even rows take
                    // the blue-grey shade.
                    double is_odd = linha % 2;
                    if (is_odd < 0) is_odd = is_odd * -1;
                    for (int i = 0; i <= lvitem.SubItems.Count - 1; i++)
                    {
                        lvitem.SubItems[i].BackColor = (is_odd == 0) ? Color.FromArgb(190, 205, 213) :
                            Color.FromArgb(232, 232, 232);
                        lvitem.BackColor = (is_odd == 0) ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232);
                    }

                    linha++;
                    this.lstNotasBonificadas.Items.Add(lvitem);
                }
            }
            // The order matters: clearing first stops items from piling up on each refresh, and
            // the ceiling must be summed after the items are loaded.
            Bonificacoes_Itens.Clear();
            CarregarItensNotasBonificadas();
            DeterminaValorMaximoBonificar();
        }

        #endregion

        #region .: Adicionar Bonificações :.

        /// <summary>
        /// Flattens every line's checked bonus entries into ItmBonifProd. When no notes are
        /// selected it does nothing and leaves ItmBonifProd as it was.
        /// </summary>
        private void AdicionarBonificacoes()
        {
            if (NotasBonificadas.Count > 0)
            {
                ItmBonifProd.Clear();
                foreach (cls_ItensEntrada ItmEnt in Itens)
                {
                    foreach (cls_Bonificacoes_Prod ItmBonif in ItmEnt.CheckedItensBonificados)
                    {
                        ItmBonifProd.Add(ItmBonif);
                    }
                }
            }
        }

        #endregion

        #region .: Atualiza Bonificações x Produtos :.

        /// <summary>
        /// Rewrites the bonus-to-product links of the saved invoice IDEnf. It stamps ids on each
        /// checked entry, gathers the entries, deletes the invoice's existing rows and inserts one
        /// row per nonzero-quantity entry. Once any insert has been attempted, every selected note
        /// is set to status 'BT'. Needs IDENFITENS already set on each line by the save.
        /// </summary>
        private void AtualizaBonificacoesProd(int IDEnf)
        {
            if (NotasBonificadas.Count > 0)
            {
                string Sql = "";
                int tentavias = 0;
                bool executou = false;
                bool status = false;

                for (int i = 0; i <= Itens.Count - 1; i++)
                {
                    for (int j = 0; j <= Itens[i].CheckedItensBonificados.Count - 1; j++)
                    {
                        // Stamping happens before AdicionarBonificacoes gathers the entries, so
                        // the gathered entries carry the invoice and line ids.
                        Itens[i].CheckedItensBonificados[j].IDEnf = IDEnf;
                        Itens[i].CheckedItensBonificados[j].IDEnfItens = Itens[i].ItemNF.IDENFITENS;
                    }
                }

                AdicionarBonificacoes();

                // Deleting first makes a re-save replace the invoice's rows instead of adding
                // duplicates.
                Global.db.ToModify("DELETE FROM BONIFICACOES_PROD WHERE IDENF = " + IDEnf);
                foreach (cls_Bonificacoes_Prod ItmBonif in ItmBonifProd)
                {
                    tentavias = 0;
                    executou = false;
                    if (ItmBonif.Qtde != 0)
                    {
                        while (executou == false)
                        {
                            // Each pass takes a new id from GeneratorID and tries the insert
                            // again, up to 100 attempts per entry.
                            if (tentavias < 100)
                                tentavias += 1;
                            else break;

                            int intId = Global.dbu.GeneratorID("BONIFICACOES_PROD",
                                "IDBONIFICACOES_PROD");

                            Sql =
                                "INSERT INTO BONIFICACOES_PROD(IDBONIFICACOES_PROD, IDBONIFICACOES_ITENS,IDENF, IDENFITENS, QTDE, VALOR) " +
                                    "VALUES(" + intId + ", " + ItmBonif.IDBonificacoes_Itens + ", " +
                                    ItmBonif.IDEnf + ", " +
                                    ItmBonif.IDEnfItens + ", " +
                                    ItmBonif.Qtde.ToString().Replace(",", ".") + ", " +
                                    ItmBonif.Valor.ToString().Replace(",", ".") + ");";

                            executou = Global.db.ToModify(Sql);
                            // status turns true after the first insert attempt, whether or not
                            // that insert succeeded.
                            status = true;
                        }

                        // After 100 failed attempts the user is warned and the outer loop stops,
                        // so the remaining entries are not inserted.
                        if (tentavias >= 100)
                        {
                            Msg.Warning("Erro atualizando produtos bonificados!");
                            break;
                        }
                    }
                }

                if (status == true)
                {
                    foreach (cls_NotasBonificadas nota in NotasBonificadas)
                    {
                        Global.db.ToModify("UPDATE BONIFICACOES SET STATUS = 'BT' WHERE IDBONIFICACOES = " +
                            nota.Id + ";");
                    }
                }
            }
        }

        #endregion

        #region .: Retorna Dados Bonificação :.

        /// <summary>
        /// With cod 0, opens a lookup of notes with status 'AB' from the supplier in txtFornecedor
        /// and wraps the confirmed choice. With a nonzero cod, it only checks that a note with that
        /// id exists; status and supplier are not checked. Returns null when the lookup is
        /// cancelled or no note is found.
        /// </summary>
        private cls_NotasBonificadas PesquisaBonificacao(int cod)
        {
            if (cod == 0)
            {
                AdvancedQuery Cons = new AdvancedQuery(Global.db, this.Name, "PesquisaBonificacao");

                Cons.Table = "BONIFICACOES B";
                Cons.Sql =
                    "SELECT B.IDBONIFICACOES, B.CODNOTA, B.CODFORN, F.RAZAOSOCIAL, F.FANTASIA FROM BONIFICACOES B INNER JOIN CDFORNECEDOR F ON (F.CODFORN = B.CODFORN) ";
                Cons.AditionalFilter =
                    " B.STATUS = 'AB' AND F.CODFORN = " + txtFornecedor.AsInt;

                Cons.AddColumn("Cod. Bonif.", "B.IDBONIFICACOES", 60, HorizontalAlignment.Right, "", false);
                Cons.AddColumn("Cod. Nota", "B.CODNOTA", 60, HorizontalAlignment.Right);
                Cons.AddColumn("Cod. Forn.", "B.CODFORN", 60, HorizontalAlignment.Right);
                Cons.AddColumn("Razão Social", "F.RAZAOSOCIAL", 443, HorizontalAlignment.Left);
                Cons.AddColumn("Fantasia", "F.FANTASIA", 300, HorizontalAlignment.Left);

                if (Cons.Confirmed())
                    return new cls_NotasBonificadas(Cons.ID.ToInt());
            }
            else
            {
                // A query that returns no row is expected to give 0 here, which leads to the null
                // return below.
                int Cons = Global.db.SQL("SELECT IDBONIFICACOES FROM BONIFICACOES WHERE IDBONIFICACOES = " + cod).

                    ToInt();
                if (Cons != 0)
                    return new cls_NotasBonificadas(Cons);
            }

            return null;
        }

        #endregion

        #endregion
    }
}
