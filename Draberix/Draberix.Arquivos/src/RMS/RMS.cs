using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Draberix.Database;
using Draberix.Log_Events;
using System.Data;
using System.IO;
using System.Reflection;
using Draberix.Class;
using Draberix.Arquivos.RMS.DADOS;
using Draberix.Sql_Assistant;
using System.Windows.Forms;
using Draberix.Solus.Param;
using Draberix.Solus.Param.ArquivosTexto;
using System.Text.RegularExpressions;

namespace Draberix.Arquivos.RMS
{
    public class RMS
    {
        /// <summary>
        /// Caminho onde esta localizado nossos arquivos de banco de dados binários.
        /// Atenção: nossos arquivos binários, são arquivos criados pelo RMS em seu ini
        /// como parâmetro para extrair suas informações fiscais.
        /// </summary>
        public static string localPathBIN = Application.StartupPath + "\\RMS";

        //delegate que sera'' usado para atualizar o ProgressBarTotal
        public static SetProgressoTotal SetaProgressoTotal;

        //delegate que sera'' usado para atualizar o ProgressBarEtapa
        public static SetProgressoEtapa SetaProgressoEtapa;

        /// <summary>
        /// Construtor da métodos de manipulação dos arquivos do RMS.
        /// </summary>
        /// <param name="aDb">Conexão com o banco de dados DRABERIX.</param>
        public RMS(DatabaseConnection aDb)
        {
            // The connection, database helper and log are static, so creating another RMS instance
            // replaces them for every user of Global.
            Global.db = aDb;
            Global.dbu = new dbUtils(aDb);
            Global.log = new LogEvents();
        }

        #region Interface de processamento de importações/exportações
        #region Interface de processamento dos objetos

