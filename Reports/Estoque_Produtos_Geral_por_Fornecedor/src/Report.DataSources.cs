/*
 * Gives typed access to the columns of three SQL data sources used by a Stimulsoft report: product
 * stock rows, company data, and a supplier list. Each property reads one column of the source's
 * current row by name and converts it with StiReport.ChangeType to the declared type. The Empresa
 * and LstFornecedores constructors bind their sources to the LanveNexConnection connection by
 * name.
 */
#region StiGenerator CS

namespace Reports
{
	#region StiGenerator CS

using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
	
	#endregion

	public partial class Report : Stimulsoft.Report.StiReport
	{


		#region DataSources

		#region ProdutosDataSource

		public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			#region Properties

			/// <summary>
			/// Each property passes its column name to the indexer, so the string must match the
			/// query's column name exactly for the value to be found.
			/// </summary>
			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
				}
			}

			public virtual System.String UNIDADE
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["UNIDADE"], typeof(System.String), true);
				}
			}

			/// <summary>
			/// The unboxing cast throws unless ChangeType returns an actual System.Decimal, so a
			/// value that cannot be converted fails when the row is read.
			/// </summary>
			public virtual System.Decimal PRECOCUSTO
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["PRECOCUSTO"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal PRECOVEND
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal MARGBRUT
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["MARGBRUT"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal ESTOATU
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["ESTOATU"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal ESTOMIN
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["ESTOMIN"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal TOTALCUSTO
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true);
				}
			}

			public virtual System.Decimal TOTALVENDA
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true);
				}
			}

			#endregion
		}

		#endregion

		#region EmpresaDataSource

		/// <summary>
		/// Exposes only two string columns, CODLOJA and FANTASIA, from the Empresa query.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			#region Properties

			public virtual System.String CODLOJA
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["CODLOJA"], typeof(System.String), true);
				}
			}

			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true);
				}
			}

			#endregion

			#region Constructors

			/// <summary>
			/// Binds to the "LanveNexConnection" connection with name and alias "Empresa", an
			/// empty query text and a 30 second timeout; the name must match the dictionary entry.
			/// </summary>
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}

			#endregion
		}

		#endregion

		#region LstFornecedoresDataSource

		public class LstFornecedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			#region Properties

			public virtual System.Int32 CODFORN
			{
				get
				{
					// Converted to Int32, so CODFORN is read as a whole number even if the driver
					// returns another numeric type that ChangeType can convert.
					return (System.Int32)StiReport.ChangeType(this["CODFORN"], typeof(System.Int32), true);
				}
			}

			/// <summary>
			/// Same column name as ProdutosDataSource.RAZAOSOCIAL, but it reads the current row of
			/// this source, which advances independently.
			/// </summary>
			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
				}
			}

			#endregion

			#region Constructors

			/// <summary>
			/// Uses the same connection, flags and 30 second timeout as EmpresaDataSource, under
			/// the name and alias LstFornecedores.
			/// </summary>
			public LstFornecedoresDataSource() : 
					base("LanveNexConnection", "LstFornecedores", "LstFornecedores", "", true, false, 30)
			{
			}

			#endregion
		}

		#endregion

		#endregion

	}
}
#endregion StiGenerator CS
