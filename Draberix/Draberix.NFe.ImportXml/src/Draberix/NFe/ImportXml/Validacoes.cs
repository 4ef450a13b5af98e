using Draberix.Framework.Core;
using Draberix.Framework.Data;
using Draberix.Framework.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Draberix.NFe.ImportXml
{
    public class Validacoes
    {
        SqlServerBaseConnection bc; //baseconnection do responsável por efetuar a importação no banco
        private LogWriter log = new LogWriter();

        public Validacoes(SqlServerBaseConnection _bc)
        {
            bc = _bc;
            /*---------------------------------------------------------*/
            /* Cria objeto de log
             ---------------------------------------------------------*/
            log = new LogWriter
            {
                Settings =
                {
                    LOG_EVENT_FILE_DIRECTORY = Directory.GetCurrentDirectory(),
                    CREATE_LOG_BY_DATE = true,
                    USE_DATABASE_TRACE = false,
                    WRITE_LOG_ON_INFO_ENTRY = true,
                    USE_TEXT_FILE_TRACE = true
                }
            };
        }//contrutor

        /// <summary>
        /// Pre-Validações a serem efetuadas antes da importação do Xml
        /// </summary>
        /// <param name="dsNFe">Dataset contendo dados do Xml</param>
        /// <param name="msg">Mensagem caso falhe a pre-validação</param>
        /// <returns>True para passou por todas as validações, false para caso tenha tido erro</returns>
        public bool preValidacoes(DataSet dsNFe, out String msg)
        {
            try
            {
                msg = "";

                if (IdentificaNfeConjugada(dsNFe) == true)// caso encontrar alguma tag relacionada a issqn
                {                    
                    msg = "Não é possível realizar a importação de NF-e Conjugada.";
                }
                else if (dsNFe.Tables["ide"].Rows[0]["finNFe"].Equals("3"))//caso seja uma NF-e de Ajuste
                {
                    msg = "Não é possível realizar a importação de NF-e de Ajuste.";                   
                }
                else if (dsNFe.Tables["ide"].Rows[0]["finNFe"].Equals("2"))//caso seja uma NF-e de complementar
                {
                    msg = "Não é possível realizar a importação de NF-e Complementar.";
                }
                else if ((dsNFe.Tables["dest"].Columns.IndexOf("CNPJ") == -1) || (!validaDestinatario(dsNFe.Tables["dest"].Rows[0]["CNPJ"].AsString())))//caso CNPJ do destinatário seja inválido
                {                   
                    msg = "O CNPJ do destinatário não coincide com o CNPJ desta empresa.";    
                }
                else if (dsNFe.Tables["ide"].Rows[0]["tpAmb"].ToString().Equals("2"))//caso seja NF-e de teste
                {                    
                    msg = "Não é permitida a importação de NF-e gerada em ambiente de homologação.";
                }
                else
                {                    
                    string cnpjUtilizar = dsNFe.Tables["emit"].Rows[0]["CNPJ"].AsString();

                    // The supplier CNPJ is formatted only for the message. Converting to Int64
                    // drops leading zeros, and the 00 format puts them back; for example
                    // 1234567000189 prints as 01.234.567/0001-89.
                    string cnpjUtilizarf = string.Format(@"{0:00\.000\.000\/0000\-00}", cnpjUtilizar.ToInt64());

                    if (!validaFornecedor(cnpjUtilizar))//caso o fornecedor seja inexistente
                    {
                        msg = "Fornecedor " + dsNFe.Tables["emit"].Rows[0]["xNome"].AsString() + " - CNPJ = " + cnpjUtilizarf + " não cadastrado ou inativo.";                        
                    }
                    else
                    {
                        // The variable is reused to hold the fiscal model code from here on, and
                        // it is passed as the model to validaCapa.
                        cnpjUtilizar = dsNFe.Tables["ide"].Rows[0]["mod"].AsString();
                        if (!validaModDocFiscal(cnpjUtilizar))
                        {
                            msg = "Modelo de documento fiscal " + cnpjUtilizar + " não cadastrado.";
                        }
                        else if (!validaCapa(dsNFe.Tables["emit"].Rows[0]["CNPJ"].AsString(), dsNFe.Tables["ide"].Rows[0]["nNF"].AsString(), dsNFe.Tables["ide"].Rows[0]["serie"].AsString(), cnpjUtilizar))
                        {
                            msg = "NF-e já importada.";
                        }
                    }
                }

                // Success is signalled only by an empty message. Every failure branch sets a
                // non-empty text.
                if (msg.Equals("")) return true;
                else return false;
            }
            catch (Exception ex)
            {
                /* Grava log Geral */
                AssemblyLogEntry _logEntry = new AssemblyLogEntry
                {
                    Message = "Msg: " + ex.Message + ".Src: " + ex.Source,
                    Date = DateTime.Now
                };

                log.Write(_logEntry); /* grava log */

                msg = "Uma exceção ocorreu, verifique a pasta de logs.";

                return false;
            }
        }//preValidacoes

        /// <summary>
        /// Validações a serem efetuadas nos dados lidos de uma NF-e, assume que todos os dados já passaram pela validaçãoo de XSD
        /// </summary>
        /// <param name="dsNFe">Dataset contendo os dados do Xml recebido</param>
        /// <param name="dsErros">Dataset contendo possíveis Erros</param>
        /// <returns>True caso todas as validações tenham tido êxito contrário false</returns>
        public bool validacoes(DataSet dsNFe, out DataSet dsErros)
        {
            string aux;

            // verificados holds field and value pairs already reported, so the same bad value on
            // many items produces a single error row. Only failed values are added, so a valid
            // value is queried again for every item.
            List<CampoValor> verificados = new List<CampoValor>();

            dsErros = new DataSet("dsErros");

            dsErros.Tables.Add("Erros");
            dsErros.Tables["Erros"].Columns.Add("Campo");
            dsErros.Tables["Erros"].Columns.Add("Mensagem");
            dsErros.Tables["Erros"].Columns.Add("Fornecedor");

            try
            {
                foreach (DataTable dt in dsNFe.Tables)
                {
                    /*Validação do ICMS*/
                    if (dt.TableName.Contains("ICMS") && !dt.TableName.Equals("ICMS") && !dt.TableName.Equals("ICMSPart") && !dt.TableName.Contains("ICMSTot") && !dt.TableName.Contains("ICMSUFDest"))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // A missing or empty pICMS counts as rate 0, which sends
                            // validaAliquota into its exemption and non-taxation branches.
                            aux = dt.Columns.IndexOf("pICMS") != -1 ? row["pICMS"].AsString() : "0";
                            
                                if (aux == "")
                                {
                                    aux = "0";
                                }                            

                            string tipoAliq = "";//stringValidação de alíquota de isenção e não tributação
                            string cst = "";
                            // The situation code is built by position, not by column name. With a
                            // CST column it is the first two cells joined, for example orig 0 and
                            // CST 40 give 040. Otherwise, the simple regime case, it is only the
                            // second cell. The order of the columns in the table therefore
                            // matters.
                            if(dt.Columns.IndexOf("CST") != -1)
                            {
                                cst = row.ItemArray[0].AsString() + row.ItemArray[1].AsString(); //CST/Origin + CST/text
                            }
                            else
                            {
                                cst = row.ItemArray[1].AsString();
                            }
                            
                            // The dedupe key uses tipoAliq, which validaAliquota clears on success
                            // and fills only for the exemption, non-taxation and substitution
                            // codes. A plain rate that is missing is therefore keyed by the rate
                            // alone.
                            if (!validaAliquota(aux, cst, ref tipoAliq) && verificados.FirstOrDefault(P => P.campo.Equals(tipoAliq) && P.valor.Equals(aux)) == null)
                            {
                                DataRow linha = dsErros.Tables["Erros"].NewRow();
                                linha[0] = "Alíquota de ICMS";
                                // tipoAliq already ends with a space when it is set, so none is
                                // added before "não".
                                linha[1] = "Alíquota " + aux + " % " + tipoAliq + "não cadastrada ou inativa.";                                

                                dsErros.Tables["Erros"].Rows.Add(linha);

                                CampoValor aliquotaJaVerificada = new CampoValor();
                                aliquotaJaVerificada.campo = tipoAliq;
                                aliquotaJaVerificada.valor = aux;
                                verificados.Add(aliquotaJaVerificada);
                            }
                        }//foreach rows
                    }
                }//foreach alíquota ICMS

                foreach (DataTable dt in dsNFe.Tables)
                {
                    /*Validação do CST*/
                    if (dt.TableName.Contains("ICMS") && !dt.TableName.Equals("ICMS") && !dt.TableName.Equals("ICMSPart") && !dt.TableName.Equals("ICMSTot") && !dt.TableName.Contains("ICMSSN") && !dt.TableName.Contains("ICMSUFDest"))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // Indexing by CST and ORIG throws if a matched table lacks either
                            // column, which sends the whole run to the catch block. ReadXml column
                            // names are case-sensitive, and the tag is orig.
                            aux = row["CST"].AsString();
                            string orig = row["ORIG"].AsString();
                            // Duplicates are keyed by CST alone, without the origin. The same CST
                            // with a different origin that also fails is therefore not reported
                            // again.
                            if (!validaCST(aux, orig) && verificados.FirstOrDefault(P => P.campo.Equals("CSTICMS") && P.valor.Equals(aux)) == null)
                            {
                                DataRow linha = dsErros.Tables["Erros"].NewRow();
                                linha[0] = "CST de ICMS";
                                linha[1] = "CST " + orig + aux + " não cadastrado.";

                                dsErros.Tables["Erros"].Rows.Add(linha);

                                CampoValor cstJaVerificado = new CampoValor();
                                cstJaVerificado.campo = "CSTICMS";
                                cstJaVerificado.valor = aux;
                                verificados.Add(cstJaVerificado);
                            }
                        }//foreach rows
                    }
                }//foreach CST ICMS 

                foreach (DataTable dt in dsNFe.Tables)
                {
                    /*Validação do CSOSN*/
                    if (dt.TableName.Contains("ICMSSN"))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            aux = row["CSOSN"].AsString();

                            if (!validaCSOSN(aux) && verificados.FirstOrDefault(P => P.campo.Equals("CSOSN") && P.valor.Equals(aux)) == null)
                            {
                                DataRow linha = dsErros.Tables["Erros"].NewRow();
                                linha[0] = "CSOSN de ICMS";
                                linha[1] = "CSOSN " + aux + " não cadastrado.";

                                dsErros.Tables["Erros"].Rows.Add(linha);
                                CampoValor csosnJaVerificado = new CampoValor();
                                csosnJaVerificado.campo = "CSOSN";
                                csosnJaVerificado.valor = aux;
                                verificados.Add(csosnJaVerificado);
                            }
                        }//foreach rows
                    }
                }//foreach CSOSN ICMS 
                       

                // This assumes a prod table exists. An invoice without items throws here and the
                // method returns false with no error row.
                foreach (DataRow row in dsNFe.Tables["prod"].Rows)
                {
                    /*Validação do CFOP*/
                    aux = row["CFOP"].AsString();

                    if (!validaCFOP(aux) && verificados.FirstOrDefault(P => P.campo.Equals("CFOP") && P.valor.Equals(aux)) == null)
                    {
                        DataRow linha = dsErros.Tables["Erros"].NewRow();
                        linha[0] = "CFOP";
                        linha[1] = "CFOP " + aux + " não cadastrado ou inativo.";

                        dsErros.Tables["Erros"].Rows.Add(linha);

                        CampoValor cfopJaVerificado = new CampoValor();
                        cfopJaVerificado.campo = "CFOP";
                        cfopJaVerificado.valor = aux;
                        verificados.Add(cfopJaVerificado);
                    }                                        
                } // fim foreach CFOP 

                // Lookup order for each item: the supplier's product code or alternate bar code,
                // then the bar code among the supplier's links, then the bar code on any product.
                // An error row is added only when all of them fail.
                foreach (DataRow row in dsNFe.Tables["prod"].Rows)
                {                    
                    /*Validação do Produto*/
                    aux = row["cProd"].AsString();
                    string cprod = row["xProd"].AsString();
                    // cEAN goes through ToString, not AsString, so a DBNull becomes an empty
                    // string and is treated as no bar code.
                    string cbarraprod = row["cEAN"].ToString();

                    string cbarraf = cbarraprod;

                    if (!string.IsNullOrEmpty(cbarraf))
                    {
                        cbarraf = " (Código de Barra do Fornecedor = " + cbarraf + ").";
                    }

                    string cnpjUtilizar = dsNFe.Tables["emit"].Rows[0]["CNPJ"].AsString();                                        
                    DataSet dsProduto;//dataset contendo os dados do produto
                    
                    bool verificado = validaProdutoCodForn(aux, cnpjUtilizar, out dsProduto, cbarraprod);
                    
                    if (!verificado)
                    {
                        // Each supplier product code is reported at most once, even when it
                        // appears on several items.
                        if (verificados.FirstOrDefault(P => P.campo.Equals("PROD") && P.valor.Equals(aux)) == null)
                        {
                            // An empty dataset, with no tables returned, is not reported and is
                            // not marked as checked.
                            if(dsProduto.Tables != null && dsProduto.Tables.Count > 0)
                            {
                                string cnpjUtilizarf = string.Format(@"{0:00\.000\.000\/0000\-00}", cnpjUtilizar.ToInt64());

                                // Zero rows means nothing linked. More than one row means the link
                                // is ambiguous, which is handled in the else branch.
                                if (dsProduto.Tables[0].Rows.Count == 0)//produto nao encontrado/inativo
                                {
                                    // When the item has no cEAN, the supplier's own product code
                                    // is tried as a bar code.
                                    string cbarra = row["cEAN"].ToString() != "" ? row["cEAN"].ToString() : row["cProd"].ToString();

                                    bool validado = validaProdutoCodBarra(cbarra, cnpjUtilizar, out dsProduto);
                        
                                    if (!validado)
                                    {
                                        if (ValidaProdutoCodBarraFornecedor(cbarra, cnpjUtilizar, out dsProduto))
                                        {
                                            validado = true;
                                        }                            

                                        // This reads the dataset from the last lookup. At this
                                        // point it holds the result of
                                        // ValidaProdutoCodBarraFornecedor, not
                                        // validaProdutoCodBarra.
                                        if(!validado && dsProduto.Tables != null && dsProduto.Tables.Count > 0)
                                        {
                                            DataRow linha = dsErros.Tables["Erros"].NewRow();
                                            linha[0] = "Produto";

                                            if (dsProduto.Tables[0].Rows.Count == 0)
                                            {
                                                linha[1] = "Produto " + aux + " - '" + cprod + "' não cadastrado ou inativo.";
                                            }
                                            else
                                            {
                                                linha[1] = "Encontrada mais de 1 associação " + aux + " do produto - " + row["xProd"]?.ToString() + "." + cbarraf + "\nProdutos associados:";

                                                int i = 0;

                                                // The loop variable is not used. The rows are read
                                                // by the index i, which is increased on the last
                                                // read of each row.
                                                foreach (var rw in dsProduto.Tables[0].Rows)
                                                {
                                                    int codProd = dsProduto.GetRowCell<int>(i, "CODPROD");
                                                    string tipo = dsProduto.GetRowCell<string>(i, "TIPO");
                                                    string codBarra = dsProduto.GetRowCell<string>(i, "CODBARRA");
                                                    string descricao = dsProduto.GetRowCell<string>(i++, "DESCRICAO");

                                                    linha[1] += "\nCódProd:" + codProd.ToString() + " - CódBarra:" + tipo + " " + codBarra + " - " + descricao;
                                                }                                
                                            }

                                            linha[2] = "Fornecedor: " + dsNFe.Tables["emit"].Rows[0]["xNome"].AsString() + " - CNPJ: " + cnpjUtilizarf;

                                            dsErros.Tables["Erros"].Rows.Add(linha);
                                        }//if dataset valido
                                    }
                                }
                                else//encontrado mais de 1 produto
                                {
                                    DataRow linha = dsErros.Tables["Erros"].NewRow();
                                    linha[0] = "Produto";
                                    linha[1] = "Encontrada mais de 1 associação " + aux + " do produto - " + row["xProd"]?.ToString() + "." + cbarraf + "\nProdutos associados:";

                                    int i = 0;

                                    foreach (var rw in dsProduto.Tables[0].Rows)
                                    {
                                        int codProd = dsProduto.GetRowCell<int>(i, "CODPROD");
                                        string codBarra = dsProduto.GetRowCell<string>(i, "CODBARRA");
                                        string descricao = dsProduto.GetRowCell<string>(i++, "DESCRICAO");

                                        linha[1] += "\nCódProd:" + codProd.ToString() + " - CódBarra:" + codBarra + " - " + descricao;
                                    }

                                    linha[2] = "Fornecedor: " + dsNFe.Tables["emit"].Rows[0]["xNome"].AsString() + " - CNPJ: " + cnpjUtilizarf;

                                    dsErros.Tables["Erros"].Rows.Add(linha);
                                }

                                // The code is marked as checked even when the bar code lookup
                                // succeeded and no row was added, so later items with the same
                                // code skip all lookups.
                                CampoValor aliquotaJaVerificada = new CampoValor();
                                aliquotaJaVerificada.campo = "PROD";
                                aliquotaJaVerificada.valor = aux;
                                verificados.Add(aliquotaJaVerificada);
                            }                            
                        }                                                                          
                    }
                }//fim foreach DataRow


                //caso os erros seja iguais a zero retorna validado com sucesso.
                return !(dsErros.Tables["Erros"].Rows.Count > 0);
            }
            catch (Exception ex)
            {
                /* Grava log Geral */
                AssemblyLogEntry _logEntry = new AssemblyLogEntry
                {
                    Message = "Msg: " + ex.Message + ".Src: " + ex.StackTrace,
                    Date = DateTime.Now
                };

                log.Write(_logEntry); /* grava log */

                return false;
            }            
        } //validacoes

        /// <summary>
        /// Verifica se a NF-e possui algum campo igual a issqn ou iss
        /// </summary>
        /// <param name="dsNFe">Dataset contendo NF-e</param>
        /// <returns>True caso a NF-e seja conjugada, false caso não</returns>
        public bool IdentificaNfeConjugada(DataSet dsNFe)
        {
            bool possuiIssqn = false;
            for(int i = 0; i < dsNFe.Tables.Count;i++)
            {
                if(dsNFe.Tables[i].TableName.Equals("ISSQN"))
                {
                    possuiIssqn = true;
                    break;
                }                
            }//fim for

            return possuiIssqn;
        }//IdentificaNfeConjugada

        /// <summary>
        /// Valida o destinatário da NF-e verificando se o CNPJ do destinatário é igual ao CNPJ da empresa
        /// </summary>
        /// <param name="dest">CNPJ do destinatário</param>
        /// <returns>True caso CNPJ seja válido contrário false</returns>
        private bool validaDestinatario(String dest)
        {
            try
            {
                DataSet ds = new DataSet();

                // Only the company with CODLOJA 1 is compared, and its CNPJ has its punctuation
                // removed so it matches the digits-only XML value.
                string qry = @"SELECT REPLACE(REPLACE(REPLACE(CNPJ,'.', ''),'/',''),'-','') AS CNPJ FROM EMPRESA WHERE CODLOJA = 1";

                bc.Fill(ds, qry);

                // If there is no company row, Rows[0] throws. The exception is thrown again and
                // preValidacoes reports it as the generic failure.
                return (ds.Tables[0].Rows[0][0].AsString() == dest.AsString().Replace(".", "").Replace("/", "").Replace("-", ""));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaDestinatario

        /// <summary>
        /// Valida o Xml verificando se este já foi importado anteriormente verificando pelo CNPJ do fornecedor, código da NF, série e modelo do documento fiscal
        /// </summary>
        /// <param name="cnpjForn">CNPJ do fornecedor</param>
        /// <param name="codNota">Código da Nota</param>
        /// <param name="serie">Série</param>
        /// <param name="modelo">Modelo do Documento fiscal</param>
        /// <returns>True caso Xml ainda não tenha sido importado contrário false</returns>
        private bool validaCapa(string cnpjForn, string codNota, string serie, string modelo)
        {
            try
            {
                DataSet ds = new DataSet();

                // The series is matched both as sent and zero-padded to three digits; for example
                // "1" is looked up as "1" or "001".
                string qry = @"SELECT COUNT(*) FROM NFENTRADA WHERE STATUS_NF <> 'CA' AND CODNOTA = '" + EscapaSql(codNota.AsString()) + "' AND (SERIE = '" + EscapaSql(serie.PadLeft(3, '0').AsString()) + "'  OR  SERIE = '" + EscapaSql(serie.AsString()) + "') AND ID_FIS_DOC_ICMS IN (SELECT ID_FIS_DOC_ICMS FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = '" + EscapaSql(modelo.AsString()) + "') AND CODFORN IN (SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + EscapaSql(cnpjForn.AsString().Replace(".", "").Replace("/", "").Replace("-", "")) + "' AND INATIVO = 'N')";

                bc.Fill(ds, qry);

                // A zero count means the invoice is new.
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]) == 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Válida o modelo do documento fiscal
        /// </summary>
        /// <param name="mod">Modelo</param>
        /// <returns>Verdadeiro caso o modelo seja válido e exista na tabela fisdocicms, false caso não</returns>
        private bool validaModDocFiscal(string mod)
        {
            try
            {
                DataSet ds = new DataSet();

                string qry = @"SELECT COUNT(*) FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = '" + EscapaSql(mod.AsString()) + "'";

                bc.Fill(ds, qry);

                return Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }        

        /// <summary>
        /// Válida o CNPJ do Fornecedor
        /// </summary>
        /// <param name="CNPJ">FOrnecedor para ser validado</param>
        /// <returns>True caso o fornecedor exista na tabela fornecedor com o campo inativo = 'N' caso contrário false</returns>
        private bool validaFornecedor(string CNPJ)
        {
            try
            {
                DataSet ds = new DataSet();

                string qry = @"SELECT COUNT(*) FROM CDFORNECEDOR WHERE INATIVO = 'N' AND REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + EscapaSql(CNPJ.AsString().Replace(".", "").Replace("/", "").Replace("-", "")) + "'";

                bc.Fill(ds, qry);

                return Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaFornecedor

        /// <summary>
        /// Válida o CFOP da NF-e lida
        /// </summary>
        /// <param name="CFOP">CFOP</param>
        /// <returns>True caso o CFOP exista na tabela de CFOP caso contrário false</returns>
        private bool validaCFOP(string CFOP)
        {
            try
            {
                DataSet ds = new DataSet();

                // The CFOP is compared as text, exactly as written in the XML.
                string qry = @"SELECT COUNT(CODCFOP) FROM CDCFOP WHERE INATIVO = 'N' AND  CODCFOP = '" + EscapaSql(CFOP) + "'";

                bc.Fill(ds, qry);

                return Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
            }
            catch(Exception exception)
            {
                throw exception;
            }
        }//validaCFOP

        /// <summary>
        /// Válida a alíquota da NF-e lida
        /// </summary>
        /// <param name="aliq">Alíquota da NF-e</param>
        /// <param name="cstCsosn">Infos de CST/CSOSN</param>
        /// <param name="tipoAliquota">Tipo da alíquota caso seja de tipo (Isenção,Não tributação, Substituição), para ser utilizado caso a alíquota não exista</param>
        /// <returns>True caso a alíquota exista na tabela de Alíquotas caso contrário false</returns>
        private bool validaAliquota(string aliq, string cstCsosn,ref string tipoAliquota)
        {
            try
            {
                DataSet ds = new DataSet();
                // A rate of zero is mapped to a named registry entry by situation code; the codes
                // are origin plus CST, for example 040 or 141. Any other code, and any non-zero
                // rate, is looked up by percentage.
                string qry = "";
                
                // Assuming ToDecimal turns empty text into 0, the "0" fallback in the caller makes
                // an untaxed line take this branch.
                if (aliq.ToDecimal() == 0)
                {
                    if (cstCsosn.Equals("040") ||
                    cstCsosn.Equals("050") ||
                    cstCsosn.Equals("140") ||
                    cstCsosn.Equals("240") || cstCsosn.Equals("300"))
                    {
                        qry = @"SELECT COUNT(*) FROM CDALIQUOTA WHERE INATIVO = 'N' AND DESCRCAD = 'ISENTO'";
                        tipoAliquota = "de \"isenção \" ";
                    }
                    else if (cstCsosn.Equals("041") ||
                      cstCsosn.Equals("141") ||
                      cstCsosn.Equals("241") || cstCsosn.Equals("400"))
                    {
                        qry = @"SELECT COUNT(*) FROM CDALIQUOTA WHERE INATIVO = 'N' AND DESCRCAD = 'NAO TRIBUTADA'";
                        tipoAliquota = "de \"não Tributação \" ";
                    }
                    else if (cstCsosn.Equals("060") ||
                      cstCsosn.Equals("160"))
                    {
                        qry = @"SELECT COUNT(*) FROM CDALIQUOTA WHERE INATIVO = 'N' AND DESCRCAD = 'SUBST. TRIBUTARIA'";
                        tipoAliquota = "de \"Substituição \" ";
                    }
                    else
                    {
                        // The percentage is compared as the text from the XML, such as 18.00, so
                        // it matches only when the stored value converts to the same text.
                        qry = @"SELECT COUNT(*) FROM CDALIQUOTA WHERE INATIVO = 'N' AND PERCENTUAL = '" + EscapaSql(aliq) + "'";
                    }
                }
                else
                {
                    qry = @"SELECT COUNT(*) FROM CDALIQUOTA WHERE INATIVO = 'N' AND PERCENTUAL = '" + EscapaSql(aliq) + "'";
                }
                
                bc.Fill(ds, qry);

                // tipoAliquota is cleared only on success. On failure it keeps the label set
                // above, or its value on entry when no label applied.
                if (ds.Tables[0].Rows[0][0].ToInt32() > 0) tipoAliquota = "";

                return ds.Tables[0].Rows[0][0].ToInt32() > 0;
            }
            catch(Exception exception)
            {
                throw exception;
            }
        }//validaAliquota

        /// <summary>
        /// Válida o CST
        /// </summary>
        /// <param name="CST">CST a ser verificado</param>
        /// <returns>True caso o CST exista caso contrário false</returns>
        private bool validaCST(string CST, string origem)
        {
            try
            {
                DataSet ds = new DataSet();

                // Normal-regime codes are stored as origin plus CST, for example 0 and 00 give
                // 000.
                string qry = @"SELECT COUNT(*) FROM CDTRIBUTACAO WHERE SIMPLESNACIONAL = 'N' AND SITTRIB = '" + EscapaSql(origem + CST) + "'";

                bc.Fill(ds, qry);

                return ds.Tables[0].Rows[0][0].ToInt32() > 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaCST

        /// <summary>
        /// Válida CSOSN
        /// </summary>
        /// <param name="CSOSN">CSOSN a ser verificado</param>
        private bool validaCSOSN(string CSOSN)
        {
            try
            {
                DataSet ds = new DataSet();

                // Simple-regime CSOSN codes are stored in the same table and told apart by
                // SIMPLESNACIONAL = 'S'.
                string qry = @"SELECT COUNT(*) FROM CDTRIBUTACAO WHERE SIMPLESNACIONAL = 'S' AND SITTRIB = '" + EscapaSql(CSOSN) + "'";

                bc.Fill(ds, qry);

                return ds.Tables[0].Rows[0][0].ToInt32() > 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaCSOSN


        /// <summary>
        /// Válida o código do produto verificando se este existe na tabela PRODFORN
        /// </summary>
        /// <param name="codProd">Código do produto do fornecedor, parâmetro para filtro na PRODFORN</param>
        /// <param name="cnpjForn">CNPJ um filtro para se saber qual fornecedor esta sendo validado</param>
        /// <param name="dsProdutos">Dataset contendo o código do produto no campo CODPROD</param>
        /// <returns>Retorno contendo o dataset com o código do produto, caso exista</returns>
        private bool validaProdutoCodForn(string codProd, string cnpjForn, out DataSet dsProdutos, string codBarra)
        {
            try
            {
                dsProdutos = new DataSet();

                string qrySelCodFor = "SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + EscapaSql(cnpjForn.AsString().Replace(".", "").Replace("/", "").Replace("-", "")) + "' AND INATIVO = 'N' ";
                // When codBarra is empty, this subquery matches alternate entries whose BARRA is
                // empty.
                string qrySelCodBarraAlt = "SELECT DISTINCT CODBARRA FROM CDALTERNATIVO WHERE BARRA = '" + EscapaSql(codBarra) + "'";
                string qryPrinc = @" SELECT CODPROD, CODBARRA, DESCRICAO FROM CDPRODUTOS WHERE INATIVO = 'N' AND  (CODBARRA IN (SELECT CODBARRA FROM PRODFORN WHERE CODPRODFORN = '" + EscapaSql(codProd) + "' AND  CODFORN IN (" + qrySelCodFor + "))  OR CODBARRA IN ( SELECT CODBARRA FROM PRODFORN WHERE CODFORN IN ( " + qrySelCodFor + " ) AND  CODBARRA IN (" + qrySelCodBarraAlt + ")))";

                bc.Fill(dsProdutos, qryPrinc);

                return ((dsProdutos.Tables.Count > 0) && (dsProdutos.Tables[0].Rows.Count == 1));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaProduto

        /// <summary>
        ///  Válida o código de barra do produto verificando se o código de barra passado pelo Xml do fornecedor pertence a algum produto.
        /// </summary>
        /// <param name="codBarra">Código de barra passado pelo Xml do fornecedor</param>
        /// <param name="cnpjForn">CNPJ um filtro para se saber qual fornecedor esta sendo validado</param>
        /// <param name="dsProdutos">Dataset contendo o código do produto no campo CODPROD como uma sugestão de produto para o caso encontrado mais de um produto associado ao código de barra passado</param>
        /// <returns>Verdadeiro caso encontrado ao menos 1 produto com o código de barra contrário falso</returns>
        private bool validaProdutoCodBarra(string codBarra, string cnpjForn, out DataSet dsProdutos)
        {
            try
            {
                dsProdutos = new DataSet();

                string qrySelCodFor = "SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + EscapaSql(cnpjForn.AsString().Replace(".", "").Replace("/", "").Replace("-", "")) + "' AND INATIVO = 'N'";
                // The first part finds the supplier's principal bar codes; the UNION ALL part
                // finds alternates. The same product can come back once from each part, which is
                // enough to produce an ambiguous match.
                string qry = @" SELECT DISTINCT CODPROD, 'PRINCIPAL' AS TIPO, F.CODBARRA, DESCRICAO  FROM PRODFORN F INNER JOIN CDPRODUTOS P ON F.CODBARRA = P.CODBARRA WHERE  F.CODFORN IN (" + qrySelCodFor + ") AND INATIVO = 'N' AND F.CODBARRA = '" + EscapaSql(codBarra) + "' UNION ALL SELECT DISTINCT P.CODPROD, 'ALTERNATIVO' AS TIPO, A.BARRA AS CODBARRA, P.DESCRICAO  FROM CDALTERNATIVO A  INNER JOIN CDPRODUTOS P ON A.CODBARRA = P.CODBARRA INNER JOIN PRODFORN F ON F.CODBARRA = P.CODBARRA  WHERE P.INATIVO = 'N' AND (P.CODBARRA = '" + EscapaSql(codBarra) + "' OR A.BARRA = '" + EscapaSql(codBarra) + "' ) AND  F.CODFORN IN (" + qrySelCodFor + ")";

                bc.Fill(dsProdutos, qry);

                // At least one row is success, so several matches here are accepted without an
                // error.
                return ((dsProdutos.Tables.Count > 0) && (dsProdutos.Tables[0].Rows.Count >= 1));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaProdutoCodBarra

        /// <summary>
        ///  Válida o código de barra do produto verificando se o código de barra passado pelo Xml pertence a algum produto independente do fornecedor vinculado.
        /// </summary>
        /// <param name="codBarra">Código de barra passado pelo Xml do fornecedor</param>
        /// <param name="cnpjForn">CNPJ um filtro para se saber qual fornecedor esta sendo validado</param>
        /// <param name="dsProdutos">Dataset contendo o código do produto no campo CODPROD como uma sugestão de produto para o caso encontrado mais de um produto associado ao código de barra passado e também o TIPO do código de barra (Alternativo ou Principal)</param>
        /// <returns>Verdadeiro caso encontrado ao menos 1 produto com o código de barra contrário falso</returns>
        private bool ValidaProdutoCodBarraFornecedor(string codBarra, string cnpjForn, out DataSet dsProdutos)
        {
            try
            {
                dsProdutos = new DataSet();

                string qrySelCodFor = "SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ, '.', ''), '/', ''), '-', '') = '" + EscapaSql(cnpjForn.AsString().Replace(".", "").Replace("/", "").Replace("-", "")) + "' AND INATIVO = 'N'";
                // The supplier query is appended as a second statement, not as a filter. The first
                // result lists products with this bar code from any supplier, and the second just
                // checks that the supplier is active.
                string qry = @"SELECT CODPROD, 'PRINCIPAL' AS TIPO,case P.CODBARRA when Null then A.CODBARRA else P.CODBARRA end as 'CODBARRA', DESCRICAO FROM CDPRODUTOS P LEFT OUTER JOIN CDALTERNATIVO AS A ON A.CODBARRA = P.CODBARRA WHERE INATIVO = 'N' AND(P.CODBARRA = '" + EscapaSql(codBarra) + "' OR A.BARRA = '" + EscapaSql(codBarra) + "' ) " + qrySelCodFor;

                bc.Fill(dsProdutos, qry);

                // Success needs both result tables: a product row and an active supplier row.
                return ((dsProdutos.Tables.Count == 2) && (dsProdutos.Tables[0].Rows.Count >= 1) && (dsProdutos.Tables[1].Rows.Count >= 1));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }//validaProdutoCodBarra

        /// <summary>
        /// Escapa aspas simples de um valor a ser inserido em um literal SQL
        /// </summary>
        /// <param name="valor">Valor a ser escapado</param>
        /// <returns>Valor com as aspas simples duplicadas</returns>
        private static string EscapaSql(string valor)
        {
            // Single quotes are doubled so the value can sit inside a quoted SQL literal. Null is
            // returned as null, and concatenating it gives an empty literal.
            return valor == null ? null : valor.Replace("'", "''");
        }//EscapaSql
    }//fim da classe

    /// <summary>
    /// A field and value pair used only to remember which values were already reported.
    /// </summary>
    class CampoValor
    {
        public string campo;
        public string valor;
    }
}
