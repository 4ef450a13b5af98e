/*
 * Builds the SQL text for four report data sources and maps each query's columns to typed
 * properties. Each SqlCommand handler writes a query into its source: three return promotion items
 * joined to their products, with different date filters or none, and one reads store details. Each
 * nested source class passes the shared connection name to StiSqlSource with an empty query. Its
 * properties read the current row's column by name and convert it with StiReport.ChangeType. The
 * handlers read DataInicial and DataFinal when they run, so the values in place at that moment
 * shape the query.
 */
#region StiGenerator CS

using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Events
        /// <summary>
        /// Sets the query for the Promocoes source. Each row is one item of a promotion: the header
        /// from cdpromocao, the item's barcode and promotional price from cdpromocaoitem, and the
        /// product's description and regular price from cdprodutos, matched on barcode. A promotion
        /// is kept when its start is not before DataInicial and its end is either not after
        /// DataFinal or null, so open-ended promotions that started in range still appear. Rows
        /// sort by end date, then product description.
        /// </summary>
        public void GetPromocoes_SqlCommand(object sender, System.EventArgs e)
        {
            // The dates are spliced into the SQL as yyyyMMdd text in the invariant culture, which
            // the database reads the same under any date setting.
            Promocoes.SqlCommand=this.ToString(@"select a.codpromo, a.datade, a.dataate, a.obs,
       i.codbarra, p.precovend, i.precopromo, p.descricao
  from
    cdpromocao a, cdpromocaoitem i

inner join cdprodutos p on
           i.codbarra = p.codbarra

where
   a.codpromo=i.codpromo and
   a.datade>='"+this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)+@"' and
   (a.dataate<='"+this.DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)+@"' or a.dataate is null)

order by
   a.dataate, p.descricao")
;
}


		
		/// <summary>
		/// Sets the Empresa query with no filter, so the source holds every row of EMPRESA as a
		/// store code and trade name; unlike the promotion handlers it reads no report values.
		/// </summary>
		public void GetEmpresa_SqlCommand (object sender, System.EventArgs e)
		{
			Empresa.SqlCommand="SELECT CODLOJA,FANTASIA FROM EMPRESA";
		}
		
		/// <summary>
		/// Sets the TodasPromocoes query with the same promotion-item join and ordering as
		/// GetPromocoes_SqlCommand. The where clause holds only the header-to-item match, so every
		/// item of every promotion is returned whatever its dates, and DataInicial and DataFinal
		/// play no part.
		/// </summary>
		public void GetTodasPromocoes_SqlCommand(object sender, System.EventArgs e)
		{
			// The comma join of cdpromocao and cdpromocaoitem is tied together only by
			// a.codpromo=i.codpromo in the where clause; without that condition every promotion
			// would pair with every item.
			TodasPromocoes.SqlCommand=this.ToString(@"select a.codpromo, a.datade, a.dataate, a.obs,
	i.codbarra, p.precovend, i.precopromo, p.descricao
	from
	cdpromocao a, cdpromocaoitem i

inner join cdprodutos p on
           i.codbarra = p.codbarra

where
   a.codpromo=i.codpromo 
	
  
order by
   a.dataate, p.descricao")
;
}


        /// <summary>
        /// Sets the PromocaoSemValidade query: promotions whose dataate is null and whose start is
        /// on or after DataInicial, with the same join and ordering as the other promotion queries.
        /// DataFinal is not used, and since every row's end date is null the sort falls through to
        /// product description.
        /// </summary>
        public void GetPromocaoSemValidade_SqlCommand(object sender, System.EventArgs e)
        {
        PromocaoSemValidade.SqlCommand=this.ToString(@"select a.codpromo, a.datade, a.dataate, a.obs,
	i.codbarra, p.precovend, i.precopromo, p.descricao
	from
	cdpromocao a, cdpromocaoitem i

inner join cdprodutos p on
           i.codbarra = p.codbarra

where
   a.codpromo=i.codpromo and
   a.datade>='"+this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)+@"' and
   a.dataate is null
 	
  
order by
   a.dataate, p.descricao")
;
}


		#endregion
        #region DataSources
            /// <summary>
            /// Typed view over the rows of the Promocoes query. Each property looks up its column
            /// by the name in the string, which corresponds to a column in the select list of
            /// GetPromocoes_SqlCommand.
            /// </summary>
            public class PromocoesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
            {
                /// <summary>
                /// Runs against the connection named LanveNexConnection with a 30 second command
                /// timeout; the SQL text set by GetPromocoes_SqlCommand replaces the empty query
                /// given here.
                /// </summary>
                public PromocoesDataSource() : 
                        base("LanveNexConnection", "Promocoes", "Promocoes", "", true, false, 30)
                {
                }
                public virtual int CODPROMO
                {
                    get
                    {
                        // ChangeType converts the raw column value before the cast, and the cast
                        // then unboxes, so the conversion has to yield an int for it to succeed.
                        return (int)Stimulsoft.Report.StiReport.ChangeType(base["CODPROMO"], typeof(int), true);
                    }
                }
                public virtual DateTime DATADE
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["DATADE"], typeof(DateTime), true);
                    }
                }
                /// <summary>
                /// Open-ended promotions reach this property with a null dataate, which goes
                /// through the same ChangeType conversion before the DateTime cast.
                /// </summary>
                public virtual DateTime DATAATE
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["DATAATE"], typeof(DateTime), true);
                    }
                }
                public virtual string OBS
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["OBS"], typeof(string), true);
                    }
                }
                public virtual string CODBARRA
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["CODBARRA"], typeof(string), true);
                    }
                }
                /// <summary>
                /// PRECOVEND is the product's regular price from cdprodutos; PRECOPROMO below is
                /// the item's promotional price from cdpromocaoitem.
                /// </summary>
                public virtual decimal PRECOVEND
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["PRECOVEND"], typeof(decimal), true);
                    }
                }
                public virtual decimal PRECOPROMO
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["PRECOPROMO"], typeof(decimal), true);
                    }
                }
                public virtual string DESCRICAO
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["DESCRICAO"], typeof(string), true);
                    }
                }
            }
            /// <summary>
            /// Typed view over the two columns of the Empresa query, built with the same connection
            /// name and constructor arguments as the promotion sources.
            /// </summary>
            public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
            {
                public EmpresaDataSource() : 
                        base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
                {
                }
                /// <summary>
                /// CODLOJA is exposed as a string, converted by ChangeType from whatever value the
                /// column holds.
                /// </summary>
                public virtual string CODLOJA
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["CODLOJA"], typeof(string), true);
                    }
                }
                public virtual string FANTASIA
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["FANTASIA"], typeof(string), true);
                    }
                }
            }
            
            /// <summary>
            /// Typed view over TodasPromocoes; it exposes the same eight columns as
            /// PromocoesDataSource, under lower-case names that match this query's select list.
            /// </summary>
            public class TodasPromocoesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
            {
                public TodasPromocoesDataSource() : 
                        base("LanveNexConnection", "TodasPromocoes", "TodasPromocoes", "", true, false, 30)
                {
                }
                public virtual int codpromo
                {
                    get
                    {
                        return (int)Stimulsoft.Report.StiReport.ChangeType(base["codpromo"], typeof(int), true);
                    }
                }
                public virtual DateTime datade
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["datade"], typeof(DateTime), true);
                    }
                }
                public virtual DateTime dataate
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["dataate"], typeof(DateTime), true);
                    }
                }
                public virtual string obs
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["obs"], typeof(string), true);
                    }
                }
                public virtual string codbarra
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["codbarra"], typeof(string), true);
                    }
                }
                public virtual decimal precovend
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["precovend"], typeof(decimal), true);
                    }
                }
                public virtual decimal precopromo
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["precopromo"], typeof(decimal), true);
                    }
                }
                public virtual string descricao
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["descricao"], typeof(string), true);
                    }
                }
            }
            //Promocao Sem Validade
            public class PromocaoSemValidadeDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
            {
                /// <summary>
                /// Registers the source under the name and alias PromocaoSemValidade with an empty
                /// query, which the SQL from GetPromocaoSemValidade_SqlCommand replaces.
                /// </summary>
                public PromocaoSemValidadeDataSource() : 
                        base("LanveNexConnection", "PromocaoSemValidade", "PromocaoSemValidade", "", true, false, 30)
                {
                }
                public virtual int codpromo
                {
                    get
                    {
                        return (int)Stimulsoft.Report.StiReport.ChangeType(base["codpromo"], typeof(int), true);
                    }
                }
                public virtual DateTime datade
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["datade"], typeof(DateTime), true);
                    }
                }
                /// <summary>
                /// The query filters on dataate is null, so every row of this source gives this
                /// property a null column value to convert.
                /// </summary>
                public virtual DateTime dataate
                {
                    get
                    {
                        return (DateTime)Stimulsoft.Report.StiReport.ChangeType(base["dataate"], typeof(DateTime), true);
                    }
                }
                public virtual string obs
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["obs"], typeof(string), true);
                    }
                }
                public virtual string codbarra
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["codbarra"], typeof(string), true);
                    }
                }
                public virtual decimal precovend
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["precovend"], typeof(decimal), true);
                    }
                }
                public virtual decimal precopromo
                {
                    get
                    {
                        return (decimal)Stimulsoft.Report.StiReport.ChangeType(base["precopromo"], typeof(decimal), true);
                    }
                }
                /// <summary>
                /// descricao is the only other column in the query's order by, so within this
                /// source it sets the row order.
                /// </summary>
                public virtual string descricao
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(base["descricao"], typeof(string), true);
                    }
                }
            }
        #endregion
    }
}
#endregion
