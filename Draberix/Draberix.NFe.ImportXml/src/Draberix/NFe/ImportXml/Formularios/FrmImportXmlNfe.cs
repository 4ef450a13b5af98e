/*
 * Lets the user pick an NF-e XML file, parses and validates it on a background thread, and shows
 * each invoice item next to its matching database product in a grid with two rows per item.
 * Choosing a file resets the screen and calls CarregarArquivo, whose worker thread runs the loader
 * and two validation steps, then either CarregarListaProdutos (matching and grid fill) or
 * ExibeRelatorio (error report). The worker changes controls only through Invoke or BeginInvoke,
 * and actions queued from that thread run in posting order, so grid columns exist before rows are
 * inserted and coloured. The fields dataSet, excecoes, mensagem and dsErros are written by the
 * worker and read later by UI callbacks. The import button's caption acts as state: "Importar Xml"
 * backs up the file and closes with OK, while "Exibir Relatório" reopens the error report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Draberix.Framework.Core;
using Draberix.Framework.Data;
using Draberix.Framework.IO;
using Draberix.Framework.Log;
using Draberix.Report;

namespace Draberix.NFe.ImportXml.Formularios
{
    /// <summary>
    /// Classe FrmImportXmlNfe.
    /// </summary>
    /// <seealso cref="T:System.Windows.Forms.Form" />
    public partial class FrmImportXmlNfe : Form
    {
        #region Variaveis

        /// <summary>
        /// Replaced in the constructor by a writer configured for daily text log files.
        /// </summary>
        private LogWriter logWriter = new LogWriter();
        /// <summary>
        /// Full path of the selected XML, set by SelecionarArquivoXml and read by the worker thread
        /// and BkpArquivoXML.
        /// </summary>
        private string filePath;
        /// <summary>
        /// One entry object is reused for every log write; its Message and Date are overwritten
        /// before each Write.
        /// </summary>
        private AssemblyLogEntry logEntry;
        /// <summary>
        /// Filled by validacoes.validacoes on the worker thread and passed to the report both there
        /// and from the button click.
        /// </summary>
        private DataSet dsErros;
        private ImportXml importXml = new ImportXml();
        private SqlServerBaseConnection sqlServer;
        private Validacoes validacoes;
        /// <summary>
        /// Set just before Close on a successful import so FormClosing skips the exit confirmation.
        /// </summary>
        private bool import = false;
        /// <summary>
        /// Parsed XML tables (for example "ide", "emit", "prod" and the ICMS tables) that every
        /// later step reads by table name.
        /// </summary>
        public DataSet dataSet = new DataSet();
        /// <summary>
        /// Problems reported while loading the XML; any entry blocks validation and is written to
        /// the log.
        /// </summary>
        private List<string> excecoes;
        /// <summary>
        /// Message from preValidacoes; a non-empty value is shown in the grid instead of the
        /// products.
        /// </summary>
        private string mensagem;
        private Thread ThreadCarregamento;

        #endregion

        #region Construtores

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmImportXmlNfe"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public FrmImportXmlNfe(SqlServerBaseConnection connection)
        {
            // InitializeComponent must run first, because the label and the other controls used
            // below are created there.
            InitializeComponent();
            lblProgressInfo.Text = "";

            sqlServer = connection;
            // The validator shares the same connection that the product and supplier queries use.
            validacoes = new Validacoes(sqlServer);

            // Log files go to a Logs folder under the current working directory, with one file per
            // date and no database trace.
            logWriter = new LogWriter()
            {
                Settings =
                {
                    LOG_EVENT_FILE_DIRECTORY = (Directory.GetCurrentDirectory() + "\\Logs\\"),
                    CREATE_LOG_BY_DATE = true,
                    USE_DATABASE_TRACE = false,
                    WRITE_LOG_ON_INFO_ENTRY = true,
                    USE_TEXT_FILE_TRACE = true
                }
            };

            logEntry = new AssemblyLogEntry();
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Seleciona o arquivo Xml da NFe
        /// </summary>
        /// <returns>true se um arquivo xml foi selecionado</returns>
        private bool SelecionarArquivoXml()
        {
            // Returns true only when a file ending in .xml was chosen; any other outcome leaves
            // filePath and the text box as they were, except an exception, which is logged.
            try
            {
                OpenFileDialog _openFileDialog = new OpenFileDialog
                {
                    CheckFileExists = true,
                    CheckPathExists = true,
                    Filter = "XML files (*.xml)| *.xml"
                };
                // The dialog result is not checked; a cancelled dialog leaves FileName empty, and
                // the next line catches that case.
                _openFileDialog.ShowDialog();

                if (string.IsNullOrEmpty(_openFileDialog.FileName))
                    return false;

                filePath = _openFileDialog.FileName;

                // The extension test ignores case, so "NOTA.XML" passes as well as "nota.xml".
                if (filePath.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    txtCaminhoArquivo.Text = filePath;

                    return true;
                }

                ExibeErroGrid("Selecione um arquivo válido para importar.");

                return false;
            }
            catch (Exception ex)
            {
                GravarExcecao(ex, "SelecionarArquivoXml");
                ExibeErroGrid("Erro ao selecione um arquivo xml para importar, verifique o log gerado.");

                return false;
            }
        }

        /// <summary>
        /// Carregas the arquivo.
        /// </summary>
        private void CarregarArquivo()
        {
            // The outer catch only covers creating and starting the thread; failures inside the
            // work are handled by the lambda's own catch.
            try
            {
                // Parsing, database queries and validation all run off the UI thread, so the form
                // keeps redrawing while the progress bar shows a marquee.
                ThreadCarregamento = new Thread(() =>
                {
                    try
                    {
                        LblInvokeMarquee("Carregando arquivo...");
                        dataSet = importXml.CarregaXmlDataSet(filePath, out excecoes);

                        LblInvokeMarquee("Validando dados importados...");
                        // Validation runs only when the loader produced at least one table and
                        // reported no exceptions; anything else takes the integrity-error branch
                        // below.
                        if (dataSet.Tables.Count > 0 && excecoes.Count == 0)
                        {
                            // Both conditions must hold: preValidacoes returns true and leaves the
                            // message empty.
                            if (validacoes.preValidacoes(dataSet, out mensagem) && string.IsNullOrEmpty(mensagem))
                            {
                                // A false result or any row in the first error table sends the
                                // flow to ExibeRelatorio instead of the product list.
                                if (validacoes.validacoes(dataSet, out dsErros) && dsErros.Tables[0].Rows.Count == 0)
                                {
                                    int qtdeCodBarra;
                                    CarregarListaProdutos(dataSet, out qtdeCodBarra);

                                    string frase1 = "Pronto...";
                                    string frase2;
                                    // With qtdeCodBarra = 2 the status becomes "Pronto...Existem 2
                                    // produtos associados pelo código de barra." followed by the
                                    // line about red rows; with 0 it is just "Pronto...".
                                    switch (qtdeCodBarra)
                                    {
                                        case 0: frase2 = string.Empty; break;
                                        case 1: frase2 = "Existe 1 produto associado "; break;
                                        default: frase2 = "Existem " + qtdeCodBarra + " produtos associados "; break;
                                    }

                                    string frase3 = "pelo código de barra.\nFavor verificar os produtos destacados em vermelho.";

                                    LblInvokeBlocks(qtdeCodBarra == 0 ? frase1 : frase1 + frase2 + frase3, false);
                                }
                                else
                                    ExibeRelatorio();
                            }
                            else
                            {
                                // The error flag clears the path, the NF-e labels and disables
                                // import before the message is shown.
                                LblInvokeBlocks("Pronto...", true);
                                ExibeErroGrid(mensagem);
                            }
                        }
                        else
                        {
                            ExibeErroGrid("Erro ao verificar a integridade do arquivo Xml da NF-e, \n verifique o log gerado pelo sistema.");

                            LblInvokeBlocks("Pronto...", true);

                            // Each loader exception becomes its own log entry with the current
                            // time.
                            foreach (var excecao in excecoes)
                            {
                                logEntry.Message = "Msg: " + excecao;
                                logEntry.Date = DateTime.Now;
                                logWriter.Write(logEntry);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions rethrown by CarregarListaProdutos land here, for example when
                        // no active supplier matches the CNPJ.
                        GravarExcecao(ex, "CarregarArquivo");
                        ExibeErroGrid("Erro ao importar o arquivo Xml, verifique o log gerado.");

                        LblInvokeBlocks("Pronto...", true);
                    }
                });
                ThreadCarregamento.Start();

            }
            catch (Exception ex)
            {
                // Runs on the UI thread, so the text box can be cleared directly here.
                txtCaminhoArquivo.Clear();
                GravarExcecao(ex, "CarregarArquivo Thread");
                ExibeErroGrid("Erro ao importar o arquivo Xml, verifique o log gerado.");
            }
        }

        /// <summary>
        /// Exibe o relatorio.
        /// </summary>
        private void ExibeRelatorio()
        {
            // Invoke, not BeginInvoke, makes the worker thread wait until the user has answered
            // the dialog and the labels are set.
            lblProgressInfo.Invoke(new Action(() =>
            {
                lblProgressInfo.Text = "Pronto...";
                prgProcess.Style = ProgressBarStyle.Blocks;
                if (MessageBox.Show("Erro na importação do Xml.\n Deseja exibir o relatório?", "Atenção",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Shows the report built from dsErros when the user answers Yes; the button
                    // below lets it be opened again later.
                    Reports.Exibir("Erros_Importacao_Xml_Nfe.dll", dsErros);
                }

                lblNumNfe.Text = dataSet.Tables["ide"].Rows[0]["nNF"].AsString();
                lblNomeFornecedor.Text = dataSet.Tables["emit"].Rows[0]["xNome"].AsString();

                // This caption switches btnImportar_Click from importing to showing the report.
                btnImportar.Text = "Exibir Relatório";
                btnImportar.Enabled = true;

                ExibeErroGrid("Erro ao importar Xml da Nota Fiscal Eletrônica, verifique as informações contidas no relatório.");
            }));
        }

        /// <summary>
        /// Grava as excecoes.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void GravarExcecao(Exception exception, string nomeMetodo)
        {
            // Writes the full exception text with the current time through the shared log entry.
            logEntry.Message = "Msg: " + exception;
            logEntry.Date = DateTime.Now;
            logWriter.Write(logEntry);
        }

        /// <summary>
        /// Lbls the invoke marquee.
        /// </summary>
        /// <param name="mensagem">The mensagem.</param>
        private void LblInvokeMarquee(string mensagem)
        {
            // BeginInvoke queues the change on the UI thread and returns at once, so the worker
            // keeps running.
            lblProgressInfo.BeginInvoke(new Action(() =>
            {
                lblProgressInfo.Text = mensagem;
                prgProcess.Style = ProgressBarStyle.Marquee;
            }));
        }

        /// <summary>
        /// Lbls the invoke blocks.
        /// </summary>
        /// <param name="mensagem">The mensagem.</param>
        /// <param name="erro">The erro.</param>
        private void LblInvokeBlocks(string mensagem, bool erro)
        {
            // Sets the bar to full in block style; the erro flag chooses between resetting the
            // screen and enabling import.
            lblProgressInfo.BeginInvoke(new Action(() =>
            {
                lblProgressInfo.Text = mensagem;
                prgProcess.Style = ProgressBarStyle.Blocks;
                prgProcess.Maximum = 100;
                prgProcess.Value = 100;

                if (erro)
                {
                    txtCaminhoArquivo.Clear();
                    lblNumNfe.Text = "";
                    lblNomeFornecedor.Text = "";

                    btnImportar.Enabled = false;
                }
                else
                {
                    // Resetting the caption also undoes any earlier "Exibir Relatório" state.
                    btnImportar.Enabled = true;
                    btnImportar.Text = "Importar Xml";
                }
            }));
        }

        /// <summary>
        /// Carrega a lista dos produtos do xml e dos produtos localizados no banco.
        /// </summary>
        /// <param name="dtNfe">The dados da nfe.</param>
        /// <param name="qtdeCodBarra">Quantidade de produtos associados pelo código de barra.</param>
        private void CarregarListaProdutos(DataSet dtNfe, out int qtdeCodBarra)
        {
            // Counts the items matched through a barcode (steps two to four below); matches by the
            // supplier's product code are not counted.
            qtdeCodBarra = 0;
            List<Produtos> DadosNfe = new List<Produtos>();
            List<Produtos> DadosBD = new List<Produtos>();
            Produtos produto = new Produtos();

            try
            {
                // Builds one entry per prod row from cProd, cEAN, xProd, uCom and the ICMS rate
                // that ValidaTagIcms finds for row index i.
                for (int i = 0; i < dataSet.Tables["prod"].Rows.Count; i++)
                {
                    produto.origem = "Produto do xml";
                    produto.codForn = dataSet.Tables["prod"].Rows[i]["cProd"].AsString();
                    produto.codBarra = dataSet.Tables["prod"].Rows[i]["cEAN"].AsString();
                    produto.descricao = dataSet.Tables["prod"].Rows[i]["xProd"].AsString();
                    produto.unidade = dataSet.Tables["prod"].Rows[i]["uCom"].AsString();
                    produto.aliquotaIcms = ValidaTagIcms(dataSet, i);

                    DadosNfe.Add(produto);
                }

                DataSet dataSetProdutos = new DataSet();
                DataSet dsFornecedor = new DataSet();

                // Punctuation is removed from both sides before comparing, so an XML CNPJ
                // "1.2/3-4" is matched as "1234"; single quotes are doubled for the SQL literal,
                // and only suppliers with INATIVO = 'N' qualify.
                string sqlFornecedor = @" SELECT CODFORN FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ,'.', ''),'/',''),'-','') = '" + dtNfe.Tables["emit"].Rows[0]["CNPJ"].AsString().Replace(".", "").Replace("/", "").Replace("-", "").Replace("'", "''") + "' AND INATIVO = 'N'";

                // If this returns no row, the Rows[0] access in the next statement throws, and the
                // catch below logs and rethrows.
                sqlServer.Fill(dsFornecedor, "Fornecedor", sqlFornecedor);

                // Two SELECTs are sent in one command: the first lists the supplier's products
                // with their supplier code, and the second adds their alternate barcodes; the
                // second result is read from the "Produtos1" table below.
                string sql = @"select c.CODBARRA, c.DESCRICAO, c.UNIDADE, p.CODPRODFORN, a.PERCENTUAL from CDPRODUTOS c, PRODFORN p, cdaliquota a  where c.CODBARRA = p.CODBARRA and c.CODALIQNF = a.CODALIQ and p.CODFORN = " + dsFornecedor.Tables[0].Rows[0][0]?.ToString() +
                        @" SELECT ALTERNATIVO.CODBARRA, PRODUTO.DESCRICAO, PRODUTO.UNIDADE, PRODFORN.CODPRODFORN ,ALIQUOTA.PERCENTUAL, ALTERNATIVO.BARRA FROM CDPRODUTOS PRODUTO 
                        LEFT OUTER JOIN PRODFORN PRODFORN ON PRODFORN.CODBARRA = PRODUTO.CODBARRA 
                        LEFT OUTER JOIN CDALIQUOTA ALIQUOTA ON ALIQUOTA.CODALIQ = PRODUTO.CODALIQNF 
                        LEFT OUTER JOIN CDALTERNATIVO ALTERNATIVO ON ALTERNATIVO.CODBARRA = PRODFORN.CODBARRA WHERE ALTERNATIVO.CODBARRA = PRODUTO.CODBARRA AND PRODUTO.CODALIQNF = ALIQUOTA.CODALIQ AND PRODFORN.CODFORN = " + dsFornecedor.Tables[0].Rows[0][0]?.ToString() + " ";
                sqlServer.Fill(dataSetProdutos, "Produtos", sql);

                if (dataSetProdutos.Tables.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables["prod"].Rows.Count; i++)
                    {
                        // First step: match the XML cProd against the supplier's product code;
                        // this match sets localizouCodBarraForn to false and is not counted.
                        var selectResultCodProdForn = dataSetProdutos.Tables["Produtos"].Select("CODPRODFORN = '" + DadosNfe[i].codForn + "'");
                        if (selectResultCodProdForn.Any())
                        {
                            produto.origem = "Produto localizado";
                            // ItemArray order follows the SELECT: 0 CODBARRA, 1 DESCRICAO, 2
                            // UNIDADE, 3 CODPRODFORN, 4 PERCENTUAL.
                            produto.codForn = selectResultCodProdForn[0].ItemArray[3].ToString();
                            produto.codBarra = selectResultCodProdForn[0].ItemArray[0].ToString();
                            produto.descricao = selectResultCodProdForn[0].ItemArray[1].ToString();
                            produto.unidade = selectResultCodProdForn[0].ItemArray[2].ToString();
                            produto.aliquotaIcms = selectResultCodProdForn[0].ItemArray[4].ConvertTo<decimal>();
                            produto.localizouCodBarraForn = false;

                            DadosBD.Add(produto);
                            continue;
                        }

                        // Second step uses the EAN, or cProd when the EAN is empty; for example,
                        // cEAN "" and cProd "X1" search CODBARRA = 'X1'.
                        var codBarra = DadosNfe[i].codBarra != "" ? DadosNfe[i].codBarra : DadosNfe[i].codForn;

                        selectResultCodProdForn = dataSetProdutos.Tables["Produtos"].Select("CODBARRA = '" + codBarra + "'");
                        if (selectResultCodProdForn.Any())
                        {
                            produto.origem = "Produto localizado";
                            produto.codForn = selectResultCodProdForn[0].ItemArray[3].ToString();
                            produto.codBarra = selectResultCodProdForn[0].ItemArray[0].ToString();
                            produto.descricao = selectResultCodProdForn[0].ItemArray[1].ToString();
                            produto.unidade = selectResultCodProdForn[0].ItemArray[2].ToString();
                            produto.aliquotaIcms = selectResultCodProdForn[0].ItemArray[4].ConvertTo<decimal>();
                            produto.localizouCodBarraForn = true;

                            DadosBD.Add(produto);

                            qtdeCodBarra = qtdeCodBarra + 1;
                            continue;
                        }

                        codBarra = DadosNfe[i].codBarra != "" ? DadosNfe[i].codBarra : DadosNfe[i].codForn;

                        // Third step: the alternate barcode column BARRA from the second result
                        // set.
                        selectResultCodProdForn = dataSetProdutos.Tables["Produtos1"].Select("BARRA = '" + codBarra + "'");
                        if (selectResultCodProdForn.Any())
                        {
                            produto.origem = "Produto localizado";
                            produto.codForn = selectResultCodProdForn[0].ItemArray[3].ToString();
                            produto.codBarra = selectResultCodProdForn[0].ItemArray[0].ToString();
                            produto.descricao = selectResultCodProdForn[0].ItemArray[1].ToString();
                            produto.unidade = selectResultCodProdForn[0].ItemArray[2].ToString();
                            produto.aliquotaIcms = selectResultCodProdForn[0].ItemArray[4].ConvertTo<decimal>();
                            produto.localizouCodBarraForn = true;

                            DadosBD.Add(produto);

                            qtdeCodBarra = qtdeCodBarra + 1;
                            continue;

                        }
                        else
                        {
                            // Fourth step queries all active products by main or alternate
                            // barcode, doubling single quotes for the SQL literal; a match found
                            // here has no supplier code.
                            string codBarraSql = codBarra == null ? null : codBarra.Replace("'", "''");

                            string sqlBarra = @"SELECT P.CODBARRA, A.BARRA, DESCRICAO, CODPROD, UNIDADE, ALIQUOTA.PERCENTUAL FROM CDPRODUTOS P " +
                                              @"LEFT OUTER JOIN CDALTERNATIVO AS A ON A.CODBARRA = P.CODBARRA " +
                                              @"LEFT OUTER JOIN CDALIQUOTA ALIQUOTA ON ALIQUOTA.CODALIQ = P.CODALIQNF " +
                                              @"WHERE P.INATIVO = 'N' AND (P.CODBARRA = '" + codBarraSql + "' OR A.BARRA = '" + codBarraSql + "'); ";

                            DataSet dsBarra = new DataSet();
                            sqlServer.Fill(dsBarra, "CdProdutos", sqlBarra);

                            if (dsBarra.Tables.Count > 0)
                            {
                                // Filters the returned rows again on either column; the indices
                                // below follow this SELECT: 0 CODBARRA, 2 DESCRICAO, 4 UNIDADE, 5
                                // PERCENTUAL.
                                selectResultCodProdForn =
                                    dsBarra.Tables["CdProdutos"].Select("CODBARRA = '" + codBarra + "' or BARRA = '" + codBarra + "'");

                                if (selectResultCodProdForn.Any())
                                {
                                    produto.origem = "Produto localizado";
                                    produto.codForn = "";
                                    produto.codBarra = selectResultCodProdForn[0].ItemArray[0].ToString();
                                    produto.descricao = selectResultCodProdForn[0].ItemArray[2].ToString();
                                    produto.unidade = selectResultCodProdForn[0].ItemArray[4].ToString();
                                    produto.aliquotaIcms = selectResultCodProdForn[0].ItemArray[5].ConvertTo<decimal>();
                                    produto.localizouCodBarraForn = true;

                                    DadosBD.Add(produto);
                                    qtdeCodBarra = qtdeCodBarra + 1;
                                }

                            }
                        }

                        // An item with no database match gets an empty entry so the pairs stay
                        // aligned with the XML items.
                        if (DadosBD.Count <= i)
                            DadosBD.Add(new Produtos { origem = "Produto não localizado" });
                    }
                }

                // The grid work that follows is queued on the UI thread in this order: columns,
                // then rows, then colours.
                AdicionaColunasDataGrid();
                PreencheInforForm(DadosNfe, DadosBD);

                AdicionaCorDataGridRow();
            }
            catch (Exception ex)
            {
                GravarExcecao(ex, "CarregarListaProdutos");
                // Rethrown so that the worker's catch shows the error grid and resets the screen.
                throw;
            }
        }
        /// <summary>
        /// Returns the pICMS of the ICMS row whose ICMS_Id equals the item index, searching every
        /// table whose name contains "icms" and that has both columns, and stopping at the first
        /// hit; it returns 0 when nothing matches or on error.
        /// </summary>
        private decimal ValidaTagIcms(DataSet dsNfe, int item)
        {
            decimal pICMS = 0;
            try
            {
                foreach (DataTable table in dsNfe.Tables)
                {
                    if (table.TableName.ToLower().Contains("icms") && table.Columns.IndexOf("ICMS_Id") > -1 && table.Columns.IndexOf("pICMS") > -1)
                    {
                        var linhaSelec = table.AsEnumerable().Where(linha => linha["ICMS_Id"].ConvertTo<int>() == item).Select(linha => linha["pICMS"]);
                        if (linhaSelec.Any())
                        {
                            // Dots become commas before ToDecimal, so an XML value "18.00" is
                            // converted from "18,00".
                            pICMS = linhaSelec.First().ToString().Replace(".", ",").ToDecimal();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GravarExcecao(ex, "ValidaTagIcms");
            }

            return pICMS;
        }

        /// <summary>
        /// Preenches the infor form.
        /// </summary>
        /// <param name="produtosNfe">The produtos nfe.</param>
        /// <param name="produtosBd">The produtos bd.</param>
        private void PreencheInforForm(List<Produtos> produtosNfe, List<Produtos> produtosBd)
        {
            // Each item adds two rows: row 2k holds XML item k and row 2k+1 its database
            // counterpart, which is why bd needs at least as many entries as nfe.
            int itens = 0, i = 0, linha = 0;
            List<Produtos> nfe = produtosNfe, bd = produtosBd;
            dtgProdutos.BeginInvoke(new Action(() =>
            {
                while (nfe.Count > itens)
                {
                    object[] dadosNfe =
                    {
                        nfe[i].origem,
                        nfe[i].codBarra,
                        nfe[i].descricao,
                        nfe[i].unidade,
                        nfe[i].aliquotaIcms,
                        nfe[i].localizouCodBarraForn
                    };
                    // The array order matches the six columns added by AdicionaColunasDataGrid;
                    // the last value goes to the hidden column used for the red colouring.
                    dtgProdutos.Rows.Insert(linha, dadosNfe);
                    linha = linha + 1;

                    object[] dadosBD =
                    {
                        bd[i].origem,
                        bd[i].codBarra,
                        bd[i].descricao,
                        bd[i].unidade,
                        bd[i].aliquotaIcms,
                        bd[i].localizouCodBarraForn
                    };
                    dtgProdutos.Rows.Insert(linha, dadosBD);
                    linha = linha + 1;

                    i++;
                    itens++;
                }

                // The NF-e number comes from ide/nNF and the supplier name from emit/xName of the
                // first row.
                lblNumNfe.Text = dataSet.Tables["ide"].Rows[0]["nNF"].AsString();
                lblNomeFornecedor.Text = dataSet.Tables["emit"].Rows[0]["xNome"].AsString();
            }));
        }

        /// <summary>
        /// Adiciona Cor na DataGridRow
        /// </summary>
        private void AdicionaCorDataGridRow()
        {
            // Shades rows in pairs and skips two rows between pairs: rows 0 and 1, then 4 and 5,
            // then 8 and 9, so every other XML/database pair gets the blue background.
            int selecionar = 0;

            dtgProdutos.BeginInvoke(new Action(() =>
            {
                foreach (var itemDgvRow in dtgProdutos.Rows)
                {
                    if (dtgProdutos.Rows.Count > selecionar)
                    {
                        var dgvRowNfe = dtgProdutos.Rows[selecionar];
                        dgvRowNfe.DefaultCellStyle.BackColor = Color.LightSteelBlue;
                        selecionar = selecionar + 1;

                        var dgvRowBd = dtgProdutos.Rows[selecionar];
                        dgvRowBd.DefaultCellStyle.BackColor = Color.LightSteelBlue;

                        selecionar = selecionar + 3;
                    }
                    else
                        break;
                }
            }));

            // Second pass: a row whose hidden column 5 is true, meaning a barcode match, gets red
            // text; exceptions for a row are ignored.
            dtgProdutos.BeginInvoke(new Action(() =>
            {
                int dgvContRow = 0, linhaIcmsProduto = 5;
                foreach (var dgvRow in dtgProdutos.Rows)
                {
                    try
                    {
                        if (dtgProdutos.Rows[dgvContRow].Cells[linhaIcmsProduto] != null && Convert.ToBoolean(dtgProdutos.Rows[dgvContRow].Cells[linhaIcmsProduto].Value))
                            dtgProdutos.Rows[dgvContRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;

                        dgvContRow += 1;
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }));
        }

        /// <summary>
        /// Adiciona as colunas aos datagridview.
        /// </summary>
        private void AdicionaColunasDataGrid()
        {
            try
            {
                // Clears rows and columns first so that an earlier error layout or product list is
                // fully replaced.
                dtgProdutos.BeginInvoke(new Action(() =>
               {
                   dtgProdutos.Rows.Clear();
                   dtgProdutos.Columns.Clear();

                   dtgProdutos.Columns.Add("origProd", "Origem");
                   dtgProdutos.Columns.Add("codBarra", "Código");
                   dtgProdutos.Columns.Add("descricao", "Descrição");
                   dtgProdutos.Columns.Add("unidade", "Unidade");
                   dtgProdutos.Columns.Add("aliquotaIcms", "Percentual ICMS");
                   // Hidden column that holds localizouCodBarraForn for AdicionaCorDataGridRow.
                   dtgProdutos.Columns.Add("localizouCodPrdForn", "");

                   dtgProdutos.Columns[0].Width = 100;
                   dtgProdutos.Columns[1].Width = 90;
                   dtgProdutos.Columns[3].Width = 70;
                   dtgProdutos.Columns[4].Width = 70;

                   dtgProdutos.Columns[0].MinimumWidth = 100;
                   dtgProdutos.Columns[2].MinimumWidth = 300;
                   dtgProdutos.Columns[1].MinimumWidth = 90;
                   dtgProdutos.Columns[3].MinimumWidth = 70;
                   dtgProdutos.Columns[4].MinimumWidth = 100;

                   // Sorting is turned off because re-ordering would break the XML/database row
                   // pairs.
                   dtgProdutos.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                   dtgProdutos.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                   dtgProdutos.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                   dtgProdutos.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                   dtgProdutos.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                   dtgProdutos.Columns[5].Visible = false;
               }));
            }
            catch (Exception ex)
            {
                GravarExcecao(ex, "AdicionaColunasDataGrid");
            }

        }

        /// <summary>
        /// Exibe a mensagem de erro na datagridview.
        /// </summary>
        /// <param name="mensagem">The mensagem.</param>
        private void ExibeErroGrid(string mensagem)
        {
            // Replaces whatever the grid holds with one "Mensagem" column and one row containing
            // the text.
            dtgProdutos.BeginInvoke(new Action(() =>
            {
                dtgProdutos.Rows.Clear();
                dtgProdutos.Columns.Clear();

                var dgvRow = new DataGridViewRow();

                dtgProdutos.Columns.Add("mensagem", "Mensagem");
                dtgProdutos.Rows.Add(dgvRow);
                dtgProdutos[0, 0].Value = mensagem;
                dtgProdutos.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            }));
        }

        /// <summary>
        /// Copies the selected XML to the folder in CFG_STV.PASTA_SERVER, with "SERVERFILES"
        /// replaced by "NFe_Entrada", under year and month subfolders.
        /// </summary>
        private void BkpArquivoXML()
        {
            try
            {
                DataSet dsPathServer = new DataSet();
                sqlServer.Fill(dsPathServer, "select PASTA_SERVER from CFG_STV");

                string pathNFE = dsPathServer.Tables[0].Rows[0].GetCell(0).ToString().Replace("SERVERFILES", "NFe_Entrada");

                var nNF = dataSet.Tables["ide"].Rows[0].GetCell("nNF").ToString();
                var dhEmi = dataSet.Tables["ide"].Rows[0].GetCell("dhEmi").ToString();
                DateTime data = dhEmi.ToDateTime();

                // Uses the emitter's trade name xFant when that column exists, otherwise the
                // company name xNome.
                string NomeFantasiaFornecedor = dataSet.Tables["emit"].Columns["xFant"] != null ? dataSet.Tables["emit"].Columns["xFant"].Table.Rows[0].GetCell("xFant").ToString() : dataSet.Tables["emit"].Columns["xNome"].Table.Rows[0].GetCell("xNome").ToString();
                // The name follows NFe_<nNF>_<short date with '/' turned into '-'>_<name>.xml, and
                // any remaining invalid characters become '_'.
                string FileName = NomeArquivoValido("NFe_" + nNF + "_" + dhEmi.ToDateTime().ToShortDateString().Replace("/", "-") + "_" + NomeFantasiaFornecedor + ".xml");

                pathNFE = pathNFE + "\\" + data.Year + "\\" + data.Month + "\\" + FileName;
                var result = 0;
                int i = 0;
                // Calls TryCopy again while it returns 0, at most four times (i from 0 to 3).
                while (result == 0 && i <= 3)
                {
                    result = FileHelper.TryCopy(filePath, pathNFE, true, true);
                    i++;
                }

            }
            catch (Exception ex)
            {
                GravarExcecao(ex, "BkpArquivoXML");
                ExibeErroGrid("Erro copiar xml para pasta de backup, verifique o log gerado.");
            }
        }

        /// <summary>
        /// Swaps each character that Path.GetInvalidFileNameChars lists for '_', so "A:B" becomes
        /// "A_B".
        /// </summary>
        private static string NomeArquivoValido(string nome)
        {
            char[] invalidos = Path.GetInvalidFileNameChars();
            return new string(nome.Select(c => invalidos.Contains(c) ? '_' : c).ToArray());
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Método bntSelecionarArquivo Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnSelecionarArquivo_Click(object sender, EventArgs e)
        {
            // The grid and the labels are reset only after a valid .xml is chosen; a cancelled
            // dialog keeps the previous state.
            if (SelecionarArquivoXml())
            {
                dtgProdutos.Columns.Clear();
                dtgProdutos.Rows.Clear();

                btnImportar.Enabled = false;
                btnImportar.Text = "Importar Xml";
                lblNumNfe.Text = "";
                lblNomeFornecedor.Text = "";

                CarregarArquivo();
            }
        }

        /// <summary>
        /// Método bntImportar Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            // The caption decides the action, as set by LblInvokeBlocks or ExibeRelatorio.
            if (btnImportar.Text.Equals("Importar Xml"))
            {
                // The import flag must be set before Close, otherwise FormClosing would ask for
                // confirmation.
                DialogResult = DialogResult.OK;
                import = true;

                BkpArquivoXML();
                Close();
            }
            else if (btnImportar.Text.Equals("Exibir Relatório"))
            {
                Reports.Exibir("Erros_Importacao_Xml_Nfe.dll", dsErros);
            }
        }

        /// <summary>
        /// Método Form Closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs" /> instance containing the event data.</param>
        private void FrmImportXmlNfe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without a completed import asks for confirmation, and answering No cancels
            // the close.
            if (!import)
            {
                if (MessageBox.Show("Deseja realmente sair?", "Atenção",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Método Form Load.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void FrmImportXmlNfe_Load(object sender, EventArgs e)
        {
            AssemblyInfo assemblyInfo = new AssemblyInfo();
            // Appends the assembly version to the title set in the designer.
            this.Text += " - Versão " + assemblyInfo.Version;
        }

        #endregion
    }
}
