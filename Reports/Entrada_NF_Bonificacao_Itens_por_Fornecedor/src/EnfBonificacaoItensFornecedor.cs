/*
 * Defines a Stimulsoft report listing incoming invoice items whose CFOP row has BONIFICACAO set to
 * 'S', filtered by entry date, supplier, invoice number and barcode ranges. The SqlCommand
 * handlers set each data source's query text. The Produtos query is assembled from the current
 * dialog control values, and its text bounds pass through EscapeSqlLiteral before being wrapped in
 * quotes. The nested data source classes expose each result column as a typed property through
 * StiReport.ChangeType. The two relation row classes wrap the parent rows that Produtos reaches
 * through Forn and Prod, while ListForn, ListProd and Empresa run fixed queries with no
 * parameters.
 */
#region StiGenerator CSharp
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    
    public partial class Entrada_NF_Bonificação___Itens_por_Fornecedor : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Rebuilds the Produtos query each time it runs, so the text reflects what the dialog
        /// controls hold at that moment. Every bound is inclusive and sits between single quotes
        /// that the concatenation itself supplies. Only the free-text bounds go through
        /// EscapeSqlLiteral. The two dates are formatted with the yyyyMMdd pattern and the
        /// invariant culture instead, giving eight digits with no separators whatever the machine's
        /// regional settings.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // Uses the report's Produtos source through its typed class, so the assignment below
            // changes that source's query and no other.
            ProdutosDataSource _dataSource = this.Produtos;
            // Joins each item to its invoice header, to cdcfop by the item's own CFOP, and to the
            // supplier table. These are inner joins, so an item with no matching CFOP or supplier
            // row drops out. custototal is computed per item as VLRTOTAL minus VLRDESC, so an item
            // with total 100 and discount 15 yields 85. totalqtde sums qtdetotal over rows that
            // share every grouped column. The closing fragment keeps only CFOPs whose BONIFICACAO
            // is 'S' and then groups by the header and item columns.
            _dataSource.SqlCommand = this.ToString("SELECT\t\r\n" +
                "\tnota.codforn, item.codbarra,\r\n" +
                "\t(item.VLRTOTAL - item.VLRDESC) as custototal, sum(item.qtdetotal) as totalqtde,\r\n" +
                "\titem.VLRUNCAIXA as custounitario, \r\n" +
                "\titem.qtde, item.qtdeembal, item.qtdetotal,\r\n" +
                "\tnota.codcfop,\r\n" +
                "\tnota.codnota, nota.dtemissao, nota.dtentrada,\r\n" +
                "\tnota.vlrdesc, nota.vlrdespaces, nota.vlrdespfin, nota.vlrfrete, \r\n" +
                "\tnota.vlrseguro, nota.totbaseicms, nota.totbrtmerc, nota.toticms, \r\n" +
                "\tnota.totipi, nota.totmerc, nota.totnota, nota.totsubstrib\r\n" +
                "\r\n" +
                "\tFROM\tNFENTRADAITEM as item\r\n" +
                "\r\n" +
                "join\tNFENTRADA as nota\r\n" +
                "on\t\tnota.IDENF = item.IDENF\r\n" +
                "\r\n" +
                "join\tcdcfop as cf\r\n" +
                "on\t\tcf.CODCFOP = item.CFOP\r\n" +
                "\r\n" +
                "join\tCDFORNECEDOR as forn\r\n" +
                "on\t\tforn.CODFORN = nota.CODFORN\r\n" +
                "\r\n" +
                "WHERE\tnota.dtentrada\t>= '")
                + this.ToString(this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture))
                + "' \r\nand\t\tnota.dtentrada\t<= '"
                + this.ToString(this.DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture))
                + "' \r\nand\t\tnota.codforn\t>= '"
                + this.ToString(EscapeSqlLiteral(this.CodFornDe.Text))
                + "' \r\nand\t\tnota.codforn\t<= '"
                + this.ToString(EscapeSqlLiteral(this.CodFornAte.Text))
                + "'\r\nand\t\tnota.codnota\t>= '"
                + this.ToString(EscapeSqlLiteral(this.NoNfDe.Text))
                + "'\r\nand\t\tnota.codnota\t<= '"
                + this.ToString(EscapeSqlLiteral(this.NoNfAte.Text))
                + "'\r\nand\t\titem.codbarra\t>= '"
                + this.ToString(EscapeSqlLiteral(this.CodBarraDe.Text))
                + "'\r\nand\t\titem.codbarra\t<= '"
                + this.ToString(EscapeSqlLiteral(this.CodBarraAte.Text))
                + this.ToString("'\r\n" +
                "and\t\tcf.BONIFICACAO = 'S'\r\n" +
                "\r\n" +
                "group by\r\n" +
                "\t\tnota.dtentrada, nota.codforn, nota.codnota,\r\n" +
                "\t\tnota.dtemissao, item.codbarra, (item.VLRTOTAL - item.VLRDESC),\r\n" +
                "\t\titem.VLRUNCAIXA, item.qtde, item.qtdeembal, item.qtdetotal,\r\n" +
                "\t\tnota.codcfop, nota.vlrdesc, nota.vlrdespaces, nota.vlrdespfin, \r\n" +
                "\t\tnota.vlrfrete, nota.vlrseguro, nota.totbaseicms, nota.totbrtmerc, \r\n" +
                "\t\tnota.toticms, nota.totipi, nota.totmerc, nota.totnota, nota.totsubstrib");
        }
        
        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted literal it is
        /// concatenated into; for example, ab'c becomes ab''c. A null input returns null rather
        /// than throwing, and no other character is altered.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Supplies the supplier list query, sorted by fantasia. It reads no controls, so the text
        /// is identical on every run.
        /// </summary>
        public void GetListForn_SqlCommand(object sender, EventArgs e)
        {
            this.ListForn.SqlCommand = "select codforn, razaosocial, fantasia\r\nfrom\r\n  cdfornecedor\r\norder by fantasia";
        }
        
        /// <summary>
        /// Supplies the product list query, sorted by descricao. Like the supplier list, it takes
        /// no parameters.
        /// </summary>
        public void GetListProd_SqlCommand(object sender, EventArgs e)
        {
            this.ListProd.SqlCommand = "select codbarra, descricao\r\n   from cdprodutos\r\norder by descricao\r\n";
        }
        
        /// <summary>
        /// Selects every EMPRESA row with no filter, so a database holding several stores returns
        /// one row per store.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA\r\n";
        }
        
        /// <summary>
        /// Wraps the parent row that a Produtos row reaches through the Forn relation and exposes
        /// the supplier columns by name. ProdutosDataSource.Forn builds a new instance on each
        /// access.
        /// </summary>
        public class ParentFornRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentFornRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Each property reads its column by name and converts it with StiReport.ChangeType, so
            /// renaming a column in a query means renaming the key string here as well.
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
        
        /// <summary>
        /// Wraps the parent row reached through the Prod relation, exposing the barcode and
        /// description columns in the same way as the supplier wrapper.
        /// </summary>
        public class ParentProdRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentProdRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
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
        }
        
        /// <summary>
        /// Typed view of the Produtos result. Each property name matches a column or alias in the
        /// query built by GetProdutos_SqlCommand, so adding a column to that query needs a matching
        /// property here before it can be read by name.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to the report's named connection under the name and alias Produtos. Its first
            /// boolean argument is false, whereas the three list sources pass true.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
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
            /// Holds one item's VLRTOTAL minus VLRDESC, not a sum over the group, even though it
            /// sits alongside the aggregated TOTALQTDE.
            /// </summary>
            public virtual decimal CUSTOTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["CUSTOTOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The only aggregated column: the sum of qtdetotal across the rows merged by the
            /// query's group by.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Reads the item's VLRUNCAIXA value under its custounitario alias.
            /// </summary>
            public virtual decimal CUSTOUNITARIO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["CUSTOUNITARIO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal QTDEEMBAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDEEMBAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal QTDETOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Comes from the invoice header's codcfop, whereas the BONIFICACAO filter goes through
            /// the item's own CFOP, so the two values can differ on the same row.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTENTRADA
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTENTRADA"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// This is the header-level discount from nota.vlrdesc. It is separate from the item
            /// discount subtracted inside CUSTOTOTAL.
            /// </summary>
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESPACES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESPACES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESPFIN
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESPFIN"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRFRETE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRSEGURO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRSEGURO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBRTMERC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBRTMERC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTIPI"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTMERC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTMERC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTNOTA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTNOTA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTSUBSTRIB
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTSUBSTRIB"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Looks up the parent row through the relation named Forn and wraps it in a new
            /// ParentFornRelation on every read. The string must match that relation's name
            /// exactly.
            /// </summary>
            public virtual ParentFornRelation Forn
            {
                get
                {
                    return new ParentFornRelation(this.GetParentData("Forn"));
                }
            }
            
            /// <summary>
            /// Same pattern for the Prod relation: a fresh ParentProdRelation on every read, keyed
            /// by the relation name Prod.
            /// </summary>
            public virtual ParentProdRelation Prod
            {
                get
                {
                    return new ParentProdRelation(this.GetParentData("Prod"));
                }
            }
        }
        
        /// <summary>
        /// Result rows of the ListForn query. Its three columns mirror those of ParentFornRelation,
        /// and the rows come back sorted by fantasia.
        /// </summary>
        public class ListFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ListFornDataSource() : 
                    base("LanveNexConnection", "ListForn", "ListForn", "", true, false, 30)
            {
            }
            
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
        
        /// <summary>
        /// Result rows of the ListProd query, with the same two columns as ParentProdRelation,
        /// sorted by descricao.
        /// </summary>
        public class ListProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ListProdDataSource() : 
                    base("LanveNexConnection", "ListProd", "ListProd", "", true, false, 30)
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
        }
        
        /// <summary>
        /// Result rows of the Empresa query. CODLOJA is read as a string, unlike the integer
        /// CODFORN in the supplier sources.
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
#endregion StiGenerator CSharp
