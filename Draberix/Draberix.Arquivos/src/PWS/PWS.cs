/*
 * Moves one day of sales from a Solus database into a PWS database while reporting progress.
 * ConsolidarDadosSolus reads the source into named DataSets, apagarInfoPWSExistentes removes PWS
 * rows already stored for the reference date, and GravarDadosDataSetConsolidado writes each
 * DataSet through the matching DADOS_* class. The instance carries state between these calls:
 * id_empresa, the cached ID lists, and lists of records that later writes look up. Progress text
 * goes through two static delegates that callers assign.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Models;
using Draberix.Sql_Assistant;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Draberix.Arquivos.PWS.DADOS;
using Draberix.Arquivos.PWS.Solus;

namespace Draberix.Arquivos.PWS
{
    public class PWS
    {
        /// <summary>
        /// Kept between GravarDadosDataSetConsolidado calls on the same instance: lstPedidos is
        /// passed by ref to the PEDIDOS write and then handed to the PEDIDOS_PARCELAS and
        /// PEDIDOS_PRODUTOS writes, so those sets need PEDIDOS written first on the same object.
        /// </summary>
        private List<dadosPRODUTO> lstProdutos = new List<dadosPRODUTO>();
        private List<dadosPEDIDO> lstPedidos = new List<dadosPEDIDO>();
        private List<dadosCATEGORIA> lstCategorias = new List<dadosCATEGORIA>();
        private List<dadosFAVORECIDO> lstFavorecidos = new List<dadosFAVORECIDO>();

        /// <summary>
        /// Static progress callbacks shared by all instances; they are invoked directly, so if one
        /// is unassigned the call throws and the surrounding catch logs it, ending that method
        /// early.
        /// </summary>
        public static SetProgressoTotal SetaProgressoTotal;
        public static SetProgressoEtapa SetaProgressoEtapa;
        /// <summary>
        /// Date format applied to the reference date when querying PWS orders, and passed on to the
        /// DADOS_* classes.
        /// </summary>
        private string formatoDataDBPWS;
        /// <summary>
        /// PWS company id; -1 from the main constructor means unknown and disables
        /// apagarInfoPWSExistentes and getListaIdTodasCategorias, while the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        private int id_empresa;
        public PWS() { }

        /// <summary>
        /// Cached SQL IN lists such as "(12,15)"; each is built on first use and then reused for
        /// the instance's lifetime, so a later call with another date or connection still gets the
        /// first list. An empty string means not built or no rows, and triggers a new query.
        /// </summary>
        private string _ListaIdVdaPdv;
        private string _ListaIdPedido;
        private string _ListaIdProduto;
        private string _ListaIdCategoria;
        private string _ListaIdTodasCategorias;
        private string _ListaIdFavorecido;

        /// <summary>
        /// Stores the connection and fresh helpers in the static Global fields, so the Solus
        /// queries here and in the Solus classes run against aDb; a later PWS built this way
        /// replaces them for every user of Global.
        /// </summary>
        public PWS(DatabaseConnection aDb, string formatoDataDB, int idEmpresa = -1)
        {
            Global.db = aDb;
            Global.dbu = new dbUtils(aDb);
            Global.log = new LogEvents();
            formatoDataDBPWS = formatoDataDB;
            id_empresa = idEmpresa;
        }

        /// <summary>
        /// Sends a heading and the record count to the overall callback, then calls the step
        /// callback with 0, nrRegistros and the heading; failures are logged, not thrown.
        /// </summary>
        public static void MostrarCabecalhoProcesso(string tipoProcesso, int nrRegistros)
        {
            try
            {
                SetaProgressoTotal(-1, -1, true, "\n" + tipoProcesso, -1);
                SetaProgressoTotal(-1, -1, true, "\n        >> Registros: " + nrRegistros, 2);
                SetaProgressoTotal(-1, -1, true, "\n ", -1);
                SetaProgressoEtapa(0, nrRegistros, tipoProcesso);
            }
            catch (Exception e)
            {
                Global.log.Save(e);
            }
        }

        public static void MostrarRegistroAtual(int countProcessados)
        {
            MostrarRegistroAtual(false, countProcessados, null);
        }

        /// <summary>
        /// Advances the step callback and rewrites the processed-count line; atualizaTotalProgress
        /// true passes 1 instead of -1 as the first argument, and a zero count passes -1 as the
        /// last. Text in messageProcess is sent only when it is non-null and non-empty.
        /// </summary>
        public static void MostrarRegistroAtual(bool atualizaTotalProgress, int countProcessados, StringBuilder messageProcess)
        {
            try
            {
                SetaProgressoEtapa(1, -1, "");
                SetaProgressoTotal(atualizaTotalProgress ? 1 : -1, -1, true,
                    "        >> Registros processados: " + countProcessados, countProcessados > 0 ? 0 : -1);

                if (messageProcess != null && !messageProcess.ToString().Equals(""))
                {
                    SetaProgressoTotal(-1, -1, false, messageProcess.ToString(), -1);
                }
            }
            catch (Exception e)
            {
                Global.log.Save(e);
            }
        }

        /// <summary>
        /// The last argument is 1 when there were failures and -1 when there were none.
        /// </summary>
        public static void MostrarRegistrosNaoProcessados(int countErros)
        {
            try
            {
                SetaProgressoTotal(-1, -1, true, "\n        >> Registros não processados: " + countErros.ToString(), countErros > 0 ? 1 : -1);
            }
            catch (Exception e)
            {
                Global.log.Save(e);
            }
        }

        /// <summary>
        /// Cuts conteudo to at most tam characters and leaves null and empty strings as they are;
        /// "ABCDEFGH" with tam 6 gives "ABCDEF". If Substring throws, as with a negative tam, the
        /// input comes back unchanged.
        /// </summary>
        public string setTamanho(string conteudo, int tam)
        {
            try
            {
                var retorno = conteudo;
                if (!string.IsNullOrEmpty(conteudo))
                    if (conteudo.Length > tam)
                        retorno = conteudo.Substring(0, tam);

                return retorno;
            }
            catch
            {
                return conteudo;
            }
        }

        /// <summary>
        /// Reduces valor to qtdeDecimais places, truncating or rounding according to the
        /// Vendas.Truncar_Vlr_Prod parameter: 1.238 with 2 places gives 1.23 when truncating and
        /// 1.24 when rounding.
        /// </summary>
        public decimal setCasasDecimais(decimal valor, int qtdeDecimais)
        {
            try
            {
                // Parameters are loaded on first use; if loading or conversion fails, the catch
                // returns valor unchanged.
                if (Global.param == null) Global.AbrirParam();

                var ret = ConvertValue.ToDecimal(valor, Global.param.Vendas.Truncar_Vlr_Prod ? enmCalcType.Truncar : enmCalcType.Arredondar, qtdeDecimais);
                return ret;
            }
            catch
            {
                return valor;
            }
        }

        /// <summary>
        /// Builds the progress line from the row count of the first table, with separate wording
        /// for zero, one and several rows; a DataSet with no tables counts as zero.
        /// </summary>
        private string msgRegistrosConsolidados(DataSet ds)
        {
            var regsProdCons = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            var msg = "";
            if (regsProdCons == 0)
                msg = "       >> Não existem registros para consolidar.\n";
            else if (regsProdCons == 1)
                msg = "       >> Consolidado 1 registro.\n";
            else msg = "       >> Consolidados " + regsProdCons + " registros.\n";
            return msg;
        }

        /// <summary>
        /// Returns the IDVDAPDV values of the day's VDAPDV sales that are not cancelled and have
        /// movement code 100, as an IN list. The date is written dd/MM/yyyy with invariant culture
        /// and the query runs on Global.db.
        /// </summary>
        private string getListaIdVdaPdv(DateTime dtMovto)
        {
            if (string.IsNullOrEmpty(_ListaIdVdaPdv))
            {
                _ListaIdVdaPdv = "";
                var dsIdVdaPdv = Global.db.AsDataset("SELECT IDVDAPDV FROM VDAPDV WHERE DTMOVTO = '" + @dtMovto.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + @"' AND CANCELADO = 'N' AND CODMOVIMENTO = 100");
                if (dsIdVdaPdv.Tables.Count > 0 && dsIdVdaPdv.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsIdVdaPdv.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdVdaPdv += ConvertValue.ToString("IDVDAPDV", i, dsIdVdaPdv) + ",";
                    }
                    // Drops the trailing comma and wraps the result: IDs 12 and 15 give "12,15,"
                    // and then "(12,15)". With no rows the field stays "", and callers receive
                    // that empty string.
                    _ListaIdVdaPdv = "(" + _ListaIdVdaPdv.Substring(0, _ListaIdVdaPdv.Length - 1) + ")";
                }
            }
            return _ListaIdVdaPdv;
        }

        /// <summary>
        /// Lists the ids of the company's PWS orders on one date; dataFormatada must already use
        /// the PWS date format. It fills _ListaIdPedido, on which the product and customer lists
        /// depend.
        /// </summary>
        private string getListaIdPedidos(DatabaseConnection aDatabasePWS, int id_empresa, string dataFormatada)
        {
            if (string.IsNullOrEmpty(_ListaIdPedido))
            {
                _ListaIdPedido = "";
                var dsPedidos = aDatabasePWS.AsDataset("SELECT `id` FROM `" + aDatabasePWS.Conn.Database + @"`.`pedidos` WHERE `id_empresa` = '" + id_empresa + @"' AND `data` = '" + dataFormatada + "'");
                if (dsPedidos.Tables.Count > 0 && dsPedidos.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPedidos.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdPedido += ConvertValue.ToString("id", i, dsPedidos) + ",";
                    }
                    _ListaIdPedido = "(" + _ListaIdPedido.Substring(0, _ListaIdPedido.Length - 1) + ")";
                }
            }
            return _ListaIdPedido;
        }

        public string getListaIdCategorias(DatabaseConnection aDatabasePWS)
        {
            // Returns "" until _ListaIdProduto has been built, so getListaIdProdutos has to run
            // first.
            if (string.IsNullOrEmpty(_ListaIdCategoria) && !string.IsNullOrEmpty(_ListaIdProduto))
            {
                _ListaIdCategoria = "";
                var dsCategorias = aDatabasePWS.AsDataset("SELECT DISTINCT `id_categoria` FROM `" + aDatabasePWS.Conn.Database + @"`.`produtos` WHERE `id` IN " + _ListaIdProduto);
                if (dsCategorias.Tables.Count > 0 && dsCategorias.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsCategorias.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdCategoria += ConvertValue.ToString("id_categoria", i, dsCategorias) + ",";
                    }
                    _ListaIdCategoria = "(" + _ListaIdCategoria.Substring(0, _ListaIdCategoria.Length - 1) + ")";
                }
            }
            return _ListaIdCategoria;
        }

        /// <summary>
        /// Lists every category id of the company, independent of any order; returns "" while
        /// id_empresa is -1.
        /// </summary>
        public string getListaIdTodasCategorias(DatabaseConnection aDatabasePWS)
        {
            if (string.IsNullOrEmpty(_ListaIdTodasCategorias) && id_empresa != -1)
            {
                _ListaIdTodasCategorias = "";
                var dsCategorias = aDatabasePWS.AsDataset("SELECT `id` FROM `" + aDatabasePWS.Conn.Database + "`.`categorias` WHERE `id_empresa` = '" + id_empresa + "'");
                if (dsCategorias.Tables.Count > 0 && dsCategorias.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsCategorias.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdTodasCategorias += ConvertValue.ToString("id", i, dsCategorias) + ",";
                    }
                    _ListaIdTodasCategorias = "(" + _ListaIdTodasCategorias.Substring(0, _ListaIdTodasCategorias.Length - 1) + ")";
                }
            }
            return _ListaIdTodasCategorias;
        }

        /// <summary>
        /// Products referenced by the item rows of the orders in _ListaIdPedido, which
        /// getListaIdPedidos must have filled. The query has no DISTINCT, so a product sold in
        /// several orders appears once per item row.
        /// </summary>
        private string getListaIdProdutos(DatabaseConnection aDatabasePWS)
        {
            if (string.IsNullOrEmpty(_ListaIdProduto) && !string.IsNullOrEmpty(_ListaIdPedido))
            {
                _ListaIdProduto = "";
                var dsProdutos = aDatabasePWS.AsDataset("SELECT `id_produto` FROM `" + aDatabasePWS.Conn.Database + "`.`pedidos_produtos` WHERE `id_pedido` IN " + _ListaIdPedido);
                if (dsProdutos.Tables.Count > 0 && dsProdutos.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsProdutos.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdProduto += ConvertValue.ToString("id_produto", i, dsProdutos) + ",";
                    }
                    _ListaIdProduto = "(" + _ListaIdProduto.Substring(0, _ListaIdProduto.Length - 1) + ")";
                }
            }
            return _ListaIdProduto;
        }

        /// <summary>
        /// Customer ids of the orders in _ListaIdPedido, with the same dependency on
        /// getListaIdPedidos.
        /// </summary>
        private string getListaIdFavorecidos(DatabaseConnection aDatabasePWS)
        {
            if (string.IsNullOrEmpty(_ListaIdFavorecido) && !string.IsNullOrEmpty(_ListaIdPedido))
            {
                _ListaIdFavorecido = "";
                var dsFavorecidos = aDatabasePWS.AsDataset("SELECT `id_favorecido` FROM `" + aDatabasePWS.Conn.Database + "`.`pedidos` WHERE `id` IN " + _ListaIdPedido);
                if (dsFavorecidos.Tables.Count > 0 && dsFavorecidos.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsFavorecidos.Tables[0].Rows.Count; i++)
                    {
                        _ListaIdFavorecido += ConvertValue.ToString("id_favorecido", i, dsFavorecidos) + ",";
                    }
                    _ListaIdFavorecido = "(" + _ListaIdFavorecido.Substring(0, _ListaIdFavorecido.Length - 1) + ")";
                }
            }
            return _ListaIdFavorecido;
        }

        /// <summary>
        /// Looks up the company by CNPJ in the PWS database and returns its id; id_empresa is left
        /// as it was.
        /// </summary>
        public int getIdEmpresa(DatabaseConnection aDatabasePWS, string cnpj)
        {
            var dbEmpresa = new DADOS_EMPRESA(aDatabasePWS);
            var emp = dbEmpresa.getEmpresaByCNPJ(cnpj);
            return emp.id;
        }

        /// <summary>
        /// Writes the first table of dsConsolidado to the PWS table chosen by tabela, counting
        /// failed rows into countErros, which is reset to 0 first. The EMPRESA case passes
        /// id_empresa by ref, and every other case hands id_empresa to its writer, so EMPRESA goes
        /// first when the company id is not yet known. Exceptions are logged with their source and
        /// not rethrown.
        /// </summary>
        public bool GravarDadosDataSetConsolidado(DatabaseConnection aDatabasePWS, DataSet dsConsolidado, enmTipoDadosPWS tabela, ref int countErros)
        {
            bool ret = false;
            countErros = 0;
            try
            {
                if (dsConsolidado != null)
                {
                    if (dsConsolidado.Tables.Count > 0)
                    {
                        switch (tabela)
                        {
                            case enmTipoDadosPWS.CATEGORIAS:
                                var dbCategorias = new DADOS_CATEGORIAS(aDatabasePWS, id_empresa);
                                dbCategorias.GravarDadosCategorias(dsConsolidado.Tables[0], ref countErros, ref lstCategorias);
                                break;
                            case enmTipoDadosPWS.EMPRESA:
                                var dbEmpresa = new DADOS_EMPRESA(aDatabasePWS);
                                dbEmpresa.GravarDadosEmpresa(dsConsolidado.Tables[0], ref countErros, ref id_empresa);
                                break;
                            case enmTipoDadosPWS.FAVORECIDOS:
                                var dbFavorecidos = new DADOS_FAVORECIDOS(aDatabasePWS, id_empresa);
                                dbFavorecidos.GravarDadosFavorecidos(dsConsolidado.Tables[0], ref countErros, ref lstFavorecidos);
                                break;
                            // Customers are read back from PWS first, so the order writer gets
                            // those stored by an earlier FAVORECIDOS write.
                            case enmTipoDadosPWS.PEDIDOS:
                                var dbFavor = new DADOS_FAVORECIDOS(aDatabasePWS, id_empresa);
                                lstFavorecidos = dbFavor.getFavorecidos(id_empresa);
                                var dbPEDIDOS = new DADOS_PEDIDOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                                dbPEDIDOS.GravarDadosPedidos(dsConsolidado.Tables[0], ref countErros, ref lstPedidos, lstFavorecidos);
                                break;
                            // Uses lstPedidos as left by an earlier PEDIDOS write on this
                            // instance; on a fresh instance the list is empty.
                            case enmTipoDadosPWS.PEDIDOS_PARCELAS:
                                var dbPEDIDOS_PARCELAS = new DADOS_PEDIDOS_PARCELAS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                                dbPEDIDOS_PARCELAS.GravarDadosPedidosParcelas(dsConsolidado.Tables[0], ref countErros, lstPedidos);
                                break;
                            // Products are reloaded from the database here, while orders again
                            // come from lstPedidos.
                            case enmTipoDadosPWS.PEDIDOS_PRODUTOS:
                                var dbProduto = new DADOS_PRODUTOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                                lstProdutos = dbProduto.getProdutos(formatoDataDBPWS);
                                var dbPEDIDOS_PRODUTOS = new DADOS_PEDIDOS_PRODUTOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                                dbPEDIDOS_PRODUTOS.GravarDadosPedidosProdutos(dsConsolidado.Tables[0], ref countErros, lstPedidos, lstProdutos);
                                break;
                            // Categories are reloaded from the database so products written after
                            // a CATEGORIAS write can use them.
                            case enmTipoDadosPWS.PRODUTOS:
                                var dbCat = new DADOS_CATEGORIAS(aDatabasePWS, id_empresa);
                                lstCategorias = dbCat.getCategorias();
                                var dbPRODUTOS = new DADOS_PRODUTOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                                dbPRODUTOS.GravarDadosProdutos(dsConsolidado.Tables[0], ref countErros, ref lstProdutos, lstCategorias);
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global.log.Save("Houve uma falha ao gravar dados exportados! \nSrc: " + e.Source, e);
            }
            return ret;
        }

        /// <summary>
        /// Reads the Solus data for dataRefExportacao and returns up to seven DataSets: company,
        /// customers, categories, products, orders, order items and order installments, each named
        /// "ds" plus the enmTipoDadosPWS value it matches. All loaders except the company one
        /// receive the day's sale-id list. Each step reports a heading and its row count. An
        /// exception stops the sequence and is logged, and the DataSets gathered so far are
        /// returned.
        /// </summary>
        public List<DataSet> ConsolidarDadosSolus(DatabaseConnection lanveNex, string codLoja, DateTime dataRefExportacao)
        {
            var ret = new List<DataSet>();

            try
            {
                var lstIdVdaPdv = getListaIdVdaPdv(dataRefExportacao);
                #region EMPRESA
                SetaProgressoTotal(-1, -1, true, "     Cadastro da Empresa\n", -1);
                var dbEMPRESA = new bsEMPRESA(lanveNex, new SqlAssistant(Global.db));
                var dsEMPRESA = dbEMPRESA.carregarEmpresa();
                dsEMPRESA.DataSetName = "dsEMPRESA";
                ret.Add(dsEMPRESA);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsEMPRESA), -1);
                #endregion

                #region CLIENTES

                SetaProgressoTotal(-1, -1, true, "     Cadastro de Clientes\n", -1);
                var dbCLIENTES = new bsCLIENTES(lanveNex, new SqlAssistant(Global.db));
                var dsCLIENTES = dbCLIENTES.carregarClientesUtilizados(lstIdVdaPdv);
                // Customers and genres are published under the PWS names dsFAVORECIDOS and
                // dsCATEGORIAS.
                dsCLIENTES.DataSetName = "dsFAVORECIDOS";
                ret.Add(dsCLIENTES);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsCLIENTES), -1);
                #endregion

                #region CATEGORIAS

                SetaProgressoTotal(-1, -1, true, "     Cadastro de Gêneros\n", -1);
                var dbCATEGORIAS = new bsGENEROS(lanveNex, new SqlAssistant(Global.db));
                var dsCATEGORIAS = dbCATEGORIAS.carregarGenerosUtilizados(lstIdVdaPdv);
                dsCATEGORIAS.DataSetName = "dsCATEGORIAS";
                ret.Add(dsCATEGORIAS);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsCATEGORIAS), -1);
                #endregion

                #region PRODUTOS

                SetaProgressoTotal(-1, -1, true, "     Cadastro de Produtos\n", -1);
                var dbPRODUTOS = new bsPRODUTOS(lanveNex, new SqlAssistant(Global.db));
                var dsPRODUTOS = dbPRODUTOS.carregarProdutosUtilizados(lstIdVdaPdv);
                dsPRODUTOS.DataSetName = "dsPRODUTOS";
                ret.Add(dsPRODUTOS);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsPRODUTOS), -1);
                #endregion

                #region PEDIDOS

                SetaProgressoTotal(-1, -1, true, "     Vendas dos PDVs\n", -1);
                var dbVDAPDV = new bsVDAPDV(lanveNex, new SqlAssistant(Global.db));
                var dsVDAPDV = dbVDAPDV.carregarCupons(lstIdVdaPdv);
                dsVDAPDV.DataSetName = "dsPEDIDOS";
                ret.Add(dsVDAPDV);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsVDAPDV), -1);
                #endregion

                #region PEDIDOS_PRODUTOS
                SetaProgressoTotal(-1, -1, true, "     Itens de Vendas dos PDVs\n", -1);
                var dbVDAPDVITEM = new bsVDAPDVITEM(lanveNex, new SqlAssistant(Global.db));
                var dsVDAPDVITEM = dbVDAPDVITEM.carregarItensCupons(lstIdVdaPdv);
                dsVDAPDVITEM.DataSetName = "dsPEDIDOS_PRODUTOS";
                ret.Add(dsVDAPDVITEM);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsVDAPDVITEM), -1);
                #endregion

                #region PEDIDOS_PARCELAS

                SetaProgressoTotal(-1, -1, true, "     Financeiros de Vendas dos PDVs\n", -1);
                var dbLANCFIN = new bsLANCFIN(lanveNex, new SqlAssistant(Global.db));
                var dsLANCFIN = dbLANCFIN.carregarFinanceirosCupons(lstIdVdaPdv);
                dsLANCFIN.DataSetName = "dsPEDIDOS_PARCELAS";
                ret.Add(dsLANCFIN);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsLANCFIN), -1);
                #endregion
            }
            catch (Exception e)
            {
                Global.log.Save("Erro ao consolidar dados do Solus! Src: " + e.Source, e);
            }
            
            return ret;
        }

        /// <summary>
        /// Deletes the PWS rows tied to the company's orders on dtReferencia; nothing happens while
        /// id_empresa is -1. All four ID lists are read before any delete, since the product and
        /// customer lists are queried from pedidos_produtos and pedidos rows that the deletes then
        /// remove. Order installments and items go before the orders, and products before their
        /// categories.
        /// </summary>
        public void apagarInfoPWSExistentes(DatabaseConnection aDatabasePWS, DateTime dtReferencia)
        {
            if (id_empresa != -1)
            {
                // The date is formatted with formatoDataDBPWS so it matches the stored order
                // dates.
                var listaIdPedidos = getListaIdPedidos(aDatabasePWS, id_empresa, dtReferencia.ToString(formatoDataDBPWS));

                var listaIdProdutos = getListaIdProdutos(aDatabasePWS);

                var listaIdCategorias = getListaIdCategorias(aDatabasePWS);

                var listaIdFavorecidos = getListaIdFavorecidos(aDatabasePWS);

                if (!string.IsNullOrEmpty(listaIdPedidos))
                {
                    var dbPEDIDOS_PARCELAS = new DADOS_PEDIDOS_PARCELAS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                    dbPEDIDOS_PARCELAS.ApagaPedidoParcelas(listaIdPedidos);

                    var dbPEDIDOS_PRODUTOS = new DADOS_PEDIDOS_PRODUTOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                    dbPEDIDOS_PRODUTOS.ApagaPedidoProdutos(listaIdPedidos);

                    var dbPEDIDOS = new DADOS_PEDIDOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                    dbPEDIDOS.ApagaPedidos(listaIdPedidos);

                    // Categories are deleted only inside this block, because their list comes from
                    // the products being deleted.
                    if (!string.IsNullOrEmpty(listaIdProdutos))
                    {
                        var dbPRODUTOS = new DADOS_PRODUTOS(aDatabasePWS, id_empresa, formatoDataDBPWS);
                        dbPRODUTOS.ApagaProdutos(listaIdProdutos);

                        if (!string.IsNullOrEmpty(listaIdCategorias))
                        {
                            var dbCATEGORIAS = new DADOS_CATEGORIAS(aDatabasePWS, id_empresa);
                            dbCATEGORIAS.ApagaCategorias(listaIdCategorias);
                        }
                    }

                    // Customer removal depends only on the order list, whether or not any products
                    // were found.
                    if (!string.IsNullOrEmpty(listaIdFavorecidos))
                    {
                        var dbFAVORECIDOS = new DADOS_FAVORECIDOS(aDatabasePWS, id_empresa);
                        dbFAVORECIDOS.ApagaFavorecidos(listaIdFavorecidos);
                    }
                }
            }
        }
    }
}
