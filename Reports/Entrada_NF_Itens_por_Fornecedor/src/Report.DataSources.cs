namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            #region Properties
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime DTENTRADA
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTENTRADA"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRDESPACES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESPACES"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRDESPFIN
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESPFIN"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRFRETE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRSEGURO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRSEGURO"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBRTMERC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBRTMERC"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTIPI"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTMERC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTMERC"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTNOTA"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTSUBSTRIB
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTSUBSTRIB"], typeof(decimal), true)));
                }
            }
            public virtual string CONDPGTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONDPGTO"], typeof(string), true)));
                }
            }
            public virtual System.DateTime DTINCLUSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTINCLUSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime HRINCLUSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["HRINCLUSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime DTALTERACAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTALTERACAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime HRALTERACAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["HRALTERACAO"], typeof(System.DateTime), true)));
                }
            }
			public virtual ParentFornRelation Forn
			{
				get
				{
					return new ParentFornRelation(this.GetParentData("Forn"));
				}
			}
			public virtual ParentProdRelation Prod
			{
				get
				{
					return new ParentProdRelation(this.GetParentData("Prod"));
				}
			}
            #endregion
        }

        public class ListFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ListFornDataSource()
                : 
                    base("LanveNexConnection", "ListForn", "ListForn", "", true, false, 30)
            {
            }
            #region Properties
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            #endregion
        }

        public class ListProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ListProdDataSource()
                : 
                    base("LanveNexConnection", "ListProd", "ListProd", "", true, false, 30)
            {
            }
            #region Properties
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            #endregion
        }
    }
}