        /// <summary>
        /// Mostra no campo de mensagem sobre o andamento que possui o processo.
        /// Proporciona um feedback para o usuário.
        /// </summary>
        /// <param name="tipoProcesso">Que processo esta sendo executado?</param>
        /// <param name="nrRegistros">Qual é a quantidade total que o procedimento irá processar?</param>
        public static void MostrarCabecalhoProcesso(string tipoProcesso, int nrRegistros)
        {
            try
            {
                // The delegates must be assigned before any of these methods runs. A null delegate
                // throws NullReferenceException, which is only logged.
                SetaProgressoTotal(-1, -1, true, "\n" + tipoProcesso, -1);
                SetaProgressoTotal(-1, -1, true, "\n        >> Registros: " + nrRegistros, 2);
                SetaProgressoTotal(-1, -1, true, "\n ", -1);

                SetaProgressoEtapa(0, nrRegistros, tipoProcesso);
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Mostra no campo de mensagem qual é o registro que esta sendo processado.
        /// </summary>
        public static void MostrarRegistroAtual(int countProcessados)
        {
            MostrarRegistroAtual(false, countProcessados, null);
        }

        /// <summary>
        /// Mostra no campo de mensagem qual é o registro que esta sendo processado.
        /// </summary>
        /// <param name="atualizaTotalProgress">Se sim, move o progresso do progressBar de total.</param>
        /// <param name="countProcessados">Em que operação estamos</param>
        /// <param name="messageProcess">Uma string personalizada para ser exibida no caixa de mensagem.</param>
        public static void MostrarRegistroAtual(bool atualizaTotalProgress, int countProcessados, StringBuilder messageProcess)
        {
            try
            {
                SetaProgressoEtapa(1, -1, "");
                // The last argument is 0 once at least one record has been processed, and -1
                // before any has.
                SetaProgressoTotal(atualizaTotalProgress ? 1 : -1, -1, true, "        >> Registros processados: " + countProcessados, countProcessados > 0 ? 0 : -1);

                if(messageProcess != null && !messageProcess.ToString().Equals(""))
                {
                    SetaProgressoTotal(-1, -1, false, messageProcess.ToString(), -1);
                }

            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Mostra no campo de mensagem qual é o registro que ficou pendente. 
        /// Atenção: Registro pendente são os registros que não puderam ser processados sem antes haver a importação de outra tabela.
        /// Ex: A Tabela de CD_PRODUTOS ela requer que a Tabela CD_GENEROS e CD_GRUPOS esteja atualizado, caso contrário o mesmo não sera processado.
        /// como todo o resto, pq a ordem das tabelas influênciam no sistema.
        /// </summary>
        public static void MostrarRegistrosNaoProcessados(int countErros)
        {
            try
            {
                SetaProgressoTotal(-1, -1, true, "\n        >> Registros não processados: " + countErros, countErros > 0 ? 1 : -1);
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }
        #endregion

        /// <summary>
        /// Método responsável por gravar os dados de um arquivo preenchido com uma tabela importada do RMS.
        /// </summary>
        /// <param name="tipoArquivo">Todos os tipo de arquivos disponível para importar (preenchido do RMS).</param>
        /// <param name="arquivo">O arquivo que sera' varrido para '' adquire' o preenchimento do arquivo.</param>
        /// <returns>Sempre false.</returns>
        public bool GravarDadosImportadosArquivo(enmTipoDadosRMS tipoArquivo, List<string> arquivo)
        {
            try
            {
                switch (tipoArquivo)
                {
                    case enmTipoDadosRMS.PRODUTOS:
                        DADOS_PRODUTOS objProdutos = new DADOS_PRODUTOS();
                        break;
                    case enmTipoDadosRMS.RECEITA:
                        break;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
            return false;
        }

        /// <summary>
        /// Método responsável por gerar arquivos do tipo RMS para integrá-los ao ECF.
        /// </summary>
        /// <param name="tipoArquivo">Todos os tipo de arquivos disponível para exportar.</param>
        /// <returns></returns>
        public List<string> ExportarDadosArquivo(enmTipoDadosRMS tipoArquivo)
        {
            List<string> retorno = new List<string>();
            try
            {

                switch (tipoArquivo)
                {
                    case enmTipoDadosRMS.OPERADORES:
                        break;

                    case enmTipoDadosRMS.RELATORIO_CAIXA:
                        break;

                    case enmTipoDadosRMS.TRIBUTACAO:
                        break;

                    case enmTipoDadosRMS.VENDA_ITENS:
                        break;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Responsável por preencher o objeto de dados ou o DataRow presente na collection da DataTable.
        /// Para que esse método funcione é requerido ser executado antes o método CriaCamposTabela()
        /// e tenha nela a estrutura da tabela do RMS.
        /// </summary>
        /// <param name="objeto">O resultado do GetObjectFromLine()</param>
        /// <param name="row">O DataRow que sera da tabela setada no método CriaCamposTabela(). Faça dessa forma.
        /// var dt = CriaCamposTabela();
        /// var row = dt.NewRow();
        /// PreencherDataRow(objeto, row)
        /// dt.Rows.Add(r);
        /// dt.AcceptChanges();
        /// </param>
        private static void PreencherDataRow(object objeto, ref DataRow row)
        {
            try
            {
                //popula a table correspondente com base nos valores dos campos do arquivo simulado pelo TextLayout
                foreach (FieldInfo fldArq in typeof(AG1PDVPD).GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object valorfld = fldArq.GetValue(objeto);
                    //valida aqui de acordo com o tipo do campo da tabela do radar
                    row[fldArq.Name] = valorfld;
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(ex);
            }
        }

        /// <summary>
        /// Responsável por preencher o objeto de dados.
        /// </summary>
        /// <param name="arquivo">Caminho do arquivo.</param>
        /// <param name="tipoTabela">Tabela a qual sera' preenchida. Utilize o seguinte enmTipoDadosRMS com argumento.</param>
        /// <returns>DataTable com registros setado nele.</returns>
        public static DataTable PreencherObjetoArquivo(List<string> arquivo, object tipoTabela)
        {
            DataTable table = new DataTable();
            try
            {
                //Cria um array com o total de campos de registro
                var fieldsReg = CriaCamposTabela(tipoTabela);

                //cria um tableData que a partir da quantidade de campos, cria as colunas
                table = CriaTabelaDados(fieldsReg);
                // The table name is set to the enum's text so a logged failure shows which import
                // the rows belonged to.
                table.TableName = tipoTabela.ToString(); //utilizado para úlitmo caso de erro, pq sem o nome da tabela vc não sabe onde foi importado os dados.

                //Confere se o binário existe na base atual
                if (File.Exists(localPathBIN + "\\AG1PDVPD.bin"))
                {
                    //adquire o arquivo preenchido do RMS e varre linha por linha gravando dentro da respectiva tabela
                    if (arquivo != null && arquivo.Count > 0)
                    {
                        for (int i = 0; i < arquivo.Count; i++)
                        {
                            //Retorna a linha do binário no formato de objeto
                            object datalist = GetObjectFromLine(arquivo[i], tipoTabela);

                            //cria uma nova linha na tabela
                            var row = table.NewRow();

                            //Preenche o DataRow direto com os valores do objeto
                            PreencherDataRow(datalist, ref row);

                            //valida se a linha possui colunas antes de adicioná-la
                            if (row.ItemArray.Length > 0)
                            {
                                table.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Global.log.Save(ex); }
            return table;
        }


        /// <summary>
        /// Transforma uma linha de arquivo preenchido pelo RMS em registro de um objeto.
        /// </summary>
        /// <param name="linha">Linha referente ao arquivo preenchido pelo RMS</param>
        /// <param name="tipoTabela">Tabela escolhida pelo indivíduo</param>
        /// <returns>Objeto preenchido</returns>
        private static object GetObjectFromLine(string linha, object tipoTabela)
        {
            // Table types without a layout return a plain object, and PreencherDataRow then fails
            // on its first field.
            object objRetorno = new object();
            try
            {
                TextLayout.Template templateArquivo = new TextLayout.Template();
                templateArquivo.NomeArquivo = localPathBIN + "\\AG1PDVPD.bin";

                if (tipoTabela is enmTipoDadosRMS)
                {
                    switch ((enmTipoDadosRMS)tipoTabela)
                    {
                        case enmTipoDadosRMS.PRODUTOS:
                            objRetorno = templateArquivo.FillObject(linha, typeof(AG1PDVPD));
                            break;

                        case enmTipoDadosRMS.RECEITA:
                            break;

                        case enmTipoDadosRMS.FORNECEDORES:
                            break;

                        case enmTipoDadosRMS.OPERADORES:
                            break;

                        case enmTipoDadosRMS.RELATORIO_CAIXA:
                            break;

                        case enmTipoDadosRMS.TRIBUTACAO:
                            break;

                        case enmTipoDadosRMS.VENDA_ITENS:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Houve uma falha ao carregar as linhas do arquivo!", ex);
            }
            return objRetorno;
        }

        /// <summary>
        /// Cria uma collection de colunas com base na tabela do RMS relacionada para o preenchimento dos 
        /// campos de registros da tabela fiç´cticia que simula seus campos com os do arquivo.
        /// </summary>
        /// <param name="tabela">Tabela enmTipoDadosRMS</param>
        /// <returns>objeto 'FieldInfo[]' com as colunas da tabela RMS</returns>
        private static FieldInfo[] CriaCamposTabela(object tabela)
        {
            // Unsupported table types yield no fields, so the DataTable is built with no columns.
            FieldInfo[] fields = new FieldInfo[0];

            if (tabela is enmTipoDadosRMS)
            {
                switch ((enmTipoDadosRMS)tabela)
                {
                    case enmTipoDadosRMS.PRODUTOS:
                        fields = typeof(AG1PDVPD).GetFields(BindingFlags.Instance | BindingFlags.Public);
                        break;

                    case enmTipoDadosRMS.RECEITA:
                        fields = typeof(AG1PDVRE).GetFields(BindingFlags.Instance | BindingFlags.Public);
                        break;

                    case enmTipoDadosRMS.FORNECEDORES:
                        break;

                    case enmTipoDadosRMS.OPERADORES:
                        break;

                    case enmTipoDadosRMS.RELATORIO_CAIXA:
                        break;

                    case enmTipoDadosRMS.TRIBUTACAO:
                        break;

                    case enmTipoDadosRMS.VENDA_ITENS:
                        break;
                }
            }
            return fields;
        }

        /// <summary>
        /// Cria uma table com suas respectivas colunas com base na tabela de objeto FieldInfo representando seu registro final.
        /// </summary>
        /// <param name="camposRegistro">Collection com seu layout de registro criado em memória.</param>
        /// <returns>Uma table preenchida com os campos de layout de arquivo do RMS.</returns>
        private static DataTable CriaTabelaDados(FieldInfo[] camposRegistro)
        {
            DataTable dt = new DataTable();

            try
            {
                foreach (FieldInfo fldReg in camposRegistro)
                {
                    dt.Columns.Add(fldReg.Name);
                }
            }
            catch(Exception ex)
            {
                Global.log.Save("Ocorreu uma falha quando um registro tentou preencher uma tabela de dados!\nSrc:" + ex.Source, ex);
            }

            return dt;
        }
        #endregion

        #region Métodos úteis

        #region Comprovação de dados
        /// <summary>
        /// Método utilitário que valida o cpf informado.
        /// </summary>
        /// <param name="cpf">CPF a ser validado.</param>
        /// <returns>Caso o CPF seja válido retorna true</returns>
        public bool IsValidCPF(string cpf)
        {

            int calculo = 0;

            int[] numCPF = new int[9];

            int[] numDigito = new int[2];

            string numCPFCalculoString = "";

            bool ret = false;
            try
            {
                if (string.IsNullOrEmpty(cpf))
                    return false;

                numCPFCalculoString = ToNumbericString(cpf);

                // Digits are taken after every non-digit character has been stripped, so
                // "123.456.789-09" and "12345678909" are checked the same way. Fewer than eleven
                // digits leaves ret false.
                if (!string.IsNullOrEmpty(numCPFCalculoString) && numCPFCalculoString.Length >= 11)
                {
                    for (calculo = 0; calculo <= 8; calculo++)
                        numCPF[calculo] = ConvertValue.ToInt(numCPFCalculoString[calculo].ToString());

                    // CPF check digits: the first nine digits are weighted 10 down to 2
                    // (numCPF[0]*10 ... numCPF[8]*2). Only the first eleven digits are used, so a
                    // longer digit string is judged by those eleven and the extra digits are
                    // ignored.
                    numDigito[0] = (numCPF[8] * 2) + (numCPF[7] * 3) + (numCPF[6] * 4) + (numCPF[5] * 5) + (numCPF[4] * 6) + (numCPF[3] * 7) + (numCPF[2] * 8) + (numCPF[1] * 9) + (numCPF[0] * 10);

                    // A remainder of 0 or 1 gives 11 or 10 here, and the next step turns both into
                    // 0. Example: a sum of 210 gives 210 % 11 = 1, so 11 - 1 = 10, which becomes
                    // 0.
                    numDigito[0] = (11 - ConvertValue.ToInt(numDigito[0] % 11));

                    numDigito[0] = (numDigito[0] >= 10 ? 0 : numDigito[0]);

                    // The second digit is computed with weights 11 down to 2 over the nine digits
                    // plus the first check digit just calculated, so this line depends on
                    // numDigito[0] already having been reduced to a single digit.
                    numDigito[1] = (numDigito[0] * 2) + (numCPF[8] * 3) + (numCPF[7] * 4) + (numCPF[6] * 5) + (numCPF[5] * 6) + (numCPF[4] * 7) + (numCPF[3] * 8) + (numCPF[2] * 9) + (numCPF[1] * 10) + (numCPF[0] * 11);

                    numDigito[1] = (11 - ConvertValue.ToInt(numDigito[1] % 11));

                    numDigito[1] = (numDigito[1] >= 10 ? 0 : numDigito[1]);

                    string calculado = numDigito[0].ToString() + numDigito[1].ToString();
                    // Compares the calculated digits with positions 9 and 10 of the digit string,
                    // as text. Both sides are two characters long, so a string comparison is
                    // enough.
                    string original = numCPFCalculoString[9].ToString() + numCPFCalculoString[10].ToString();

                    ret = (calculado == original);
                }
                return ret;
            }
            catch
            {
                ret = false;
                return ret;
            }
        }

        /// <summary>
        /// Método utilitário que valida o cnpj informado
        /// </summary>
        /// <param name="cnpj">O cnpj é requerido</param>
        /// <returns>Caso o CPNJ seja inválido retorna false, caso válido true.</returns>
        public bool IsValidCNPJ(string cnpj)
        {
            int calculo = 0;

            int[] numCNPJ = new int[12];

            int[] numDigito = new int[2];

            string cnpjValidadoString = "";

            bool ret = false;
            try
            {
                if (string.IsNullOrEmpty(cnpj))
                    return false;

                cnpjValidadoString = ToNumbericString(cnpj);

                // At least fourteen digits are required. Positions 12 and 13 hold the check
                // digits, and any digits beyond 13 are ignored.
                if (!string.IsNullOrEmpty(cnpjValidadoString) && cnpjValidadoString.Length >= 14)
                {
                    for (calculo = 0; calculo <= 11; calculo++)
                        numCNPJ[calculo] = ConvertValue.ToInt(cnpjValidadoString[calculo].ToString());

                    // CNPJ first check digit: the weights run 5,4,3,2,9,8,7,6,5,4,3,2 from
                    // numCNPJ[0] to numCNPJ[11]. The cycle wraps back to 9 after 2, which is why
                    // the sequence is not monotonic.
                    numDigito[0] = (numCNPJ[11] * 2) + (numCNPJ[10] * 3) + (numCNPJ[9] * 4) + (numCNPJ[8] * 5) + (numCNPJ[7] * 6) + (numCNPJ[6] * 7) + (numCNPJ[5] * 8) + (numCNPJ[4] * 9) + (numCNPJ[3] * 2) + (numCNPJ[2] * 3) + (numCNPJ[1] * 4) + (numCNPJ[0] * 5);

                    numDigito[0] = 11 - (numDigito[0] % 11);

                    numDigito[0] = (numDigito[0] >= 10 ? 0 : numDigito[0]);

                    // The second digit uses weights 6,5,4,3,2,9,...,2 over the twelve base digits,
                    // then 2 on the first check digit. It depends on numDigito[0] already being
                    // 0..9.
                    numDigito[1] = (numDigito[0] * 2) + (numCNPJ[11] * 3) + (numCNPJ[10] * 4) + (numCNPJ[9] * 5) + (numCNPJ[8] * 6) + (numCNPJ[7] * 7) + (numCNPJ[6] * 8) + (numCNPJ[5] * 9) + (numCNPJ[4] * 2) + (numCNPJ[3] * 3) + (numCNPJ[2] * 4) + (numCNPJ[1] * 5) + (numCNPJ[0] * 6);

                    numDigito[1] = (11 - (numDigito[1] % 11));

                    numDigito[1] = (numDigito[1] >= 10 ? 0 : numDigito[1]);

                    string calculado = numDigito[0].ToString() + numDigito[1].ToString();
                    string original = cnpjValidadoString[12].ToString() + cnpjValidadoString[13].ToString();

                    ret = (calculado == original);
                }
                return ret;
            }
            catch
            {
                ret = false;
                return ret;
            }
        }

        /// <summary>
        /// Converte data do RMS para data do sistema
        /// </summary>
        /// <param name="data">Uma data no formato do RMS.</param>
        public DateTime converteDataAAAMMDD(string data)
        {
            try
            {
                // The RMS date has seven characters, CYYMMDD. For example, "1240315" gives century
                // flag '1' and year 24, which becomes 2024-03-15. Any other length returns
                // DateTime(1,1,1) instead of throwing, so callers must treat year 1 as "no date".
                if (data.Length == 7)
                {
                    char anoCalc = data[0];
                    int ano = ConvertValue.ToInt(data.Substring(1, 2)); //Pega o valor ANO 
                    // With a flag other than '1' the two digits are added to 1900, so "0950101"
                    // yields year 1995. Any change here must stay consistent with the reverse
                    // conversion below, which writes '0' for years up to 1999.
                    int anoComplet = (anoCalc == '1' ? 2000 + ano : 1900 + ano); // soma com o Ano Base
                    int mes = ConvertValue.ToInt(data.Substring(3, 2)); //Pega o valor MES
                    int dia = ConvertValue.ToInt(data.Substring(5, 2)); //Pega o valor DIA

                    // An invalid month or day, such as 13 or 32, throws here. The catch logs the
                    // error and returns DateTime(1,1,1).
                    return new DateTime(anoComplet, mes, dia);
                }

                return new DateTime(1, 1, 1);
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao converter data do MySQL! Src: " + ex.Source, ex);
                return new DateTime(1, 1, 1);
            }
        }

        /// <summary>
        /// Converte data para data RMS
        /// </summary>
        /// <param name="data">Uma data no formato de sistema</param>
        /// <returns></returns>
        public string converteDataAAAMMDD(DateTime data)
        {
            try
            {

                //pega os ultimos dois digitos do ano
                string anoCalc = data.Year.ToString("0000").Substring(2, 2);

                //faz a comparacao
                string ano = (data.Year > 1999) ? "1" : "0";
                string anoComplet = ConvertValue.ToString(anoCalc, 2, '0', HorizontalAlignment.Right); // soma ou subtrai com o Ano
                                                                                      //ano + <ano completo> - subnivel.porque teoricamente o ano deveria ser 1996 - ano < 96

                //Transforma o mês
                string mes = ConvertValue.ToString(data.Month.ToString(), 2, '0', HorizontalAlignment.Right);

                //Transforma o dia
                string dia = ConvertValue.ToString(data.Day.ToString(), 2, '0', HorizontalAlignment.Right);

                // The result is always seven characters, because every part is fixed-width. That
                // makes it usable directly as a numeric literal in the PDV_DTA_ALTERACAO filter.
                string dataConvert = ano + anoComplet + mes + dia;

                return dataConvert;
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao converter data do MySQL! Src: " + ex.Source, ex);
                return "";
            }
        }

        /// <summary>
        /// Converte data do sistema para hora do RMS
        /// </summary>
        /// <param name="datahora">A data sera' convertida no formato Hora (HHMMSS)</param>
        public string converteDataHHMMSS(DateTime datahora)
        {
            try
            {
                //Transforma o dia para converter em hora
                string hora = datahora.ToString("HHmmss");

                return hora;
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao converter data do MySQL! Src: " + ex.Source, ex);
                return "";
            }
        }

        /// <summary>
        /// Retorna se a string é composta por números (exceto negativos)
        /// </summary>
        /// <param name="strNumber">Uma string com caracteres númericos.</param>
        public bool IsInteger(string strNumber)
        {
            if (string.IsNullOrEmpty(strNumber))
                return false;

            // Both patterns must agree. The first rejects any character other than digits and '-'.
            // The second accepts only an optional leading '-' followed by at least one digit, so
            // "-" alone or "1-2" return false.
            Regex objNotIntPattern = new Regex("[^0-9-]");
            Regex objIntPattern = new Regex("^-[0-9]+$|^[0-9]+$");

            return !objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// Elimina os caracteres especiais para formar uma string númerica formatada
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string ToNumbericString(string value)
        {
            // Null or empty input is returned unchanged, so a null stays null rather than becoming
            // "".
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder strNumberFormated = new StringBuilder();

            // Each character is tested on its own. A lone "-" fails IsInteger, so minus signs are
            // dropped along with dots, slashes and spaces. Example: "12.345/0001-99" becomes
            // "12345000199".
            for (int i = 0; i < value.Length; i++)
                if (IsInteger(value[i].ToString()))
                    strNumberFormated.Append(value[i]);

            return strNumberFormated.ToString();
        }
        #endregion

        /// <summary>
        /// Retorna uma string informando quantos registros foram consolidados.
        /// </summary>
        /// <param name="ds">Dataset resultante a ser consolidado</param>
        /// <returns>string com informações adicionais sobre a quantidade consolidada no conjunto</returns>
        private string msgRegistrosConsolidados(DataSet ds)
        {
            // Counts only the first table of the DataSet. A DataSet with no tables reports zero.
            var count = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            var msg = "";
            if(count == 0)
            {
                msg = "       >> Não existem registros para consolidar.\n";
            }
            else if(count == 1)
            {
                msg = "       >> Consolidado 1 registro.\n";
            }
            else
            {
                msg = "       >> Consolidados " + count + " registros.\n";
            }
            return msg;
        }

        #region Manipulação de Tabelas

        private string MontaSqlFromTable(enmTabelasRMS tabela, string aWhere)
        {
            StringBuilder sqlMontado = new StringBuilder();
            try
            {
                //nome da tabela
                sqlMontado.Append("SELECT ");

                //colunas
                sqlMontado.Append(GetStringSqlColsFromTable(tabela));

                //lugar de onde esta vindo
                sqlMontado.Append(" FROM " + tabela.ToString());

                //WHERE
                sqlMontado.Append(aWhere.Insert(0, " "));
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao montar sql para consulta ao banco de dados! \nSrc: " + ex.Source, ex);
            }

            return sqlMontado.ToString();
        }

        private string MontaSqlFromTable(enmTabelasRMS tabela)
        {
            return MontaSqlFromTable(tabela, "");
        }

        /// <summary>
        /// Duplica as aspas simples para que o valor possa ser usado dentro de um literal SQL.
        /// </summary>
        private static string EscapaValorSql(string valor)
        {
            // Doubling single quotes keeps a value like O'Brien inside one SQL literal, as
            // O''Brien. Null becomes an empty string.
            return valor == null ? "" : valor.Replace("'", "''");
        }

        public static bool HasValidValue(object valor)
        {
            bool retorno = false;

            // Only int, decimal and string are recognised. Zero, negative values, whitespace-only
            // strings and every other type, including long or null, return false.
            if (valor is int)
            {
                retorno = (int)valor > 0;
            }
            else if (valor is decimal)
            {
                retorno = (decimal)valor > 0m;
            }
            else if (valor is string)
            {
                retorno = ((string)valor).Trim() != "";
            }

            return retorno;
        }

        /// <summary>
        /// Retorna a estrutura de dados com os campos para a tabela correlacionada.
        /// </summary>
        /// <param name="tabela">Objeto RMS da qual se requer os campos.</param>
        /// <returns>Estrutura dos campos do objeto selecionado.</returns>
        private FieldInfo[] GetCamposFromTabela(enmTabelasRMS tabela)
        {
            FieldInfo[] campos = new FieldInfo[0];

            try
            {
                switch (tabela)
                {
                    case enmTabelasRMS.AG1PDVPD:
                        // The public fields of the record layout become the selected SQL columns.
                        return typeof(AG1PDVPD).GetFields(BindingFlags.Instance | BindingFlags.Public);
                        
                    case enmTabelasRMS.AG1PDVRE:
                        return typeof(AG1PDVRE).GetFields(BindingFlags.Instance | BindingFlags.Public);

                    case enmTabelasRMS.AG1PDVOC:
                        return typeof(AG1PDVOC).GetFields();
                }
            }
            catch (Exception)
            {
                Global.log.Save("Erro ao criar objeto com campos da tabela " + Global.dbu.QuotedStr(tabela.ToString()));
            }
            return campos;
        }

        /// <summary>
        /// Gera uma string com os campos da tabela.
        /// </summary>
        /// <param name="tabela">Objeto de referência.</param>
        /// <returns>string de colunas</returns>
        private string GetStringSqlColsFromTable(enmTabelasRMS tabela)
        {
            string cols = "";
            try
            {
                var fields = GetCamposFromTabela(tabela);
                string[] str = new string[fields.Length];

                for (int fldCount = 0; fldCount < fields.Length; fldCount++)
                {
                    str[fldCount] = fields[fldCount].Name;

                    // Adds a comma after every name except the last, so ["A","B","C"] becomes "A,
                    // B, C". No fields gives an empty column list.
                    if (fldCount < (str.Length - 1))
                        str[fldCount] += ", ";
                }
                cols = String.Concat(str);
            }
            catch (Exception ex)
            {
                Global.log.Save(ex.Source, ex);
            }

            return cols;
        }

        /// <summary>
        /// Importa os dados vindo da Solus configurado pelo usuário.
        /// </summary>
        /// <param name="aDatabaseRMS">Conexão com RMS</param>
        /// <param name="tabela">Tabela a ser importada</param>
        /// <param name="codLoja">Código da loja</param>
        /// <returns></returns>
        public DataSet ImportarDataSetDados(DatabaseConnection aDatabaseRMS, enmTipoDadosRMS tabela, string codLoja)
        {
            return ImportarDataSetDados(aDatabaseRMS, tabela, default(DateTime), default(enmTipoDtAlterImportacao), codLoja);
        }

        /// <summary>
        /// Importa os dados vindo da Solus configurado pelo usuário.
        /// </summary>
        /// <param name="aDatabaseRMS">Conexão com RMS</param>
        /// <param name="tabela">Tabela a ser importada</param>
        /// <param name="dataUltimaAlteracao">Data de referência.</param>
        /// <param name="tipoImportacao">Tipo de importação (Manual, Automático)</param>
        /// <param name="codLoja">Código da loja</param>
        /// <returns></returns>
        public DataSet ImportarDataSetDados(DatabaseConnection aDatabaseRMS, enmTipoDadosRMS tabela, DateTime dataUltimaAlteracao, enmTipoDtAlterImportacao tipoImportacao, string codLoja)
        {
            DataSet aDs = new DataSet();
            try
            {
                if (aDatabaseRMS != null)
                {
                    switch (tabela)
                    {
                        case enmTipoDadosRMS.PRODUTOS:
                            // Only AUTOMATICA and PERSONALIZADA query products. Any other import
                            // type, including the default passed by the three-argument overload,
                            // returns an empty DataSet.
                            if (tipoImportacao == enmTipoDtAlterImportacao.AUTOMATICA)
                            {
                                // The store code goes through EscapaValorSql before entering the
                                // quoted literal, because the query is built by string
                                // concatenation.
                                aDs = aDatabaseRMS.AsDataset(MontaSqlFromTable(enmTabelasRMS.AG1PDVPD, "WHERE PDV_FILIAL = '" + EscapaValorSql(codLoja) + "'"));
                            }
                            else if (tipoImportacao == enmTipoDtAlterImportacao.PERSONALIZADA)
                            {
                                string limiteData = converteDataAAAMMDD(dataUltimaAlteracao);
                                // The date is compared as an unquoted number in CYYMMDD form, so a
                                // later year sorts higher as long as the century flag is
                                // consistent. Example: "1240101" is greater than "0991231".
                                string where = " WHERE PDV_DTA_ALTERACAO >= " + limiteData + " AND PDV_FILIAL = '" + EscapaValorSql(codLoja) + "' ";
                                aDs = aDatabaseRMS.AsDataset(MontaSqlFromTable(enmTabelasRMS.AG1PDVPD, where));
                            }
                            break;

                        case enmTipoDadosRMS.RECEITA:
                            aDs = aDatabaseRMS.AsDataset(MontaSqlFromTable(enmTabelasRMS.AG1PDVRE, "WHERE PDV_FILIAL = '" + EscapaValorSql(codLoja) + "'"));
                            break;

                        case enmTipoDadosRMS.OPERADORES:
                            var wherePDVOC = " WHERE PDVOC_FILIAL = '" + EscapaValorSql(codLoja) + "' ";
                            aDs = aDatabaseRMS.AsDataset(MontaSqlFromTable(enmTabelasRMS.AG1PDVOC, wherePDVOC));
                            break;
                    }

                    //Seta o nome adequado para a tabela correspondente do sistema local
                    if (aDs.Tables.Count > 0)
                    {
                        // The first table is renamed to the enum name (for example "PRODUTOS") so
                        // the local save step can identify it.
                        aDs.Tables[0].TableName = Enum.Format(typeof(enmTipoDadosRMS), tabela, "G");
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao importar dados do banco de dados! \nSrc: " + ex.Source, ex);
            }

            return aDs;
        }

        /// <summary>
        /// Método responsável por gravar os dados dos objetos importados.
        /// </summary>
        /// <param name="objGeneric">Objeto que contém o resultado importado.</param>
        /// <param name="tabela">Objeto de referencia do resultado importado.</param>
        /// <param name="countErros">Contagem de erro para imprimir na caixa de progresso.</param>
        /// <returns>Se gravo' com sucesso retorna true caso contrário false</returns>
        public bool GravarDadosObjetoImportado(object objGeneric, enmTipoDadosRMS tabela, decimal vlrMaxVarRedBcIcms, ref int countErros)
        {
            return GravarDadosObjetoImportado(objGeneric, tabela, vlrMaxVarRedBcIcms, ref countErros, new List<object>());
        }

        public bool GravarDadosObjetoImportado(object objGeneric, enmTipoDadosRMS tabela, decimal vlrMaxVarRedBcIcms, ref int countErros, object lstReceitas)
        {
            bool retorno = false;
            // countErros is reset here, so the count returned covers only this call. The method
            // always returns false, whatever the result of the save.
            countErros = 0;
            try
            {
                if (objGeneric != null)
                {
                    //Switch type de tabela que foi populada no objeto
                    switch (tabela)
                    {
                        case enmTipoDadosRMS.FORNECEDORES:
                            DADOS_PRODUTOS produtosFornecedor = new DADOS_PRODUTOS();
                            produtosFornecedor.GravarDadosFornecedores((List<CDFORNECEDOR>)objGeneric, ref countErros);
                            break;

                        case enmTipoDadosRMS.GENEROS:
                            DADOS_PRODUTOS produtosGenero = new DADOS_PRODUTOS();
                            produtosGenero.GravarDadosGeneros((List<CDGENEROS>)objGeneric, ref countErros);
                            break;

                        case enmTipoDadosRMS.GRUPOS:
                            DADOS_PRODUTOS produtosGrupo = new DADOS_PRODUTOS();
                            produtosGrupo.GravarDadosGrupos((List<CDGRUPOS>)objGeneric, ref countErros);
                            break;

                        case enmTipoDadosRMS.SUBGRUPO:
                            DADOS_PRODUTOS produtosSubGrupo = new DADOS_PRODUTOS();
                            produtosSubGrupo.GravarDadosSubGrupos((List<CDSUBGRUPOS>)objGeneric, ref countErros);
                            break;

                        case enmTipoDadosRMS.PRODUTOS:
                            DADOS_PRODUTOS dados_produtos = new DADOS_PRODUTOS();
                            // PRODUTOS, RECEITA and OPERADORES expect a DataSet with at least one
                            // table. The other cases expect the matching typed List, and a wrong
                            // type throws InvalidCastException into the catch.
                            dados_produtos.GravarDadosProdutos(((DataSet)objGeneric).Tables[0], vlrMaxVarRedBcIcms, ref countErros);
                            break;

                        case enmTipoDadosRMS.PROMOCOES:
                            DADOS_PRODUTOS produtosPromocoes = new DADOS_PRODUTOS();
                            produtosPromocoes.GravarDadosPromocoes((List<CDPROMOCOES>)objGeneric, ref countErros);
                            break;

                        case enmTipoDadosRMS.RECEITA:
                            // Recipes are saved before promotions and packaging. lstReceitas must
                            // be a List<object>; the four-argument overload passes an empty one.
                            DADOS_RECEITA dados_receita = new DADOS_RECEITA();
                            DADOS_PRODUTOS dados_promocoesEmbalagens = new DADOS_PRODUTOS();
                            dados_receita.GravarDadosReceitas(((DataSet)objGeneric).Tables[0], ref countErros, (List<object>)lstReceitas);
                            dados_promocoesEmbalagens.GravarDadosPromocoesEmbalagens();
                            break;

                        case enmTipoDadosRMS.OPERADORES:
                            DADOS_CADOPERADORES CD_OPERADORES = new DADOS_CADOPERADORES();
                            CD_OPERADORES.GravarDadosOperadores(((DataSet)objGeneric).Tables[0], ref countErros);
                            break;

                    }
                }

            }
            catch (Exception ex)
            {
                Global.log.Save("Houve uma falha ao gravar dados! \nSrc: " + ex.Source, ex);
            }
            return retorno;
        }

        /// <summary>
        /// Método responsável por gravar os dados consolidados.
        /// </summary>
        /// <param name="dsConsolidado">Conjunto que contém o resultado consolidado.</param>
        /// <param name="tabela">Objeto de referencia do resultado consolidado.</param>
        /// <returns>Se gravo' com sucesso retorna true caso contrário false</returns>
        public bool GravarDadosDataSetConsolidado(DatabaseConnection aDatabaseRMS, DataSet dsConsolidado, enmTipoDadosRMS tabela, ref int countErros, bool gravarEspelho)
        {
            bool retorno = false;
            countErros = 0;
            try
            {
                // A null or table-less dataset saves nothing and leaves countErros at 0. Only
                // Tables[0] is passed to the writers.
                if (dsConsolidado != null && dsConsolidado.Tables.Count > 0)
                {
                    //Switch type de tabela que foi populada no objeto
                    switch (tabela)
                    {
                        case enmTipoDadosRMS.VENDA_ITENS:
                            DADOS_VENDA_ITENS dados_venda_itens = new DADOS_VENDA_ITENS(aDatabaseRMS);
                            dados_venda_itens.GravarDadosVendasItens(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.OPERADORES:
                            DADOS_OPERADORES DADOS_OPERADORES = new DADOS_OPERADORES(aDatabaseRMS);
                            DADOS_OPERADORES.GravarDadosOperadoresCaixa(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.RELATORIO_CAIXA:
                            DADOS_RELATORIOCAIXA CD_RELATORIO_CAIXA = new DADOS_RELATORIOCAIXA(aDatabaseRMS);
                            CD_RELATORIO_CAIXA.GravarDadosRelatorioCaixa(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.TRIBUTACAO:
                            DADOS_TRIBUTACOES CD_TRIBUTACOES = new DADOS_TRIBUTACOES(aDatabaseRMS);
                            CD_TRIBUTACOES.GravarDadosTributacao(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.CAPACUPOM:
                            DADOS_CAPACUPOM CD_CAPACUPOM = new DADOS_CAPACUPOM(aDatabaseRMS);
                            CD_CAPACUPOM.GravarDadosCapaCupom(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.DETALHECUPOM:
                            DADOS_DETALHECUPOM CD_DETALHECUPOM = new DADOS_DETALHECUPOM(aDatabaseRMS);
                            CD_DETALHECUPOM.GravarDadosDetalheCupom(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.DETALHECUPOMP1:
                            DADOS_DETALHECUPOMP1 CD_DETALHECUPOMP1 = new DADOS_DETALHECUPOMP1(aDatabaseRMS);
                            CD_DETALHECUPOMP1.GravarDadosDetalheCupomP1(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.DETALHECUPOMT1:
                            DADOS_DETALHECUPOMT1 CD_DETALHECUPOMT1 = new DADOS_DETALHECUPOMT1(aDatabaseRMS);
                            CD_DETALHECUPOMT1.GravarDadosDetalheCupomT1(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.SANGRIACAIXA:
                            DADOS_SANGRIA CD_SANGRIACAIXA = new DADOS_SANGRIA(aDatabaseRMS);
                            CD_SANGRIACAIXA.GravarDadosSangriaCaixa(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.SAIDAOPERADOR:
                            DADOS_SAIDAOPERADOR CD_SAIDAOPERADOR = new DADOS_SAIDAOPERADOR(aDatabaseRMS);
                            CD_SAIDAOPERADOR.GravarDadosSaidaOper(dsConsolidado.Tables[0], ref countErros, gravarEspelho);
                            break;

                        case enmTipoDadosRMS.COFRE:
                            break;

                    }
                }

            }
            catch (Exception ex)
            {
                Global.log.Save("Houve uma falha ao gravar dados exportados! \nSrc: " + ex.Source, ex);
            }
            return retorno;
        }

        /// <summary>
        /// Consolida os dados para que c´ada tabela tenha seus respectivos registros válidos.
        /// </summary>
        /// <param name="dstGeneric">O conjunto de dados validado e/ou retornado pelo procedimento de importação.</param>
        /// <param name="tipo">Tipo do conjunto do dataset</param>
        /// <returns>Lista de objetos com registros válidos</returns>
        public List<object> ConsolidarDadosImportadosDataSet(DataSet dstGeneric, enmTipoDadosRMS tipo)
        {
            List<object> retorno = new List<object>();
            try
            {

                
                switch (tipo)
                {
                    case enmTipoDadosRMS.PRODUTOS:
                        List<CDFORNECEDOR> lstFornecedores = new List<CDFORNECEDOR>();
                        List<CDGENEROS> lstGeneros = new List<CDGENEROS>();
                        List<CDGRUPOS> lstGrupos = new List<CDGRUPOS>();
                        List<CDSUBGRUPOS> lstSubGrupos = new List<CDSUBGRUPOS>();
                        List<CDPROMOCOES> lstPromocoes = new List<CDPROMOCOES>();
                        List<CDCOMPOSICOES> lstComposicoes = new List<CDCOMPOSICOES>();
                        List<CDEMBALAGENS> lstEmbalagens = new List<CDEMBALAGENS>();

                        //ADICIONA TODA A COLLECTION AO OBJETO
                        retorno.AddRange(new List<object>()
                        { lstFornecedores, lstGeneros, lstGrupos, lstSubGrupos, lstPromocoes, lstComposicoes, lstEmbalagens});

                        int codFornecedor = 0, codGenero = 0, codGrupo = 0, codSubGrupo = 0, codPromocao = 0;
                        MostrarCabecalhoProcesso("     Produtos e Fornecedores", dstGeneric.Tables[0].Rows.Count);
                        // MostrarRegistroAtual runs after k is incremented, so the count shown is
                        // the number of rows already processed (1 after the first row).
                        for (int k = 0; k < dstGeneric.Tables[0].Rows.Count; k++, MostrarRegistroAtual(k))
                        {
                            //FORNECEDORES
                            codFornecedor = ConvertValue.ToInt(dstGeneric.Tables[0].Columns.Contains("PDV_COD_FOR") ? dstGeneric.Tables[0].Rows[k]["PDV_COD_FOR"] : 0);
                            if (codFornecedor > 0)
                            {
                                // One supplier per code. The first row with a non-empty name wins,
                                // and later rows with the same code never change the name. A code
                                // seen only with an empty name is retried on later rows.
                                if (lstFornecedores.Count(p => p.CODFORN == codFornecedor) == 0) //01 verifica se o fornecedor já foi adicionado
                                {
                                    string nomeFornecedor = (dstGeneric.Tables[0].Columns.Contains("PDV_NOME_FOR") ? dstGeneric.Tables[0].Rows[k]["PDV_NOME_FOR"] : "").ToString();
                                    if (!string.IsNullOrEmpty(nomeFornecedor))
                                    {
                                        lstFornecedores.Add(new CDFORNECEDOR() { CODFORN = codFornecedor, FANTASIA = nomeFornecedor });
                                    }
                                }
                            }

                            //GÊNEROS
                            codGenero = ConvertValue.ToInt(dstGeneric.Tables[0].Columns.Contains("PDV_SECAO") ? dstGeneric.Tables[0].Rows[k]["PDV_SECAO"] : 0);
                            if (codGenero > 0)
                            {
                                if (lstGeneros.Count(p => p.CODGENERO == codGenero) == 0) //01 veriftica se o genero já foi adicionado
                                {
                                    string descGenero = (dstGeneric.Tables[0].Columns.Contains("PDV_DESC_SECAO") ? dstGeneric.Tables[0].Rows[k]["PDV_DESC_SECAO"] : "").ToString();
                                    if (!string.IsNullOrEmpty(descGenero))
                                    {
                                        lstGeneros.Add(new CDGENEROS() { CODGENERO = codGenero, DESCRICAO = descGenero });
                                    }
                                }
                            }

                            //GRUPOS
                            codGrupo = ConvertValue.ToInt(dstGeneric.Tables[0].Columns.Contains("PDV_GRUPO") ? dstGeneric.Tables[0].Rows[k]["PDV_GRUPO"] : 0);
                            if (codGrupo > 0)
                            {
                                // A group is unique by the pair (group, section), so the same
                                // group code under two sections produces two entries. The section
                                // code used is the one read from this row just above, which is why
                                // the sections block must come first.
                                if (lstGrupos.Count(p => p.CODGRUPO == codGrupo && p.CODGENERO == codGenero) == 0) //02 - verifica se o grupo ainda não foi criado, ao mesmo tempo que evita o uso de redigitação
                                {
                                    string descGrupo = (dstGeneric.Tables[0].Columns.Contains("PDV_DESC_GRUPO") ? dstGeneric.Tables[0].Rows[k]["PDV_DESC_GRUPO"] : "").ToString();
                                    if (!string.IsNullOrEmpty(descGrupo))
                                    {
                                        lstGrupos.Add(new CDGRUPOS() { CODGRUPO = codGrupo, CODGENERO = codGenero, GRUPO = descGrupo });
                                    }
                                }
                            }

                            //SUB-GRUPOS
                            codSubGrupo = ConvertValue.ToInt(dstGeneric.Tables[0].Columns.Contains("PDV_SUBGRUPO") ? dstGeneric.Tables[0].Rows[k]["PDV_SUBGRUPO"] : 0);
                            if (codSubGrupo > 0)
                            {
                                // A subgroup key is (subgroup, group, section), all taken from the
                                // current row. That means the group and section lines above must
                                // run before this one.
                                if (lstSubGrupos.Count(p => p.CODGRUPO == codGrupo && p.CODGENERO == codGenero && p.CODSUBGRUPO == codSubGrupo) == 0) //02 - verifica se o grupo ainda não foi criado, ao mesmo tempo que evita o uso de redigitação
                                {
                                    string descSubGrupo = (dstGeneric.Tables[0].Columns.Contains("PDV_DESC_SUBGRUPO") ? dstGeneric.Tables[0].Rows[k]["PDV_DESC_SUBGRUPO"] : "").ToString();
                                    if (!string.IsNullOrEmpty(descSubGrupo))
                                    {
                                        lstSubGrupos.Add(new CDSUBGRUPOS() { CODSUBGRUPO = codSubGrupo, CODGRUPO = codGrupo, CODGENERO = codGenero, DESCRICAO = descSubGrupo });
                                    }
                                }
                            }

                            //PROMOCOES
                            string codbarra = (dstGeneric.Tables[0].Columns.Contains("PDV_CODIGO_EAN13") ? dstGeneric.Tables[0].Rows[k]["PDV_CODIGO_EAN13"] : "").ToString();
                            // Blank or malformed offer dates come back as DateTime(1,1,1), not as
                            // an error, and are stored that way in the promotion.
                            var temDtInicialPromo = ConvertValue.ToString("PDV_OFERTA_INI", k, dstGeneric);
                            DateTime ofertaIniProduto = converteDataAAAMMDD(temDtInicialPromo);
                            temDtInicialPromo = ConvertValue.ToString("PDV_OFERTA_FIM", k, dstGeneric);
                            DateTime ofertaFimProduto = converteDataAAAMMDD(temDtInicialPromo);
                            decimal vlrPromocao = ConvertValue.ToDecimal("PDV_OFERTA_PRECO", k, dstGeneric);

                            if (vlrPromocao > 0)
                            {
                                // One promotion per barcode. The first row with a positive offer
                                // price wins, and an empty barcode is also treated as a key.
                                if (lstPromocoes.Count(p => p.CODBARRA == codbarra) == 0)
                                {
                                    string vlrOfertaPromo = (dstGeneric.Tables[0].Columns.Contains("PDV_OFERTA_PRECO") ? dstGeneric.Tables[0].Rows[k]["PDV_OFERTA_PRECO"] : "").ToString();

                                    string vlrPrecoNormalPromo = (dstGeneric.Tables[0].Columns.Contains("PDV_PRECO_NORMAL") ? dstGeneric.Tables[0].Rows[k]["PDV_PRECO_NORMAL"] : "").ToString();
                                    var precoNormalProduto = ConvertValue.ToDecimal(vlrPrecoNormalPromo);

                                    string descPromo = (dstGeneric.Tables[0].Columns.Contains("PDV_DESCRICAO") ? dstGeneric.Tables[0].Rows[k]["PDV_DESCRICAO"] : "").ToString();

                                    if (!string.IsNullOrEmpty(vlrOfertaPromo))
                                    {
                                        lstPromocoes.Add(new CDPROMOCOES()
                                        {
                                            CODBARRA = codbarra,
                                            CODPROMO = codPromocao,
                                            DATAATE = ofertaFimProduto,
                                            DATADE = ofertaIniProduto,
                                            PRECOPROMO = vlrPromocao,
                                            PRECOVEND = precoNormalProduto,
                                            PROMO_SEM_VENC = "N",
                                            STATUS = "AB",
                                            DESCRICAO = descPromo,
                                        });
                                    }
                                }
                            }

                            //COMPOSIÇÃO
                            //Verifica se e´um produto  composição
                            string temMultiplaEmbalagem = ConvertValue.ToString("PDV_MULTIPLA_EMB", k, dstGeneric);
                            string tipoEmbalagemVenda = ConvertValue.ToString("PDV_TPO_EMB_VENDA", k, dstGeneric);
                            var tipoProduto = ConvertValue.ToInt("PDV_TIPO_PROD", k, dstGeneric);
                            var ean13 = ConvertValue.ToString("PDV_CODIGO_EAN13", k, dstGeneric);

                            var itemPai = ConvertValue.ToString("PDV_ITEM", k, dstGeneric);
                            // Type 3 sold as "CJ" goes to packaging. Other type 3 rows and all
                            // type 6 rows go to compositions. The embalagem branch is tested
                            // first, so a type 3 "CJ" row never becomes a composition.
                            if (tipoProduto == 3 && tipoEmbalagemVenda == "CJ")
                            {
                                if (lstEmbalagens.Count(p => p.CODBARRA_EMBAL == codbarra) == 0)
                                {
                                    // The presence check reads ean13, but the stored key is
                                    // codbarra. Both are read from PDV_CODIGO_EAN13 through
                                    // different helpers.
                                    if (!string.IsNullOrEmpty(ean13))
                                    {
                                        lstEmbalagens.Add(new CDEMBALAGENS()
                                        {
                                            CODBARRA_EMBAL = codbarra
                                        });
                                    }
                                }
                            }
                            else if (tipoProduto == 3 || tipoProduto == 6)
                            {
                                if (lstComposicoes.Count(p => p.CODBARRA_COMP == codbarra) == 0)
                                {
                                    if (!string.IsNullOrEmpty(ean13))
                                    {
                                        lstComposicoes.Add(new CDCOMPOSICOES()
                                        {
                                            CODBARRA_COMP = codbarra
                                        });
                                    }
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao consolidar dados do DataSet! Src: " + ex.Source, ex);
            }

            return retorno;
        }

        /// <summary>
        /// Consolida os dados do Solus não acumulando-os. Importante essa feature,
        /// pq quem acumula os dados é a outra classe que gerencia as tabelas do Solus.
        /// </summary>
        /// <param name="lanveNex">Conexão com o Solus</param>
        /// <param name="codLoja">Código da loja</param>
        /// <param name="dataRefExportacao">Data de referência da exportação</param>
        /// <returns>Lista com os conjuntos de dados consolidados</returns>
        public List<DataSet> ConsolidarDadosSolus(DatabaseConnection lanveNex, string codLoja, DateTime dataRefExportacao)
        {
            List<DataSet> dsEnvio = new List<DataSet>();
            try
            {
                // One CYYMMDD string is computed here and shared by every loader below, so every
                // export stage filters on the same reference date.
                var avaliaData = converteDataAAAMMDD(dataRefExportacao);

                #region Trecho de consolidação
                SetaProgressoTotal(-1, -1, true, "     Itens das vendas\n", -1);
                bsVENDASITENS bsVENDAITENS = new bsVENDASITENS(lanveNex, new SqlAssistant(Global.db));
                DataSet dsvenditens = bsVENDAITENS.carregarVendas(dataRefExportacao, codLoja, avaliaData);
                // The DataSet names set here are the ones later used to match each result to its
                // destination table, so they must stay in step with the writers.
                dsvenditens.DataSetName = "dsVENDA_ITENS";
                dsEnvio.Add(dsvenditens);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsvenditens), -1);

                SetaProgressoTotal(-1, -1, true, "     Operadores de caixa\n", -1);
                bsOPERADORESCAIXA bsOPERADORCAIXA = new bsOPERADORESCAIXA(lanveNex, new SqlAssistant(Global.db));
                DataSet dsoperacx = bsOPERADORCAIXA.carregarOperadoresCaixa(dataRefExportacao, codLoja, avaliaData);
                dsoperacx.DataSetName = "dsOPERADORES";
                dsEnvio.Add(dsoperacx);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsoperacx), -1);

                SetaProgressoTotal(-1, -1, true, "     Relatório de caixa\n", -1);
                bsRELATORIOCAIXA bsRELATORIOCAIXA = new bsRELATORIOCAIXA(lanveNex, new SqlAssistant(Global.db));
                DataSet dsrelatoriocaixa = bsRELATORIOCAIXA.carregarRelatorioCaixa(dataRefExportacao, codLoja, avaliaData);
                dsrelatoriocaixa.DataSetName = "dsRELATORIO_CAIXA";
                dsEnvio.Add(dsrelatoriocaixa);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsrelatoriocaixa), -1);

                SetaProgressoTotal(-1, -1, true, "     Tributações\n", -1);
                bsTRIBUTACOES bsTRIBUTACOES = new bsTRIBUTACOES(lanveNex, new SqlAssistant(Global.db));
                DataSet dstributacoes = bsTRIBUTACOES.carregarTributacoes(dataRefExportacao, codLoja, avaliaData);
                dstributacoes.DataSetName = "dsTRIBUTACAO";
                dsEnvio.Add(dstributacoes);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dstributacoes), -1);

                SetaProgressoTotal(-1, -1, true, "     Tabela CAPCUPOM\n", -1);
                bsCAPACUPOM bsCAPACUPOM = new bsCAPACUPOM(lanveNex, new SqlAssistant(Global.db));
                DataSet dscapcupom = bsCAPACUPOM.carregarCapaCupom(dataRefExportacao, codLoja, avaliaData);
                dscapcupom.DataSetName = "dsCAPACUPOM";
                dsEnvio.Add(dscapcupom);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dscapcupom), -1);


                SetaProgressoTotal(-1, -1, true, "     Tabela DETCUPOM\n", -1);
                bsDETALHECUPOM bsDETALHECUPOM = new bsDETALHECUPOM(lanveNex, new SqlAssistant(Global.db));
                DataSet dsdetcupom = bsDETALHECUPOM.carregarDetalheCupom(dataRefExportacao, codLoja, avaliaData);
                dsdetcupom.DataSetName = "dsDETALHECUPOM";
                dsEnvio.Add(dsdetcupom);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsdetcupom), -1);


                SetaProgressoTotal(-1, -1, true, "     Tabela DETCUPOMP1\n", -1);
                bsDETALHECUPOMP1 bsDETALHECUPOMP1 = new bsDETALHECUPOMP1(lanveNex, new SqlAssistant(Global.db));
                DataSet dsdetcupomp1 = bsDETALHECUPOMP1.carregarDetalheCupomP1(dataRefExportacao, codLoja, avaliaData);
                dsdetcupomp1.DataSetName = "dsDETALHECUPOMP1";
                dsEnvio.Add(dsdetcupomp1);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsdetcupomp1), -1);


                SetaProgressoTotal(-1, -1, true, "     Tabela DETCUPOMT1\n", -1);
                bsDETALHECUPOMT1 bsDETALHECUPOMT1 = new bsDETALHECUPOMT1(lanveNex, new SqlAssistant(Global.db));
                DataSet dsdetcupomt1 = bsDETALHECUPOMT1.carregarDetalheCupomT1(dataRefExportacao, codLoja, avaliaData);
                dsdetcupomt1.DataSetName = "dsDETALHECUPOMT1";
                dsEnvio.Add(dsdetcupomt1);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dsdetcupomt1), -1);


                SetaProgressoTotal(-1, -1, true, "     Tabela AG2VSANG\n", -1);
                bsSANGRIA bsSANGRIA = new bsSANGRIA(lanveNex, new SqlAssistant(Global.db));
                DataSet dssangria = bsSANGRIA.carregarSangriaCaixa(dataRefExportacao, codLoja, avaliaData);
                dssangria.DataSetName = "dsSANGRIACAIXA";
                dsEnvio.Add(dssangria);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dssangria), -1);


                SetaProgressoTotal(-1, -1, true, "     Tabela AG1VIOPE\n", -1);
                bsSAIDAOPERADOR bsSAIDAOPERADOR = new bsSAIDAOPERADOR(lanveNex, new SqlAssistant(Global.db));
                DataSet dssaidaoperador = bsSAIDAOPERADOR.carregarSaidaOper(dataRefExportacao, codLoja, avaliaData);
                dssaidaoperador.DataSetName = "dsSAIDAOPERADOR";
                dsEnvio.Add(dssaidaoperador);
                SetaProgressoTotal(-1, -1, true, msgRegistrosConsolidados(dssaidaoperador), -1);

                #endregion
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao consolidar dados do Solus! Src: " + ex.Source, ex);
            }

            return dsEnvio;
        }
        #endregion
        #endregion
    }
}
