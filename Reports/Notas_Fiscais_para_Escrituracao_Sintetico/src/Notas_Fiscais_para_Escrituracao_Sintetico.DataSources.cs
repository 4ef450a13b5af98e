/*
 * Builds the SQL text for three report data sources and reads their rows back as typed values.
 * Each Get…_SqlCommand handler assigns a finished query string to the matching data source. Only
 * the incoming-note query depends on user input: an entry-date range, a supplier range and a CFOP
 * range, with the text inputs passed through EscapeSql. Each nested StiSqlSource subclass exposes
 * one result column per property, read by name from the current row and converted with ChangeType.
 * A column alias in a query and the property that reads it must therefore stay in step.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Collections.Generic;
    using System.Linq;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Notas_Fiscais_para_Escrituração___Sintético : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Doubles each single quote so the value stays one literal inside the '…' quotes that the
        /// query builder wraps around it. For example, A'B becomes A''B. A null input returns null
        /// instead of throwing.
        /// </summary>
        private string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Produces one row per note, product, CFOP, tax situation and credit rate, ordered by
        /// entry date, issue date and note. All range bounds are inclusive because they use
        /// BETWEEN, &gt;= and &lt;=. Notes with STATUS_NF 'CA' are left out.
        /// </summary>
        public void GetNFENTRADAITEM_SqlCommand(object sender, System.EventArgs e)
        {
            // Dates are written as yyyyMMdd with the invariant culture, so the literal does not
            // change with the machine's regional settings. When characters 2–3 of SITTRIBSAIDA are
            // 10, 40, 60, 70 or 90, the ICMS base and value count only if PERCICMSCR is above
            // zero; otherwise both are 0. For example, '060' with rate 0 gives base 0 and ICMS 0,
            // while '000' with base 1000 and rate 12 gives 120.00. ROUND with a nonzero third
            // argument truncates, so 333.33 at 7% gives 23.3331, which becomes 23.33.
            this.NFENTRADAITEM.SqlCommand = "-- NFENTRADAITEM\r\nSELECT\t\r\n\tC.IDENF,\r\n\tC.DTENTRADA,\r\n\tC.DTEMISSAO,\r\n\tC." +
                "CODNOTA,\r\n\tC.SERIE,\r\n\tC.SUBSERIE,\r\n\tF.CODFORN,\r\n\tF.RAZAOSOCIAL,\r\n\tF.ESTADO AS" +
                " UF,\r\n\tI.DESCRNF,\r\n\tI.CODPROD, \r\n\tI.CFOP_ENTRADA AS CODCFOP,\r\n\tI.SITTRIBSAID" +
                "A AS SITTRIB,\r\n\tI.PERCICMSCR AS ALIQUOTA,\t\t\r\n\tSUM(I.VLRTOTAL) AS TOTAL,\t\r\n\tCASE" +
                " WHEN SUBSTRING(I.SITTRIBSAIDA,2,2) IN (\'10\', \'40\', \'60\', \'70\', \'90\') THEN (CASE " +
                "WHEN I.PERCICMSCR > 0 THEN SUM(I.BASEICMS) ELSE 0 END) ELSE SUM(I.BASEICMS) END AS BA" +
                "SEICMS,\r\n\tCASE WHEN SUBSTRING(I.SITTRIBSAIDA,2,2) IN (\'10\', \'40\', \'60\', \'70\', \'90" +
                "\') THEN (CASE WHEN I.PERCICMSCR > 0 THEN SUM(ROUND(I.BASEICMS * I.PERCICMSCR / 100,2" +
                ",1)) ELSE 0 END) ELSE SUM(ROUND(I.BASEICMS * I.PERCICMSCR / 100,2,1)) END AS VALORICM" +
                "S,\r\n\tSUM(I.VLRSUBS) AS VALORICMSST,\r\n\tSUM(I.VLRIPI) AS VALORIPI,\r\n\t--Valor contáb" +
                "il = Valor total - Valor desconto + Valor Ipi + Valor substituição tributária + Valo" +
                "r despesas acessórias + Valor despesas financeiras + Valor frete + Valor seguro \r\n\u0009" +
                "SUM(I.VLRTOTAL - I.VLRDESC + I.VLRIPI + I.VLRSUBS + (CASE C.DESTACES WHEN \'S\' THEN I." +
                "VLRDESPACES ELSE 0 END) + (CASE C.DESTFIN WHEN \'S\' THEN I.VLRDESPFIN ELSE 0 END) + (C" +
                "ASE C.DESTFRETE WHEN \'S\' THEN I.VLRFRETE ELSE 0 END) + (CASE C.DESTSEGUR WHEN \'S\' THEN" +
                " I.VLRSEGUR ELSE 0 END)) AS VLRCONTABIL,\r\n\t\'ENTRADAS\' AS TIPO_OPERACAO,\r\n\t\'ENTRADA " +
                "DE NOTA\' AS ORIGEM\r\n\tFROM\r\n\tNFENTRADAITEM I\r\n\tINNER JOIN NFENTRADA C ON (I.IDENF =" +
                " C.IDENF)\r\n\tINNER JOIN CDFORNECEDOR F ON C.CODFORN = F.CODFORN\r\nWHERE\r\n\tC.DTENTRAD" +
                "A BETWEEN \'" + this.ToString(this.DataEntradaDe.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + "\' AND \'" + this.ToString(this.DataEntradaAte.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + "\'" +
                " AND\r\n\tC.STATUS_NF != \'CA\' AND\r\n    C.CODFORN >=\'" + this.ToString(this.EscapeSql(this.CodFornDe.Text)) + "\' AND\r\n    C.CODFORN <=\'" + this.ToString(this.EscapeSql(this.CodFornAte.Text)) + "\' AND" +
                "\r\n\tI.CFOP_ENTRADA >=\'" + this.ToString(this.EscapeSql(this.CfopDe.Text)) + "\' AND\r\n    I.CFOP_ENTRADA <=\'" + this.ToString(this.EscapeSql(this.CfopAte.Text)) + "\'" +
                "\r\nGROUP BY\r\n\tC.IDENF, C.DTENTRADA, C.DTEMISSAO,C.CODNOTA, C.SERIE, C.SUBSERIE, F" +
                ".CODFORN, F.RAZAOSOCIAL, F.ESTADO, C.CODNOTA,I.DESCRNF,I.CODPROD, I.CFOP_ENTRADA, I.S" +
                "ITTRIBSAIDA, I.PERCICMSCR\r\nORDER BY\r\n\tC.DTENTRADA, C.DTEMISSAO, C.IDENF, I.SITTRIBSA" +
                "IDA, I.CFOP_ENTRADA, I.PERCICMSCR";
        }
        
        /// <summary>
        /// Lists only suppliers whose inativo flag is 'N', ordered by trade name, with no user
        /// input in the text.
        /// </summary>
        public void GetListFornecedores_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListFornecedores.SqlCommand = "select codforn, razaosocial, fantasia\r\n   from cdfornecedor\r\n\r\nwhere inativo =" +
                " \'N\'\r\n\r\norder by fantasia";
        }
        
        /// <summary>
        /// Reads every row of EMPRESA with no filter, so the data source holds as many rows as the
        /// table has.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view over the rows returned by the query that GetNFENTRADAITEM_SqlCommand assigns.
        /// Each property name matches a column name or alias in that SELECT.
        /// </summary>
        public class NFENTRADAITEMDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public NFENTRADAITEMDataSource() : 
                    base("LanveNexConnection", "NFENTRADAITEM", "NFENTRADAITEM", "", false, false, 600)
            {
            }
            
            /// <summary>
            /// Looks up the column by name in the current row and converts it through ChangeType.
            /// Renaming the column or its alias in the query breaks this lookup.
            /// </summary>
            public virtual int IDENF
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDENF"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTENTRADA
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTENTRADA"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual string SERIE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SERIE"], typeof(string), true)));
                }
            }
            
            public virtual string SUBSERIE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
                }
            }
            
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
            
            /// <summary>
            /// Reads the alias UF, which the query takes from the supplier's ESTADO column rather
            /// than from the note.
            /// </summary>
            public virtual string UF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UF"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRNF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRNF"], typeof(string), true)));
                }
            }
            
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Holds CFOP_ENTRADA under the alias CODCFOP. It is read here as an int, while the
            /// query filter compares it against quoted bounds.
            /// </summary>
            public virtual int CODCFOP
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Holds SITTRIBSAIDA under the alias SITTRIB. This is the same field whose characters
            /// 2–3 decide how the ICMS base and value are computed.
            /// </summary>
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Holds the credit rate PERCICMSCR under the alias ALIQUOTA. It is part of the
            /// grouping, so items of one note with different rates come back as separate rows.
            /// </summary>
            public virtual decimal ALIQUOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQUOTA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Holds the summed ICMS base, which the query already zeroes for the listed tax
            /// situations when the credit rate is not positive.
            /// </summary>
            public virtual decimal BASEICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BASEICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VALORICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VALORICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// TIPO_OPERACAO and ORIGEM are fixed literals in the query, so every row carries the
            /// same values.
            /// </summary>
            public virtual string TIPO_OPERACAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPO_OPERACAO"], typeof(string), true)));
                }
            }
            
            public virtual string ORIGEM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ORIGEM"], typeof(string), true)));
                }
            }
            
            public virtual decimal VALORICMSST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VALORICMSST"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VALORIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VALORIPI"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Holds the accounting value as summed by the query, with the optional charges added
            /// only under their header flags.
            /// </summary>
            public virtual decimal VLRCONTABIL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCONTABIL"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the active-supplier list built by GetListFornecedores_SqlCommand. It
        /// passes true as the fifth constructor argument, where the other two sources pass false.
        /// </summary>
        public class ListFornecedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ListFornecedoresDataSource() : 
                    base("LanveNexConnection", "ListFornecedores", "ListFornecedores", "", true, false, 600)
            {
            }
            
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
        }
        
        /// <summary>
        /// Typed view over the EMPRESA query, with one property for each of its two selected
        /// columns.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 600)
            {
            }
            
            /// <summary>
            /// CODLOJA is read as a string, whereas the supplier code elsewhere in this file is
            /// read as an int.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
