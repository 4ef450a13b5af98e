/*
 * Builds a per-day list of stock movement totals by barcode and writes it to MOV_ESTOQUEDIARIO.
 * Analisar runs six queries over the DataDe to DataAte range, optionally narrowed to one barcode:
 * three over MOV_ESTOQUE for entrada, saída and atribuição rows, and one each over sales orders,
 * point-of-sale items and invoices, which all count as saídas. It keeps each result in a field,
 * then turns the rows into clsMovimentacaoDiariaItem objects, driving two progress bars and
 * checking the static CancelarAnalise flag between steps and rows. GravarAnaliseDiaria then takes
 * that list and, for each item, either updates the quantity of a matching stored row or inserts a
 * new one.
 */
using System; 
using System.Data; 
using System.Windows.Forms; 
using Draberix.Solus; 
using Draberix.Solus.MovEstoque; 

namespace ELVABEX
{
    // Responsável por agrupar a totalidade de entradas e saídas finais do estoque por cod de barra por dia.
    
    public class clsMovimentacaoDiariaItem
    {
        /// <summary>
        /// One summed row of the result: barcode, day, movement letter, summed quantity and source
        /// identifier. CodBarra, DtMovimento, Tipo and IdTelas together form the key that
        /// AnaliseExists looks up.
        /// </summary>
        public string CodBarra = "";
        public DateTime DtMovimento = System.DateTime.Now.Date;
        /// <summary>
        /// Holds 'E', 'S' or 'A' from MOV_ESTOQUE.TIPO; Analisar sets it to 'S' for every order,
        /// point-of-sale and invoice row.
        /// </summary>
        public char Tipo = 'E';
        public decimal Qtde = 0;
        /// <summary>
        /// Read from MOV_ESTOQUE.IDTELAS, where the query drops null and zero values, or taken from
        /// Global.RetornaIdTelas with the source table name for the other three sources.
        /// </summary>
        public int IdTelas = 0;
    }
    
    /// <summary>
    /// Usage order: set DataDe, DataAte and optionally CodBarra, call Analisar, then pass its list
    /// to GravarAnaliseDiaria. Both methods write to the two progress bars given to the
    /// constructor.
    /// </summary>
    public class MovimentacaoDiaria
    {
        #region .: Variáveis e atributos :.

        /// <summary>
        /// Static, so one flag serves every instance. Analisar polls it after each query, between
        /// fill phases and before each row, and returns the items gathered so far. Nothing here
        /// sets it back to false, so while it stays true each Analisar run stops at its first
        /// check.
        /// </summary>
        public static bool CancelarAnalise;
        private DateTime _DataDe = System.DateTime.Now.Date;
        private DateTime _DataAte = System.DateTime.Now.Date;
        private string _CodBarra = string.Empty;
        /// <summary>
        /// Selects the TIPO letter that PesquisaMovEstoque filters on; Analisar must assign it
        /// before each of its three PesquisaMovEstoque calls.
        /// </summary>
        private TipoMovimentacao _TipoMovimentacao = TipoMovimentacao.Entrada;
        /// <summary>
        /// These hold the query results between Analisar's query phase and its fill phase; each is
        /// replaced on every run that reaches its query.
        /// </summary>
        private DataSet _dsPesqMovEstoqueEntradas = null;
        private DataSet _dsPesqMovEstoqueSaidas = null;
        private DataSet _dsPesqMovEstoqueAtribuicoes = null;
        private DataSet _dsPesqPedido = null;
        private DataSet _dsPesqPDV = null;
        private DataSet _dsPesqFaturamento = null;
        /// <summary>
        /// pb counts Analisar's phases; pb_individual counts rows within one phase in Analisar and
        /// items in GravarAnaliseDiaria.
        /// </summary>
        private ProgressBar pb;
        private ProgressBar pb_individual;
        
        #endregion

        #region .: Construtores e destrutores :.

        /// <summary>
        /// Both bars are stored as given and later written without null checks, so both must be
        /// real controls.
        /// </summary>
        public MovimentacaoDiaria(ProgressBar aProgressBar, ProgressBar aProgressIndividual)
        {
            pb = aProgressBar;
            pb_individual = aProgressIndividual;
        }

