/*
 * Declares two typed row views that the report reads through its dictionary: one for product rows
 * with classification codes, names and stock quantities, and one for store rows. Both bind to the
 * same named connection. Each property reads one column of the current row through the indexer,
 * converts it with StiReport.ChangeType, then casts it to the property type. Property names and
 * column names are not always the same, so the string passed to the indexer, not the property
 * name, decides which column is read.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591

namespace Reports
{
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Raio_x_estoque : Stimulsoft.Report.StiReport
    {
        #region Dictionary
        /// <summary>
        /// Product rows carry three levels of classification, each as an integer code plus a name,
        /// then a barcode, a description and four decimal quantities.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to the connection named LanveNexConnection. That name must match a
            /// connection registered in the report dictionary, or the source cannot load.
            /// </summary>
            public ProdutosDataSource()
                : base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }
            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
           }
            public virtual string NOMEGENERO
            {
                get
                {
                    // NOMEGENERO reads the column GENERO, not NOMEGENERO. NOMEGRUPO reads GRUPO
                    // and NOMESUBGRUPO reads SUBGRUPO in the same way, so if a column is renamed,
                    // the indexer string must change, not the property name.
                    return (string)StiReport.ChangeType(this["GENERO"], typeof(string), true);
                }
           }
            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
           }
            public virtual string NOMEGRUPO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
           }
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
           }
            public virtual string NOMESUBGRUPO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
           }
            /// <summary>
            /// The barcode is converted to string, unlike the integer classification codes above.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
           }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
           }
            /// <summary>
            /// The four quantities are decimal, so fractional amounts are kept rather than being
            /// forced to whole units.
            /// </summary>
            public virtual decimal COMPRASQTDE
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["COMPRASQTDE"], typeof(decimal), true);
                }
           }
            public virtual decimal VENDASQTDE
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["VENDASQTDE"], typeof(decimal), true);
                }
           }
            public virtual decimal ESTOQUEINICIAL
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["ESTOQUEINICIAL"], typeof(decimal), true);
                }
           }
            public virtual decimal ESTOQUEATUAL
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["ESTOQUEATUAL"], typeof(decimal), true);
                }
           }
        }
        /// <summary>
        /// Store rows come from the same connection as the products, and the report gets the store
        /// code and trade name from here.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource()
                : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            /// <summary>
            /// Unlike the product codes, the store code is typed as a string.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
           }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
           }
        }
        #endregion Dictionary
   }
}

#pragma warning restore 1591
#endregion StiReport Designer generated code - do not modify
