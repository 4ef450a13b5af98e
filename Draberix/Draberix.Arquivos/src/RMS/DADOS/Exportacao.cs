/*
 * Moves one day of sales and cash movements into the RMS database. Each bs loader runs one query,
 * and a DADOS_ writer inserts every row of the resulting table into its RMS table. The loaders
 * share Carregar, which always binds the same five values (store, RMS date, day, sale code,
 * withdrawal code) as @p0 to @p4, and each query uses the ones it needs. The writers share Gravar,
 * which derives the INSERT from the DataTable's own columns, so a loader's aliases must equal the
 * target table's column names. Errors are counted per row, and progress is shown through RMS.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Arquivos.RMS.DADOS
{
    /// <summary>
    /// Base of the loaders of the day's sales and cash for RMS: each runs one query on Global.db for
    /// the sales (VDAPDV, CODMOVIMENTO 100) or movements of the day, the columns named as in the RMS
    /// table, store and date (CYYMMDD) first. A failure is logged and gives an empty DataSet.
    /// </summary>
    public abstract class bsEXPORTACAO : mdlCrud
    {
        protected const int MOV_VENDA = 100, MOV_SANGRIA = 200;

        protected bsEXPORTACAO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        protected DataSet Carregar(string sql, DateTime data, string codLoja, string dataRMS)
        {
            try
            {
                // The values go in the order the queries number them: @p0 store code, @p1 date in
                // RMS form, @p2 the day with its time part dropped (.Date), @p3 100, @p4 200.
                // Every query gets all five, even those that use fewer.
                return Consulta.Dataset(Global.db, sql, codLoja, dataRMS, data.Date, MOV_VENDA, MOV_SANGRIA);
            }
            catch (Exception e)
            {
                // The message is fixed except for e.Source, and the caller gets an empty DataSet
                // just as when there are no rows.
                Global.log.Save("Erro ao carregar dados para o RMS! Src: " + e.Source, e);
                return new DataSet();
            }
        }

        /// <summary>
        /// Sales of the day, cancelled ones included; queries that want only valid sales add
        /// V.CANCELADO = 'N' themselves.
        /// </summary>
        protected const string Vendas = " FROM VDAPDV V WHERE V.DTMOVTO = @p2 AND V.CODMOVIMENTO = @p3 ";
        /// <summary>
        /// Items of the day's sales where neither the sale nor the item is cancelled, so queries
        /// built on it count only valid sales and items.
        /// </summary>
        protected const string Itens = " FROM VDAPDV V INNER JOIN VDAPDVITEM I ON I.IDVDAPDV = V.IDVDAPDV WHERE V.DTMOVTO = @p2 AND V.CODMOVIMENTO = @p3 AND V.CANCELADO = 'N' AND I.CANCELADO = 'N' ";
    }

    public class bsVENDASITENS : bsEXPORTACAO
    {
        public bsVENDASITENS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The items sold in the day, one row per product.</summary>
        public DataSet carregarVendas(DateTime data, string codLoja, string dataRMS)
        {
            // Grouped by barcode, so one product sold on several receipts gives a single row with
            // summed quantity, value and discount: 2 and 3 units of the same EAN13 give VDI_QTDE
            // 5.
            return Carregar("SELECT @p0 AS VDI_FILIAL, @p1 AS VDI_DATA, I.CODBARRA AS VDI_EAN13, SUM(I.QTDE) AS VDI_QTDE, SUM(I.PRECOVENDA) AS VDI_VALOR, SUM(I.VLRDESC) AS VDI_DESCONTO"
                            + Itens + " GROUP BY I.CODBARRA ORDER BY I.CODBARRA", data, codLoja, dataRMS);
        }
    }

    public class bsOPERADORESCAIXA : bsEXPORTACAO
    {
        public bsOPERADORESCAIXA(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>Sales and their total per cash operator.</summary>
        public DataSet carregarOperadoresCaixa(DateTime data, string codLoja, string dataRMS)
        {
            // COUNT(*) counts the operator's non-cancelled sales of the day, and VDO_VALOR sums
            // their VLRTOTAL.
            return Carregar("SELECT @p0 AS VDO_FILIAL, @p1 AS VDO_DATA, V.CODOPERADOR AS VDO_OPERADOR, COUNT(*) AS VDO_CUPONS, SUM(V.VLRTOTAL) AS VDO_VALOR"
                            + Vendas + " AND V.CANCELADO = 'N' GROUP BY V.CODOPERADOR", data, codLoja, dataRMS);
        }
    }

    public class bsRELATORIOCAIXA : bsEXPORTACAO
    {
        public bsRELATORIOCAIXA(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>Per till: sales, cancelled sales, total and discounts.</summary>
        public DataSet carregarRelatorioCaixa(DateTime data, string codLoja, string dataRMS)
        {
            // Vendas keeps cancelled sales so they can be counted, and the CASE sums split them: a
            // till with a cancelled sale of 20 and valid sales of 10 and 15 gives VRC_CUPONS 2,
            // VRC_CANCELADOS 1, VRC_VALOR 25.
            return Carregar("SELECT @p0 AS VRC_FILIAL, @p1 AS VRC_DATA, V.NUMPDV AS VRC_PDV, SUM(CASE WHEN V.CANCELADO = 'N' THEN 1 ELSE 0 END) AS VRC_CUPONS, " +
                            "SUM(CASE WHEN V.CANCELADO = 'S' THEN 1 ELSE 0 END) AS VRC_CANCELADOS, SUM(CASE WHEN V.CANCELADO = 'N' THEN V.VLRTOTAL ELSE 0 END) AS VRC_VALOR, " +
                            "SUM(CASE WHEN V.CANCELADO = 'N' THEN V.VLRDESC ELSE 0 END) AS VRC_DESCONTO" + Vendas + " GROUP BY V.NUMPDV", data, codLoja, dataRMS);
        }
    }

    public class bsTRIBUTACOES : bsEXPORTACAO
    {
        public bsTRIBUTACOES(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>Sales per tax rate of the items.</summary>
        public DataSet carregarTributacoes(DateTime data, string codLoja, string dataRMS)
        {
            // The value per rate is net of the item discount: an item with PRECOVENDA 10.00 and
            // VLRDESC 1.50 adds 8.50 to its CODALIQ.
            return Carregar("SELECT @p0 AS VTR_FILIAL, @p1 AS VTR_DATA, I.CODALIQ AS VTR_ALIQUOTA, SUM(I.PRECOVENDA - I.VLRDESC) AS VTR_VALOR" + Itens + " GROUP BY I.CODALIQ",
                            data, codLoja, dataRMS);
        }
    }

    public class bsCAPACUPOM : bsEXPORTACAO
    {
        public bsCAPACUPOM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The head of each receipt of the day.</summary>
        public DataSet carregarCapaCupom(DateTime data, string codLoja, string dataRMS)
        {
            // With no cancel filter, cancelled receipts come too, marked by CAP_CANCELADO; rows
            // are ordered by till, then receipt number.
            return Carregar("SELECT @p0 AS CAP_FILIAL, @p1 AS CAP_DATA, V.NUMPDV AS CAP_PDV, V.NUMCUPOM AS CAP_CUPOM, V.CODOPERADOR AS CAP_OPERADOR, V.VLRTOTAL AS CAP_VALOR, " +
                            "V.VLRDESC AS CAP_DESCONTO, V.CANCELADO AS CAP_CANCELADO" + Vendas + " ORDER BY V.NUMPDV, V.NUMCUPOM", data, codLoja, dataRMS);
        }
    }

    public class bsDETALHECUPOM : bsEXPORTACAO
    {
        public bsDETALHECUPOM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The items of each receipt of the day.</summary>
        public DataSet carregarDetalheCupom(DateTime data, string codLoja, string dataRMS)
        {
            // Does not use Itens: cancelled sales are left out, but cancelled items stay, flagged
            // in DET_CANCELADO.
            return Carregar("SELECT @p0 AS DET_FILIAL, @p1 AS DET_DATA, V.NUMPDV AS DET_PDV, V.NUMCUPOM AS DET_CUPOM, I.CODBARRA AS DET_EAN13, I.QTDE AS DET_QTDE, " +
                            "I.PRECOVENDA AS DET_VALOR, I.VLRDESC AS DET_DESCONTO, I.CANCELADO AS DET_CANCELADO FROM VDAPDV V INNER JOIN VDAPDVITEM I ON I.IDVDAPDV = V.IDVDAPDV " +
                            "WHERE V.DTMOVTO = @p2 AND V.CODMOVIMENTO = @p3 AND V.CANCELADO = 'N' ORDER BY V.NUMPDV, V.NUMCUPOM", data, codLoja, dataRMS);
        }
    }

    public class bsDETALHECUPOMP1 : bsEXPORTACAO
    {
        public bsDETALHECUPOMP1(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The payments (LANC_FIN of the sale) of each receipt of the day.</summary>
        public DataSet carregarDetalheCupomP1(DateTime data, string codLoja, string dataRMS)
        {
            // Inner join on LANC_FIN: a sale with no entry whose IDREF is its id and whose two
            // flags are 'C' gives no row, and a sale with several entries gives one row each.
            return Carregar("SELECT @p0 AS DP1_FILIAL, @p1 AS DP1_DATA, V.NUMPDV AS DP1_PDV, V.NUMCUPOM AS DP1_CUPOM, L.DTVENC AS DP1_VENCIMENTO, L.VLRTITULO AS DP1_VALOR " +
                            "FROM VDAPDV V INNER JOIN LANC_FIN L ON L.IDREF = V.IDVDAPDV AND L.IDLANCTELAS = 'C' AND L.TIPOTRANS = 'C' " +
                            "WHERE V.DTMOVTO = @p2 AND V.CODMOVIMENTO = @p3 AND V.CANCELADO = 'N' ORDER BY V.NUMPDV, V.NUMCUPOM", data, codLoja, dataRMS);
        }
    }

    public class bsDETALHECUPOMT1 : bsEXPORTACAO
    {
        public bsDETALHECUPOMT1(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The sales per tax rate of each receipt of the day.</summary>
        public DataSet carregarDetalheCupomT1(DateTime data, string codLoja, string dataRMS)
        {
            // One row per receipt and tax rate, with the same filters and net value as
            // bsTRIBUTACOES, so summing DT1_VALOR over the receipts of a rate gives that rate's
            // VTR_VALOR.
            return Carregar("SELECT @p0 AS DT1_FILIAL, @p1 AS DT1_DATA, V.NUMPDV AS DT1_PDV, V.NUMCUPOM AS DT1_CUPOM, I.CODALIQ AS DT1_ALIQUOTA, SUM(I.PRECOVENDA - I.VLRDESC) AS DT1_VALOR"
                            + Itens + " GROUP BY V.NUMPDV, V.NUMCUPOM, I.CODALIQ", data, codLoja, dataRMS);
        }
    }

    public class bsSANGRIA : bsEXPORTACAO
    {
        public bsSANGRIA(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The cash withdrawals of the day (VDAPDV movements 200).</summary>
        public DataSet carregarSangriaCaixa(DateTime data, string codLoja, string dataRMS)
        {
            // Filters CODMOVIMENTO by @p4 (200) instead of @p3; it is the only loader here that
            // reads withdrawals rather than sales.
            return Carregar("SELECT @p0 AS SNG_FILIAL, @p1 AS SNG_DATA, V.NUMPDV AS SNG_PDV, V.CODOPERADOR AS SNG_OPERADOR, V.VLRTOTAL AS SNG_VALOR " +
                            "FROM VDAPDV V WHERE V.DTMOVTO = @p2 AND V.CODMOVIMENTO = @p4 AND V.CANCELADO = 'N'", data, codLoja, dataRMS);
        }
    }

    public class bsSAIDAOPERADOR : bsEXPORTACAO
    {
        public bsSAIDAOPERADOR(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>Each operator's first and last movement of the day per till.</summary>
        public DataSet carregarSaidaOper(DateTime data, string codLoja, string dataRMS)
        {
            // With no movement code or cancel filter, every VDAPDV row of the day counts: the
            // earliest and the latest HRMOVTO of each operator at each till.
            return Carregar("SELECT @p0 AS SOP_FILIAL, @p1 AS SOP_DATA, V.NUMPDV AS SOP_PDV, V.CODOPERADOR AS SOP_OPERADOR, MIN(V.HRMOVTO) AS SOP_ENTRADA, MAX(V.HRMOVTO) AS SOP_SAIDA " +
                            "FROM VDAPDV V WHERE V.DTMOVTO = @p2 GROUP BY V.NUMPDV, V.CODOPERADOR", data, codLoja, dataRMS);
        }
    }

    /// <summary>
    /// Base of the writers of the exported data into the RMS database: every row of the table goes into
    /// the RMS table with its columns; gravarEspelho also keeps a mirror of the rows sent, one line
    /// each, in RMS\&lt;table&gt;.txt next to the program. A failed row counts as an error.
    /// </summary>
    public abstract class DADOS_EXPORTACAO
    {
        private readonly DatabaseConnection dbRMS;
        private readonly string tabela;

        protected DADOS_EXPORTACAO(DatabaseConnection aDbRMS, string aTabela)
        {
            dbRMS = aDbRMS;
            tabela = aTabela;
        }

        protected void Gravar(DataTable dt, ref int countErros, bool gravarEspelho)
        {
            RMS.MostrarCabecalhoProcesso("     Tabela " + tabela, dt.Rows.Count);
            var colunas = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            string sql = "INSERT INTO " + tabela + " (" + string.Join(", ", colunas) + ") VALUES (" + string.Join(", ", colunas.Select((c, i) => "@p" + i)) + ")";
            StreamWriter espelho = null;
            // The mirror is opened in append mode, so lines from earlier runs stay. Whenever
            // gravarEspelho is set the file is created, and it stays empty if no row succeeds.
            if (gravarEspelho)
            {
                Directory.CreateDirectory(RMS.localPathBIN);
                espelho = new StreamWriter(Path.Combine(RMS.localPathBIN, tabela + ".txt"), true);
            }
            try
            {
                // The increment both advances i and reports progress, so a row skipped by continue
                // is still counted on screen.
                for (int i = 0; i < dt.Rows.Count; RMS.MostrarRegistroAtual(++i))
                {
                    // A failed row only raises countErros and the loop goes on. That row is not
                    // mirrored, so the file holds just the rows for which Executar returned true.
                    if (!Consulta.Executar(dbRMS, sql, dt.Rows[i].ItemArray)) { countErros++; continue; }
                    // Values are joined with ';' in column order, one line per inserted row.
                    espelho?.WriteLine(string.Join(";", dt.Rows[i].ItemArray.Select(v => ConvertValue.ToString(v))));
                }
            }
            finally
            {
                // finally closes the file even if Executar throws, and disposing the writer
                // flushes the lines appended so far.
                espelho?.Dispose();
            }
        }
    }

    /// <summary>
    /// Each writer below only fixes the RMS table name. The DataTable it receives must have columns
    /// named as in that table, because Gravar puts them straight into the INSERT.
    /// </summary>
    public class DADOS_VENDA_ITENS : DADOS_EXPORTACAO
    {
        public DADOS_VENDA_ITENS(DatabaseConnection aDbRMS) : base(aDbRMS, "AG1VDITE") { }
        public void GravarDadosVendasItens(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_OPERADORES : DADOS_EXPORTACAO
    {
        public DADOS_OPERADORES(DatabaseConnection aDbRMS) : base(aDbRMS, "AG1VDOPE") { }
        public void GravarDadosOperadoresCaixa(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_RELATORIOCAIXA : DADOS_EXPORTACAO
    {
        public DADOS_RELATORIOCAIXA(DatabaseConnection aDbRMS) : base(aDbRMS, "AG1VDRCX") { }
        public void GravarDadosRelatorioCaixa(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_TRIBUTACOES : DADOS_EXPORTACAO
    {
        public DADOS_TRIBUTACOES(DatabaseConnection aDbRMS) : base(aDbRMS, "AG1VDTRB") { }
        public void GravarDadosTributacao(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_CAPACUPOM : DADOS_EXPORTACAO
    {
        public DADOS_CAPACUPOM(DatabaseConnection aDbRMS) : base(aDbRMS, "CAPCUPOM") { }
        public void GravarDadosCapaCupom(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_DETALHECUPOM : DADOS_EXPORTACAO
    {
        public DADOS_DETALHECUPOM(DatabaseConnection aDbRMS) : base(aDbRMS, "DETCUPOM") { }
        public void GravarDadosDetalheCupom(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_DETALHECUPOMP1 : DADOS_EXPORTACAO
    {
        public DADOS_DETALHECUPOMP1(DatabaseConnection aDbRMS) : base(aDbRMS, "DETCUPOMP1") { }
        public void GravarDadosDetalheCupomP1(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_DETALHECUPOMT1 : DADOS_EXPORTACAO
    {
        public DADOS_DETALHECUPOMT1(DatabaseConnection aDbRMS) : base(aDbRMS, "DETCUPOMT1") { }
        public void GravarDadosDetalheCupomT1(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_SANGRIA : DADOS_EXPORTACAO
    {
        public DADOS_SANGRIA(DatabaseConnection aDbRMS) : base(aDbRMS, "AG2VSANG") { }
        public void GravarDadosSangriaCaixa(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }

    public class DADOS_SAIDAOPERADOR : DADOS_EXPORTACAO
    {
        public DADOS_SAIDAOPERADOR(DatabaseConnection aDbRMS) : base(aDbRMS, "AG1VIOPE") { }
        public void GravarDadosSaidaOper(DataTable dt, ref int countErros, bool gravarEspelho) { Gravar(dt, ref countErros, gravarEspelho); }
    }
}
