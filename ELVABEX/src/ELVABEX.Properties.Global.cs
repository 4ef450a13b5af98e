/*
 * Holds the application's shared state as statics. ConectarDb must run first: it builds the Dados
 * instance from which db, dbu, le, par, ae, lgAdm and sa are all read, and it loads the company
 * record once the connection reports status 0. On top of that state sit several helpers. They open
 * edit forms in insert, update or view mode and return the resulting record ID, look up a screen
 * ID by table name, move and query stock, and lazily cache lists of tax codes read from the
 * database. Stock moves expand composite and packaged products into their items recursively before
 * they reach the shared AlterarEstoque instance.
 */
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Functions;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using ELVABEX;
using ELVABEX.Produtos;
using System;
using System.Data;
using System.Windows.Forms;

public class Global
{
    /// <summary>
    /// Filled only by ConectarDb, and only when the connection status is 0; otherwise it keeps its
    /// default value.
    /// </summary>
    public static stcEmpresa _EMPRESA;
    /// <summary>
    /// Cache fields behind the lazily loaded list properties further down; a null or empty list
    /// means the list is read again on next access.
    /// </summary>
    private static System.Collections.Generic.List<int> _lstCFOPIPISomaBCICMS;
    private static System.Collections.Generic.List<int> _lstSitTribSN;
    private static System.Collections.Generic.List<int> _lstSitTribZeraBCICMS;
    public static int codEmpresa = 0;
    /// <summary>
    /// Created during type initialization from Config.xml in the application's startup folder, so
    /// it is available before ConectarDb runs.
    /// </summary>
    public static Draberix.Params.Param Config = new Draberix.Params.Param(Application.StartupPath + @"\Config.xml");
    /// <summary>
    /// Stays null until ConectarDb runs; every static accessor such as db, dbu, le or par
    /// dereferences it, so calling them earlier throws.
    /// </summary>
    private static Dados dados = null;

    /// <summary>
    /// Args are handed unchanged to Dados, which picks a connection constructor by their count.
    /// </summary>
    public static void ConectarDb(string[] Args)
    {
        dados = new Dados(Args);
        // Company 1 is loaded only when the connection reports status 0, the same condition under
        // which Dados builds the rest of its services.
        if (dados.Database.Status == 0)
        {
            _EMPRESA = Empresa.GetEmpresa(1);
        }
    }

    public static bool Conectado
    {
        get
        {
            // Tests the connection by closing and reopening it, and any exception from either step
            // is logged and leaves the result false. The finally block closes the connection
            // again, so a true result does not leave it open.
            bool conectado = false;
            try
            {
                try
                {
                    db.Conn.Close();
                    db.Conn.Open();
                    conectado = true;
                }
                catch (Exception exception)
                {
                    le.Save("Exceção ao verificar a conexão do banco. Classe Global linha 114." + exception.Message);
                }
            }
            finally
            {
                db.Conn.Close();
            }
            return conectado;
        }
    }

    public static int Run(Draberix.Models.mdlBaseEdit E)
    {
        // Shortcut for creating a new record: code 0 in Insert mode.
        return Run(0, Draberix.Models.enmStatusForm.Insert, E);
    }

    public static int Run(int aCod, Draberix.Models.enmStatusForm aTipo, Draberix.Models.mdlBaseEdit E)
    {
        try
        {
            // Sets the record code and form mode on E, then asks it for confirmation; only a
            // confirmed edit returns E.ID as an int. A declined edit and any exception both give
            // 0, so callers cannot tell them apart.
            int id = 0;
            E.ID.CentralObject = aCod;
            E.StatusForm = aTipo;
            if (E.Confirmed())
            {
                id = E.ID.ToInt();
            }
            return id;
        }
        catch
        {
            return 0;
        }
    }

