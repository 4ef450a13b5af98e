/*
 * Reads the first worksheet of an Excel workbook into a DataSet, turns its rows into ProdutoExcel
 * objects, and writes sale and cost prices back to CDPRODUTOS for products linked to a supplier.
 * The two public loaders find the header row by locating the "Artigo" cell anywhere on the sheet.
 * They then look up every other required header on that same row, and stop after the fifth data
 * row whose Artigo cell is empty. RetornaListaProdutos converts the loaded table into products,
 * and AtualizarListaProdutosNoLANVENEX updates only those whose status was later set to Existente
 * or Associacao. Decimal places and rounding come from the Vendas and Geral parameter sets opened
 * in the constructor.
 */
using ExcelLibrary.SpreadSheet;
using Draberix.Arquivos.SPDIA;
using Draberix.Class;
using Draberix.Database;
using Draberix.Framework.Core;
using Draberix.Sql_Assistant;
using Draberix.Solus.Param;
using ELVABEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Draberix.Arquivos.SPDIA
{
    /// <summary>
    /// Keeps one database connection and the opened parameter sets for the lifetime of the
    /// instance; the connection serves direct lookups and history writes and is handed to
    /// SqlAssistant and ChangeBar for product updates.
    /// </summary>
    public class ArquivoExcel
    {
        private DatabaseConnection _db;
        /// <summary>
        /// Public so callers can read the same Vendas and Geral settings that drive rounding here;
        /// both sets are opened before any method can run.
        /// </summary>
        public Parametros param;

        private int qtdeDec = 4;
        private CultureInfo oldCI;
        /// <summary>
        /// Cache for the spreadsheet column letters built on first use by the Colunas property.
        /// </summary>
        private List<string> _Colunas;
        /// <summary>
        /// Passed unchanged to ChangeBar when a product's barcode is replaced during a price
        /// update.
        /// </summary>
        private int _userCode = 0;

        /// <summary>
        /// Opens the Vendas and Geral parameter sets right away, because Truncar_Vlr_Prod and the
        /// DigitsPreco settings are read for every data row in both loaders and again in
        /// RetornaListaProdutos.
        /// </summary>
        public ArquivoExcel(DatabaseConnection db, int userCode)
        {
            _db = db;
            this.param = new Parametros(_db);
            this.param.Vendas.Open();
            this.param.Geral.Open();
            _userCode = userCode;
        }

        /// <summary>
        /// Builds a one-table schema with seven columns; DataColumnCollection.Add() with no
        /// arguments creates string columns, so any value stored later is kept as text.
        /// </summary>
        private DataSet RetornaEsquemaDeDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            DataColumn dc;
            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Artigo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Nome.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Marca.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Formato.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.SECO.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Custo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.EAN.ToString();

            return ds;
        }

        /// <summary>
        /// Builds an eighteen-column schema in the same way, adding supplier-area, layout, status
        /// and promotion columns to the product fields; every column is string-typed.
        /// </summary>
        private DataSet RetornaEsquemaDeDataSetPromocao()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            DataColumn dc;
            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Artigo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Nome.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Marca.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Formato.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.EAN.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.SECO.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.CMMD.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.FLV.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.LIQUIDOS.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Custo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Miolo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Capa.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Destaque.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Fluxo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Status.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Preço.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Promocao.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.DiasPromocao.ToString();

            return ds;
        }

        /// <summary>
        /// Schema used by both public loaders: eight string columns. The loaders place values by
        /// column name through GetIndexOfColumn, so column order here decides only the layout, not
        /// which value lands where.
        /// </summary>
        private DataSet RetornaEsquemaDeDataSetNovo()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            DataColumn dc;
            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Artigo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Nome.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Marca.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Formato.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.EAN.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Custo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Fluxo.ToString();

            dc = dt.Columns.Add();
            dc.ColumnName = enmColunas.Preço.ToString();

            return ds;
        }

        /// <summary>
        /// Loads the workbook and returns its first sheet. On any exception it retries once when
        /// tryGetAgainIfFail is true; the recursive call passes false, so there are at most two
        /// attempts. After a second failure it returns null, which the loaders report as "Erro ao
        /// abrir o arquivo.".
        /// </summary>
        private Worksheet GetWorksheet(string filePath, bool tryGetAgainIfFail)
        {
            Worksheet ws;

            try 
            {
                Workbook wb = Workbook.Load(filePath);
                // Only the first worksheet is read; data on any other sheet is ignored.
                ws = wb.Worksheets[0];
            }
            catch (Exception ex)
            {
                if (tryGetAgainIfFail)
                {
                    ws = GetWorksheet(filePath, false);
                }
                else
                {
                    ws = null;
                }
            }

            return ws;
        }

        /// <summary>
        /// Looks up the main barcode for an alternate barcode in CDALTERNATIVO and returns true
        /// when the query result converts to non-empty text; the barcode is placed in the SQL text
        /// through ToQuoted.
        /// </summary>
        private bool PesquisaAlternativo(string CodBarraAlter, out string CodBarraPrinc)
        {
            string sql = @"SELECT CODBARRA FROM CDALTERNATIVO WHERE BARRA = " + CodBarraAlter.ToQuoted();
            CodBarraPrinc = _db.SQL(sql).ToString();

            return CodBarraPrinc != "";
        }

        /// <summary>
        /// Inserts one CDALTERPRODUTOS row with the product code, a description and its start time.
        /// DTFINAL is not set here; GravarHistoricoDescricao fills it in when that description is
        /// superseded.
        /// </summary>
        private void InserirHistoricoDescricao(DateTime dataHoraServer, string descricaoProduto, int codprod)
        {
            SqlAssistant sa = new SqlAssistant(_db, "CDALTERPRODUTOS");
            sa.Clear();
            sa.AddField("CODPROD", codprod);
            sa.AddField("DESCRICAOANT", descricaoProduto);
            sa.AddField("DTINICIAL", enmTypeDateField.DateTime, dataHoraServer);
            sa.Insert();
        }

        /// <summary>
        /// Keeps a description history. When descricaoAnt, trimmed, differs from the description
        /// stored in CDPRODUTOS, the newest history row gets the server time as its end, and a new
        /// row is opened for the stored description. Nothing happens for an empty descricaoAnt or a
        /// codprod of zero or less. Every exception is caught and discarded, so the caller never
        /// sees a failure here.
        /// </summary>
        private void GravarHistoricoDescricao(ProdutoExcel prod, int codprod, string descricaoAnt)
        {
            try
            {
                var ds = _db.AsDataset("SELECT DESCRICAO, DTCADAST FROM CDPRODUTOS WHERE CODPROD = " + codprod);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0] != null)
                {
                    var descAtualIndb = ConvertValue.ToString("DESCRICAO", ds);
                    var dataIncPro = ConvertValue.ToDateTime("DTCADAST", ds);

                    if (!string.IsNullOrEmpty(descricaoAnt) && codprod > 0)
                    {
                        string sql = "";

                        SqlAssistant sa = new SqlAssistant(_db, "CDALTERPRODUTOS");
                        sa.Clear();

                        // A single server timestamp is used for both closing the old row and
                        // opening the new one, so the two stay consistent.
                        var dtServer = _db.DateTimeServer();

                        if (!descricaoAnt.Trim().Equals(descAtualIndb.Trim()))
                        {
                            // ORDER BY 1 DESC with TOP(1) selects the highest IDALTERPRODUTOS,
                            // taken as the product's current history row.
                            sql = " SELECT TOP(1) IDALTERPRODUTOS FROM CDALTERPRODUTOS WHERE CODPROD = " + codprod + " ORDER BY 1 DESC";

                            var idAlterProduto = _db.SQL(sql).ToInt();
                            // A product with no history gets a first row for the previous
                            // description, starting at its registration date (DTCADAST). The query
                            // is then repeated so there is a row to close.
                            if (!(idAlterProduto > 0))
                            {
                                InserirHistoricoDescricao(dataIncPro, descricaoAnt, codprod);
                                idAlterProduto = _db.SQL(sql).ToInt();
                            }

                            // sa was cleared earlier and receives only DTFINAL, so this update
                            // changes nothing but the end time of the selected row.
                            sa.AddField("DTFINAL", enmTypeDateField.DateTime, dtServer);
                            sa.Update("WHERE IDALTERPRODUTOS = " + idAlterProduto);

                            // The new row starts one second after the old one ends. For example,
                            // an old row closed at 10:00:00 is followed by a row starting at
                            // 10:00:01, so the two periods never share an instant.
                            InserirHistoricoDescricao(dtServer.AddSeconds(1), descAtualIndb, codprod);
                        }
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Joins the trimmed Nome, Marca and Formato with single spaces. descr allows up to 60
        /// characters and descrPDV up to 40. When the joined text is longer, that field falls back
        /// to Nome alone passed through GetLeft, so Marca and Formato are dropped. Example: Nome of
        /// 30, Marca of 10 and Formato of 5 characters give a 47-character text. descr takes all 47
        /// characters, while descrPDV gets only the 30-character Nome.
        /// </summary>
        private void ConfigurarDescricaoProduto(ProdutoExcel prod, out string descr, out string descrPDV)
        {
            descr = string.Empty;
            descrPDV = string.Empty;

            string sDescCompl = prod.Nome.Trim() + " " + prod.Marca.Trim() + " " + prod.Formato.Trim();

            //Caso tamanho seja maior que 60 pegar os primeiros 60 digitos
            if (sDescCompl.Length <= 60)
            {
                descr = sDescCompl;
            }
            else
            {
                descr = prod.Nome.Trim().GetLeft(60);
            }

            //Caso tamanho seja maior que 40 pegar os primeiros 40 digitos
            if (sDescCompl.Length <= 40)
            {
                descrPDV = sDescCompl;
            }
            else
            {
                descrPDV = prod.Nome.Trim().GetLeft(40);
            }
        }

        /// <summary>
        /// Loads the Vendas layout into the eight-column schema. A missing header sets msgErro and
        /// returns the table without rows. A sheet that cannot be opened also sets msgErro. A file
        /// that does not exist raises FileNotFoundException to the caller. With somenteFluxo true,
        /// only rows whose Fluxo cell reads FLUXO are kept.
        /// </summary>
        public DataSet RetornaDataSetDePastaVendas(string caminhoArquivo, enmTipoEmpresa tipoEmpresa, bool somenteFluxo, out string msgErro)
        {
            msgErro = null;
            DataSet ds = RetornaEsquemaDeDataSetNovo();
            DataTable dt = ds.Tables[0];

            try
            {
                // A missing file is reported by exception, not through msgErro; the catch below
                // passes it on to the caller.
                if (!File.Exists(caminhoArquivo)) throw new FileNotFoundException();

                dt.TableName = "Pasta de Vendas";

                Worksheet ws = GetWorksheet(caminhoArquivo, true);
                if (ws != null)
                {
                    int qtdeProdVaziosPula = 0;

                    // Set only by the Artigo search; every other header is then looked for on this
                    // same row.
                    int? indexLine = null;

                    #region Verifica se a planilha é válida
                    // Filled with the header name from col for each lookup below, so the message
                    // always names the header that was missing.
                    string msgErrorFormat = "Erro ao localizar o cabeçalho \"{0}\" no arquivo";

                    #region Selecionando Artigo
                    int? indexArtigoCol = null;
                    enmColunas col = enmColunas.Artigo;

                    // The Artigo header must match the whole cell text, ignoring case. The first
                    // match wins, scanning rows top to bottom and, within a row, columns left to
                    // right.
                    GetPositionOfValue(ws, col.ToString(), ref indexArtigoCol, ref indexLine);
                    if (!indexArtigoCol.HasValue || !indexLine.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Nome
                    int? indexNomeCol = null;
                    col = enmColunas.Nome;

                    // The other headers use a case-insensitive substring match on the header row,
                    // and the leftmost match wins. A cell "Nome do produto" matches Nome, and a
                    // cell "Preço Custo" to the left of a "Custo" cell would be chosen for Custo.
                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexNomeCol);
                    if (!indexNomeCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Marca

                    int? indexMarcaCol = null;
                    col = enmColunas.Marca;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexMarcaCol);
                    if (!indexMarcaCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Formato
                    int? indexFormatoCol = null;
                    col = enmColunas.Formato;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexFormatoCol);
                    if (!indexFormatoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion        
                                  
                    #region Selecionando EAN13
                    int? indexEanCol = null;
                    col = enmColunas.EAN;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexEanCol);
                    if (!indexEanCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Seco
                    int? indexSecoCol = null;
                    // indexSecoCol holds the column of the Preço header; the value read from it
                    // goes into the Preço output column.
                    col = enmColunas.Preço;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexSecoCol);
                    if (!indexSecoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Custo
                    int? indexCustoCol = null;
                    col = enmColunas.Custo;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexCustoCol);
                    if (!indexCustoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Fluxo
                    int? indexFluxoCol = null;
                    col = enmColunas.Fluxo;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexFluxoCol);
                    if (!indexFluxoCol.HasValue)
                    {
                        // Same outcome as the other header checks, but the header name in the
                        // message is not wrapped in quotes.
                        msgErro = "Erro ao localizar o cabeçalho " + col.ToString() + " no arquivo";
                        return ds;
                    }
                    #endregion

                    #endregion

                    // Data starts on the row just below the header row.
                    int firstLine = indexLine.Value + 1;

                    int lineIndex = firstLine;
                    DateTime dtMovimento = DateTime.Now;

                    #region Parse Worksheet to DataSet

                    #region Loop das Linhas do Arquivo
                    // Reading ends once five rows in total have had an empty Artigo cell, not five
                    // in a row. With four blank separator rows between products, the fifth blank
                    // row anywhere ends the scan even if more products follow. Rows skipped by the
                    // Fluxo filter do not count toward the five.
                    while (qtdeProdVaziosPula < 5)
                    {
                        var newRow = new object[dt.Columns.Count];

                        #region Verifica se o artigo está vázio para poder pular o item

                        // The emptiness test converts the Cell object itself to text, not its
                        // Value.
                        var artigo = ws.Cells[lineIndex, indexArtigoCol.Value];
                        if (!string.IsNullOrEmpty(Convert.ToString(artigo)))
                        {
                            #region Pega uma linha da planilha
                            Row excelRow = ws.Cells.GetRow(lineIndex);

                            string nvProduto = null;

                            // Rounding and digits are re-read for each data row. Digit settings
                            // outside 1 to 4 fall back to 2: DigitsPrecoVenda 3 gives 3 decimals,
                            // and 6 or 0 gives 2.
                            var rRule = param.Vendas.Truncar_Vlr_Prod ? RoundingRule.Truncate : RoundingRule.Round;
                            //Digitos do valor venda
                            var qtdDecimalPrVd = param.Geral.DigitsPrecoVenda >= 1 && param.Geral.DigitsPrecoVenda <= 4 ? param.Geral.DigitsPrecoVenda : 2;

                            //Digitos do valor custo
                            var qtdDecimalPrCst = param.Geral.DigitsPrecoCusto >= 1 && param.Geral.DigitsPrecoCusto <= 4 ? param.Geral.DigitsPrecoCusto : 2;

                            // The Fluxo cell is upper-cased and trimmed, so " fluxo " becomes
                            // "FLUXO" before the comparison and is stored in that form.
                            var status = ConvertType.ToString(excelRow.GetCell(indexFluxoCol.Value)).ToUpper().TrimStart().TrimEnd();

                            // Without somenteFluxo every row with an Artigo is kept; with it, only
                            // an exact "FLUXO" passes, so "FLUXO 2" is dropped.
                            bool fluxoCheck = somenteFluxo ? status == "FLUXO" : true;
                            if (fluxoCheck == true)
                            {
                                #region Atribui os valores de cada célula da linha atual aos respectivos campos
                                // Each value goes to the index that GetIndexOfColumn finds by
                                // name. Every enmColunas name written here must exist in the
                                // schema; otherwise the index is -1 and the array assignment
                                // throws.
                                newRow[GetIndexOfColumn(dt, enmColunas.Artigo)] = ConvertType.ToString(excelRow.GetCell(indexArtigoCol.Value));
                                newRow[GetIndexOfColumn(dt, enmColunas.Nome)] = nvProduto = ConvertType.ToString(excelRow.GetCell(indexNomeCol.Value));
                                newRow[GetIndexOfColumn(dt, enmColunas.Marca)] = ConvertType.ToString(excelRow.GetCell(indexMarcaCol.Value));
                                newRow[GetIndexOfColumn(dt, enmColunas.Formato)] = ConvertType.ToString(excelRow.GetCell(indexFormatoCol.Value));
                                newRow[GetIndexOfColumn(dt, enmColunas.EAN)] = ConvertType.ToString(excelRow.GetCell(indexEanCol.Value));
                                // Cost is converted from the Cell object, while price below is
                                // converted from the cell's Value. Both use the configured digits
                                // and rounding rule, and both land in string columns as text.
                                var custo = ConvertType.ToDecimal(excelRow.GetCell(indexCustoCol.Value), qtdDecimalPrCst, rRule);
                                newRow[GetIndexOfColumn(dt, enmColunas.Custo)] = custo;
                                newRow[GetIndexOfColumn(dt, enmColunas.Fluxo)] = status;
                                var secoVlr = ConvertType.ToDecimal(excelRow.GetCell(indexSecoCol.Value).Value, qtdDecimalPrVd, rRule);
                                newRow[GetIndexOfColumn(dt, enmColunas.Preço)] = secoVlr;

                                #endregion

                                #region linha inserida no datatable
                                // The row is added only after every column has been filled, so a
                                // conversion exception leaves no partial row behind.
                                dt.Rows.Add(newRow);
                                #endregion
                            }
                            #endregion
                        }
                        else
                        {
                            qtdeProdVaziosPula++;
                        }
                        #endregion

                        // Advances for every row: kept, filtered out or empty.
                        lineIndex++;
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    msgErro = "Erro ao abrir o arquivo.";
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file, reaches the caller as an exception, and
                // msgErro keeps whatever value it had.
                throw ex;
            }
            finally
            {

            }

            // On success msgErro is still null and the table holds only the kept rows.
            return ds;
        }

        /// <summary>
        /// Same header discovery, stop rule and Fluxo filter as RetornaDataSetDePastaVendas,
        /// writing into the same eight-column schema under the same table name. It differs in
        /// reading each cell's Value before converting. Cost and price are first turned into
        /// decimal by ConvertTo and then given the configured digits and rounding rule.
        /// </summary>
        public DataSet RetornaDataSetDePastaNovo(string caminhoArquivo, enmTipoEmpresa tipoEmpresa, bool somenteFluxo, out string msgErro)
        {
            msgErro = null;
            DataSet ds = RetornaEsquemaDeDataSetNovo();
            DataTable dt = ds.Tables[0];

            try
            {
                if (!File.Exists(caminhoArquivo)) throw new FileNotFoundException();

                dt.TableName = "Pasta de Vendas";

                Worksheet ws = GetWorksheet(caminhoArquivo, true);
                if (ws != null)
                {
                    int qtdeProdVaziosPula = 0;

                    int? indexLine = null;

                    #region Verifica se a planilha é válida

                    string msgErrorFormat = "Erro ao localizar o cabeçalho \"{0}\" no arquivo";

                    #region Selecionando Artigo
                    int? indexArtigoCol = null;
                    enmColunas col = enmColunas.Artigo;

                    GetPositionOfValue(ws, col.ToString(), ref indexArtigoCol, ref indexLine);
                    if (!indexArtigoCol.HasValue || !indexLine.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Nome
                    int? indexNomeCol = null;
                    col = enmColunas.Nome;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexNomeCol);
                    if (!indexNomeCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Marca

                    int? indexMarcaCol = null;
                    col = enmColunas.Marca;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexMarcaCol);
                    if (!indexMarcaCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Formato
                    int? indexFormatoCol = null;
                    col = enmColunas.Formato;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexFormatoCol);
                    if (!indexFormatoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion        
                                  
                    #region Selecionando EAN13
                    int? indexEanCol = null;
                    col = enmColunas.EAN;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexEanCol);
                    if (!indexEanCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }
                    #endregion

                    #region Selecionando Seco
                    int? indexSecoCol = null;
                    col = enmColunas.Preço;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexSecoCol);
                    if (!indexSecoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }


                    #endregion

                    #region Selecionando Custo
                    int? indexCustoCol = null;
                    col = enmColunas.Custo;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexCustoCol);
                    if (!indexCustoCol.HasValue)
                    {
                        msgErro = string.Format(msgErrorFormat, col.ToString());
                        return ds;
                    }

                    #endregion

                    #region Selecionando Fluxo
                    int? indexFluxoCol = null;
                    col = enmColunas.Fluxo;

                    GetColumnOfValue(ws, col.ToString(), indexLine.Value, ref indexFluxoCol);
                    if (!indexFluxoCol.HasValue)
                    {
                        msgErro = "Erro ao localizar o cabeçalho " + col.ToString() + " no arquivo";
                        return ds;
                    }

                    #endregion

                    #endregion

                    int firstLine = indexLine.Value + 1;

                    int lineIndex = firstLine;

                    #region Parse Worksheet to DataSet

                    #region Loop das Linhas do Arquivo
                    // Same stop rule as the Vendas loader: five empty Artigo cells in total end
                    // the scan.
                    while (qtdeProdVaziosPula < 5)
                    {
                            var newRow = new object[dt.Columns.Count];

                        #region Verifica se o artigo está vázio para poder pular o item

                        var artigo = ws.Cells[lineIndex, indexArtigoCol.Value];
                        if (!string.IsNullOrEmpty(Convert.ToString(artigo)))
                        {
                            #region Pega uma linha da planilha

                            Row excelRow = ws.Cells.GetRow(lineIndex);

                            string nvProduto = null;

                            // Digit settings outside 1 to 4 fall back to 2 decimals, as in the
                            // Vendas loader.
                            var rRule = param.Vendas.Truncar_Vlr_Prod ? RoundingRule.Truncate : RoundingRule.Round;
                            //Digitos do valor venda
                            var qtdDecimalPrVd = param.Geral.DigitsPrecoVenda >= 1 && param.Geral.DigitsPrecoVenda <= 4 ? param.Geral.DigitsPrecoVenda : 2;

                            //Digitos do valor custo
                            var qtdDecimalPrCst = param.Geral.DigitsPrecoCusto >= 1 && param.Geral.DigitsPrecoCusto <= 4 ? param.Geral.DigitsPrecoCusto : 2;

                            var status = ConvertType.ToString(excelRow.GetCell(indexFluxoCol.Value)).ToUpper().TrimStart().TrimEnd();

                            bool fluxoCheck = somenteFluxo ? status == "FLUXO" : true;
                            if (fluxoCheck == true)
                            {
                                #region Atribui os valores de cada célula da linha atual aos respectivos campos

                                // cellValue is reused for each column in turn, and text fields are
                                // converted from the raw Value rather than the Cell.
                                object cellValue = excelRow.GetCell(indexArtigoCol.Value).Value;
                                newRow[GetIndexOfColumn(dt, enmColunas.Artigo)] = ConvertType.ToString(cellValue);

                                cellValue = excelRow.GetCell(indexNomeCol.Value).Value;
                                newRow[GetIndexOfColumn(dt, enmColunas.Nome)] = nvProduto = ConvertType.ToString(cellValue);

                                cellValue = excelRow.GetCell(indexMarcaCol.Value).Value;
                                newRow[GetIndexOfColumn(dt, enmColunas.Marca)] = ConvertType.ToString(cellValue);

                                cellValue = excelRow.GetCell(indexFormatoCol.Value).Value;
                                newRow[GetIndexOfColumn(dt, enmColunas.Formato)] = ConvertType.ToString(cellValue);

                                cellValue = excelRow.GetCell(indexEanCol.Value).Value;
                                newRow[GetIndexOfColumn(dt, enmColunas.EAN)] = ConvertType.ToString(cellValue);

                                cellValue = excelRow.GetCell(indexCustoCol.Value).Value;
                                // The raw value is converted to decimal by ConvertTo, and
                                // ConvertType.ToDecimal then applies the cost digits and rounding
                                // rule.
                                var custo = ConvertType.ToDecimal(cellValue.ConvertTo<decimal>(), qtdDecimalPrCst, rRule);
                                newRow[GetIndexOfColumn(dt, enmColunas.Custo)] = custo;

                                newRow[GetIndexOfColumn(dt, enmColunas.Fluxo)] = status;

                                cellValue = excelRow.GetCell(indexSecoCol.Value).Value;
                                // Price follows the same two-step conversion with the sale-price
                                // digits.
                                var precoVlr = ConvertType.ToDecimal(cellValue.ConvertTo<decimal>(), qtdDecimalPrVd, rRule);
                                newRow[GetIndexOfColumn(dt, enmColunas.Preço)] = precoVlr;

                                #endregion

                                #region linha inserida no datatable
                                dt.Rows.Add(newRow);
                                #endregion
                            }
                            #endregion
                        }
                        else
                        {
                            qtdeProdVaziosPula++;
                        }
                        #endregion

                        lineIndex++;
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    msgErro = "Erro ao abrir o arquivo.";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }

            return ds;
        }

        /// <summary>
        /// Rejects any destaque containing LEVE, COMPRA, UNIDADE or PACK. Otherwise, when miolo or
        /// capa is exactly "X", it takes a duration from the first of "2 DIAS", "4 DIAS" or "7
        /// DIAS" found, in that order. It returns true only when a duration was found. Examples:
        /// capa "X" with "OFERTA 7 DIAS" gives 7; "12 DIAS" contains "2 DIAS" and gives 2; a
        /// lowercase "x" gives false. A null argument raises an exception inside the try, which is
        /// caught and also returns false.
        /// </summary>
        private bool emPromocao(string miolo, string capa, string destaque, out int diasPromocao)
        {
            diasPromocao = 0;

            try
            {
                if (destaque.Contains("LEVE") ||
                    destaque.Contains("COMPRA") ||
                    destaque.Contains("UNIDADE") ||
                    destaque.Contains("PACK"))

                {
                    return false;
                }

                //Verificando a promocao pelo miolo é pela capa
                if (miolo == "X" || capa == "X")
                {
                    //Verifica qual a duracao da promocao
                    if (destaque.Contains("2 DIAS"))
                        diasPromocao = 2;
                    else if (destaque.Contains("4 DIAS"))
                        diasPromocao = 4;
                    else if (destaque.Contains("7 DIAS"))
                        diasPromocao = 7;
                }

                return diasPromocao > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Scans every row from FirstRowIndex to LastRowIndex and every cell in each row for a
        /// whole-text match, ignoring case. It stops at the first match and reports its zero-based
        /// column and row. When nothing matches, both stay null and the result is false; the
        /// loaders test HasValue instead of the result.
        /// </summary>
        private bool GetPositionOfValue(Worksheet sheet, string value, ref int? column, ref int? line)
        {
            column = null;
            line = null;

            for (int i = sheet.Cells.FirstRowIndex; i <= sheet.Cells.LastRowIndex; i++)
            {
                Row r = sheet.Cells.GetRow(i);

                for (int j = r.FirstColIndex; j <= r.LastColIndex; j++)
                {
                    Cell c = r.GetCell(j);

                    if (c.Value != null && Convert.ToString(c.Value).ToUpper() == value.ToUpper())
                    {
                        column = j;
                        line = i;
                        break;
                    }
                }

                if (column != null && line != -1)
                {
                    break;
                }
            }

            return column != null && line != -1;
        }

        /// <summary>
        /// Same search, but it reports the column as a spreadsheet letter from Colunas and uses -1
        /// for "no row". Column index 0 gives "A" and index 27 gives "AB".
        /// </summary>
        private bool GetPositionOfValue(Worksheet sheet, string value, ref string column, ref int line)
        {
            column = null;
            line = -1;

            for (int i = sheet.Cells.FirstRowIndex; i <= sheet.Cells.LastRowIndex; i++)
            {
                Row r = sheet.Cells.GetRow(i);

                for (int j = r.FirstColIndex; j <= r.LastColIndex; j++)
                {
                    Cell c = r.GetCell(j);

                    if (c.Value != null && Convert.ToString(c.Value).ToUpper() == value.ToUpper())
                    {
                        column = this.Colunas[j];
                        line = i;
                        break;
                    }
                }

                if (column != null && line != -1)
                {
                    break;
                }
            }

            return column != null && line != -1;
        }

        /// <summary>
        /// Searches only the given row and accepts any cell whose text contains the value, ignoring
        /// case; the leftmost match wins. Example: searching "Custo" on a row with "Preço Custo" in
        /// column 2 and "Custo" in column 5 returns 2.
        /// </summary>
        private bool GetColumnOfValue(Worksheet sheet, string value, int line, ref int? column)
        {
            column = null;
            Row r = sheet.Cells.GetRow(line);

            for (int j = r.FirstColIndex; j <= r.LastColIndex; j++)
            {
                Cell c = r.GetCell(j);
                if (c.Value != null)
                {
                    string cellContent = Convert.ToString(c.Value);
                    if (cellContent.ToUpper().Contains(value.ToUpper()))
                    {
                        column = j;
                        break;
                    }
                }
            }

            return column != null;
        }

        /// <summary>
        /// Same substring search on one row, returning the column as a spreadsheet letter from
        /// Colunas.
        /// </summary>
        private bool GetColumnOfValue(Worksheet sheet, string value, int line, ref string column)
        {
            column = null;
            Row r = sheet.Cells.GetRow(line);

            for (int j = r.FirstColIndex; j <= r.LastColIndex; j++)
            {
                Cell c = r.GetCell(j);
                if (c.Value != null)
                {
                    string cellContent = Convert.ToString(c.Value);
                    if (cellContent.ToUpper().Contains(value.ToUpper()))
                    {
                        column = this.Colunas[j];
                        break;
                    }
                }
            }

            return column != null;
        }

        /// <summary>
        /// Returns the one-based position of a letter name in Colunas: "A" gives 1 and "AB" gives
        /// 28. A name not in the list gives IndexOf -1, so the result is 0.
        /// </summary>
        private int GetIndexOfColumn(string column)
        {
            try
            {
                int i = this.Colunas.IndexOf(column);
                return i + 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the zero-based index of the DataTable column named after the enum value, or -1
        /// when the table has no such column.
        /// </summary>
        private int GetIndexOfColumn(DataTable table, enmColunas column)
        {
            try
            {
                int i = table.Columns.IndexOf(column.ToString());
                return i;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds the letter names on first use: A to Z, then AA to ZZ, 702 names in total, where
        /// list index equals zero-based column number. The list is rebuilt if it was emptied. A
        /// column index of 702 or more has no name, and indexing the list with it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<string> Colunas
        {
            get
            {
                if (_Colunas == null || _Colunas.Count == 0)
                {
                    _Colunas = new List<string>();
                    string cols = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

                    foreach(char c in cols) 
                    {
                        _Colunas.Add(c.ToString());
                    }

                    foreach (char c in cols)
                    {
                        foreach (char d in cols)
                        {
                            _Colunas.Add(c.ToString() + d.ToString());
                        }
                    }
                }
                return _Colunas;
            }
        }

        /// <summary>
        /// Turns each table row into a ProdutoExcel marked Inexistente. A later step has to set the
        /// status to Existente or Associacao before AtualizarListaProdutosNoLANVENEX will touch the
        /// product.
        /// </summary>
        public List<ProdutoExcel> RetornaListaProdutos(DataSet dset)
        {
            // An empty list is returned for a null DataSet or one without tables.
            List<ProdutoExcel> listaProdutos = new List<ProdutoExcel>();

            try
            {
                if (dset != null && dset.Tables.Count > 0 && dset.Tables[0] != null)
                {
                    var dt = dset.Tables[0];

                    // The same rounding rule and digit settings as the loaders, so prices read
                    // back from the text columns are rounded to the same precision again.
                    var rruleRnd = param.Vendas.Truncar_Vlr_Prod ? RoundingRule.Truncate : RoundingRule.Round;
                    //Digitos do valor venda
                    var qtdDecimalPrVd = param.Geral.DigitsPrecoVenda >= 1 && param.Geral.DigitsPrecoVenda <= 4 ? param.Geral.DigitsPrecoVenda : 2;

                    //Digitos do valor custo
                    var qtdDecimalPrCst = param.Geral.DigitsPrecoCusto >= 1 && param.Geral.DigitsPrecoCusto <= 4 ? param.Geral.DigitsPrecoCusto : 2;

                    // Columns are read by name, so the table must contain every name used below. A
                    // missing column raises an exception from the DataRow indexer, which is
                    // rethrown.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ProdutoExcel prod = new ProdutoExcel();

                        prod.Artigo = ConvertType.ToString(dt.Rows[i][enmColunas.Artigo.ToString()]);
                        prod.Nome = ConvertType.ToString(dt.Rows[i][enmColunas.Nome.ToString()]);
                        prod.Marca = ConvertType.ToString(dt.Rows[i][enmColunas.Marca.ToString()]);
                        prod.Formato = ConvertType.ToString(dt.Rows[i][enmColunas.Formato.ToString()]);
                        // The Preço column becomes VlrSeco and Custo becomes VlrCustoUnidade, each
                        // converted back from the text stored by the loaders.
                        prod.VlrSeco = ConvertType.ToDecimal(dt.Rows[i][enmColunas.Preço.ToString()], qtdDecimalPrVd, rruleRnd);
                        prod.VlrCustoUnidade = ConvertType.ToDecimal(dt.Rows[i][enmColunas.Custo.ToString()], qtdDecimalPrCst, rruleRnd);
                        prod.EAN = ConvertType.ToString(dt.Rows[i][enmColunas.EAN.ToString()]);
                        prod.Stats = ProdutoExcelStats.Inexistente;

                        listaProdutos.Add(prod);
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions reach the caller, and no partial list is returned.
                throw exp;
            }

            return listaProdutos;
        }

        /// <summary>
        /// Updates products marked Existente or Associacao when codFornecedor is positive. It
        /// checks that Artigo, EAN and Nome are filled, then finds the product through its PRODFORN
        /// link for this supplier. It writes both prices with change dates and times, and when the
        /// sheet's EAN differs from the stored barcode it runs ChangeBar. Outcomes are recorded on
        /// each product: Stats becomes Atualizado on success, and problems go to
        /// ErrorMessagesOnUpdate. With codFornecedor of zero or less, nothing is changed and no
        /// messages are added.
        /// </summary>
        public void AtualizarListaProdutosNoLANVENEX(List<ProdutoExcel> prodsExcel, int codFornecedor)
        {
            try
            {
                // One server timestamp for the whole batch, so every updated product gets
                // identical change dates and times.
                var dataHoraServer = _db.DateTimeServer();
                bool atualizado = false;

                // FindAll returns the same object references, so status and message changes below
                // are visible in prodsExcel.
                var prodsExistentes = prodsExcel.FindAll(p => p.Stats == ProdutoExcelStats.Existente || p.Stats == ProdutoExcelStats.Associacao);
                if (prodsExistentes.Count > 0)
                {
                    if (codFornecedor > 0)
                    {
                        for (int iProduto = 0; iProduto < prodsExistentes.Count; iProduto++)
                        {
                            atualizado = false;

                            ProdutoExcel p = prodsExistentes[iProduto];
                            // Messages from an earlier run are cleared, so the list reflects only
                            // this attempt; products with other statuses keep their old messages.
                            p.ErrorMessagesOnUpdate.Clear();

                            if (p != null)
                            {
                                string sEAN = p.EAN.AsString().Trim();
                                string sArtigo = p.Artigo.AsString().Trim();
                                string sDescricao = p.Nome.AsString().Trim();

                                #region Verifica se os campos são válidos

                                // All three checks run, so a product can collect up to three
                                // messages, and any message skips the database work for it.
                                if (string.IsNullOrEmpty(sArtigo))
                                {
                                    p.ErrorMessagesOnUpdate.Add("Codigo do artigo nulo ou vazio");
                                }

                                if (string.IsNullOrEmpty(sEAN))
                                {
                                    p.ErrorMessagesOnUpdate.Add("Codigo de barras vazio");
                                }

                                if (string.IsNullOrEmpty(sDescricao))
                                {
                                    p.ErrorMessagesOnUpdate.Add("Nome do produto nulo ou vazio");
                                }

                                #endregion

                                // The supplier link is found by CODFORN and by CODPRODFORN equal
                                // to Artigo converted by ConvertValue.ToInt; the sheet's EAN is
                                // not part of this query.
                                if (p.ErrorMessagesOnUpdate.Count <= 0)
                                {
                                    //Caso consiga selecionar pelo EAN do produto
                                    var ds = _db.AsDataset(@" SELECT P.CODBARRA, P.DESCRICAO, P.CODPROD, PF.CODFORN, PF.CODPRODFORN FROM CDPRODUTOS P " +
                                                                            " INNER JOIN PRODFORN PF ON " +
                                                                            " P.CODBARRA = PF.CODBARRA " +
                                                                            " WHERE " +
                                                                            " PF.CODFORN = " + codFornecedor + " AND PF.CODPRODFORN = " + ConvertValue.ToInt(sArtigo));

                                    // A missing result, an empty barcode and a non-positive
                                    // product code all lead to the same "Não possui associação
                                    // produto-fornecedor" message.
                                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0] != null)
                                    {
                                        var cBarraProd = ConvertValue.ToString("CODBARRA", ds);
                                        var codProduto = ConvertValue.ToInt("CODPROD", ds);
                                        var desProduto = ConvertValue.ToString("DESCRICAO", ds);

                                        if (!string.IsNullOrEmpty(cBarraProd) && codProduto > 0)
                                        {
                                            // Both prices must be above zero. A row with price
                                            // 5.00 and cost 0 is rejected with the zero-price
                                            // message, and nothing is written.
                                            if (p.VlrSeco > 0 && p.VlrCustoUnidade > 0)
                                            {
                                                List<string> lErros = new List<string>();

                                                List<string> lSqlCampos = new List<string>();

                                                SqlAssistant sa = new SqlAssistant(_db);

                                                sa.Clear();

                                                sa.Table = "CDPRODUTOS";

                                                if (p.VlrSeco > 0)
                                                {
                                                    sa.AddField("PRECOVEND", p.VlrSeco);
                                                }
                                                if (p.VlrCustoUnidade > 0)
                                                {
                                                    sa.AddField("PRECOCUSTO", p.VlrCustoUnidade);
                                                }
                                                // The date fields are written as Date and the hour
                                                // fields as Time, all from the single batch
                                                // timestamp.
                                                sa.AddField("DTALTER", enmTypeDateField.Date, dataHoraServer);
                                                sa.AddField("DTALTERPRECO", enmTypeDateField.Date, dataHoraServer);
                                                sa.AddField("DTVALIDPRECO", enmTypeDateField.Date, dataHoraServer);
                                                sa.AddField("HRALTER", enmTypeDateField.Time, dataHoraServer);
                                                sa.AddField("HRALTERPRECO", enmTypeDateField.Time, dataHoraServer);

                                                // Update reports success and fills lErros. On
                                                // failure, a non-empty lErros is reported as a
                                                // barcode already in use, and an empty one as a
                                                // generic save error.
                                                atualizado = sa.Update(" WHERE CODPROD = " + codProduto, lSqlCampos, out lErros);
                                                if (atualizado)
                                                {
                                                    p.Stats = ProdutoExcelStats.Atualizado;
                                                    // The barcode change runs only after the prices are
                                                    // saved and compares the trimmed sheet EAN with the
                                                    // stored CODBARRA exactly. If ChangeBar fails, the
                                                    // new prices stay in place but the status returns to
                                                    // Existente with a message.
                                                    if (!sEAN.Equals(cBarraProd))
                                                    {
                                                        ChangeBar cb = new ChangeBar(_db, _userCode, cBarraProd, sEAN);

                                                        if (!cb.RunChangeBar())
                                                        {
                                                            p.ErrorMessagesOnUpdate.Add("Não é possivel realizar a troca de código de barras");
                                                            p.Stats = ProdutoExcelStats.Existente;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (lErros.Count > 0)
                                                    {
                                                        p.ErrorMessagesOnUpdate.Add("Não foi possível atualizar o produto porque o código de barra já está sendo utilizado");
                                                    }
                                                    else
                                                    {
                                                        p.ErrorMessagesOnUpdate.Add("Erro quando tentou-se gravar o produto");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                p.ErrorMessagesOnUpdate.Add("Preço de custo e/ou venda igual a 0");
                                            }
                                        }
                                        else
                                        {
                                            p.ErrorMessagesOnUpdate.Add("Não possui associação produto-fornecedor");
                                        }
                                    }
                                    else
                                    {
                                        p.ErrorMessagesOnUpdate.Add("Não possui associação produto-fornecedor");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Products handled before a failure keep their database changes and statuses; the
                // exception goes to the caller.
                throw exp;
            }
        }
    }
}
