/*
 * Builds the SQL for the three data sources of an inbound-invoice report, grouped by supplier.
 * Each Get..._SqlCommand handler sets the SqlCommand of one source, Notas, ListFornecedores or
 * Empresa, so that text is what the source then runs. Only the Notas query depends on the form: it
 * takes a date column from CBdata and six bound values from the date pickers and text boxes. The
 * nested source classes expose each result row as typed properties, read by the alias names used
 * in the SELECT, and all three name the same connection.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    public partial class Entrada_de_Notas_Fiscais_por_Fornecedor : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// One row per invoice and CFOP/rate: the supplier, code and CFOP ranges are inclusive, the
        /// date range applies to the date column chosen in CBdata (one of its fixed items), and
        /// cancelled invoices (status 'CA') are left out.
        /// </summary>
        public void GetNotas_SqlCommand(object sender, System.EventArgs e)
        {
            // With nothing selected in CBdata the filter falls back to the entry date, so the
            // query always has a column to filter on.
            string dateColumn = this.CBdata.SelectedItem != null ? this.ToString(this.CBdata.SelectedItem) : "DTENTRADA";
            // A column name cannot be bound as a parameter, so the chosen column is joined into
            // the text, while every value goes through @ parameters. Item lines are summed within
            // each invoice, CFOP, ICMS rate and credit percent. For example, one invoice with
            // items A and B at rate 18 and item C at rate 12, all under one CFOP, gives two rows:
            // A+B summed, and C alone. The aliases DOCUMENTO and CFOP are what NotasDataSource
            // reads back.
            this.Notas.SqlCommand = "SELECT\r\n\tC.IDENF,\r\n\tC.CODFORN,\r\n\tC.CODNOTA,\r\n\tC.SERIE,\r\n\tC.SUBSERIE,\r\n\tC.DTEMISSAO,\r\n\tC.DTENTRADA,\r\n\tF.RAZAOSOCIAL,\r\n\tF.CNPJ AS DOCUMENTO,\r\n" +
                "\tI.ALIQICMS,\r\n\tSUM(I.VLRICMS) AS VLRICMS,\r\n\tI.CFOP_ENTRADA AS CFOP,\r\n\tSUM(I.VLRTOTAL) AS VLRTOTAL,\r\n\tI.PERCICMSCR,\r\n\tSUM(I.VLRICMSCR) AS VLRICMSCR\r\n" +
                "FROM\r\n\tNFENTRADA C\r\n\tINNER JOIN NFENTRADAITEM I ON (I.IDENF = C.IDENF)\r\n\tINNER JOIN CDFORNECEDOR F ON C.CODFORN = F.CODFORN\r\nWHERE\r\n" +
                "\tC." + dateColumn + " BETWEEN @DataDe AND @DataAte AND\r\n\tC.STATUS_NF != 'CA' AND\r\n\tC.CODFORN >= @CodFornDe AND\r\n\tC.CODFORN <= @CodFornAte AND\r\n" +
                "\tI.CFOP_ENTRADA >= @CfopDe AND\r\n\tI.CFOP_ENTRADA <= @CfopAte\r\n" +
                "GROUP BY\r\n\tC.IDENF, C.CODFORN, C.CODNOTA, C.SERIE, C.SUBSERIE, C.DTEMISSAO, C.DTENTRADA, F.RAZAOSOCIAL, F.CNPJ, I.ALIQICMS, I.CFOP_ENTRADA, I.PERCICMSCR\r\n" +
                "ORDER BY\r\n\tC.CODFORN, C.CODNOTA, I.CFOP_ENTRADA";
            // Clearing first keeps repeated runs from adding a second set of parameters with the
            // same names.
            this.Notas.Parameters.Clear();
            // Taking .Date sets both bounds to midnight of the picked days before they reach the
            // BETWEEN.
            this.Notas.Parameters.Add(new StiDataParameter("@DataDe", this.DataEmissaoDe.Value.Date));
            this.Notas.Parameters.Add(new StiDataParameter("@DataAte", this.DataEmissaoAte.Value.Date));
            // Supplier codes and CFOP bounds are passed as the raw text of their boxes and are not
            // converted here.
            this.Notas.Parameters.Add(new StiDataParameter("@CodFornDe", this.CodFornDe.Text));
            this.Notas.Parameters.Add(new StiDataParameter("@CodFornAte", this.CodFornAte.Text));
            this.Notas.Parameters.Add(new StiDataParameter("@CfopDe", this.txtCfopDe.Text));
            this.Notas.Parameters.Add(new StiDataParameter("@CfopAte", this.txtCfopAte.Text));
        }

        /// <summary>
        /// Fills the supplier list with active suppliers only (inativo = 'N'), sorted by trade name
        /// rather than by code.
        /// </summary>
        public void GetListFornecedores_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListFornecedores.SqlCommand = "select codforn, razaosocial, fantasia\r\n   from cdfornecedor\r\n\r\nwhere inativo = 'N'\r\n\r\norder by fantasia";
        }

        /// <summary>
        /// Unfiltered: every row of EMPRESA, code and trade name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed view of the Notas result. Each property reads the column by its SELECT alias and
        /// converts it with StiReport.ChangeType to the declared type.
        /// </summary>
        public class NotasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The connection name is the same one the other two sources use, so all three queries
            /// go to one database.
            /// </summary>
            public NotasDataSource() : 
                    base("LanveNexConnection", "Notas", "Notas", "", false, false, 30)
            {
            }
            
            public virtual int IDENF
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDENF"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual string SERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SERIE"], typeof(string), true)));
                }
            }
            
            public virtual string SUBSERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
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
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Holds the supplier's CNPJ, renamed DOCUMENTO in the query, so the key must stay the
            /// alias and not the table column.
            /// </summary>
            public virtual string DOCUMENTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DOCUMENTO"], typeof(string), true)));
                }
            }
            
            public virtual decimal ALIQICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Read from the alias CFOP, which the query gives to I.CFOP_ENTRADA; renaming either
            /// side breaks the lookup.
            /// </summary>
            public virtual int CFOP
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CFOP"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The only nullable field here. It is a grouping column, not a sum, so its rows split
            /// on each distinct percent.
            /// </summary>
            public virtual System.Nullable<decimal> PERCICMSCR
            {
                get
                {
                    return ((System.Nullable<decimal>)(StiReport.ChangeType(this["PERCICMSCR"], typeof(System.Nullable<decimal>), true)));
                }
            }
            
            public virtual decimal VLRICMSCR
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRICMSCR"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Typed view of the active-supplier list, with the same three columns the ListFornecedores
        /// query selects.
        /// </summary>
        public class ListFornecedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ListFornecedoresDataSource() : 
                    base("LanveNexConnection", "ListFornecedores", "ListFornecedores", "", false, false, 30)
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
        /// Typed view of the EMPRESA rows. Its constructor differs from the other two sources in
        /// the first boolean argument.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Store code is read as a string, unlike the integer supplier and invoice codes in the
            /// other sources.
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