    public static void ExportarProdutos(enmTypeExportProd aTypeExportProd)
    {
        frmExportarProdutos produtos = null;
        // Normal and Web pick the form class and the settings file it is built with; the web
        // variant is held in the same frmExportarProdutos variable.
        if (aTypeExportProd == enmTypeExportProd.Normal)
        {
            produtos = new frmExportarProdutos("UserSettings.set");
        }
        else if (aTypeExportProd == enmTypeExportProd.Web)
        {
            produtos = new frmExportarProdutosWeb("UserSettingsWeb.set");
        }
        SaveFileDialog dialog = new SaveFileDialog
        {
            Filter = "XML|*.xml"
        };
        // The chosen path is passed to the form before it is shown, and the form is disposed in
        // finally even if ShowDialog throws. Cancelling the dialog shows a warning and never opens
        // the form.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            produtos.setWorkDirectory(dialog.FileName);
            try
            {
                produtos.ShowDialog();
            }
            finally
            {
                produtos.Dispose();
            }
        }
        else
        {
            Msg.Warning("O arquivo não pode ser importado");
        }
    }

    /// <summary>
    /// Opens E in Update mode for a nonzero Code and writes the result back through ref. For
    /// example, Code 15 becomes the confirmed ID, or 0 if the edit is not confirmed. A zero Code
    /// only shows xMsg_erro.
    /// </summary>
    public static void TelaDados(ref int Code, string xMsg_erro, Draberix.Models.mdlBaseEdit E)
    {
        if (Code != 0)
        {
            Code = Run(Code, Draberix.Models.enmStatusForm.Update, E);
        }
        else
        {
            Msg.Warning(xMsg_erro);
        }
    }

    /// <summary>
    /// Same flow as TelaDados, but opens E in view mode (sfVisualizando).
    /// </summary>
    public static void TelaDadosConsult(ref int Code, string xMsg_erro, Draberix.Models.mdlBaseEdit E)
    {
        if (Code != 0)
        {
            Code = Run(Code, Draberix.Models.enmStatusForm.sfVisualizando, E);
        }
        else
        {
            Msg.Warning(xMsg_erro);
        }
    }

    /// <summary>
    /// Passes Update like TelaDados, so both give the same result for the same input.
    /// </summary>
    public static void TelaDadosUpdt(ref int Code, string xMsg_erro, Draberix.Models.mdlBaseEdit E)
    {
        if (Code != 0)
        {
            Code = Run(Code, Draberix.Models.enmStatusForm.Update, E);
        }
        else
        {
            Msg.Warning(xMsg_erro);
        }
    }

    /// <summary>
    /// Returns IDTELAS from the CDTELAS row whose NOME_TABELA equals the given name, and 0 if the
    /// query throws. Alterar_Estoque passes this value to ae.Start.
    /// </summary>
    public static int RetornaIdTelas(string aNomeTabela)
    {
        try
        {
            return db.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = " + dbu.QuotedStr(aNomeTabela)).ToInt();
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Uses the stock type from the purchase parameters (par.Compras.IdCdTipoEstoque) when the
    /// caller gives none.
    /// </summary>
    public static bool Alterar_Estoque(string aCodBarra, decimal aQtde, string aObs, TipoMovimentacao aTipoMovimentacao, string aNomeTabela, int idRef = 0)
    {
        return Alterar_Estoque(aCodBarra, aQtde, aObs, aTipoMovimentacao, aNomeTabela, Global.par.Compras.IdCdTipoEstoque, idRef);
    }

    public static bool Alterar_Estoque(string aCodBarra, decimal aQtde, string aObs, TipoMovimentacao aTipoMovimentacao, string aNomeTabela, int aTipoEstoque, int idRef = 0)
    {
        // Written to the shared AlterarEstoque instance on every call, recursive ones included, so
        // the value persists for later users of ae.
        Global.ae.TipoEstoque = aTipoEstoque;
        DataSet dataset = Global.db.AsDataset("SELECT COMPOSICAO, EMBALAGEM FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
        // Takes the composite path only when the product row exists and has COMPOSICAO or
        // EMBALAGEM set. Unknown barcodes and plain products fall through to a direct stock move.
        if (((((dataset != null) && (dataset.Tables != null)) && ((dataset.Tables.Count > 0) && (dataset.Tables[0].Rows != null))) && (dataset.Tables[0].Rows.Count > 0)) && (Draberix.Class.ConvertValue.ToBool("COMPOSICAO", dataset) || Draberix.Class.ConvertValue.ToBool("EMBALAGEM", dataset)))
        {
            string aselect = string.Empty;
            // COMPOSICAO is tested first, so a product flagged as both reads its items from
            // CDCOMPOSICAO, not CDEMBALAGEM.
            if (Draberix.Class.ConvertValue.ToBool("COMPOSICAO", dataset))
            {
                aselect = "SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = " + Global.dbu.QuotedStr(aCodBarra);
            }
            else
            {
                aselect = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + Global.dbu.QuotedStr(aCodBarra);
            }
            DataSet dataset2 = Global.db.AsDataset(aselect);
            bool flag = true;
            if (((dataset2 != null) && (dataset2.Tables != null)) && ((dataset2.Tables.Count > 0) && (dataset2.Tables[0].Rows != null)) && (dataset2.Tables[0].Rows.Count > 0))
            {
                // Each item moves its per-unit QTDE times aQtde: with items (A, 2) and (B, 0.5)
                // and aQtde 3, A moves 6 and B moves 1.5. Each item is passed back through this
                // method, so nested composites expand too. All items are processed even after a
                // failure, and flag stays true only if every move succeeded.
                for (int i = 0; i <= (dataset2.Tables[0].Rows.Count - 1); i++)
                {
                    decimal aQtde2 = Draberix.Class.ConvertValue.ToDecimal("QTDE", i, dataset2) * aQtde;
                    string aCodBarra2 = Draberix.Class.ConvertValue.ToString("CODBARRA_PROD", i, dataset2);
                    flag &= Alterar_Estoque(aCodBarra2, aQtde2, aObs, aTipoMovimentacao, aNomeTabela, aTipoEstoque, idRef);
                }
                return flag;
            }
            // A composite with no items is logged and reported as successful, with no stock moved.
            Global.le.Save("O produto composto (embalagem / composição) não possui itens");
            return true;
        }
        // The current user's code and login are set on the shared instance right before Start, so
        // Start runs with whoever is logged in at that moment.
        Global.ae.CodigoUsuario = Usr.Codigo;
        Global.ae.LoginUsuario = Usr.LoginUsuario;
        return Global.ae.Start(aCodBarra, aQtde, aObs, aTipoMovimentacao, Global.RetornaIdTelas(aNomeTabela), idRef);
    }

    /// <summary>
    /// Defaults to the stock type from the purchase parameters, as Alterar_Estoque does.
    /// </summary>
    public static decimal PesquisaEstoque(string aCodBarra)
    {
        return PesquisaEstoque(aCodBarra, Global.par.Compras.IdCdTipoEstoque);
    }

    public static decimal PesquisaEstoque(string aCodBarra, int aIdCdTipoEstoque)
    {
        try
        {
            // A positive stock type reads the per-type quantity from CDESTOQUE; zero or a negative
            // value reads ESTOATU from CDPRODUTOS. Any exception yields 0.
            if (aIdCdTipoEstoque > 0)
            {
                return Global.db.SQL("SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + " AND IDCDTIPOESTOQUE = " + aIdCdTipoEstoque.ToString()).ToDecimal();
            }
            return Global.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToDecimal();
        }
        catch
        {
            return 0.0M;
        }
    }

    /// <summary>
    /// Builds and owns every database-bound service; Global reaches them only through its
    /// accessors.
    /// </summary>
    public class Dados
    {
        private Draberix.Database.DatabaseConnection _Database = null;
        private Draberix.Database.dbUtils _DbUtils = null;
        private Draberix.Log_Events.LogEvents _log = null;
        private Draberix.Sql_Assistant.SqlAssistant _sa = null;
        private Draberix.Solus.LoginAdm _lgAdm = null;
        private Draberix.Solus.MovEstoque.AlterarEstoque _ae = null;
        private Draberix.Solus.Param.Parametros _par = null;

        public Dados(string[] Args)
        {
            // The log is created before the connection attempt so that a failing constructor can
            // still be logged.
            this._log = new Draberix.Log_Events.LogEvents();
            try
            {
                // With 3, 4 or 5 arguments, they are passed by position to the matching
                // DatabaseConnection overload. Any other count, zero included, uses the
                // parameterless one. An exception here is logged and leaves _Database null.
                switch (Args.Length)
                {
                    case 3:
                        this._Database = new Draberix.Database.DatabaseConnection(Args[0], Args[1], Args[2]);
                        break;
                    case 4:
                        this._Database = new Draberix.Database.DatabaseConnection(Args[0], Args[1], Args[2], Args[3]);
                        break;
                    case 5:
                        this._Database = new Draberix.Database.DatabaseConnection(Args[0], Args[1], Args[2], Args[3], Args[4]);
                        break;
                    default:
                        this._Database = new Draberix.Database.DatabaseConnection();
                        break;
                }
            }
            catch (Exception exception)
            {
                this._log.Save(exception);
            }
            // The other services are built only on status 0; otherwise they stay null, and the
            // matching Global accessors return null.
            if ((this._Database != null) && (this._Database.Status == 0))
            {
                // Sls.Inicialize runs before the other services are created. The four parameter
                // groups are opened before AlterarEstoque is built because it takes
                // par.Compras.IdCdTipoEstoque as its initial stock type.
                Draberix.Solus.Sls.Inicialize(this._Database);
                this._DbUtils = new Draberix.Database.dbUtils(this._Database);
                this._sa = new Draberix.Sql_Assistant.SqlAssistant(this._Database);
                this._par = new Draberix.Solus.Param.Parametros(this._Database);
                this._par.Geral.Open();
                this._par.Compras.Open();
                this._par.Vendas.Open();
                this._par.Financeiro.Open();
                this._ae = new Draberix.Solus.MovEstoque.AlterarEstoque(this._Database, this._DbUtils, this._par.Compras.IdCdTipoEstoque, 0, "", true);
                this._lgAdm = new Draberix.Solus.LoginAdm(this._Database, this._DbUtils);
            }
        }

        public Draberix.Database.DatabaseConnection Database
        {
            get
            {
                return this._Database;
            }
        }

        public Draberix.Database.dbUtils DBU
        {
            get
            {
                return this._DbUtils;
            }
        }

        public Draberix.Sql_Assistant.SqlAssistant sa
        {
            get
            {
                return this._sa;
            }
        }

        public Draberix.Log_Events.LogEvents LOG
        {
            get
            {
                return this._log;
            }
        }

        public Draberix.Solus.Param.Parametros PAR
        {
            get
            {
                return this._par;
            }
        }

        public Draberix.Solus.MovEstoque.AlterarEstoque AE
        {
            get
            {
                return this._ae;
            }
        }

        public Draberix.Solus.LoginAdm LgAdm
        {
            get
            {
                return this._lgAdm;
            }
        }
    }

    public static Draberix.Database.dbUtils dbu
    {
        get
        {
            return dados.DBU;
        }
    }

    public enum enmTypeExportProd
    {
        Normal,
        Web
    }

    public static Draberix.Database.DatabaseConnection db
    {
        get
        {
            return dados.Database;
        }
    }

    public static Draberix.Log_Events.LogEvents le
    {
        get
        {
            return dados.LOG;
        }
    }

    public static Draberix.Solus.Param.Parametros par
    {
        get
        {
            return dados.PAR;
        }
    }

    /// <summary>
    /// Private, so code outside this class moves stock only through Alterar_Estoque, which sets the
    /// type and user on this instance first.
    /// </summary>
    private static Draberix.Solus.MovEstoque.AlterarEstoque ae
    {
        get
        {
            return dados.AE;
        }
    }

    public static Draberix.Solus.LoginAdm lgAdm
    {
        get
        {
            return dados.LgAdm;
        }
    }

    /// <summary>
    /// Loaded on first access with the CODCFOP values ending in 556 or 551. An empty list counts as
    /// not loaded, so when no rows match, the query runs again on every access. Assigning null or
    /// an empty list forces a reload.
    /// </summary>
    public static System.Collections.Generic.List<int> lstCFOPIPISomaBCICMS
    {
        get
        {
            if ((_lstCFOPIPISomaBCICMS == null) || (_lstCFOPIPISomaBCICMS.Count == 0))
            {
                System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                DataSet set = db.AsDataset("SELECT CODCFOP FROM CDCFOP WHERE CODCFOP LIKE '%556' or CODCFOP like '%551'");
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    list.Add(Draberix.Class.ConvertValue.ToInt("CODCFOP", i, set));
                }
                _lstCFOPIPISomaBCICMS = list;
            }
            return _lstCFOPIPISomaBCICMS;
        }
        set
        {
            _lstCFOPIPISomaBCICMS = value;
        }
    }

    /// <summary>
    /// Loaded the same way with the CODTRIB values of CDTRIBUTACAO rows where SIMPLESNACIONAL is
    /// 'S'.
    /// </summary>
    public static System.Collections.Generic.List<int> lstSitTribSN
    {
        get
        {
            if ((_lstSitTribSN == null) || (_lstSitTribSN.Count == 0))
            {
                System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                DataSet set = db.AsDataset("SELECT CODTRIB FROM CDTRIBUTACAO WHERE SIMPLESNACIONAL = 'S' ");
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    list.Add(Draberix.Class.ConvertValue.ToInt("CODTRIB", i, set));
                }
                _lstSitTribSN = list;
            }
            return _lstSitTribSN;
        }
        set
        {
            _lstSitTribSN = value;
        }
    }

    /// <summary>
    /// Loaded the same way with the CODTRIB values whose SITTRIB ends in 40, 41, 50, 51 or 60.
    /// </summary>
    public static System.Collections.Generic.List<int> lstSitTribZeraBCICMS
    {
        get
        {
            if ((_lstSitTribZeraBCICMS == null) || (_lstSitTribZeraBCICMS.Count == 0))
            {
                System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                DataSet set = db.AsDataset("SELECT CODTRIB FROM CDTRIBUTACAO WHERE SITTRIB LIKE '%40' OR SITTRIB LIKE '%41' OR SITTRIB LIKE '%50' OR SITTRIB LIKE '%51' OR SITTRIB LIKE '%60' ");
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    list.Add(Draberix.Class.ConvertValue.ToInt("CODTRIB", i, set));
                }
                _lstSitTribZeraBCICMS = list;
            }
            return _lstSitTribZeraBCICMS;
        }
        set
        {
            _lstSitTribZeraBCICMS = value;
        }
    }

    public static Draberix.Sql_Assistant.SqlAssistant sa
    {
        get
        {
            return dados.sa;
        }
    }
}