        #endregion

        #region .: StreamIndo de/para variáveis :.

        /// <summary>
        /// Empty means no barcode filter: Analisar then calls the query overloads that take no
        /// argument.
        /// </summary>
        public string CodBarra
        {
            get { return _CodBarra; }
            set { _CodBarra = value; }
        }

        /// <summary>
        /// DataDe and DataAte bound every query through SQL BETWEEN, so both end days are included;
        /// both default to the date at construction.
        /// </summary>
        public DateTime DataDe
        {
            get { return _DataDe; }
            set { _DataDe = value; }
        }

        public DateTime DataAte
        {
            get { return _DataAte; }
            set { _DataAte = value; }
        }

        #endregion

        #region .: Eventos :.

        /// <summary>
        /// These are plain delegate fields rather than events, each invoked only when non-null. A
        /// completed Analisar raises OnStart, OnAfterQuery, then OnFinish. A cancelled one raises
        /// OnStart, possibly OnAfterQuery, then OnCancel instead of OnFinish. OnAfterSave follows
        /// GravarAnaliseDiaria.
        /// </summary>
        public EventHandler OnAfterQuery;
        public EventHandler OnAfterSave;
        public EventHandler OnCancel;
        public EventHandler OnStart;
        public EventHandler OnFinish;

        /// <summary>
        /// Receives the status text for each step and, while saving, each barcode being written.
        /// </summary>
        public FillEventHandler OnFill;

        #endregion
        
        #region .: Métodos internos de pesquisa :.

