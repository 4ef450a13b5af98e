/*
 * Builds the two SQL data sources for a PIS/COFINS product report and exposes their columns as
 * typed properties. GetProdutos_SqlCommand builds the product query from pairs of range fields on
 * the report form and stores it in Produtos.SqlCommand. Each field value first passes through Sql,
 * which doubles any single quotes. GetEmpresa_SqlCommand sets a fixed query on EMPRESA. The nested
 * ProdutosDataSource and EmpresaDataSource classes read the current row's columns by the aliases
 * those queries produce, so renaming an alias in the SQL means renaming the matching property too.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Dialogs;
    using System;
    
    public partial class Relatório : StiReport
    {
        /// <summary>
        /// Makes a form value fit inside a single-quoted SQL literal by doubling each quote, so
        /// "D'Agua" becomes "D''Agua" and the quote cannot end the literal early. A null value
        /// becomes an empty string rather than failing on Replace.
        /// </summary>
        private static string Sql(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Each filter is a De/Ate pair of form fields that becomes an inclusive range (column
        /// &gt;= De and column &lt;= Ate). All bounds are compared as quoted literals, so the
        /// numeric percent columns are also compared against text values. Because every condition
        /// is joined with "and", a row must fall inside every range to appear.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The INNER JOINs drop any product whose purchase or sale CST id has no matching row.
            // The sale joins also keep only CST rows whose tipoes is 'S' or whose code is '99'.
            // The LEFT JOIN keeps products without an NCM, leaving codncm null. The correlated
            // subqueries only fetch descriptions for the selected codes. Rows are ordered by
            // product description.
            Produtos.SqlCommand = @"SELECT
	CODBARRA,
	PROD.DESCRICAO, 
	UNIDADE,
	PERCPIS_ENTRADA as PERCPISENTR,
	PERCCOFINS_ENTRADA as PERCCOFINSENTR, prod.NAT_RECEITA_COFINS as codnatcof,
	(select descricao from fis_natureza_receita_pis_cofins where id_fis_natureza_receita_pis_cofins = 
	prod.NAT_RECEITA_COFINS) as natcofins, prod.NAT_RECEITA_PIS as codnatpis,
(select descricao from fis_natureza_receita_pis_cofins where id_fis_natureza_receita_pis_cofins = 
	prod.NAT_RECEITA_PIS) as natpis,
	PERCPIS, PERCCOFINS, 
prod.CODCSTCOFINS_ENTRADA as cstcofent, (select descricao from fis_cst_cofins where id_fis_cst_cofins = 
	prod.CODCSTCOFINS_ENTRADA) as cstcofentdesc,
prod.CODCSTPIS_ENTRADA as cstpisent, (select descricao from fis_cst_pis where id_fis_cst_pis = 
	prod.CODCSTPIS_ENTRADA) as cstpisentdesc,
prod.CODCSTCOFINS as cstcofven, (select descricao from fis_cst_cofins where id_fis_cst_cofins = 
	prod.CODCSTCOFINS) as cstcofvenddesc,
prod.CODCSTPIS as cstpisven, (select descricao from fis_cst_pis where id_fis_cst_pis = 
	prod.CODCSTPIS) as cstpisvenddesc,
	CDNCM.codncm
FROM 
	CDPRODUTOS PROD

INNER JOIN fis_cst_cofins co
	 on co.id_fis_cst_cofins = PROD.CODCSTCOFINS_ENTRADA

INNER JOIN fis_cst_cofins cov
	 on cov.id_fis_cst_cofins = PROD.CODCSTCOFINS and (cov.tipoes = 'S' or  isnull(cov.cod_cst_cofins, '') = '99')

INNER JOIN  fis_cst_pis pis
	on pis.id_fis_cst_pis = PROD.CODCSTPIS_ENTRADA

INNER JOIN  fis_cst_pis pisv
	on pisv.id_fis_cst_pis = PROD.CODCSTPIS and (pisv.tipoes = 'S' or isnull(pisv.cod_cst_pis, '') = '99')

LEFT JOIN CDNCM
	on (cdncm.IDNCM = prod.IDNCM)

where
	prod.CODGENERO >= '"  + Sql(GeneroDe.Text) + @"' and
	PROD.CODGENERO <= '" + Sql(GeneroAte.Text) + @"' and
	prod.CODGRUPO >= '" + Sql(GrupoDe.Text) + @"' and
	prod.CODGRUPO <= '" + Sql(GrupoAte.Text) + @"' and
	prod.CODSUBGRUPO >= '" + Sql(SubgrupoDe.Text) + @"' and
	prod.CODSUBGRUPO <= '" + Sql(SubgrupoAte.Text) + @"' and
	co.cod_cst_cofins >= '" + Sql(CstCofinsCompraDe.Text) + @"' and
	co.cod_cst_cofins <= '" + Sql(CstCofinsCompraAte.Text) + @"' and
	cov.cod_cst_cofins >= '" + Sql(CstCofinsVendaDe.Text) + @"' and
	cov.cod_cst_cofins <= '" + Sql(CstCofinsVendaAte.Text) + @"' and
	pis.cod_cst_pis >= '" + Sql(CstPisCompraDe.Text) + @"' and
	pis.cod_cst_pis <= '" + Sql(CstPisCompraAte.Text) + @"' and
	pisv.cod_cst_pis >= '" + Sql(CstPisVendaDe.Text) + @"' and
	pisv.cod_cst_pis <= '" + Sql(CstPisVendaAte.Text) + @"' and
    PERCPIS_ENTRADA >= '" + Sql(PercPisCompraDe.Text) + @"' and
	PERCPIS_ENTRADA <= '" + Sql(PercPisCompraAte.Text) + @"' and
	PERCCOFINS_ENTRADA >= '" + Sql(PercCofinsCompraDe.Text) + @"' and
	PERCCOFINS_ENTRADA <= '" + Sql(PercCofinsCompraAte.Text) + @"' and
	PERCCOFINS >= '" + Sql(PercCofinsVendaDe.Text) + @"' and
	PERCCOFINS <= '" + Sql(PercCofinsVendaAte.Text) + @"' and
	PERCPIS >= '" + Sql(PercPisVendaDe.Text) + @"' and
	PERCPIS <= '" + Sql(PercPisVendaAte.Text) + @"' and
	NAT_RECEITA_PIS >= '" + Sql(NatPisDe.Text) + @"' and
	NAT_RECEITA_PIS <= '" + Sql(NatPisAte.Text) + @"' and
	NAT_RECEITA_COFINS >= '" + Sql(NatCofinsDe.Text) + @"' and
	NAT_RECEITA_COFINS <= '" + Sql(NatCofinsAte.Text) + @"'

order by
	prod.descricao";
        }

        /// <summary>
        /// Has no filter, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed view over the Produtos query. Each property converts the named column of the
        /// current row with StiReport.ChangeType. The empty SQL text passed to the base constructor
        /// is the value GetProdutos_SqlCommand later assigns.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
            base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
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
	        /// <summary>
	        /// Comes from prod.CODCSTCOFINS_ENTRADA (the purchase COFINS CST id), read as an int
	        /// rather than as the text code used in the filters.
	        /// </summary>
	        public virtual int CSTCOFENT
            {
                get
                {
                        return ((int)(StiReport.ChangeType(this["CSTCOFENT"], typeof(int), true)));
                }
            }
	        public virtual int CSTPISENT
            {
                get
                {
                        return ((int)(StiReport.ChangeType(this["CSTPISENT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Alias of PERCPIS_ENTRADA, the purchase PIS percentage. PERCPIS below is the sale
            /// rate.
            /// </summary>
            public virtual decimal PERCPISENTR
	        {
	            get
	            {
	                return ((decimal)(StiReport.ChangeType(this["PERCPISENTR"], typeof(decimal), true)));
	            }
	        }

	        public virtual decimal PERCCOFINSENTR
	        {
	            get
	            {
	                return ((decimal)(StiReport.ChangeType(this["PERCCOFINSENTR"], typeof(decimal), true)));
	            }
	        }

	        /// <summary>
	        /// The description looked up by NAT_RECEITA_COFINS. The code itself is exposed
	        /// separately as CODNATCOF.
	        /// </summary>
	        public virtual string NATCOFINS
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["NATCOFINS"], typeof(string), true)));
	            }
	        }

	        /// <summary>
	        /// The description for NAT_RECEITA_PIS. Its code is CODNATPIS.
	        /// </summary>
	        public virtual string NATPIS
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["NATPIS"], typeof(string), true)));
	            }
	        }

	        /// <summary>
	        /// Sale-side COFINS CST id from prod.CODCSTCOFINS. Only rows that passed the cov join
	        /// reach here.
	        /// </summary>
	        public virtual int CSTCOFVEN
	        {
	            get
	            {
	                return ((int)(StiReport.ChangeType(this["CSTCOFVEN"], typeof(int), true)));
	            }
	        }

	        public virtual int CSTPISVEN
	        {
	            get
	            {
	                return ((int)(StiReport.ChangeType(this["CSTPISVEN"], typeof(int), true)));
	            }
	        }

	        public virtual decimal PERCPIS
	        {
	            get
	            {
	                return ((decimal)(StiReport.ChangeType(this["PERCPIS"], typeof(decimal), true)));
	            }
	        }

	        public virtual decimal PERCCOFINS
	        {
	            get
	            {
	                return ((decimal)(StiReport.ChangeType(this["PERCCOFINS"], typeof(decimal), true)));
	            }
	            
	        }
	        /// <summary>
	        /// Purchase COFINS CST description from the fis_cst_cofins subquery on
	        /// CODCSTCOFINS_ENTRADA.
	        /// </summary>
	        public virtual string CSTCOFENTDESC
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CSTCOFENTDESC"], typeof(string), true)));
	            }
	        }

	        public virtual string CSTPISENTDESC
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CSTPISENTDESC"], typeof(string), true)));
	            }
	        }

	        /// <summary>
	        /// Sale PIS CST description. The SQL alias is cstpisvenddesc, which is spelled
	        /// differently from the cstpisven code column.
	        /// </summary>
	        public virtual string CSTPISVENDDESC
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CSTPISVENDDESC"], typeof(string), true)));
	            }
	        }

	        public virtual string CSTCOFVENDDESC
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CSTCOFVENDDESC"], typeof(string), true)));
	            }
	        }

	        public virtual string CODNATPIS
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CODNATPIS"], typeof(string), true)));
	            }
	        }

	        public virtual string CODNATCOF
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CODNATCOF"], typeof(string), true)));
	            }
	        }

	        /// <summary>
	        /// Filled through the LEFT JOIN on CDNCM, so it can be null for products without an
	        /// NCM.
	        /// </summary>
	        public virtual string CODNCM
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CODNCM"], typeof(string), true)));
	            }
	        }
        }

        /// <summary>
        /// Typed view over the Empresa query, which exposes only CODLOJA and FANTASIA. It uses the
        /// same connection name as ProdutosDataSource.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
            base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
	        public virtual string CODLOJA
	        {
	            get
	            {
	                return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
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
