/*
 * Finishes building the report: it fills the bands of the two printable pages, Analitico and
 * Sintetico, with their text components, fills the Form1 dialog page with range fields, labels,
 * buttons and two check boxes, declares the columns of three SQL data sources and registers the
 * database they share. When the Produtos and Resumo sources connect, their handlers rebuild the
 * SQL text from the current Form1 range fields, passing each one through ToSqlInt first; Empresa
 * always reads the store code and trade name. Produtos yields one row per active product, and
 * Resumo yields distinct classification and tax combinations without product fields.
 * InitializeComponent4 attaches the three Connecting handlers, so it must run before any source
 * connects.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica.
    /// </summary>
    public partial class Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Each collection is cleared and then refilled, so afterwards it holds exactly the listed
        /// items in the listed order even if it already had contents. Only references are added, so
        /// every component named here must already be constructed.
        /// </summary>
        public void InitializeComponent4() {
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text14,
            this.Text15});
            // Twenty components, including the header cells for barcode, description, unit and
            // NCM.
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text18,
            this.Text21,
            this.headerCodBarra,
            this.headerDescricao,
            this.headerUnidade,
            this.headerNcm,
            this.Text11,
            this.Text19,
            this.Text22,
            this.Text23,
            this.Text25,
            this.Text26,
            this.Text27,
            this.Text30,
            this.Text32,
            this.Text34,
            this.Text35,
            this.Text36,
            this.Text37});
            // The fourteen components here, including the barcode, description, unit and NCM
            // cells, are printed once for each data row the band receives.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.textCodBarra,
            this.textDescricao,
            this.textUnidade,
            this.txtNcm,
            this.Text13,
            this.Text20,
            this.Text24,
            this.Text28,
            this.Text29,
            this.Text31,
            this.Text33,
            this.Text38,
            this.Text41,
            this.Text44});
            // The three group footers take four text components each, in the same
            // Clear-then-AddRange pattern.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text42,
            this.Text47});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text43,
            this.Text48,
            this.Text49,
            this.Text50});
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text1});
            // FooterBand1 holds a single component, Text12.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12});
            // The page holds ten bands: a page header and footer, three group headers before
            // DataBand1, three group footers after it and a closing footer. The bands must be
            // filled above before the page takes them, and changing their order here changes the
            // order the report engine receives them in.
            this.Analitico.Components.Clear();
            this.Analitico.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand1,
            this.PageFooterBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.DataBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand3,
            this.GroupFooterBand4,
            this.FooterBand1});
            // The bands below belong to the Sintetico page and mirror the Analitico layout, with
            // DataBand2 as their data band.
            this.PageHeaderBand2.Components.Clear();
            this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text45,
            this.Text46,
            this.Text51});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text52,
            this.Text56,
            this.Text57});
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text58,
            this.Text59,
            this.Text60});
            this.GroupHeaderBand5.Components.Clear();
            this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text61,
            this.Text62,
            this.Text63});
            // Eighteen header components sit above DataBand2, which holds twelve.
            this.GroupHeaderBand6.Components.Clear();
            this.GroupHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text64,
            this.Text65,
            this.Text66,
            this.Text69,
            this.Text70,
            this.Text71,
            this.Text72,
            this.Text73,
            this.Text74,
            this.Text75,
            this.Text76,
            this.Text77,
            this.Text78,
            this.Text79,
            this.Text80,
            this.Text81,
            this.Text82,
            this.Text83});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text86,
            this.Text87,
            this.Text88,
            this.Text89,
            this.Text90,
            this.Text91,
            this.Text92,
            this.Text93,
            this.Text94,
            this.Text95,
            this.Text96,
            this.Text97});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text67,
            this.Text68,
            this.Text84,
            this.Text85});
            this.GroupFooterBand5.Components.Clear();
            this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text98,
            this.Text99,
            this.Text100,
            this.Text101});
            this.GroupFooterBand6.Components.Clear();
            this.GroupFooterBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text102,
            this.Text103,
            this.Text104,
            this.Text105});
            this.FooterBand2.Components.Clear();
            this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text110});
            // The same band layout as Analitico: page header and footer, three group headers,
            // DataBand2, three group footers and FooterBand2.
            this.Sintetico.Components.Clear();
            this.Sintetico.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand2,
            this.PageFooterBand2,
            this.GroupHeaderBand4,
            this.GroupHeaderBand5,
            this.GroupHeaderBand6,
            this.DataBand2,
            this.GroupFooterBand1,
            this.GroupFooterBand5,
            this.GroupFooterBand6,
            this.FooterBand2});
            // Twenty-six controls. The eight De/Ate range fields (genre, group, subgroup, NCM) are
            // read by both SQL builders below. The buttons, labels and the chkAnalitico and
            // chkSintetico check boxes are only placed here and are not read anywhere in this
            // file.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.SubgrupoDe,
            this.SubgrupoAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl6,
            this.LabelControl8,
            this.LabelControl9,
            this.LabelControl10,
            this.LabelControl5,
            this.LabelControl11,
            this.LabelControl7,
            this.NcmDe,
            this.LabelControl12,
            this.LabelControl13,
            this.NcmAte,
            this.chkAnalitico,
            this.chkSintetico,
            this.LabelControl14});
            // The report gets three pages, in this order: the two printable pages and then the
            // dialog form.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Analitico,
            this.Sintetico,
            this.Form1});
            // Twenty-three columns. Each name matches an alias in the SELECT built by
            // GetProdutos_SqlCommand, and each declared type matches that column's type in the
            // query (int codes, string descriptions, decimal rates).
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODNCM", "CODNCM", "CODNCM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NCM", "NCM", "NCM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CFOP_SAIDA", "CFOP_SAIDA", "CFOP_SAIDA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CFOP_ENTRADA", "CFOP_ENTRADA", "CFOP_ENTRADA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_PROD", "ICMS_PROD", "ICMS_PROD", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_NOTA", "ICMS_NOTA", "ICMS_NOTA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RED_ICMS", "RED_ICMS", "RED_ICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_ECF", "ICMS_ECF", "ICMS_ECF", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_CRED", "ICMS_CRED", "ICMS_CRED", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ST", "ST", "ST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RED_ST", "RED_ST", "RED_ST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MVA", "MVA", "MVA", typeof(decimal))});
            // The columns are declared before the source is added to the report's data sources.
            this.DataSources.Add(this.Produtos);
            // Empresa's two columns match the two fields selected by GetEmpresa_SqlCommand.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Nineteen columns: the Produtos list without CODPROD, CODBARRA, DESCRICAO and
            // UNIDADE, matching the SELECT DISTINCT in GetResumo_SqlCommand.
            this.Resumo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODNCM", "CODNCM", "CODNCM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NCM", "NCM", "NCM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CFOP_SAIDA", "CFOP_SAIDA", "CFOP_SAIDA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CFOP_ENTRADA", "CFOP_ENTRADA", "CFOP_ENTRADA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_PROD", "ICMS_PROD", "ICMS_PROD", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_NOTA", "ICMS_NOTA", "ICMS_NOTA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RED_ICMS", "RED_ICMS", "RED_ICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_ECF", "ICMS_ECF", "ICMS_ECF", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ICMS_CRED", "ICMS_CRED", "ICMS_CRED", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ST", "ST", "ST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RED_ST", "RED_ST", "RED_ST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MVA", "MVA", "MVA", typeof(decimal))});
            this.DataSources.Add(this.Resumo);
            // Registers the SQL database under the name LanveNexConnection. Data sources find it
            // by that name, as the ProdutosDataSource constructor below does.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_Exemplo;User ID=<db-user>;Password=<db-password>", false));
            // Each source's Connecting handler replaces its SqlCommand, so the query reflects
            // whatever the Form1 fields hold at connect time rather than the text set at design
            // time.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Resumo.Connecting += new System.EventHandler(this.GetResumo_SqlCommand);

        }
        #endregion

        /// <summary>
        /// Builds the detailed product query for the Produtos source from the eight Form1 range
        /// fields.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Each field becomes an integer literal through ToSqlInt and is wrapped in quotes; SQL
            // Server converts the quoted text into the int variable. An empty or non-numeric field
            // becomes 0, so with GeneroDe "1" and GeneroAte blank the test is BETWEEN 1 AND 0,
            // which matches nothing. @simples is 1 only when store 1's REGIME_TRIBUTACAO equals 1,
            // and it picks CODTRIBSN over codtrib for the tax-situation join. If no such store
            // exists, the comparison is not true and @simples is 0. A product whose IDNCM has no
            // CDNCM match has a null codncm, fails the BETWEEN test and is left out.
            this.Produtos.SqlCommand = "declare @simples bit, @codGenDe int, @codGenAte int, @codGruDe int, \r\n@codGruAte int, @codSubDe int, @codSubAte int, @codNcmDe int, @codNcmAte int\r\n\r\nset @codGenDe = '" + this.ToSqlInt(this.GeneroDe.Text) + "'\r\nset @codGenAte = '" + this.ToSqlInt(this.GeneroAte.Text) + "'\r\nset @codGruDe = '" + this.ToSqlInt(this.GrupoDe.Text) + "'\r\nset @codGruAte = '" + this.ToSqlInt(this.GrupoAte.Text) + "'\r\nset @codSubDe = '" + this.ToSqlInt(this.SubgrupoDe.Text) + "'\r\nset @codSubAte = '" + this.ToSqlInt(this.SubgrupoAte.Text) + "'\r\nset @codNcmDe = '" + this.ToSqlInt(this.NcmDe.Text) + "'\r\nset @codNcmAte = '" + this.ToSqlInt(this.NcmAte.Text) + "'\r\nif((select REGIME_TRIBUTACAO from EMPRESA where CODLOJA = 1) = 1)\r\nset @simples = 1\r\nelse\r\nset @simples = 0\r\n\r\nselect\r\n\tP.CODPROD,\r\n\tP.CODBARRA,\r\n\tP.DESCRICAO,\r\n\tP.UNIDADE,\r\n\tP.CODGENERO,\r\n\tGE.DESCRICAO AS GENERO,\r\n\tP.CODGRUPO,\r\n\tGR.GRUPO,\r\n\tP.CODSUBGRUPO,\r\n\tSUB.DESCRICAO AS SUBGRUPO,\r\n\tn.CODNCM,\r\n\tn.descricao as NCM,\r\n\tP.CODCFOP AS 'CFOP_SAIDA',\r\n\tP.CODCFOP_ENTRADA AS 'CFOP_ENTRADA',\r\n\tT.SITTRIB, \r\n\tAP.PERCENTUAL AS 'ICMS_PROD', \r\n\tAN.PERCENTUAL AS 'ICMS_NOTA', \r\n\tISNULL(P.PERCREDUC,0) AS 'RED_ICMS', \r\n\tAE.PERCENTUAL AS 'ICMS_ECF', \r\n\tISNULL(P.PERCICMSCR,0) AS 'ICMS_CRED',\r\n\tISNULL(P.PERCALIQSUBTRIBNF,0) AS 'ST', \r\n\tISNULL(P.PERCREDUCST,0) AS 'RED_ST',\r\n\tISNULL(P.PERCALIQSUBTRIB,0) AS 'MVA'\r\nfrom\r\n\tCDPRODUTOS p\r\n\tleft join CDTRIBUTACAO t on (case @simples when 1 then p.CODTRIBSN else p.codtrib end) = t.CODTRIB \r\n\tleft join CDALIQUOTA ae on p.CODALIQECF = ae.CODALIQ\r\n\tleft join CDALIQUOTA ap on p.CODALIQ = ap.CODALIQ\r\n\tleft join CDALIQUOTA an on p.CODALIQNF = an.CODALIQ\r\n\tleft join CDGENEROS GE ON p.CODGENERO = GE.CODGENERO\r\n\tleft join CDGRUPOS GR ON p.CODGRUPO = GR.CODGRUPO and GR.CODGENERO = GE.CODGENERO\r\n\tleft join CDSUBGRUPOS SUB ON p.CODSUBGRUPO = SUB.CODSUBGRUPO and SUB.CODGENERO = GE.CODGENERO and SUB.CODGRUPO = GR.CODGRUPO\r\n\tleft join CDNCM n ON p.IDNCM = n.IDNCM\r\nwhere\r\n\tp.codgenero between @codGenDe and @codGenAte and\t\r\n\tp.codgrupo between @codGruDe and @codGruAte and\r\n\tp.codsubgrupo between @codSubDe and @codSubAte and\r\n\tn.codncm between @codNcmDe and @codNcmAte and\r\n\tp.inativo = 'N'\r\n";
        }

        /// <summary>
        /// Gives the Empresa source a fixed query with no filter, so every row of EMPRESA is
        /// returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Builds the summary query for Resumo. It uses the same variables, regime test, joins and
        /// filters as GetProdutos_SqlCommand.
        /// </summary>
        public void GetResumo_SqlCommand(object sender, System.EventArgs e)
        {
            // The range prefix is built exactly as in GetProdutos_SqlCommand. The rest of the
            // script goes through the report's ToString helper before it is appended. DISTINCT
            // over the classification, NCM, CFOP, tax situation and rate columns means that, for
            // example, three active products sharing genre 2, group 5, subgroup 1, one NCM, the
            // same CFOPs and identical rates give a single Resumo row.
            this.Resumo.SqlCommand = "declare @simples bit, @codGenDe int, @codGenAte int, @codGruDe int, \r\n@codGruAte int, @codSubDe int, @codSubAte int, @codNcmDe int, @codNcmAte int\r\n\r\nset @codGenDe = '" + this.ToSqlInt(this.GeneroDe.Text) + "'\r\nset @codGenAte = '" + this.ToSqlInt(this.GeneroAte.Text) + "'\r\nset @codGruDe = '" + this.ToSqlInt(this.GrupoDe.Text) + "'\r\nset @codGruAte = '" + this.ToSqlInt(this.GrupoAte.Text) + "'\r\nset @codSubDe = '" + this.ToSqlInt(this.SubgrupoDe.Text) + "'\r\nset @codSubAte = '" + this.ToSqlInt(this.SubgrupoAte.Text) + "'\r\nset @codNcmDe = '" + this.ToSqlInt(this.NcmDe.Text) + "'\r\nset @codNcmAte = '" + this.ToSqlInt(this.NcmAte.Text) + "'" + this.ToString("\r\nif((select REGIME_TRIBUTACAO from EMPRESA where CODLOJA = 1) = 1)\r\nset @simples = 1\r\nelse\r\nset @simples = 0\r\n\r\n\r\nselect\r\n\tdistinct\r\n\tP.CODGENERO,\r\n\tGE.DESCRICAO AS GENERO,\r\n\tP.CODGRUPO,\r\n\tGR.GRUPO,\r\n\tP.CODSUBGRUPO,\r\n\tSUB.DESCRICAO AS SUBGRUPO,\r\n\tn.CODNCM,\r\n\tn.descricao as NCM,\r\n\tP.CODCFOP AS 'CFOP_SAIDA',\r\n\tP.CODCFOP_ENTRADA AS 'CFOP_ENTRADA',\r\n\tT.SITTRIB, \r\n\tAP.PERCENTUAL AS 'ICMS_PROD', \r\n\tAN.PERCENTUAL AS 'ICMS_NOTA', \r\n\tISNULL(P.PERCREDUC,0) AS 'RED_ICMS', \r\n\tAE.PERCENTUAL AS 'ICMS_ECF', \r\n\tISNULL(P.PERCICMSCR,0) AS 'ICMS_CRED',\r\n\tISNULL(P.PERCALIQSUBTRIBNF,0) AS 'ST', \r\n\tISNULL(P.PERCREDUCST,0) AS 'RED_ST',\r\n\tISNULL(P.PERCALIQSUBTRIB,0) AS 'MVA'\r\nfrom\r\n\tCDPRODUTOS p\r\n\tleft join CDTRIBUTACAO t on (case @simples when 1 then p.CODTRIBSN else p.codtrib end) = t.CODTRIB \r\n\tleft join CDALIQUOTA ae on p.CODALIQECF = ae.CODALIQ\r\n\tleft join CDALIQUOTA ap on p.CODALIQ = ap.CODALIQ\r\n\tleft join CDALIQUOTA an on p.CODALIQNF = an.CODALIQ\r\n\tleft join CDGENEROS GE ON p.CODGENERO = GE.CODGENERO\r\n\tleft join CDGRUPOS GR ON p.CODGRUPO = GR.CODGRUPO and GR.CODGENERO = GE.CODGENERO\r\n\tleft join CDSUBGRUPOS SUB ON p.CODSUBGRUPO = SUB.CODSUBGRUPO and SUB.CODGENERO = GE.CODGENERO and SUB.CODGRUPO = GR.CODGRUPO\r\n\tleft join CDNCM n ON p.IDNCM = n.IDNCM\r\nwhere\r\n\tp.codgenero between @codGenDe and @codGenAte and\t\r\n\tp.codgrupo between @codGruDe and @codGruAte and\r\n\tp.codsubgrupo between @codSubDe and @codSubAte and\r\n\tn.codncm between @codNcmDe and @codNcmAte and\r\n\tp.inativo = 'N'");
        }

        /// <summary>
        /// Turns free text from a form field into the decimal digits of an int, so the text spliced
        /// into both SQL commands is always an integer literal. Example traces: "12" gives "12", "
        /// 7 " gives "7", "-3" gives "-3", and "abc", "" or "99999999999" (too large for int) each
        /// give "0".
        /// </summary>
        private string ToSqlInt(string value)
        {
            // Holds 0 whenever parsing fails, since TryParse assigns the default on failure.
            int number;
            // NumberStyles.Integer allows surrounding whitespace and a leading sign only. The
            // invariant culture keeps parsing independent of the machine's regional settings. The
            // return value is ignored because the failure case is already covered by number being
            // 0.
            int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
            // Formats with the invariant culture, so a negative value always uses a plain minus
            // sign in the SQL.
            return number.ToString(CultureInfo.InvariantCulture);
        }

        public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds this source to the LanveNexConnection database registered in
            /// InitializeComponent4. The last argument is the command timeout in seconds.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Reads CODPROD from the current row of this source.
            /// </summary>
            public virtual int CODPROD
            {
                get
                {
                    // The raw column value goes through the report's ChangeType and is then cast
                    // to int, so a value that does not convert to int makes the cast throw.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }

            /// <summary>
            /// Reads CODBARRA from the current row.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    // Same conversion path as CODPROD, with string as the target type.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
        }
    }
}
