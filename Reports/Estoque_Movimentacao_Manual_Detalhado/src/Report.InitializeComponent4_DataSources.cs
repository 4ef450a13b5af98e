/*
 * Builds the report's layout and data layer. InitializeComponent4 fills the bands, both pages and
 * the input form Form1 with their child components, and sets the page order. It then declares the
 * columns of three SQL sources, registers them with the named connection and binds each source's
 * Connecting event to a handler that assigns its SQL text. The Produtos handler builds its query
 * from the current values of Form1's date, barcode, genre, group, subgroup and movement-type
 * controls, and passes each text value through EscapeSql. The nested source classes read the
 * current row's columns back as typed properties.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using System;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Rebuilds the component tree by assigning each container its children, then defines the
        /// data dictionary. Each container is cleared before its AddRange, so calling this method
        /// again replaces the children instead of appending duplicates.
        /// </summary>
        public void InitializeComponent4() {
            this.GroupHeaderBand1.Components.Clear();
            // Header row of the detail grid: one caption per column that DataBand1 prints below
            // it, such as headerQtde over txtQtde and headerCustoAnt over txtCustoAnt.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text18,
            this.Text19,
            this.headerCodBarra,
            this.headerDescr,
            this.headerUnd,
            this.headerQtde,
            this.headerUsu,
            this.headerCustoTotal,
            this.headerEstoAnt,
            this.headerCustoAnt});
            this.DataBand1.Components.Clear();
            // The repeating row bound to the data, one text component per printed column.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.txtCodBarra,
            this.txtDescr,
            this.txtUnd,
            this.txtQtde,
            this.txtUsu,
            this.txtCustoTotal,
            this.txtEstoAnt,
            this.txtCustoAnt});
            this.GroupFooterBand1.Components.Clear();
            // Subtotal footer of the inner group; the txtTot* components carry the totals for
            // quantity, cost, previous stock and previous cost.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22,
            this.Text24,
            this.txtTotEvCusto,
            this.txtTotEvQtde,
            this.txtTotEvEstoAnt,
            this.txtTotEvCustoAnt,
            this.Text14});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text28,
            this.Text2,
            this.Text3,
            this.Text1,
            this.Text4,
            this.Text15});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text30,
            this.Text9,
            this.Text10,
            this.Text8,
            this.Text11,
            this.Text17});
            this.Page1.Components.Clear();
            // Page1 receives the bands filled above, so their own children are already in place
            // when they are attached to the page.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            // The column pickers and the four move buttons are grouped here so that
            // GroupBoxControl1 can be placed on Form1 as a single child further down.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            this.Form1.Components.Clear();
            // Controls read later by GetProdutos_SqlCommand: DataInicial and DataFinal through
            // Value, and the code, operator and movement-type boxes through Text. Renaming one of
            // them means editing that query builder too.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.LkpCodBarraDe,
            this.CodBarraAte,
            this.LkpCodBarraAte,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodGeneroDe,
            this.CodGeneroAte,
            this.CodGrupoDe,
            this.CodGrupoAte,
            this.CodSubGrupoDe,
            this.CodSubGrupoAte,
            this.TipoMov1,
            this.TipoMov2,
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl8,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl12,
            this.LabelControl13,
            this.LabelControl14,
            this.LabelControl15,
            this.Operando,
            this.GroupBoxControl2,
            this.rdExibeUsuario,
            this.rdExibirDiferenca,
            this.rdRelatCompleto});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text71,
            this.Text72});
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text20,
            this.Text23,
            this.Text25});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text26,
            this.Text27});
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text29,
            this.Text31,
            this.Text32,
            this.Text33,
            this.Text35,
            this.Text36,
            this.Text37,
            this.Text38,
            this.Text40,
            this.Text41,
            this.Text73,
            this.Text76});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text42,
            this.Text43,
            this.Text44,
            this.Text45,
            this.Text46,
            this.Text47,
            this.Text48,
            this.Text49,
            this.Text74,
            this.Text75});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text50,
            this.Text51,
            this.Text52,
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text56});
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text57,
            this.Text58,
            this.Text59,
            this.Text60,
            this.Text61,
            this.Text62,
            this.Text63});
            this.FooterBand2.Components.Clear();
            this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text64,
            this.Text65,
            this.Text66,
            this.Text67,
            this.Text68,
            this.Text69,
            this.Text70});
            this.Page2.Components.Clear();
            // Page2 repeats Page1's band structure with its own set of text components and bands.
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2,
            this.GroupHeaderBand2,
            this.GroupHeaderBand4,
            this.DataBand2,
            this.GroupFooterBand3,
            this.GroupFooterBand4,
            this.FooterBand2});
            this.Pages.Clear();
            // Form1 is placed among the pages, between the two printed pages, and is not attached
            // to a band.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1,
            this.Page2});
            // These column names and types must match the properties of ProdutosDataSource and the
            // aliases in its query. QTDE is decimal because the query may return it negated.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {

            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVIMENTO", "DTMOVIMENTO", "DTMOVIMENTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO", "TIPO", "TIPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("LOGINUSUARIO", "LOGINUSUARIO", "LOGINUSUARIO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("estoque_apos_movimento", "estoque_apos_movimento", "estoque_apos_movimento", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("estoatu", "estoatu", "estoatu", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string))});
            // A source takes part in the report only after it is added to DataSources. Its columns
            // are declared first so they are in place at that point.
            this.DataSources.Add(this.Produtos);
            this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            this.DataSources.Add(this.LstProd);
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.LstForn);
            // Every data source refers to this connection by the name "LanveNexConnection", so
            // renaming it here means renaming it in each source constructor too.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"Data Source=192.168.1.197;Initial Catalog=LanveNex_NFE;User ID=<user>;Password=<password>", false));
            // The handlers run when each source connects, so the SQL is assigned at that moment
            // instead of here. The Produtos query therefore reflects whatever the form holds when
            // it connects, not its values at initialization.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            this.LstForn.Connecting += new System.EventHandler(this.GetLstForn_SqlCommand);
        }

        #region StiReport Events

        /// <summary>
        /// Assigns the movement query to Produtos from the current form values. It is bound to the
        /// Connecting event of Produtos in InitializeComponent4.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            Report.ProdutosDataSource sqlced = this.Produtos;
            // The CASE makes 'S' rows negative and 'E' rows positive, so an 'S' movement of 3
            // comes back as -3; any other tipo yields NULL. Dates are written as a four-digit
            // year, two-digit month and two-digit day with no separators under the invariant
            // culture, so the text does not depend on the machine's regional settings. Each text
            // value is quoted after EscapeSql, and a null Text becomes an empty string in the
            // concatenation, giving ''. The tipo test keeps rows matching either TipoMov1 or
            // TipoMov2, so equal values select a single type. The GROUP BY lists every selected
            // column and has no aggregates, so identical rows collapse into one.
            sqlced.SqlCommand = this.ToString("select mov.dtmovimento, mov.tipo, p.descricao, mov.codbarra, mov.obs, \r\n\t   case mov.tipo when 'S' then -1*mov.qtde when 'E' then mov.qtde end as qtde,\r\n       mov.loginusuario, p.unidade, p.precocusto, mov.estoatu, mov.estoque_apos_movimento\r\n     from\r\n     mov_estoque mov\r\n\r\ninner join cdprodutos p on\r\n           mov.codbarra = p.codbarra\r\n\r\n/* left outer join prodforn pf on\r\n           mov.codbarra = pf.codbarra */\r\n         \r\nwhere\r\n   mov.dtmovimento >= '" + this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and\r\n   mov.dtmovimento <= '" + this.DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and\r\n   mov.codbarra >= '" + EscapeSql(this.CodBarraDe.Text) + "' and\r\n   mov.codbarra <= '" + EscapeSql(this.CodBarraAte.Text) + "' and\r\n   mov.idtelas = 5 and\r\n   /*pf.codforn " + EscapeSql(this.Operando.Text) + " '" + EscapeSql(this.CodFornDe.Text) + "' and*/\r\n   p.codgenero >= '" + EscapeSql(this.CodGeneroDe.Text) + "' and\r\n   p.codgenero <= '" + EscapeSql(this.CodGeneroAte.Text) + "' and\r\n   p.codgrupo >= '" + EscapeSql(this.CodGrupoDe.Text) + "' and\r\n   p.codgrupo <= '" + EscapeSql(this.CodGrupoAte.Text) + "' and\r\n   p.codsubgrupo >= '" + EscapeSql(this.CodSubGrupoDe.Text) + "' and\r\n   p.codsubgrupo <= '" + EscapeSql(this.CodSubGrupoAte.Text) + "' and\r\n  (mov.tipo = '" + EscapeSql(this.TipoMov1.Text) + "' or mov.tipo = '" + EscapeSql(this.TipoMov2.Text) + "')\r\n\r\ngroup by\r\n   mov.dtmovimento, mov.tipo, mov.obs, p.descricao, mov.codbarra, \r\n   mov.loginusuario, mov.qtde, p.unidade, p.precocusto,  mov.estoatu, mov.estoque_apos_movimento");
        }

        /// <summary>
        /// Fixed query with no form input, bound to the Connecting event of LstProd.
        /// </summary>
        public void GetLstProd_SqlCommand(object sender, System.EventArgs e)
        {
            // Returns only products whose inativo is 'N', ordered by description.
            this.LstProd.SqlCommand = "select codbarra, descricao, unidade, precocusto\r\n   from \r\n      cdprodutos\r\n\t\r\nwhere inativo = \'N\'\r\n\t\r\norder by\r\n   descricao";
        }

        /// <summary>
        /// Fixed query with no form input, bound to the Connecting event of LstForn.
        /// </summary>
        public void GetLstForn_SqlCommand(object sender, System.EventArgs e)
        {
            // Returns only suppliers whose inativo is 'N', ordered by trade name (fantasia).
            this.LstForn.SqlCommand = "select codforn, razaosocial, fantasia\r\n\tfrom cdfornecedor\r\nwhere\r\n   inativo = \'N\'\r\norder by\r\n   fantasia";
        }
        #endregion StiReport Events

        private static string EscapeSql(string value)
        {
            // A null passes through as null, which string concatenation turns into an empty
            // literal.
            if (value == null)
                return null;
            // Doubling keeps an apostrophe as literal text inside the quotes, so D'AGUA becomes
            // D''AGUA.
            string result = value.Replace("'", "''");
            while (result.Contains("*/"))
                result = result.Replace("*/", "");
            return result;
        }

        /// <summary>
        /// Typed access to the rows of the Produtos query. Each property reads the current row by
        /// column name, so the names here must match the declared columns.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds the source to the connection named in the dictionary and names it "Produtos".
            /// Its first boolean argument is false, where the two list sources pass true.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            public virtual System.DateTime DTMOVIMENTO
            {
                get
                {
                    // Reads the column through the indexer and converts it with
                    // StiReport.ChangeType before the cast. Every property in these three classes
                    // follows the same pattern.
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVIMENTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual string TIPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPO"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds the quantity after the query's CASE, so exits are already negative here.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            public virtual string LOGINUSUARIO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["LOGINUSUARIO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// These two properties keep the lowercase names used in both the SQL aliases and the
            /// column declarations.
            /// </summary>
            public virtual decimal estoque_apos_movimento
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["estoque_apos_movimento"], typeof(decimal), true)));
                }
            }
            public virtual decimal estoatu
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["estoatu"], typeof(decimal), true)));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed access to the active-product list, with the same four columns and order as the
        /// LstProd declaration in InitializeComponent4.
        /// </summary>
        public class LstProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstProdDataSource() : 
                    base("LanveNexConnection", "LstProd", "LstProd", "", true, false, 30)
            {
            }
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Typed access to the active-supplier list filled by GetLstForn_SqlCommand.
        /// </summary>
        public class LstFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstFornDataSource() : 
                    base("LanveNexConnection", "LstForn", "LstForn", "", true, false, 30)
            {
            }
            /// <summary>
            /// The only int property in these classes, matching the CODFORN column declared with
            /// typeof(int).
            /// </summary>
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
