/*
 * Defines a Stimulsoft report that lists active products filtered by genre, group and subgroup
 * ranges, plus a company query. GetProdutos_SqlCommand rebuilds the Produtos SQL from six range
 * text controls, passing each value through QuoteSql. It must run before that source is queried
 * for the current control values to apply. The two nested source classes share one connection name
 * and expose each result column as a typed property.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    
    
    public partial class Produtos_Cadastrados : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Prepares a control value for use between single quotes in the SQL. It applies the
        /// report's ToString conversion, turns a null result into an empty string and doubles each
        /// single quote so the literal does not end early, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private string QuoteSql(object value)
        {
            string text = base.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the whole query on each call. The inner joins drop products whose genre or
        /// group row is missing. The left joins keep products with no matching rate, taxation or
        /// subgroup row, leaving those columns null. Groups and subgroups match only together with
        /// their genre (and group).
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
// Each bound is spliced in as a quoted string literal, and an empty control gives ''. A product
// with no subgroup counts as subgroup 0 through isnull, so it passes only when the subgroup range
// covers 0. Only rows with inativo = 'N' are listed.
this.Produtos.SqlCommand = @"select 
	PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, PROD.DESCRICAO, 
	PROD.CODBARRA, PROD.CODALIQ, PROD.CODALIQNF, PROD.CODFABRIC, 
	PROD.PRECOVEND, PROD.MARGBRUT, PROD.PRECOCUSTO, GE.DESCRICAO AS GENERO, 
	GR.GRUPO AS GRUPO, SUB.DESCRICAO AS SUBGRUPO, PROD.UNIDADE, PROD.CORREDOR, 
	aliqecf.percentual AS PERCALIQECF, ALIQNF.PERCENTUAL AS PERCALIQNF, TRIB.SITTRIB
	from
	cdprodutos prod

left outer join
      cdaliquota aliqecf on
	  prod.codaliqecf = aliqecf.codaliq

left outer join
      cdaliquota aliqnf on
	  prod.codaliqnf = aliqnf.codaliq
	  	  
left outer join
      cdtributacao trib on
	  prod.codtrib = trib.codtrib
	  	 
inner join
     cdgeneros ge on
     prod.codgenero = ge.codgenero

inner join
     cdgrupos gr on
	 prod.codgrupo = gr.codgrupo and
	 gr.codgenero = ge.codgenero

left outer join
      cdsubgrupos sub on
      prod.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo
	  
where
  prod.codgenero >= '" + this.QuoteSql(this.GeneroDe.Text) + @"' and
  prod.codgenero <= '" + this.QuoteSql(this.GeneroAte.Text) + @"' and
  prod.codgrupo >= '" + this.QuoteSql(this.GrupoDe.Text) + @"' and
  prod.codgrupo <= '" + this.QuoteSql(this.GrupoAte.Text) + @"' and
  isnull(prod.codsubgrupo, 0) >= '" + this.QuoteSql(this.SubgrupoDe.Text) + @"' and
  isnull(prod.codsubgrupo, 0) <= '" + this.QuoteSql(this.SubgrupoAte.Text) + @"' and
  prod.inativo = 'N'
  ";
}
        
        /// <summary>
        /// Fixed, unfiltered query returning every company's store code and trade name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
this.Empresa.SqlCommand = "Select CODLOJA,FANTASIA from Empresa";
}
        
        /// <summary>
        /// Typed view of the Produtos result on LanveNexConnection. Its empty initial command is
        /// replaced by GetProdutos_SqlCommand.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Differs from EmpresaDataSource's base call only in the fifth argument, which is
            /// false here and true there.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Each property looks up its column by name in the current row and converts it with
            /// StiReport.ChangeType on every read. These names must match the aliases in the SELECT
            /// list.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Read from PROD directly, while SUBGRUPO comes from the left-joined table and can be
            /// null when no subgroup matches.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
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
            
            public virtual int CODALIQ
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODALIQ"], typeof(int), true)));
                }
            }
            
            public virtual int CODALIQNF
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODALIQNF"], typeof(int), true)));
                }
            }
            
            public virtual string CODFABRIC
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODFABRIC"], typeof(string), true)));
                }
            }
            
            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal MARGBRUT
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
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
            /// This and PERCALIQNF come from separate left-joined cdaliquota rows, so either raw
            /// value can be null when the rate code has no match.
            /// </summary>
            public virtual decimal PERCALIQECF
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PERCALIQECF"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PERCALIQNF
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PERCALIQNF"], typeof(decimal), true)));
                }
            }
            
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Lookup is by name, so declaring this after SITTRIB does not depend on column order
            /// in the query.
            /// </summary>
            public virtual string CORREDOR
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CORREDOR"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Empresa result on the same connection as Produtos; its SQL is set by
        /// GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Read as a string, unlike the integer code properties of the products source.
            /// </summary>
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
