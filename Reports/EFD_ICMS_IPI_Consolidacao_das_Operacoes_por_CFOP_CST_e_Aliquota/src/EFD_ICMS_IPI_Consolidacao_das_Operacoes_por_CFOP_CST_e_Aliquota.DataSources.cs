/*
 * Builds the SQL text for two Stimulsoft SQL data sources on LanveNexConnection and exposes each
 * result column as a typed property. GetNFENTRADAITEM_SqlCommand sets an entry-invoice item query
 * that groups and sums values between DtInicial and DtFinal. GetEmpresa_SqlCommand sets a fixed
 * query over EMPRESA. Each source class reads columns of its current row through
 * StiReport.ChangeType.
 */
#region StiGenerator
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota : StiReport
    {
        /// <summary>
        /// Doubles every single quote so a value cannot end the quoted SQL literal it is placed in,
        /// e.g. O'Neil becomes O''Neil; a null value is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Converts DtInicial and DtFinal to text with the report's ToString, escapes them, and
        /// splices each between quotes into an inclusive BETWEEN on C.DTENTRADA. Invoices with
        /// STATUS_NF 'CA' are left out.
        /// </summary>
        public void GetNFENTRADAITEM_SqlCommand(object sender, System.EventArgs e)
        {
            NFENTRADAITEMDataSource dataSource = this.NFENTRADAITEM;
            // The SUBSTRING takes two characters of SITTRIB, starting at position 2 for a length
            // of 3, 3 for a length of 4, and 1 otherwise: '060' gives '60', '1090' gives '90',
            // '40' gives '40'. When those digits are 10, 40, 60, 70 or 90, base and ICMS are
            // summed only if PERCICMSCR > 0 and are 0 otherwise. ROUND with a third argument of 1
            // truncates: a base of 123.456 at 18 gives 22.22208, kept as 22.22.
            dataSource.SqlCommand = this.ToString(@"-- NFENTRADAITEM
SELECT	
	C.IDENF,
	C.CODNOTA,
	F.FANTASIA,
	I.DESCRNF,
	I.CODPROD, 
	I.CFOP_ENTRADA AS CODCFOP,
	CASE I.SITTRIB WHEN '0' THEN '00' ELSE I.SITTRIB END AS SITTRIB,
	CASE I.SITTRIBSAIDA WHEN '0' THEN '00' ELSE I.SITTRIBSAIDA END AS SITTRIBSAIDA,
	I.PERCICMSCR AS ALIQUOTA,		
	SUM(I.VLRTOTAL) AS TOTAL,	
	CASE WHEN SUBSTRING(I.SITTRIB,(CASE LEN(I.SITTRIB) WHEN 3 THEN 2 WHEN 4 THEN 3 ELSE 1 END),2) IN ('10', '40', '60', '70', '90') THEN (CASE WHEN I.PERCICMSCR > 0 THEN SUM(I.BASEICMS) ELSE 0 END) ELSE SUM(I.BASEICMS) END AS BASEICMS,
	CASE WHEN SUBSTRING(I.SITTRIB,(CASE LEN(I.SITTRIB) WHEN 3 THEN 2 WHEN 4 THEN 3 ELSE 1 END),2) IN ('10', '40', '60', '70', '90') THEN (CASE WHEN I.PERCICMSCR > 0 THEN SUM(ROUND(I.BASEICMS * I.PERCICMSCR / 100,2,1)) ELSE 0 END) ELSE SUM(ROUND(I.BASEICMS * I.PERCICMSCR / 100,2,1)) END AS VALORICMS,
	'ENTRADAS' AS TIPO_OPERACAO,
	'ENTRADA DE NOTA' AS ORIGEM
	FROM
	NFENTRADAITEM I
	INNER JOIN NFENTRADA C ON (I.IDENF = C.IDENF)
	LEFT JOIN CDFORNECEDOR F ON C.CODFORN = F.CODFORN
WHERE
	C.DTENTRADA BETWEEN '") + 
                EscapeSqlLiteral(this.ToString(this.DtInicial)) + "' AND '" + 
                EscapeSqlLiteral(this.ToString(this.DtFinal)) + @"'  AND
	C.STATUS_NF != 'CA'
GROUP BY
	C.IDENF, C.CODNOTA, F.FANTASIA, C.CODNOTA,I.DESCRNF,I.CODPROD, I.CFOP_ENTRADA, I.SITTRIB, I.SITTRIBSAIDA, I.PERCICMSCR";
        }
        /// <summary>
        /// Each row is one group of invoice, supplier name, item description, product, entry CFOP,
        /// both CST codes and credit rate, with TOTAL, BASEICMS and VALORICMS summed inside the
        /// group.
        /// </summary>
        public class NFENTRADAITEMDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the LanveNexConnection with a 900 second command timeout, far longer than the
            /// 30 seconds given to the company query, since this query sums items over the whole
            /// date range.
            /// </summary>
            public NFENTRADAITEMDataSource() : 
                    base("LanveNexConnection", "NFENTRADAITEM", "NFENTRADAITEM", "", true, false, 900)
            {
            }
            
            public virtual int IDENF
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDENF"], typeof(int), true)));
                }
            }
            
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRNF
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRNF"], typeof(string), true)));
                }
            }
            
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Holds I.CFOP_ENTRADA, which the query renames CODCFOP.
            /// </summary>
            public virtual int CODCFOP
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCFOP"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// A stored '0' comes back as '00'. Other values pass unchanged, so the two-digit test
            /// in the query runs on the raw value.
            /// </summary>
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Holds I.PERCICMSCR, the rate used in the VALORICMS calculation.
            /// </summary>
            public virtual decimal ALIQUOTA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQUOTA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Zero when the CST digits are in the listed set and the rate is not positive.
            /// </summary>
            public virtual decimal BASEICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["BASEICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Sum of per-item truncated values, so it can differ from truncating BASEICMS times
            /// the rate once.
            /// </summary>
            public virtual decimal VALORICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VALORICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Always 'ENTRADAS' for this source, set as a literal in the query.
            /// </summary>
            public virtual string TIPO_OPERACAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPO_OPERACAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Always 'ENTRADA DE NOTA' for this source.
            /// </summary>
            public virtual string ORIGEM
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ORIGEM"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Gets the same '0' to '00' change as SITTRIB. It is not used in the CST test that
            /// decides BASEICMS and VALORICMS.
            /// </summary>
            public virtual string SITTRIBSAIDA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SITTRIBSAIDA"], typeof(string), true)));
                }
            }
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            EmpresaDataSource dataSource = this.Empresa;
            // No WHERE clause, so every EMPRESA row is returned.
            dataSource.SqlCommand = @"SELECT CODLOJA, RAZAOSOCIAL, CNPJ, FANTASIA FROM EMPRESA";
        }
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses a 30-second command timeout on the same connection.
            /// </summary>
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
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CNPJ is read as a string, so any formatting stored in the column is kept.
            /// </summary>
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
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
#endregion StiGenerator
