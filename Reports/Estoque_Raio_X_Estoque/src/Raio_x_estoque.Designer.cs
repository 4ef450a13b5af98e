#pragma warning disable 1591

namespace Reports {
    
    
    public partial class Raio_x_estoque {
        
        public void InitializeComponent3() {
            //
            // Text51
            //
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand4;
            //
            // Text57
            //
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand4;
            //
            // Text60
            //
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupFooterBand4;
            //
            // FooterBand1
            //
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            //
            // Text12
            //
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            //
            // Text38
            //
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            //
            // Text61
            //
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.FooterBand1;
            //
            // Text62
            //
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.FooterBand1;
            //
            // Text63
            //
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.FooterBand1;
            //
            // Text64
            //
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.FooterBand1;
            //
            // Text65
            //
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.FooterBand1;
            //
            // Form1
            //
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            //
            // GeneroDe
            //
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.Form1;
            //
            // GeneroAte
            //
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.Form1;
            //
            // GrupoDe
            //
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.Form1;
            //
            // GrupoAte
            //
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.Form1;
            //
            // SubgrupoDe
            //
            this.SubgrupoDe.Page = this.Form1;
            this.SubgrupoDe.Parent = this.Form1;
            //
            // SubgrupoAte
            //
            this.SubgrupoAte.Page = this.Form1;
            this.SubgrupoAte.Parent = this.Form1;
            //
            // LabelControl1
            //
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            //
            // LabelControl2
            //
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            //
            // LabelControl3
            //
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            //
            // LabelControl4
            //
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            //
            // LabelControl5
            //
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            //
            // LabelControl6
            //
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            //
            // LabelControl7
            //
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            //
            // GroupBoxControl1
            //
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            //
            // lbSortingColumns
            //
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            //
            // lbAvailableColumns
            //
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            //
            // btLeftAll
            //
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            //
            // btLeft
            //
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            //
            // btRight
            //
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            //
            // btRightAll
            //
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            //
            // GroupBoxControl2
            //
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            //
            // rbAscending
            //
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            //
            // rbDescending
            //
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            //
            // ButtonControl1
            //
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            //
            // ButtonControl2
            //
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            //
            // LabelControl8
            //
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            //
            // DataInicial
            //
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            //
            // LabelControl9
            //
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            //
            // DataFinal
            //
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            // 
            // Events
            // 
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.EndRender += new System.EventHandler(this.Estoque___Raio_x_estoqueWordsToEnd__EndRender);
            //AggregateFunctions
            this.AggregateFunctions = new object[] {
                Text39_Count,
                Text34_Sum,
                Text37_Sum,
                Text45_Sum,
                Text52_Sum,
                Text58_Sum,
                Text43_Count,
                Text35_Sum,
                Text41_Sum,
                Text46_Sum,
                Text56_Sum,
                Text59_Sum,
                Text1_Count,
                Text36_Sum,
                Text44_Sum,
                Text51_Sum,
                Text57_Sum,
                Text60_Sum,
                Text12_Count,
                Text61_Sum,
                Text62_Sum,
                Text63_Sum,
                Text64_Sum,
                Text65_Sum};
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text2});
            // 
            // HeaderBand1
            // 
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text10,
                    this.Text17,
                    this.Text5,
                    this.Text23,
                    this.Text66});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4,
                    this.Text9});
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text14,
                    this.Text15});
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text16,
                    this.Text18,
                    this.Text21,
                    this.headerCodBarra,
                    this.headerDescricao,
                    this.headerUnidade,
                    this.Text11,
                    this.Text19,
                    this.Text22,
                    this.Text25,
                    this.Text27,
                    this.Text29,
                    this.Text31});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.textCodBarra,
                    this.textDescricao,
                    this.Text13,
                    this.Text20,
                    this.Text24,
                    this.Text26,
                    this.Text28,
                    this.Text30,
                    this.Text32,
                    this.Text33});
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text39,
                    this.Text40,
                    this.Text42,
                    this.Text47,
                    this.Text34,
                    this.Text37,
                    this.Text45,
                    this.Text52,
                    this.Text58});
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text43,
                    this.Text48,
                    this.Text49,
                    this.Text50,
                    this.Text35,
                    this.Text41,
                    this.Text46,
                    this.Text56,
                    this.Text59});
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text53,
                    this.Text54,
                    this.Text1,
                    this.Text55,
                    this.Text36,
                    this.Text44,
                    this.Text51,
                    this.Text57,
                    this.Text60});
            // 
            // FooterBand1
            // 
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12,
                    this.Text38,
                    this.Text61,
                    this.Text62,
                    this.Text63,
                    this.Text64,
                    this.Text65});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.HeaderBand1,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.GroupHeaderBand3,
                    this.DataBand1,
                    this.GroupFooterBand2,
                    this.GroupFooterBand3,
                    this.GroupFooterBand4,
                    this.FooterBand1});
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GeneroDe,
                    this.GeneroAte,
                    this.GrupoDe,
                    this.GrupoAte,
                    this.SubgrupoDe,
                    this.SubgrupoAte,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.GroupBoxControl1,
                    this.GroupBoxControl2,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl8,
                    this.DataInicial,
                    this.LabelControl9,
                    this.DataFinal});
            // 
            // Pages
            // 
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // 
            // Produtos
            // 
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "NOMEGENERO", "NOMEGENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "NOMEGRUPO", "NOMEGRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "NOMESUBGRUPO", "NOMESUBGRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COMPRASQTDE", "COMPRASQTDE", "COMPRASQTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VENDASQTDE", "VENDASQTDE", "VENDASQTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUEINICIAL", "ESTOQUEINICIAL", "ESTOQUEINICIAL", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUEATUAL", "ESTOQUEATUAL", "ESTOQUEATUAL", typeof(decimal))});
            this.DataSources.Add(this.Produtos);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // 
            // Databases in dictionary
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
        
        private static string EscapeSqlLiteral(string value) {
            return (value ?? "").Replace("'", "''");
        }
        
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e) {
            this.Produtos.SqlCommand = @"SELECT 
	PROD.CODGENERO, GE.DESCRICAO AS GENERO,
	PROD.CODGRUPO, GR.GRUPO,
	PROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,
	PROD.CODBARRA, PROD.DESCRICAO
	, SUM(case M.TIPO when 'E' then M.QTDE else 0 end ) AS COMPRASQTDE
		, SUM(case M.TIPO when 'S' then M.QTDE else 0 end ) AS VENDASQTDE
		, (
select	top 1 ESTOATU
			from	MOV_ESTOQUE as ME
			where	ME.CODBARRA = PROD.CODBARRA
			and		(DTMOVIMENTO BETWEEN '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')
			group	by CODMOV_ESTOQUE, CODBARRA, ESTOATU
			having	CODMOV_ESTOQUE = min(CODMOV_ESTOQUE)
			order	by CODMOV_ESTOQUE
		) as ESTOQUEINICIAL
		, (
select	top 1 ESTOQUE_APOS_MOVIMENTO
			from	MOV_ESTOQUE as ME
			where	ME.CODBARRA = PROD.CODBARRA
			and		(DTMOVIMENTO BETWEEN '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')
			group	by CODMOV_ESTOQUE, CODBARRA, ESTOQUE_APOS_MOVIMENTO
			having	CODMOV_ESTOQUE = max(CODMOV_ESTOQUE)
			order	by CODMOV_ESTOQUE desc
		) as ESTOQUEATUAL

  FROM MOV_ESTOQUE M
join CDPRODUTOS as PROD
on PROD.CODBARRA = M.CODBARRA

INNER JOIN
     CDGENEROS GE ON
     PROD.CODGENERO=GE.CODGENERO

INNER JOIN
     CDGRUPOS GR ON
     PROD.CODGRUPO = GR.CODGRUPO AND
     GR.CODGENERO = GE.CODGENERO

LEFT JOIN
      CDSUBGRUPOS SUB ON
      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND
      SUB.CODGENERO = GE.CODGENERO AND
      SUB.CODGRUPO = GR.CODGRUPO
 
where
   prod.codgenero>='" + EscapeSqlLiteral(GeneroDe.Text) + @"' and
   prod.codgenero<='" + EscapeSqlLiteral(GeneroAte.Text) + @"' and
   prod.codgrupo>='" + EscapeSqlLiteral(GrupoDe.Text) + @"' and
   prod.codgrupo<='" + EscapeSqlLiteral(GrupoAte.Text) + @"' and
   prod.codsubgrupo>='" + EscapeSqlLiteral(SubgrupoDe.Text) + @"' and
   prod.codsubgrupo<='" + EscapeSqlLiteral(SubgrupoAte.Text) + @"' and
   prod.inativo = 'N' and
   (DTMOVIMENTO BETWEEN '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')
   
GROUP BY
   PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, 
   PROD.DESCRICAO, PROD.CODBARRA, GE.DESCRICAO, GR.GRUPO,
   SUB.DESCRICAO";

        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e) {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    }
}
#pragma warning restore 1591