        /// <summary>
        /// Sums MOV_ESTOQUE quantities per day, barcode, type and IDTELAS for the single type
        /// letter chosen by _TipoMovimentacao, skipping rows whose IDTELAS is null or zero. The SQL
        /// text is built from string.Format placeholders filled with values passed through
        /// Global.dbu.QuotedStr.
        /// </summary>
        private DataSet PesquisaMovEstoque(string aCodBarra)
        {
            bool pesquisarPorCodBarra = !string.IsNullOrEmpty(aCodBarra);
            
            string sqlPesq = "SELECT DTMOVIMENTO, CODBARRA, TIPO, SUM(QTDE) AS QTDE, IDTELAS FROM MOV_ESTOQUE " +
                             "WHERE TIPO = {0} AND (DTMOVIMENTO BETWEEN {1} AND {2}) AND IDTELAS IS NOT NULL AND IDTELAS <> 0 ";

            if (pesquisarPorCodBarra)            
                sqlPesq += "AND CODBARRA = {3} ";
            
            // Grouping includes IDTELAS, so one barcode on one day yields one row per source. For
            // example, entries of 4 and 6 units under IDTELAS 3 and one of 2 units under IDTELAS 5
            // give rows of 10 and 2.
            sqlPesq += "GROUP BY DTMOVIMENTO, CODBARRA, TIPO, IDTELAS ORDER BY DTMOVIMENTO, CODBARRA, IDTELAS, TIPO, QTDE ";

            // The array needs a slot for the highest placeholder. With a barcode the text holds
            // {3}, so four slots; without one it stops at {2}, so three. A three-slot array with
            // {3} present would make string.Format throw a FormatException.
            object[] arrayObjs = pesquisarPorCodBarra ? new object[4] : new object[3];

            // Maps the enum value to the one-letter TIPO code that fills {0}.
            if (_TipoMovimentacao == TipoMovimentacao.Entrada)
                arrayObjs[0] = Global.dbu.QuotedStr("E");
            else if (_TipoMovimentacao == TipoMovimentacao.Saida)
                arrayObjs[0] = Global.dbu.QuotedStr("S");
            else if (_TipoMovimentacao == TipoMovimentacao.Atribuicao)
                arrayObjs[0] = Global.dbu.QuotedStr("A");
            
            // Both ends are formatted as date-only database values before quoting.
            arrayObjs[1] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataDe));
            arrayObjs[2] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataAte));
            if (pesquisarPorCodBarra) 
                arrayObjs[3] = Global.dbu.QuotedStr(aCodBarra);
            
            return Global.db.AsDataset(string.Format(sqlPesq, arrayObjs));
        }

        /// <summary>
        /// Overload with no barcode; Analisar calls it when _CodBarra is empty.
        /// </summary>
        private DataSet PesquisaMovEstoque()
        {
            return PesquisaMovEstoque(string.Empty);
        }
        
        /// <summary>
        /// Sums point-of-sale item quantities per emission day and barcode, counting only items
        /// with CANCELADO = 'N'. ORDER BY 1, 2, 3 follows the select list: DTEMISSAO, CODBARRA,
        /// QTDE.
        /// </summary>
        private DataSet PesquisaPDV(string aCodBarra)
        {
            bool pesquisarPorCodBarra = !string.IsNullOrEmpty(aCodBarra);
            
            string sqlPesq = "SELECT DTEMISSAO, CODBARRA, SUM(QTDE) AS QTDE FROM VDAPDVITEM WHERE (DTEMISSAO BETWEEN {0} AND {1}) AND CANCELADO = 'N' ";

            if (pesquisarPorCodBarra)                        
                sqlPesq += "AND CODBARRA = {2} ";
            
            sqlPesq += "GROUP BY DTEMISSAO, CODBARRA ORDER BY 1, 2, 3 ";
            // Two slots without a barcode; three once the {2} clause has been appended.
            object[] arrayObjs = pesquisarPorCodBarra ? new object[3] : new object[2];
            arrayObjs[0] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataDe));
            arrayObjs[1] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataAte));
            if (pesquisarPorCodBarra)            
                arrayObjs[2] = Global.dbu.QuotedStr(aCodBarra);            

            return Global.db.AsDataset(string.Format(sqlPesq, arrayObjs));
        }
                
        private DataSet PesquisaPDV()
        {
            return PesquisaPDV(string.Empty);
        }

        /// <summary>
        /// Sums sales order item quantities per order emission day and barcode. The join supplies
        /// the date and status from PEDIDO, and orders with STATUS 'CA' are left out.
        /// </summary>
        private DataSet PesquisaPedido(string aCodBarra)
        {
            bool pesquisarPorCodBarra = !string.IsNullOrEmpty(aCodBarra);
            
            string sqlPesq = "SELECT P.DTEMISSAO, PI.CODBARRA, SUM(PI.QTDE) AS QTDE FROM PEDIDOITEM PI INNER JOIN PEDIDO P ON (P.CODPEDIDO = PI.CODPEDIDO) WHERE (P.DTEMISSAO BETWEEN {0} AND {1}) AND P.STATUS <> 'CA' ";
            
            if (pesquisarPorCodBarra)                        
                sqlPesq += "AND PI.CODBARRA = {2} ";
            
            sqlPesq += "GROUP BY P.DTEMISSAO, PI.CODBARRA ORDER BY 1, 2, 3 ";
            object[] arrayObjs = pesquisarPorCodBarra ? new object[3] : new object[2];
            arrayObjs[0] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataDe));
            arrayObjs[1] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataAte));
            if (pesquisarPorCodBarra)            
                arrayObjs[2] = Global.dbu.QuotedStr(aCodBarra);
            
            return Global.db.AsDataset(string.Format(sqlPesq, arrayObjs));
        }

        private DataSet PesquisaPedido()
        {
            return PesquisaPedido(string.Empty);
        }

        /// <summary>
        /// Sums invoice item quantities per invoice emission day and barcode. Unlike the order and
        /// point-of-sale queries, it applies no status filter, so every invoice in the range
        /// counts.
        /// </summary>
        private DataSet PesquisaFaturamento(string aCodBarra)
        {
            bool pesquisarPorCodBarra = !string.IsNullOrEmpty(aCodBarra);
            
            string sqlPesq = "SELECT F.DTEMISSAO, FI.CODBARRA, SUM(FI.QTDE) AS QTDE FROM NFFAT F INNER JOIN NFFATITEM FI ON (FI.IDNFFAT = F.IDNFFAT) WHERE (F.DTEMISSAO BETWEEN {0} AND {1}) ";
            
            if (pesquisarPorCodBarra)                        
                sqlPesq += "AND FI.CODBARRA = {2} ";

            sqlPesq += "GROUP BY F.DTEMISSAO, FI.CODBARRA ORDER BY 1, 2, 3 ";
            object[] aObjs = pesquisarPorCodBarra ? new object[3] : new object[2];
            aObjs[0] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataDe));
            aObjs[1] = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, DataAte));
            if (pesquisarPorCodBarra)            
                aObjs[2] = Global.dbu.QuotedStr(aCodBarra);
            
            return Global.db.AsDataset(string.Format(sqlPesq, aObjs));
        }

        private DataSet PesquisaFaturamento()
        {
            return PesquisaFaturamento(string.Empty);
        }

        #endregion

        #region .: Métodos públicos :.

        /// <summary>
        /// Runs the six queries, then turns every returned row into an item in the order entradas,
        /// saídas, atribuições, pedidos, PDV, faturamento, each in its query's row order. Rows are
        /// not merged across sources: a saída of 3 units of one barcode on one day in MOV_ESTOQUE
        /// plus 2 units in a sales order give two items with different IdTelas. On cancellation,
        /// the partial list built so far is returned.
        /// </summary>
        public System.Collections.Generic.List<clsMovimentacaoDiariaItem> Analisar()
        {
            if (OnStart != null) OnStart(this, new EventArgs());

            System.Collections.Generic.List<clsMovimentacaoDiariaItem> arrItems = new System.Collections.Generic.List<clsMovimentacaoDiariaItem>();

            // 0.0 - Total de passos a serem analisados
            pb.Maximum = 14;
            // pb goes up by one at each numbered phase below and once more at the end.
            pb.Minimum = 0;
            pb.Value = 0;
            // Zero a quantidade do progresso individual dos itens a serem analisados,
            // à medida em que percorrer cada grupo de saídas/entradas da movimentação de estoque.
            pb_individual.Maximum = 0;
            // pb_individual is only resized when a phase has rows; an empty phase leaves it
            // showing the previous phase's count.
            pb_individual.Minimum = 0;
            pb_individual.Value = 0;
            
            // 1.1 - Entrada
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as entradas...");            
            // This must come before the query call, which reads the field for its TIPO filter.
            _TipoMovimentacao = TipoMovimentacao.Entrada;
            _dsPesqMovEstoqueEntradas = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaMovEstoque() :
                PesquisaMovEstoque(CodBarra);
            // The pause and the flag check come after the query returns, so a cancel cannot
            // interrupt a query already running. Here the returned list is still empty.
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }

            // 1.2 - Saída
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as saídas...");
            _TipoMovimentacao = TipoMovimentacao.Saida;
            _dsPesqMovEstoqueSaidas = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaMovEstoque() :
                PesquisaMovEstoque(CodBarra);
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }

            // 1.3 - Atribuição
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as atribuições...");
            _TipoMovimentacao = TipoMovimentacao.Atribuicao;
            _dsPesqMovEstoqueAtribuicoes = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaMovEstoque() :
                PesquisaMovEstoque(CodBarra);
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            
            // 1.4 - SAÍDA-Pedido de venda
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as saídas...(Pedido de venda)");
            _dsPesqPedido = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaPedido() : 
                PesquisaPedido(_CodBarra);
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }

            // 1.5 - SAÍDA-ECF
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as saídas...(PDV)");
            _dsPesqPDV = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaPDV() : 
                PesquisaPDV(_CodBarra);
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }

            // 1.6 - SAÍDA-Faturamento
            pb.Value += 1;
            if (OnFill != null) OnFill("Pesquisando as saídas...(Faturamento)");
            _dsPesqFaturamento = string.IsNullOrEmpty(_CodBarra) ?
                PesquisaFaturamento() : 
                PesquisaFaturamento(CodBarra);
            // Raised once all six result sets are loaded, before the cancel check.
            if (OnAfterQuery != null) OnAfterQuery(this, new EventArgs());
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }

            // 1.7 - Montando entradas
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo entradas...");            
            // A null result, a result with no tables, or an empty first table skips this phase
            // without error.
            if (_dsPesqMovEstoqueEntradas != null && _dsPesqMovEstoqueEntradas.Tables.Count > 0 && _dsPesqMovEstoqueEntradas.Tables[0].Rows.Count > 0)
            {
                // Mostra a quantidade total de itens a serem analisados no quadro individual.
                pb_individual.Maximum = _dsPesqMovEstoqueEntradas.Tables[0].Rows.Count;
                pb_individual.Minimum = 0;
                pb_individual.Value = 0;

                for (int dr = 0; dr <= _dsPesqMovEstoqueEntradas.Tables[0].Rows.Count - 1; dr++)
                {
                    // The 10 ms pause per row adds up: 1,000 rows spend at least 10 seconds
                    // sleeping in this phase alone.
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    // Processes pending window messages so the bars repaint and UI input, such as
                    // a handler setting CancelarAnalise, is handled before the next row.
                    Application.DoEvents();

                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem();

                    item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", dr, _dsPesqMovEstoqueEntradas);
                    item.DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTMOVIMENTO", dr, _dsPesqMovEstoqueEntradas);
                    // The query filtered TIPO to one letter, so the first character is that
                    // letter, 'E' in this loop.
                    item.Tipo = Draberix.Class.ConvertValue.ToString("TIPO", dr, _dsPesqMovEstoqueEntradas)[0];
                    item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", dr, _dsPesqMovEstoqueEntradas);
                    item.IdTelas = Draberix.Class.ConvertValue.ToInt("IDTELAS", dr, _dsPesqMovEstoqueEntradas);
                                        
                    arrItems.Add(item);
                }
            }

            // 1.8 - Montando saídas
            System.Threading.Thread.Sleep(10);
            // Checked between phases as well, so a cancel raised during the previous loop's last
            // row still stops before this phase begins.
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo saídas...");
            if (_dsPesqMovEstoqueSaidas != null && _dsPesqMovEstoqueSaidas.Tables.Count > 0 && _dsPesqMovEstoqueSaidas.Tables[0].Rows.Count > 0)
            {
                // Mostra a quantidade total de itens a serem analisados no quadro individual.
                pb_individual.Maximum = _dsPesqMovEstoqueSaidas.Tables[0].Rows.Count;
                pb_individual.Minimum = 0;
                pb_individual.Value = 0;

                for (int ea = 0; ea <= _dsPesqMovEstoqueSaidas.Tables[0].Rows.Count - 1; ea++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    Application.DoEvents();

                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem();

                    item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", ea, _dsPesqMovEstoqueSaidas);
                    item.DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTMOVIMENTO", ea, _dsPesqMovEstoqueSaidas);
                    item.Tipo = Draberix.Class.ConvertValue.ToString("TIPO", ea, _dsPesqMovEstoqueSaidas)[0];
                    item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", ea, _dsPesqMovEstoqueSaidas);
                    item.IdTelas = Draberix.Class.ConvertValue.ToInt("IDTELAS", ea, _dsPesqMovEstoqueSaidas);
                    
                    arrItems.Add(item);
                }
            }

            // 1.9 - Montando atribuições
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo atribuições...");
            if (_dsPesqMovEstoqueAtribuicoes != null && _dsPesqMovEstoqueAtribuicoes.Tables.Count > 0 && _dsPesqMovEstoqueAtribuicoes.Tables[0].Rows.Count > 0)
            {
                // Mostra a quantidade total de itens a serem analisados no quadro individual.
                pb_individual.Maximum = _dsPesqMovEstoqueAtribuicoes.Tables[0].Rows.Count;
                pb_individual.Minimum = 0;
                pb_individual.Value = 0;

                for (int ej = 0; ej <= _dsPesqMovEstoqueAtribuicoes.Tables[0].Rows.Count - 1; ej++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    Application.DoEvents();

                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem();

                    item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", ej, _dsPesqMovEstoqueAtribuicoes);
                    item.DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTMOVIMENTO", ej, _dsPesqMovEstoqueAtribuicoes);
                    item.Tipo = Draberix.Class.ConvertValue.ToString("TIPO", ej, _dsPesqMovEstoqueAtribuicoes)[0];
                    item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", ej, _dsPesqMovEstoqueAtribuicoes);
                    item.IdTelas = Draberix.Class.ConvertValue.ToInt("IDTELAS", ej, _dsPesqMovEstoqueAtribuicoes);
                    
                    arrItems.Add(item);
                }
            }

            // 1.10 - Montando pedido de venda
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo saídas...(Pedido de venda)");
            if (_dsPesqPedido != null && _dsPesqPedido.Tables.Count > 0 && _dsPesqPedido.Tables[0].Rows.Count > 0)
            {
                // Mostra a quantidade total de itens a serem analisados no quadro individual.
                pb_individual.Maximum = _dsPesqPedido.Tables[0].Rows.Count;
                pb_individual.Minimum = 0;
                pb_individual.Value = 0;

                for (int es = 0; es <= _dsPesqPedido.Tables[0].Rows.Count - 1; es++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    Application.DoEvents();

                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem();

                    item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", es, _dsPesqPedido);
                    // Orders carry no DTMOVIMENTO column, so their emission day is used as the
                    // movement day.
                    item.DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", es, _dsPesqPedido);
                    // Every order row counts as a saída.
                    item.Tipo = 'S';
                    item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", es, _dsPesqPedido);                    
                    // IdTelas comes from Global.RetornaIdTelas with the source table name rather
                    // than from a column.
                    item.IdTelas = Global.RetornaIdTelas("PEDIDOITEM");
                    
                    arrItems.Add(item);
                }
            }

            // 1.11 - Montando vdapdvitem
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo saídas...(PDV)");
            if (_dsPesqPDV != null && _dsPesqPDV.Tables.Count > 0 && _dsPesqPDV.Tables[0].Rows.Count > 0)
            {                
                // Mostra a quantidade total de itens a serem analisados no quadro individual.
                pb_individual.Maximum = _dsPesqPDV.Tables[0].Rows.Count;
                pb_individual.Minimum = 0;
                pb_individual.Value = 0;

                for (int fb = 0; fb <= _dsPesqPDV.Tables[0].Rows.Count - 1; fb++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    Application.DoEvents();

                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem();

                    item.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", fb, _dsPesqPDV);
                    // Point-of-sale items likewise use their emission day as the movement day.
                    item.DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", fb, _dsPesqPDV);
                    item.Tipo = 'S';
                    item.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", fb, _dsPesqPDV);
                    item.IdTelas = Global.RetornaIdTelas("VDAPDVITEM");

                    arrItems.Add(item);
                }
            }
            
            // 1.12 - Montando nffatitem
            System.Threading.Thread.Sleep(10);
            if (CancelarAnalise)
            {
                if (OnCancel != null) OnCancel(this, new EventArgs());
                return arrItems;
            }
            pb.Value += 1;
            if (OnFill != null) OnFill("Preenchendo saídas...(Faturamento)");
            if (_dsPesqFaturamento != null && _dsPesqFaturamento.Tables.Count > 0 && _dsPesqFaturamento.Tables[0].Rows.Count > 0)
            {
            // Mostra a quantidade total de itens a serem analisados no quadro individual.
            pb_individual.Maximum = _dsPesqFaturamento.Tables[0].Rows.Count;
            pb_individual.Minimum = 0;
            pb_individual.Value = 0;

                for (int fk = 0; fk <= _dsPesqFaturamento.Tables[0].Rows.Count - 1; fk++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (CancelarAnalise)
                    {
                        if (OnCancel != null) OnCancel(this, new EventArgs());
                        return arrItems;
                    }
                    pb_individual.Value += 1;
                    Application.DoEvents();

                    // Same mapping as the order and PDV loops, written with an object initializer.
                    clsMovimentacaoDiariaItem item = new clsMovimentacaoDiariaItem {
                        CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", fk, _dsPesqFaturamento),
                        DtMovimento = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", fk, _dsPesqFaturamento),
                        Tipo = 'S',
                        Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", fk, _dsPesqFaturamento),
                        IdTelas = Global.RetornaIdTelas("NFFATITEM")
                    };
                    arrItems.Add(item);
                }
            }
            
            // Final increment, reached only when no cancel occurred.
            pb.Value += 1;
            // OnFinish fires only here, so cancelled runs never raise it.
            if (OnFinish != null) OnFinish(this, new EventArgs());
            
            return arrItems;
        }
        
        /// <summary>
        /// Inserts one MOV_ESTOQUEDIARIO row through the shared Global.sa builder, retrying until
        /// Insert reports success. The new key lands in _IdRetInsert and is not returned to the
        /// caller.
        /// </summary>
        private void IncluirAnalise(clsMovimentacaoDiariaItem Item)
        {
            int _IdRetInsert = 0;            
            int i = 0;
            // The test i++ < 100 compares before incrementing, so i runs from 0 to 99, giving at
            // most 100 attempts. If every attempt fails, the method returns without error or
            // report.
            while (i++ < 100)
            {
                if (OnFill != null) OnFill("Gravando produto: " + Item.CodBarra);                
                _IdRetInsert = 0;
                // Clear and the table name are applied again on every attempt, so each retry
                // starts from a cleared builder.
                Global.sa.Clear();
                Global.sa.Table = "MOV_ESTOQUEDIARIO";
                Global.sa.AddField("CODBARRA", Item.CodBarra);
                Global.sa.AddField("DTMOVIMENTO", Draberix.Database.enmTypeDateField.Date, Item.DtMovimento);
                Global.sa.AddField("TIPO", Item.Tipo);
                Global.sa.AddField("QTDE", Item.Qtde);
                Global.sa.AddField("IDTELAS", Item.IdTelas);
                
                if (Global.sa.Insert(out _IdRetInsert, "IDMOV_ESTOQUEDIARIO")) 
                    break;
            }
        }

        /// <summary>
        /// Updates only QTDE of the row found by AnaliseExists, replacing the stored value rather
        /// than adding to it: a stored 5 and a new total of 7 leave 7.
        /// </summary>
        private void AlterarAnalise(clsMovimentacaoDiariaItem Item, int aId)
        {
            if (OnFill != null) OnFill("Atualizando produto: " + Item.CodBarra);            
            Global.sa.Clear();
            Global.sa.Table = "MOV_ESTOQUEDIARIO";
            Global.sa.AddField("QTDE", Item.Qtde);
            bool WhereUpdate = Global.sa.Update(" WHERE IDMOV_ESTOQUEDIARIO = " + aId.ToString());
        }

        /// <summary>
        /// Looks up the stored row with the same barcode, day, TIPO and IDTELAS and returns its key
        /// through aCodAnalise. Any result that converts to zero or less counts as not found.
        /// </summary>
        private bool AnaliseExists(clsMovimentacaoDiariaItem Item, out int aCodAnalise)
        {
            string sqlWhere = "SELECT IDMOV_ESTOQUEDIARIO" +
                              " FROM MOV_ESTOQUEDIARIO" +
                              " WHERE CODBARRA = " + Global.dbu.QuotedStr(Item.CodBarra) +
                              " AND DTMOVIMENTO = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, Item.DtMovimento)) +
                              " AND TIPO = " + Global.dbu.QuotedStr(Item.Tipo.ToString()) +
                              " AND IDTELAS = " + Item.IdTelas.ToString();

            aCodAnalise = Global.db.SQL(sqlWhere).ToInt();
            return aCodAnalise > 0;
        }

        /// <summary>
        /// Writes each item by its key: when AnaliseExists finds a match, AlterarAnalise replaces
        /// its quantity; otherwise IncluirAnalise inserts a new row. A second run over the same
        /// list therefore finds the rows the first run inserted and updates them. An empty list
        /// still resets the bar and raises OnAfterSave.
        /// </summary>
        public void GravarAnaliseDiaria(System.Collections.Generic.List<clsMovimentacaoDiariaItem> arrItem)
        {
            // Value is reset before Maximum so the bar restarts from zero for this list.
            pb_individual.Value = 0;
            pb_individual.Maximum = arrItem.Count;

            foreach (clsMovimentacaoDiariaItem item in arrItem)
            {
                pb_individual.Value += 1;
                // Update repaints the bar at once, and DoEvents handles pending messages before
                // the database calls for this item.
                pb_individual.Update();
                Application.DoEvents();

                int codAnalise = 0;
                if (AnaliseExists(item, out codAnalise))
                    AlterarAnalise(item, codAnalise);
                else
                    IncluirAnalise(item);   
            }

            if (OnAfterSave != null) OnAfterSave(this, new EventArgs());
        }

        #endregion
    }
}
