/*
 * Lists active products whose price-change date falls in a chosen date range and whose genero,
 * grupo and subgrupo codes fall in chosen ranges, reading them through a Stimulsoft SQL data
 * source. GetProdutos_SqlCommand builds the whole query text from the dialog values DataInicial,
 * DataFinal and the six De/Ate text boxes, and stores it in the Produtos source. It must therefore
 * run before that source fetches rows. ProdutosDataSource then exposes each selected column as a
 * typed property, converting the raw row value with StiReport.ChangeType.
 */
#region StiReport Designer generated code - do not modify
#endregion StiReport Designer generated code - do not modify

namespace Reports {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dictionary;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport {

        #region Designer Report Inherited Component Declarations
        #endregion Designer Report Inherited Component Declarations

        #region Designer Report Inherited Event Declarations
        #endregion Designer Report Inherited Event Declarations
        
        #region Designer Report Inherited Methods Declarations
        #endregion Designer Report Inherited Methods Declarations


        #region StiReport Component Declarations
        #endregion StiReport Component Declarations

        #region StiReport Event Declarations
        #endregion StiReport Event Declarations

        #region StiReport Event Methods
        /// <summary>
        /// Every bound is inclusive, so GeneroDe "1" and GeneroAte "3" keep genero codes from 1
        /// through 3 as the database orders them. Single quotes in typed text are doubled so that a
        /// value like O'X stays one literal, 'O''X'. The inner joins drop any product with no
        /// matching genero, or with no grupo under that same genero. The left joins keep products
        /// that lack an aliquota, tributacao or subgrupo, and leave those columns null. Only rows
        /// whose inativo is 'N' are returned.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e) {
    // Assigning through this.Produtos replaces the SqlCommand on the same source instance that the
    // report will query afterwards.
    Report.ProdutosDataSource sqlDataSource = this.Produtos;
    // The date bounds are spliced in as yyyyMMdd text, which the database reads the same under
    // any date setting.
    sqlDataSource.SqlCommand = @"select 
     prod.codgenero, prod.codgrupo, prod.codsubgrupo, prod.descricao, 
	 prod.codbarra, prod.codaliq, prod.codaliqnf, prod.codfabric, 
	 prod.precovend, prod.margbrut, prod.precocusto, ge.descricao as genero, 
	 gr.grupo as grupo, sub.descricao as subgrupo, prod.unidade, 
	 aliq.percentual, trib.sittrib
  from
     cdprodutos prod

left outer join
      cdaliquota aliq on
	  prod.codaliq = aliq.codaliq
	  	  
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
  prod.dtalterpreco >='" + this.ToString(DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + @"' and
  prod.dtalterpreco <='" + this.ToString(DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + @"' and
  prod.codgenero >= '" + this.ToString(GeneroDe.Text).Replace("'", "''") + @"' and
  prod.codgenero <= '" + this.ToString(GeneroAte.Text).Replace("'", "''") + @"' and
  prod.codgrupo >= '" + this.ToString(GrupoDe.Text).Replace("'", "''") + @"' and
  prod.codgrupo <= '" + this.ToString(GrupoAte.Text).Replace("'", "''") + @"' and
  prod.codsubgrupo >= '" + this.ToString(SubgrupoDe.Text).Replace("'", "''") + @"' and
  prod.codsubgrupo <= '" + this.ToString(SubgrupoAte.Text).Replace("'", "''") + @"' and
  prod.inativo = 'N'
  ";
}

        #endregion Stimulsoft designer events

        #region StiReport Constructor
        #endregion StiReport Constructor


        #region DataSource
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            /// <summary>
            /// Reads from the connection named LanveNexConnection with a 30 second command
            /// timeout; the empty string is the query text, which GetProdutos_SqlCommand replaces.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30) {
            }
            /// <summary>
            /// CODGENERO, CODGRUPO and CODSUBGRUPO together place the product in the
            /// genero-grupo-subgrupo hierarchy. The query matches grupos per genero, and subgrupos
            /// per genero and grupo.
            /// </summary>
            public virtual int CODGENERO {
                get {
                    // The indexer key must match a column name in the query's select list, so
                    // renaming a column or alias in the SQL breaks this lookup.
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }
            public virtual int CODGRUPO {
                get {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }
            public virtual int CODSUBGRUPO {
                get {
                    return (int)StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO {
                get {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            public virtual string CODBARRA {
                get {
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            /// <summary>
            /// CODALIQ is the key the query joins to cdaliquota to get PERCENTUAL. CODALIQNF is
            /// selected but joined to nothing.
            /// </summary>
            public virtual int CODALIQ {
                get {
                    return (int)StiReport.ChangeType(this["CODALIQ"], typeof(int), true);
                }
            }
            public virtual int CODALIQNF {
                get {
                    return (int)StiReport.ChangeType(this["CODALIQNF"], typeof(int), true);
                }
            }
            public virtual string CODFABRIC {
                get {
                    return (string)StiReport.ChangeType(this["CODFABRIC"], typeof(string), true);
                }
            }
            /// <summary>
            /// PRECOVEND, MARGBRUT and PRECOCUSTO are read straight from the product row and
            /// converted to decimal.
            /// </summary>
            public virtual decimal PRECOVEND {
                get {
                    return (decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }
            public virtual decimal MARGBRUT {
                get {
                    return (decimal)StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true);
                }
            }
            public virtual decimal PRECOCUSTO {
                get {
                    return (decimal)StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// GENERO, GRUPO and SUBGRUPO are description columns aliased from the joined tables,
            /// not product columns. SUBGRUPO is null in the raw row when no matching subgrupo
            /// exists.
            /// </summary>
            public virtual string GENERO {
                get {
                    return (string)StiReport.ChangeType(this["GENERO"], typeof(string), true);
                }
            }
            public virtual string GRUPO {
                get {
                    return (string)StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
            public virtual string SUBGRUPO {
                get {
                    return (string)StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
            }
            public virtual string UNIDADE {
                get {
                    return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }
            /// <summary>
            /// PERCENTUAL and SITTRIB come from left joins, so for a product without an aliquota or
            /// tributacao the raw value handed to ChangeType is null.
            /// </summary>
            public virtual decimal PERCENTUAL {
                get {
                    return (decimal)StiReport.ChangeType(this["PERCENTUAL"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// SITTRIB is read from cdtributacao through the product's codtrib, which the query
            /// uses only for this join and does not select itself.
            /// </summary>
            public virtual string SITTRIB {
                get {
                    return (string)StiReport.ChangeType(this["SITTRIB"], typeof(string), true);
                }
            }
        }
        #endregion DataSource
    }
}
