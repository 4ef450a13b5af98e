/*
 * Gives access to the program's parameter tables, each of which holds one row. ParamGroup keeps a
 * DataSet that Open fills with the whole table. Every property reads one column of that table's
 * first row through Cell and converts it with ConvertValue on each access, so nothing is cached
 * between reads. Parametros builds one group per table on the same connection but does not open
 * them. Each group's Open must run before its properties return stored values. Until then the
 * empty DataSet makes Cell return null.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Param
{
    /// <summary>
    /// Stored as an int in PARAM_GERAL.TIPO_IMP_REMOTA and cast at TipoImpRemota.
    /// </summary>
    public enum enmTipoImpRemota
    {
        Unica = 0,
        Multiplos = 1
    }

    /// <summary>One group of parameters: the single row of its table, read by Open.</summary>
    public abstract partial class ParamGroup
    {
        protected readonly DatabaseConnection db;
        private readonly string table;
        /// <summary>
        /// Starts empty, so properties read before Open take the null path in Cell.
        /// </summary>
        protected DataSet ds = new DataSet();

        protected ParamGroup(DatabaseConnection adb, string aTable)
        {
            db = adb;
            table = aTable;
        }

        /// <summary>
        /// Replaces the DataSet with a fresh read. Calling Open again refreshes every property,
        /// because they all read through ds.
        /// </summary>
        public virtual void Open()
        {
            // Reads every row of the table given to the constructor, but only the first row is
            // ever used.
            ds = db.AsDataset("SELECT * FROM " + table);
        }

        /// <summary>
        /// Returns null when Open has not filled a table, when the table has no rows, or when the
        /// column does not exist. A DBNull value is returned unchanged for the ConvertValue methods
        /// to handle.
        /// </summary>
        private object Cell(string column)
        {
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || !ds.Tables[0].Columns.Contains(column)) return null;
            return ds.Tables[0].Rows[0][column];
        }

        /// <summary>
        /// These four helpers leave to ConvertValue what a null or DBNull cell becomes.
        /// </summary>
        protected int Int(string column) { return ConvertValue.ToInt(Cell(column)); }
        protected bool Bool(string column) { return ConvertValue.ToBool(Cell(column)); }
        protected string Str(string column) { return ConvertValue.ToString(Cell(column)); }
        protected DateTime Date(string column) { return ConvertValue.ToDateTime(Cell(column)); }
    }

    public partial class ParamGeral : ParamGroup
    {
        public ParamGeral(DatabaseConnection adb) : base(adb, "PARAM_GERAL") { }

        public int DigitsValor { get { return Int("DIGITS_VALOR"); } }
        public int DigitsPercentual { get { return Int("DIGITS_PERCENTUAL"); } }
        public int DigitsPrecoCusto { get { return Int("DIGITS_CUSTO"); } }
        public int DigitsPrecoVenda { get { return Int("DIGITS_VENDA"); } }
        public int DigitsQtde { get { return Int("DIGITS_QTDE"); } }
        public bool UsaPrecoOffLine { get { return Bool("USA_PRECO_OFFLINE"); } }
        public bool ValidaIE { get { return Bool("VALIDA_IE"); } }
        public string PathArqDadosBalanca { get { return Str("PATH_ARQ_DADOS_BALANCA"); } }
        /// <summary>
        /// The cast has no range check, so a stored 2 gives an enmTipoImpRemota value with no name.
        /// </summary>
        public enmTipoImpRemota TipoImpRemota { get { return (enmTipoImpRemota)Int("TIPO_IMP_REMOTA"); } }
        public string UrlConsultaNFeNacional { get { return Str("URL_CONSULTA_NFE_NACIONAL"); } }
        public string UrlConsultaNFeSaoPaulo { get { return Str("URL_CONSULTA_NFE_SP"); } }
        public string UrlWebService_Impostos_IBPT { get { return Str("URLWEBSERVICE_IMPOSTOS_IBPT"); } }
        public DateTime DtUltSyncIBPT { get { return Date("DTULTSYNCIBPT"); } }
        public DateTime DtUltSyncCest { get { return Date("DTULTSYNCCEST"); } }
    }

    public partial class ParamCompras : ParamGroup
    {
        public ParamCompras(DatabaseConnection adb) : base(adb, "PARAM_COMPRAS") { }

        public int IdCdTipoEstoque { get { return Int("IDCDTIPOESTOQUE"); } }
        public bool AutoEtiqNfEntrada { get { return Bool("AUTO_ETIQ_NF_ENTRADA"); } }
        public bool BaixaTrocaNoEstoque { get { return Bool("BAIXA_TROCA_ESTOQUE"); } }
        public bool NfAlteraPrecoCusto { get { return Bool("NF_ALTERA_PRECO_CUSTO"); } }
        public bool NfAlteraPrecoVenda { get { return Bool("NF_ALTERA_PRECO_VENDA"); } }
        public string NfCFOP { get { return Str("NF_CFOP"); } }
        public bool NotaFiscalAtualizaQtdeEmbal { get { return Bool("NF_ATUALIZA_QTDE_EMBAL"); } }
        public bool NotaFiscalLancaFinanceiro { get { return Bool("NF_LANCA_FINANCEIRO"); } }
        public int CentroCustoImportacao { get { return Int("CENTRO_CUSTO_IMPORTACAO"); } }
        public string PlanoContasImportacao { get { return Str("PLANO_CONTAS_IMPORTACAO"); } }
    }

    public partial class ParamVendas : ParamGroup
    {
        public ParamVendas(DatabaseConnection adb) : base(adb, "PARAM_VENDAS") { }

        public int IdCdTipoEstoque { get { return Int("IDCDTIPOESTOQUE"); } }
        public bool Mostra_Custo { get { return Bool("MOSTRA_CUSTO"); } }
    }

    public partial class ParamFinanceiro : ParamGroup
    {
        /// <summary>
        /// No properties here. Its table is still one of the four that VerificarPreRequisitoSistema
        /// requires to have a row.
        /// </summary>
        public ParamFinanceiro(DatabaseConnection adb) : base(adb, "PARAM_FINANCEIRO") { }
    }

    /// <summary>The program's parameters, one group per parameter table.</summary>
    public partial class Parametros
    {
        /// <summary>
        /// Only creates the groups. The caller opens each one before reading its values.
        /// </summary>
        public Parametros(DatabaseConnection adb)
        {
            Geral = new ParamGeral(adb);
            Compras = new ParamCompras(adb);
            Vendas = new ParamVendas(adb);
            Financeiro = new ParamFinanceiro(adb);
        }

        public ParamGeral Geral { get; private set; }
        public ParamCompras Compras { get; private set; }
        public ParamVendas Vendas { get; private set; }
        public ParamFinanceiro Financeiro { get; private set; }
    }
}
