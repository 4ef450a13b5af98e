/*
 * Fills the purchase-invoice entry form from an NF-e XML already read into a DataSet, and holds
 * the helpers the form uses to clear, enable, validate and total its header. CarregaNotaPorDataSet
 * copies the header values straight onto the controls, then starts a background thread that
 * matches each invoice product to a registered product. The thread also fills tax fields and
 * collects the results in Itens. The thread runs one Alterar_Itens call per item and then
 * AtualizaItensList, each marshalled to the UI thread with Invoke. DefineCodAliqItem,
 * AdicionarCodTribAtual and EscapaValorFiltro serve that per-item matching, while the other
 * methods act on the header group box and totals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Balancas;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Structs;
using ELVABEX.Classes;
using System.Windows.Forms.VisualStyles;
using System.Data;
using Draberix.Solus.FindProd;
using Draberix.Report;

namespace ELVABEX.Compras.EntradaNF
{
	public partial class mdfEntradaNF : mdlBaseEdit
	{

        /// <summary>
        /// Carrega Nota pelo DataSet Passado Por Parametro
        /// </summary>
        /// <param name="dsNFe">DataSet da NFe</param>
        private void CarregaNotaPorDataSet(DataSet dsNFe)
        {
            try
            {
                // Only a DataSet that has at least one table is loaded; otherwise the form is left
                // untouched. Each table below is read at row 0, so each one is expected to have at
                // least one row.
                if (dsNFe.Tables.Count > 0)
                {
                    // The supplier is looked up by the issuer CNPJ and the fiscal document by the
                    // model from the ide table. This happens before the numeric fields are filled.
                    PesquisaFornecedor(dsNFe.Tables["emit"].Rows[0]["CNPJ"].ToString(), false);
                    PesquisarDocumentoFiscalICMS(dsNFe.Tables["ide"].Rows[0]["mod"].ToString(), true);
                    
                    // The invoice number and series are locked once filled, so the user cannot
                    // change what came from the XML.
                    txtNotaFiscal.AsInt = ConvertValue.ToInt(dsNFe.Tables["ide"].Rows[0]["nNF"]);
                    if (txtNotaFiscal.Text != "")
                        txtNotaFiscal.Enabled = false;
                    // The series is left-padded to three digits, e.g. "1" becomes "001".
                    txtSerie.Text = ConvertValue.ToString(dsNFe.Tables["ide"].Rows[0]["serie"].ToString().PadLeft(3, '0'));
                    if (txtSerie.Text != "")
                        txtSerie.Enabled = false;

                    // The emission date is read from dEmi when the layout version contains "2.0",
                    // and from dhEmi otherwise. The entry date comes from the database server
                    // clock, not the local machine.
                    string versao = ConvertValue.ToString(dsNFe.Tables["infNFe"].Rows[0]["versao"]);
                    dtEmissao.Value = versao.Contains("2.0") ? ConvertValue.ToDateTime(dsNFe.Tables["ide"].Rows[0]["dEmi"]) : ConvertValue.ToDateTime(dsNFe.Tables["ide"].Rows[0]["dhEmi"]);
                    dtEmissao.Enabled = false;
                    dtEntrada.Value = Global.db.DateTimeServer();

                    // infAdic and its infCpl column are optional in the XML, so both are checked
                    // before the observation text is read.
                    if (dsNFe.Tables.IndexOf("infAdic") != -1)
                    {
                        if (dsNFe.Tables["infAdic"].Columns.IndexOf("infCpl") != -1)
                            strObservacao = dsNFe.Tables["infAdic"].Rows[0]["infCpl"].ToString();
                    }

                    //Evento de valores
                    cbFrete.Click -= ClickCheckBoxValoresCapa;
                    cbSeguro.Click -= ClickCheckBoxValoresCapa;
                    cbAcessorias.Click -= ClickCheckBoxValoresCapa;
                    
                    // The three checkboxes are set while ClickCheckBoxValoresCapa is detached, and
                    // it is reattached just after, so that handler does not run for these
                    // programmatic changes. Each box is checked only when its value is above zero.
                    txtFrete.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vFrete"].ToString().Replace(".", ","));
                    cbFrete.Checked = (txtFrete.AsDecimal > 0);
                    
                    // The XML uses a dot as the decimal separator. It is turned into a comma
                    // before ConvertValue.ToDecimal parses it, e.g. "12.50" becomes "12,50"; every
                    // monetary field below does the same.
                    txtSeguro.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vSeg"].ToString().Replace(".", ","));
                    cbSeguro.Checked = (txtSeguro.AsDecimal > 0);
                    
                    txtDespAcessorias.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vOutro"].ToString().Replace(".", ","));
                    cbAcessorias.Checked = (txtDespAcessorias.AsDecimal > 0);

                    //Evento de valores
                    cbFrete.Click += ClickCheckBoxValoresCapa;
                    cbSeguro.Click += ClickCheckBoxValoresCapa;
                    cbAcessorias.Click += ClickCheckBoxValoresCapa;

                    txtDesconto.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vDesc"].ToString().Replace(".", ","));
                    txtTotalIPI.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vIPI"].ToString().Replace(".", ","));

                    txtTotalSubstituicao.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vST"].ToString().Replace(".", ","));

                    // The net merchandise total is the gross product value minus the discount,
                    // e.g. vProd 1000.00 and vDesc 50.00 give 950.00.
                    decimal vlrBrutoMercadoria = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vProd"].ToString().Replace(".", ","));
                    txtTotalBrutoMercadoria.AsDecimal = vlrBrutoMercadoria;
                    txtTotalMercadoria.AsDecimal = vlrBrutoMercadoria - txtDesconto.AsDecimal;

                    txtTotalBaseICMS.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vBC"].ToString().Replace(".", ","));
                    txtTotalValorICMS.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vICMS"].ToString().Replace(".", ","));
                    txtTotalNota.AsDecimal = ConvertValue.ToDecimal(dsNFe.Tables["ICMSTot"].Rows[0]["vNF"].ToString().Replace(".", ","));

                    // A modFrete that does not parse leaves tipoFrete at 0. That value is then
                    // mapped to a combo index by GetIndexComboFrete.
                    int.TryParse(dsNFe.Tables["transp"].Rows[0]["modFrete"].ToString(), out int tipoFrete);
                    cmbTPFrete.SelectedIndex = GetIndexComboFrete(tipoFrete.ToString());

                    // The access key is taken from the protocol (chNFe) when the XML carries one.
                    // Otherwise it comes from the infNFe Id with its "NFe" prefix removed, and a
                    // filled key is made read-only.
                    if (dsNFe.Tables.Contains("infProt"))
                    {
                        txtChaveAcessoNFe.Text = ConvertValue.ToString(dsNFe.Tables["infProt"].Rows[0]["chNFe"]);
                    }
                    else if (dsNFe.Tables.Contains("infNFe"))
                    {
                        var chaveNFe = ConvertValue.ToString(dsNFe.Tables["infNFe"].Rows[0]["Id"]);
                        txtChaveAcessoNFe.Text = chaveNFe?.Replace("NFe", "");
                    }
                    if (txtChaveAcessoNFe.Text != "")
                        txtChaveAcessoNFe.ReadOnly = true;

                    //Seta o foco no botao de conferma
                    btnConfirmar.Select();

                    //Verifica se esta faltando U.M ou algum produto
                    FaltaPreencher(false);

                    // Item loading runs on a separate thread, so this method returns before Itens
                    // is filled. Every control access inside the thread goes through Invoke.
                    threadCarregamento = new Thread(() =>
                    {
                        GifPanel();
                        // PreencheProdutos turns the prod table into one Produtos_NFE per product.
                        // AdicionarIcmsProdutos then adds the ICMS data to that array through the
                        // ref parameter.
                        var prod = dsNFe.Tables["prod"];
                        var produtos = new Produtos_NFE { };
                        var produtosNota = produtos.PreencheProdutos(prod);
                        var icms = new ICMS_NFE();
                        icms.AdicionarIcmsProdutos(dsNFe, ref produtosNota);
                        NumItem = 1;

                        // Only an active supplier is matched. The CNPJ is compared with '.', '/'
                        // and '-' stripped from both the stored value and the XML value, and
                        // single quotes are doubled for the SQL literal.
                        DataSet ds = Global.db.AsDataset("SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + dsNFe.Tables["emit"].Rows[0]["CNPJ"].ToString().Replace(".", "").Replace("/", "").Replace("-", "").Replace("'", "''") + "' AND INATIVO = 'N'");

                        // This query lists every product whose CODALIQNF has a matching aliquota,
                        // with alternative barcodes joined in. It is the last matching fallback,
                        // and the constant CODPRODFORN column shifts its columns one place right
                        // compared with dsP.
                        string sSQLProd = @"SELECT PRODUTO.CODBARRA, ALTERNATIVO.BARRA, PRODUTO.CODPROD, PRODUTO.CODCFOP_ENTRADA, PRODUTO.CODALIQ, PRODUTO.QTDEMBAL, PRODUTO.DESCRICAO, 0 as 'CODPRODFORN', PRODUTO.UNIDADE, PRODUTO.PERCICMSCR FROM CDPRODUTOS PRODUTO "
                                          + @"LEFT OUTER JOIN CDALIQUOTA ALIQUOTA ON ALIQUOTA.CODALIQ = PRODUTO.CODALIQNF "
                                          + @"LEFT OUTER JOIN CDALTERNATIVO ALTERNATIVO ON ALTERNATIVO.CODBARRA = PRODUTO.CODBARRA "
                                          + @"WHERE PRODUTO.CODALIQNF = ALIQUOTA.CODALIQ ";

                        DataSet dsProds = Global.db.AsDataset(sSQLProd);

                        // Two SELECTs run in one batch, so dsP gets two tables. Table 0 holds the
                        // supplier's products keyed by CODPRODFORN and CODBARRA. Table 1 holds the
                        // same products keyed by alternative barcode (BARRA). Both tables read
                        // CFOP, package quantity, description, unit and ICMS credit from columns
                        // 2, 4, 5, 7 and 8.
                        // With no active supplier found, NULL makes both supplier queries return no rows.
                        string codForn = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "NULL";
                        string sSQl = "select c.CODBARRA, c.CODPROD, c.CODCFOP_ENTRADA,c.CODALIQ, c.QTDEMBAL, c.DESCRICAO, p.CODPRODFORN, c.UNIDADE, c.PERCICMSCR from CDPRODUTOS c, PRODFORN p "
                                    + "where c.CODBARRA = p.CODBARRA and p.CODFORN = " + codForn + " "
                                    + "SELECT ALTERNATIVO.BARRA, PRODUTO.CODPROD, PRODUTO.CODCFOP_ENTRADA,PRODUTO.CODALIQ, PRODUTO.QTDEMBAL, PRODUTO.DESCRICAO, PRODFORN.CODPRODFORN, PRODUTO.UNIDADE, PRODUTO.PERCICMSCR FROM CDPRODUTOS PRODUTO "
                                    + @"LEFT OUTER JOIN PRODFORN PRODFORN ON PRODFORN.CODBARRA = PRODUTO.CODBARRA "
                                    + @"LEFT OUTER JOIN CDALIQUOTA ALIQUOTA ON ALIQUOTA.CODALIQ = PRODUTO.CODALIQNF "
                                    + @"LEFT OUTER JOIN CDALTERNATIVO ALTERNATIVO ON ALTERNATIVO.CODBARRA = PRODFORN.CODBARRA "
                                    + "WHERE ALTERNATIVO.CODBARRA = PRODUTO.CODBARRA AND PRODUTO.CODALIQNF = ALIQUOTA.CODALIQ AND PRODFORN.CODFORN = " + codForn;

                        DataSet dsP = Global.db.AsDataset(sSQl);
                        // The tax-situation and active-aliquota tables are loaded once here and
                        // reused for every item, instead of being queried per product.
                        DataSet dsTriInformado = Global.db.AsDataset("SELECT CODTRIB, SITTRIB FROM CDTRIBUTACAO");
                        DataSet dsAliquotaInformado = Global.db.AsDataset("SELECT * FROM CDALIQUOTA WHERE INATIVO = 'N'");

                        // Earlier items are discarded, so reloading a note replaces the list
                        // rather than appending to it.
                        Itens.Clear();

                        for (int j = 0; j < produtosNota.Length; j++)
                        {
                            cls_ItensEntrada itemR = new cls_ItensEntrada { };
                            // Items are numbered from 1 in invoice order through the NumItem
                            // counter.
                            itemR.ItemNF.Numero_ItemArray = NumItem++;
                            itemR.ItemNF.importNfe = true;
                            // Matching tries, in order: the supplier's own product code, then the
                            // EAN (or cProd when the EAN is empty) against the main barcode, then
                            // against the alternative barcode, and finally against all products.
                            // produtosNota has one entry per row of the prod table, in the
                            // same order, or none when the table could not be read.
                            var rows = dsP.Tables[0].Select("CODPRODFORN = '" + EscapaValorFiltro(produtosNota[j].cProd) + "'");
                            if (rows.Any())
                            {
                                itemR.ItemNF.CodBarra = rows[0].ItemArray[0].ToString();
                                itemR.ItemNF.CodCFOPEntrada = ConvertValue.ToInt(rows[0].ItemArray[2]);
                                var qtdeEmbal = ConvertValue.ToDecimal(rows[0].ItemArray[4]);
                                // A package quantity of zero is stored as 1, so later per-package
                                // arithmetic always has a non-zero quantity; the same rule applies
                                // in each branch below.
                                itemR.ItemNF.QtdeEmbal = (qtdeEmbal == 0 ? 1 : qtdeEmbal);
                                itemR.ItemNF.DescrNf = rows[0].ItemArray[5].ToString();
                                itemR.ItemNF.UnidadeCmp = rows[0].ItemArray[7].ToString();
                                itemR.ItemNF.PercICMSCr = ConvertValue.ToDecimal(rows[0].ItemArray[8]);
                            }
                            else
                            {
                                // The lookup code is the EAN when the XML has one, otherwise the
                                // supplier's product code.
                                var cod = (produtosNota[j].cEAN != "" ? produtosNota[j].cEAN : produtosNota[j].cProd);
                                rows = dsP.Tables[0].Select("CODBARRA = '" + EscapaValorFiltro(cod) + "'");
                                if (rows.Any())
                                {
                                    itemR.ItemNF.CodBarra = rows[0].ItemArray[0].ToString();
                                    itemR.ItemNF.CodCFOPEntrada = ConvertValue.ToInt(rows[0].ItemArray[2]);
                                    var qtdeEmbal = ConvertValue.ToDecimal(rows[0].ItemArray[4]);
                                    itemR.ItemNF.QtdeEmbal = (qtdeEmbal == 0 ? 1 : qtdeEmbal);
                                    itemR.ItemNF.DescrNf = rows[0].ItemArray[5].ToString();
                                    itemR.ItemNF.UnidadeCmp = rows[0].ItemArray[7].ToString();
                                    itemR.ItemNF.PercICMSCr = ConvertValue.ToDecimal(rows[0].ItemArray[8]);
                                }
                                else
                                {
                                    cod = (produtosNota[j].cEAN != "" ? produtosNota[j].cEAN : produtosNota[j].cProd);
                                    rows = dsP.Tables[1].Select("BARRA = '" + EscapaValorFiltro(cod) + "'");
                                    if (rows.Any())
                                    {
                                        itemR.ItemNF.CodBarra = rows[0].ItemArray[0].ToString();
                                        itemR.ItemNF.CodCFOPEntrada = ConvertValue.ToInt(rows[0].ItemArray[2]);
                                        var qtdeEmbal = ConvertValue.ToDecimal(rows[0].ItemArray[4]);
                                        itemR.ItemNF.QtdeEmbal = (qtdeEmbal == 0 ? 1 : qtdeEmbal);
                                        itemR.ItemNF.DescrNf = rows[0].ItemArray[5].ToString();
                                        itemR.ItemNF.UnidadeCmp = rows[0].ItemArray[7].ToString();
                                        itemR.ItemNF.PercICMSCr = ConvertValue.ToDecimal(rows[0].ItemArray[8]);
                                    }
                                    else
                                    {
                                        if (dsProds.Tables.Count > 0)
                                        {
                                            // This fallback matches the code against either the
                                            // main or the alternative barcode across all products,
                                            // not only this supplier's.
                                            rows = dsProds.Tables[0].Select("CODBARRA = '" + EscapaValorFiltro(cod) + "' OR BARRA = '" + EscapaValorFiltro(cod) + "'");
                                            if (rows.Any())
                                            {
                                                itemR.ItemNF.CodBarra = rows[0].ItemArray[0].ToString();
                                                // dsProds has an extra BARRA column at position 1,
                                                // so CFOP, package quantity, description, unit and
                                                // ICMS credit are read from indices 3, 5, 6, 8 and 9
                                                // here.
                                                itemR.ItemNF.CodCFOPEntrada = ConvertValue.ToInt(rows[0].ItemArray[3]);
                                                var qtdeEmbal = ConvertValue.ToDecimal(rows[0].ItemArray[5]);
                                                itemR.ItemNF.QtdeEmbal = (qtdeEmbal == 0 ? 1 : qtdeEmbal);
                                                itemR.ItemNF.DescrNf = rows[0].ItemArray[6].ToString();
                                                itemR.ItemNF.UnidadeCmp = rows[0].ItemArray[8].ToString();
                                                itemR.ItemNF.PercICMSCr = ConvertValue.ToDecimal(rows[0].ItemArray[9]);
                                            }
                                        }

                                    }
                                }

                            }
                            // The description always ends up as the XML xProd, replacing any
                            // description copied from a matched product above. The supplier code
                            // is stored both as text and converted to int.
                            itemR.ItemNF.DescrNf = produtosNota[j].xProd;
                            itemR.ItemNF.CodProdForn = produtosNota[j].cProd.ToString();
                            itemR.ItemNF.CodProd = ConvertValue.ToInt(produtosNota[j].cProd);
                            // A non-zero per-item freight, insurance or other-expense value sets
                            // the matching "personalizado" flag on the item.
                            itemR.ItemNF.VlrTotFrete = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vFrete.Replace(".", ",")), 4);
                            if (itemR.ItemNF.VlrTotFrete != 0) itemR.ItemNF.fretePersonalizado = true;
                            itemR.ItemNF.VlrTotSegur = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vSeg.Replace(".", ",")), 4);
                            if (itemR.ItemNF.VlrTotSegur != 0) itemR.ItemNF.seguroPersonalizado = true;
                            itemR.ItemNF.VlrTotDespAces = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vOutro.Replace(".", ",")), 4);
                            if (itemR.ItemNF.VlrTotDespAces != 0) itemR.ItemNF.acessoriasPersonalizado = true;
                            itemR.ItemNF.VlrUnEmbal = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vUnCom.Replace(".", ",")), 4);
                            itemR.ItemNF.CodCFOP = ConvertValue.ToInt(produtosNota[j].cFOP);
                            itemR.ItemNF.VlrTotalCaixa = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vProd.Replace(".", ",")), 4);
                            itemR.ItemNF.VlrDesc = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vDesc.Replace(".", ",")), 4);
                            // VlrTotalCaixa is the product value net of discount, while VlrTotal
                            // further down keeps the gross vProd. For example, vProd 100.00 and
                            // vDesc 5.00 give VlrTotalCaixa 95.00 and VlrTotal 100.00.
                            if (itemR.ItemNF.VlrDesc > 0)
                                itemR.ItemNF.VlrTotalCaixa -= itemR.ItemNF.VlrDesc;

                            // Both the total and the per-unit quantity are set to the commercial
                            // quantity qCom.
                            itemR.ItemNF.QtdeTotal = Math.Round(ConvertValue.ToDecimal(produtosNota[j].qCom.Replace(".", ",")), 4);
                            itemR.ItemNF.Qtde = Math.Round(ConvertValue.ToDecimal(produtosNota[j].qCom.Replace(".", ",")), 4);
                            itemR.ItemNF.VlrUnCaixa = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vUnCom.ToString(System.Globalization.CultureInfo.CurrentCulture).Replace(".", ",")), 4);

                            if (dsNFe.Tables["IPI"] != null)
                            {
                                // The IPI row is found by imposto_id equal to the loop index. This
                                // takes the j-th product's imposto row to have id j, in the same
                                // order as the prod table.
                                var ipiRows = dsNFe.Tables["IPI"].Select("imposto_id = " + j);
                                if (dsNFe.Tables["IPITrib"] != null && ipiRows.Count() > 0)
                                {
                                    var ipiId = Convert.ToInt32(ipiRows[0]["IPI_Id"]);
                                    // IPITrib is linked to IPI through IPI_Id. Only the first vIPI
                                    // found is used, and the IPI is 0 when the IPI table, its
                                    // IPITrib table or the matching row is missing.
                                    var ipitribRows = dsNFe.Tables["IPITrib"].AsEnumerable().Where(r => r.Field<int>("IPI_Id") == ipiId)
                                                                                             .Select(r => r.Field<string>("vIPI")).ToList();
                                    if (ipitribRows.Count() == 0)
                                    {
                                        itemR.ItemNF.VlrTotIPI = 0;
                                    }
                                    else
                                    {
                                        itemR.ItemNF.VlrTotIPI = Math.Round(ConvertValue.ToDecimal(ipitribRows[0].ToString().Replace(".", ",")), 4);
                                    }
                                }
                                else
                                {
                                    itemR.ItemNF.VlrTotIPI = 0;
                                }
                            }
                            else
                            {
                                itemR.ItemNF.VlrTotIPI = 0;
                            }

                            // Capta as porcentagens 
                            itemR.ItemNF.PercMVA = Math.Round(ConvertValue.ToDecimal(produtosNota[j].Impostos.pMVAST.Replace(".", ",")), 4);
                            itemR.ItemNF.PercFcpSt = Math.Round(ConvertValue.ToDecimal(produtosNota[j].Impostos.pFCPST.Replace(".", ",")), 4);
                            itemR.ItemNF.Tributacao_Item.PercReducaoCorreto = Math.Round(ConvertValue.ToDecimal(produtosNota[j].Impostos.pRedBC.Replace(".", ",")), 4);
                            itemR.ItemNF.Tributacao_Item.PercReducaoST = Math.Round(ConvertValue.ToDecimal(produtosNota[j].Impostos.pRecBCST.Replace(".", ",")), 4);
                            itemR.ItemNF.pICMSST = Math.Round(ConvertValue.ToDecimal(produtosNota[j].Impostos.pICMSST.Replace(".", ",")), 4);

                            //Verifica se o código informado pelo usuário no item, se a alíquota de ICMS é zero (0)
                            if (produtosNota[j].Impostos.pICMS == 0)
                            {
                                // Faz a verificação do código da tributação da SEFAZ e usa o código alíquota até então cadastrado no sistema
                                itemR.ItemNF.IcmsNota.CodAliq = DefineCodAliqItem(produtosNota[j], dsTriInformado, rows, dsAliquotaInformado);
                                AdicionarCodTribAtual(produtosNota[j], dsTriInformado, ref itemR);
                            }
                            else
                            {
                                // With a non-zero ICMS rate, the aliquota code is the one whose
                                // PERCENTUAL equals the rate as text, e.g. pICMS 18 filters
                                // PERCENTUAL = '18'. If no row matches, CodAliq keeps its previous
                                // value.
                                var icmsRows = dsAliquotaInformado.Tables[0].Select("PERCENTUAL = '" + produtosNota[j].Impostos.pICMS.ToString() + "'");
                                if (icmsRows.Any()) itemR.ItemNF.IcmsNota.CodAliq = ConvertValue.ToInt(icmsRows[0].ItemArray[0]);
                                AdicionarCodTribAtual(produtosNota[j], dsTriInformado, ref itemR);
                            }

                            itemR.ItemNF.VlrTotal = Math.Round(ConvertValue.ToDecimal(produtosNota[j].vProd.Replace(".", ",")), 4);
                            // AliqICMS receives the aliquota code chosen above, not the
                            // percentage.
                            itemR.ItemNF.AliqICMS = itemR.ItemNF.IcmsNota.CodAliq;
                            Itens.Add(itemR);
                        }
                        // Every item is recalculated on the UI thread through Alterar_Itens.
                        // calcularItemImporNfe and itemNfe, which is the 1-based position, are set
                        // just before each call.
                        for (var index = 0; index < Itens.Count; index++)
                        {
                            calcularItemImporNfe = true;
                            itemNfe = index + 1;
                            lstItens.Invoke((Action)Alterar_Itens);
                        }

                        // After every item is recalculated, the loading panel is hidden and the
                        // list refreshed. itemNfe is then reset to -1.
                        pnlItens.Invoke((Action)(() => { pnlItens.Visible = false; }));
                        lstItens.Invoke((Action)AtualizaItensList);
                        itemNfe = -1;
                    });
                    threadCarregamento.Start();
                }
            }
            catch (Exception ex)
            {
                // Errors raised while filling the header are logged. The item thread is a separate
                // delegate and is not covered by this try.
                Global.le.Save(ex);
            }
        }
       
        /// <summary>
        /// Realiza o método que starta a animaçao de loading na tela da entrada de nota
        /// </summary>
        private void GifPanel()
        {
            // The panel is shown and the loading list built on the UI thread, because this method
            // is called from the background loader.
            pnlItens.Invoke((Action)(() =>
            {
                pnlItens.Visible = true;
                // Each call builds a new ucItemList into itemListaValidacaoDadosBase and adds it
                // to lblImportItens.
                InicializarControls();
                lblImportItens.Controls.AddRange(new[] { itemListaValidacaoDadosBase });
            }));
        }

        /// <summary>
        /// Inicializa os controles que serawm colocados no painel que mostra a animação loading.
        /// </summary>
        private void InicializarControls()
        {
            // The new item list replaces the field's previous instance; the panel shows it with
            // the waiting text.
            itemListaValidacaoDadosBase = new ucItemList(4, "Aguarde Importando Itens...", DockStyle.Fill, "", null, true)
            {
                ItemDescriptionHeigth = 30
            };
        }

        /// <summary>
        /// Atualiza o codigo de tributacao da aba "Tributação" do cadastro dos produtos recebendo o valor da conexao
        /// com a SEFAZ, atraves da importação do XML.
        /// </summary>
        /// <param name="produtos"></param>
        /// <param name="dsTributacao"></param>
        /// <param name="item"></param>
        private static void AdicionarCodTribAtual(Produtos_NFE produtos, DataSet dsTributacao, ref cls_ItensEntrada item)
        {
            // The lookup key is orig followed by CST, e.g. orig "0" and CST "60" give "060". When
            // CST is empty the key is the CSOSN alone, without orig.
            var concatenar = produtos.Impostos.orig;
            if (!string.IsNullOrEmpty(produtos.Impostos.CST)) concatenar += produtos.Impostos.CST;
            else concatenar = produtos.Impostos.CSOSN;

            var trib = dsTributacao.Tables[0].Select("SITTRIB = '" + EscapaValorFiltro(concatenar) + "'");

            // CodTributacaoAtual is changed only when a CDTRIBUTACAO row has that SITTRIB;
            // otherwise the item keeps its current value.
            if (trib.Any())
            {
                item.ItemNF.Tributacao_Item.CodTributacaoAtual = ConvertValue.ToInt(trib[0].ItemArray[0]);
            }
        }

        /// <summary>
        /// Define o código da alíquota para o item da nota.
        /// </summary>
        /// <param name="produto"></param>
        /// <param name="dsTributacao"></param>
        /// <param name="produtoBd">Código do item: código de barras, barra ou produto</param>
        /// <param name="dsAliquota"></param>
        /// <returns></returns>
        private static int DefineCodAliqItem(Produtos_NFE produto, DataSet dsTributacao, DataRow[] produtoBd, DataSet dsAliquota)
        {
            // It starts at 0, so 0 is returned when no SITTRIB row matches, when no aliquota
            // percentage matches, or when an exception is logged.
            var codAliq = 0;
            try
            {
                var concatenar = produto.Impostos.orig;
                if (!string.IsNullOrEmpty(produto.Impostos.CST)) concatenar += produto.Impostos.CST;
                else concatenar = produto.Impostos.CSOSN;

                // The SITTRIB key is built in the same way as in AdicionarCodTribAtual, and the
                // switch runs on the CODTRIB of the first matching row.
                var trib = dsTributacao.Tables[0].Select("SITTRIB = '" + EscapaValorFiltro(concatenar) + "'");

                if (trib.Any())
                {
                    switch (ConvertValue.ToInt(trib[0].ItemArray[0]))
                    {

                        // Tributação escolida "isento/não tributada": Gera a aliquota ICMS C/IMPL 0,00 
                        case 5:
                        case 17:
                        case 28:
                        case 36:
                        case 40:
                        case 50:
                            codAliq = 5;
                            break;

                        // Tributação escolida "Substituição tributária": Gera a aliquota ICMS S/IMPL 
                        case 6:
                        case 18:
                        case 29:
                        case 41:
                            codAliq = 6;
                            break;

                        // Tributação escolida "outros": Gera a aliquota ICMS PERSONALIZADO
                        case 10:
                        case 21:
                        case 32:
                            codAliq = 7;
                            break;

                        // Tributação escolida "imune": Pega a aliquota que se encontra no cadastro do produto
                        case 34:
                        case 35:
                        case 37:
                        case 38:
                        case 39:
                        case 42:
                            // The product's own CODALIQ is taken from the first matched row. All
                            // three matching tables have that column. If no product matched,
                            // produtoBd is empty, the indexing throws, the error is logged and 0
                            // is returned.
                            codAliq = ConvertValue.ToInt(produtoBd[0]["CODALIQ"]);
                            break;

                        default:
                            // Any other CODTRIB falls back to the aliquota whose PERCENTUAL equals
                            // the item's ICMS rate as text.
                            var icmsRows = dsAliquota.Tables[0].Select("PERCENTUAL = '" + produto.Impostos.pICMS + "'");
                            if (icmsRows.Any())
                            {
                                codAliq = ConvertValue.ToInt(icmsRows[0].ItemArray[0]);
                            }
                            break;
                    }
                }
            }
            catch (Exception erro)
            {
                Global.le.Save(erro);
            }
            return codAliq;
        }

        /// <summary>
        /// Prepara um valor para uso dentro de aspas simples em filtros de DataTable.Select.
        /// </summary>
        private static string EscapaValorFiltro(string valor)
        {
            // Single quotes are doubled so that the value stays one string literal inside a
            // DataTable.Select filter, e.g. "a'b" becomes "a''b". A null value is returned as
            // null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Checks each item's output tax code, entry CFOP and ICMS credit percentage through
        /// bsRegra.validarCombinacao. It stops at the first failing item and shows a warning with
        /// the item's 1-based position, description and the returned message. Returns true only
        /// when every item passes. An exception is logged and returns false.
        /// </summary>
        private bool validarCombinacaoItensCSTCFOPAliquota()
        {
            try
            {
                bsRegra bsReg;
                bsReg = new bsRegra(Global.db, Global.sa);

                var indexItem = 1;
                foreach(var item in Itens)
                {
                    string retorno;
                    var resultadoValidacao = bsReg.validarCombinacao(item.ItemNF.Tributacao_Item.CodTributacaoSaida,
                                                         item.ItemNF.CodCFOPEntrada.ToString(),
                                                         item.ItemNF.PercICMSCr,
                                                         out retorno);

                    //caso seja false retorna a msg de erro
                    if (!resultadoValidacao)
                    {
                        Msg.Warning("Erro no item " + indexItem.ToString() + " => " + item.ItemNF.DescrNf + "\n\n" + retorno);
                        return false;
                    }
                    indexItem++;
                }

                return true;
            }
            catch(Exception err)
            {
                var msg = "Erro ao validar a combinação de CST, CFOP e Alíquota de ICMS dos itens.";
                Global.le.Save(msg, err);
                return false;
            }
            
        }

        /// <summary>
        /// The old tooltip is removed before the new one is set, so the base field shows only the
        /// current reduction value, formatted like "1.234,56" in a comma-decimal culture.
        /// </summary>
        private void carregaToolTipVlrRedBCIcms()
        {
            toolTipVlrRedBCIcms.RemoveAll();
            toolTipVlrRedBCIcms.SetToolTip(txtTotalBaseICMS, "Redução da Base de ICMS = R$ " + vlrRedBaseIcms.ToString("#,##0.00"));
        }

        private void LimpaControles()
        {
            // The server date is formatted as dd/MM/yyyy and written to both the emission and
            // entry date pickers.
            var hojeDate = Global.db.DateTimeServer().ToString("dd/MM/yyyy");

            txtFornecedor.Clear();
            txtNotaFiscal.Clear();
            txtNrPedido.Clear();
            txtCFOPCapa.Clear();
            txtCFOPDestinoCapa.Clear();
            // All header monetary fields go back to zero and all four expense checkboxes are
            // cleared, so a later Calcula_Valores_Capa starts from zero.
            txtFrete.AsDecimal = 0;
            txtSeguro.AsDecimal = 0;
            txtDespAcessorias.AsDecimal = 0;
            txtDespFinanceiro.AsDecimal = 0;
            txtDesconto.AsDecimal = 0;
            txtTotalIPI.AsDecimal = 0;
            txtTotalSubstituicao.AsDecimal = 0;
            txtTotalBrutoMercadoria.AsDecimal = 0;
            txtTotalMercadoria.AsDecimal = 0;
            txtTotalBaseICMS.AsDecimal = 0;
            txtTotalValorICMS.AsDecimal = 0;
            txtTotalNota.AsDecimal = 0;
            txtISS.AsDecimal = 0;
            txtCodBarra.Clear();
            lblFornecedor.Text = "";
            lblDescCFOPCapa.Text = "";

            cbFrete.Checked = false;
            cbSeguro.Checked = false;
            cbAcessorias.Checked = false;
            cbFinanceiro.Checked = false;

            cbModoLeituraRapida.Checked = false;

            dtEmissao.Text = hojeDate;
            dtEntrada.Text = hojeDate;

            // Only the visible list is cleared here; the Itens collection is not touched.
            this.lstItens.Items.Clear();
        }

        /// <summary>
        /// Controls are matched by their Name string, so renaming any listed control moves it into
        /// the disabled default. Only direct children of gbCapa are visited, and each control is
        /// set on every call.
        /// </summary>
        private void DesabilitarControles()
        {
            foreach (Control c in gbCapa.Controls)
            {
                switch (c.Name)
                {
                    case "gbValores":
                    case "gbLeituraRapida":
                    case "gbPedidoCompra":
                    case "gbTotal":
                    case "panel2":
                    case "label7":
                    case "lblCondicao":
                    case "btnPesqCondicao":
                    case "pnAjuda":
                    case "lblAjuda":
                    case "lblAjudaInserir":
                    case "lblAjudaAlterar":
                    case "lblAjudaExcluir":
                    case "lblAjudaCancelar":
                    case "lblAjudaConfirmar":
                    case "dtEmissao":
                    case "dtEntrada":
                    case "label4":
                    case "label5":
                    case "btnInformacoesFornecedor":
                    case "btnPedidosImportados":
                    case "btnObservacao":
                    case "txtCondicao":
                    case "txtChaveAcessoNFe":
                    case "lblChaveAcessoNFe":
                    case "picNFe":
                    case "txtid_fis_doc_icms":
                    case "btnPesquisaDocumentoFiscalICMS":
                    case "lblCodDocumentoFiscalICMS":
                    case "lblTPFrete":
                    case "cmbAgrupamentoCapa":
                    case "lblAgrupamentoCapa":
                    case "cmbTPFrete":
                        c.Enabled = true;
                        break;
                    default:
                        c.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Re-enables every direct child of gbCapa, including the ones DesabilitarControles turned
        /// off.
        /// </summary>
        private void HabilitarControles()
        {
            foreach (Control c in gbCapa.Controls)
            {
                c.Enabled = true;
            }
        }

        private void validaObrigatoriedadeItens()
        {
            // With no agrupamento selected, the code is 0, so agrupamento 0 is looked up.
            int CodigoAgrupamento = 0;
            if (cmbAgrupamentoCapa.SelectedValue != null)
            {
                CodigoAgrupamento = (int)cmbAgrupamentoCapa.SelectedValue;
            }
            if (CodigoAgrupamento >= 0)
            {
                // The agrupamento with that ID is found in ItensAgrupamento. When it requires
                // items, the header CFOP is disabled and NF_PedeItens is set to true.
                AgrupamentoNota = ItensAgrupamento.Find(Agrupamento => Agrupamento.ID_NF_AGRUPAMENTO == CodigoAgrupamento);
                HabilitarCFOPCapa(!AgrupamentoNota.OBRIGA_ITENS);
                NF_PedeItens = AgrupamentoNota.OBRIGA_ITENS;
            }
        }
        
        private void Calcula_Valores_Capa()
        {
            // Nothing is recalculated while blnPodeCalcular is false.
            if (blnPodeCalcular)
            {
                decimal despesas;
                despesas = new decimal();
                // Convert.ToByte turns each checkbox into 1 or 0, so an unchecked expense adds
                // nothing. For example, freight 10 checked, insurance 5 unchecked, discount 3,
                // gross 100, IPI 7 and ST 0 give a note total of 10 - 3 + 100 + 7 = 114.
                despesas = (txtFrete.AsDecimal * Convert.ToByte(cbFrete.Checked)) + (txtSeguro.AsDecimal * Convert.ToByte(cbSeguro.Checked)) + (txtDespAcessorias.AsDecimal * Convert.ToByte(cbAcessorias.Checked)) + (txtDespFinanceiro.AsDecimal * Convert.ToByte(cbFinanceiro.Checked));

                // Each zero check below leaves the sum unchanged when the value is zero; the total
                // is expenses minus discount plus gross merchandise, IPI and substitution.
                if (txtDesconto.AsDecimal != 0)
                {
                    despesas -= txtDesconto.AsDecimal;
                }
                if (txtTotalBrutoMercadoria.AsDecimal != 0)
                {
                    despesas += txtTotalBrutoMercadoria.AsDecimal;
                }
                if (txtTotalIPI.AsDecimal != 0)
                {
                    despesas += txtTotalIPI.AsDecimal;
                }
                if (txtTotalSubstituicao.AsDecimal != 0)
                {
                    despesas += txtTotalSubstituicao.AsDecimal;
                }
                txtTotalNota.AsDecimal = despesas;

                //Mercadoria
                txtTotalMercadoria.AsDecimal = txtTotalBrutoMercadoria.AsDecimal - txtDesconto.AsDecimal;
            }
        }
	}
}
