/*
 * Supplies the data for a Stimulsoft report that lists active products with their ICMS tax setup,
 * filtered by a range of NCM codes. Three handlers build the SQL text for the Produtos, Empresa
 * and Resumo sources at run time. The two product handlers read the range from the NcmDe and
 * NcmAte controls, escape quotes in it and splice it into the script. Three nested StiSqlSource
 * subclasses all bind to LanveNexConnection with an empty command string and expose each result
 * column as a typed read-only property. Their SQL therefore comes only from these handlers.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Cadastro_de_Produtos___Tributação_de_icms : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles each single quote so that a value placed between quotes in the SQL text stays
        /// one string literal. For example, O'Brien becomes O''Brien. A null input is returned as
        /// null, and C# string concatenation then inserts nothing between the quotes.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the detail query. It returns one row per active product (inativo = 'N') whose NCM
        /// code lies in the entered range, with its CFOP codes, tax situation and rates.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The range text goes into quoted literals assigned to int variables, so SQL Server
            // converts it implicitly. Text that is not a whole number makes the script fail at
            // that set. @simples is 1 only when store CODLOJA = 1 has REGIME_TRIBUTACAO = 1. If no
            // such row exists, the comparison is not true and the flag is 0. The flag chooses
            // CODTRIBSN or codtrib for the CDTRIBUTACAO join. Although CDNCM is left joined, the
            // BETWEEN test drops products that have no NCM.
            this.Produtos.SqlCommand = "declare @simples bit, @codNcmDe int, @codNcmAte int\r\n\r\nset @codNcmDe = \'" + QuoteSql(this.ToString(this.NcmDe.Text)) + "\'\r\nset @codNcmAte = \'" + QuoteSql(this.ToString(this.NcmAte.Text)) + "\'\r\nif((select REGIME_TRIBUTACAO from EMPRESA where CODLOJA = 1) = 1)\r\nset @simples = 1\r\nelse\r\nset @simples = 0\r\n\r\nselect\r\n\tP.CODPROD,\r\n\tP.CODBARRA,\r\n\tP.DESCRICAO,\r\n\tP.UNIDADE,\t\r\n\tn.CODNCM,\r\n\tn.descricao as NCM,\r\n\tP.CODCFOP AS \'CFOP_SAIDA\',\r\n\tP.CODCFOP_ENTRADA AS \'CFOP_ENTRADA\',\r\n\tT.SITTRIB, \r\n\tAP.PERCENTUAL AS \'ICMS_PROD\', \t\r\n\tISNULL(P.PERCREDUC,0) AS \'RED_ICMS\', \r\n\tAE.PERCENTUAL AS \'ICMS_ECF\', \r\n\tISNULL(P.PERCICMSCR,0) AS \'ICMS_CRED\',\r\n\tISNULL(P.PERCALIQSUBTRIBNF,0) AS \'ST\', \r\n\tISNULL(P.PERCREDUCST,0) AS \'RED_ST\',\r\n\tISNULL(P.PERCALIQSUBTRIB,0) AS \'MVA\'\r\nfrom\r\n\tCDPRODUTOS p\r\n\tleft join CDTRIBUTACAO t on (case @simples when 1 then p.CODTRIBSN else p.codtrib end) = t.CODTRIB \r\n\tleft join CDALIQUOTA ae on p.CODALIQECF = ae.CODALIQ\r\n\tleft join CDALIQUOTA ap on p.CODALIQ = ap.CODALIQ\t\r\n\tleft join CDNCM n ON p.IDNCM = n.IDNCM\r\nwhere\r\n\tn.codncm between @codNcmDe and @codNcmAte and\r\n\tp.inativo = \'N\'\r\n";
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Lists every store's code and trade name with no filter, so this query does not
            // depend on the NCM controls.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Same script as the detail query, but with the product identity columns removed and
        /// DISTINCT added. It yields one row per distinct combination of NCM and tax settings among
        /// the matched products. For example, three products that share an NCM and have identical
        /// rates collapse into one row.
        /// </summary>
        public void GetResumo_SqlCommand(object sender, System.EventArgs e)
        {
            // The range, regime flag and joins must stay in step with GetProdutos_SqlCommand.
            // Otherwise the summary describes a different set of products than the detail does.
            this.Resumo.SqlCommand = "declare @simples bit, @codNcmDe int, @codNcmAte int\r\n\r\nset @codNcmDe = \'" + QuoteSql(this.ToString(this.NcmDe.Text)) + "\'\r\nset @codNcmAte = \'" + QuoteSql(this.ToString(this.NcmAte.Text)) + "\'\r\nif((select REGIME_TRIBUTACAO from EMPRESA where CODLOJA = 1) = 1)\r\nset @simples = 1\r\nelse\r\nset @simples = 0\r\n\r\n\r\nselect\r\n\tdistinct\r\n\tn.CODNCM,\r\n\tn.descricao as NCM,\r\n\tP.CODCFOP AS \'CFOP_SAIDA\',\r\n\tP.CODCFOP_ENTRADA AS \'CFOP_ENTRADA\',\r\n\tT.SITTRIB, \r\n\tAP.PERCENTUAL AS \'ICMS_PROD\', \t\r\n\tISNULL(P.PERCREDUC,0) AS \'RED_ICMS\', \r\n\tAE.PERCENTUAL AS \'ICMS_ECF\', \r\n\tISNULL(P.PERCICMSCR,0) AS \'ICMS_CRED\',\r\n\tISNULL(P.PERCALIQSUBTRIBNF,0) AS \'ST\', \r\n\tISNULL(P.PERCREDUCST,0) AS \'RED_ST\',\r\n\tISNULL(P.PERCALIQSUBTRIB,0) AS \'MVA\'\r\nfrom\r\n\tCDPRODUTOS p\r\n\tleft join CDTRIBUTACAO t on (case @simples when 1 then p.CODTRIBSN else p.codtrib end) = t.CODTRIB \r\n\tleft join CDALIQUOTA ae on p.CODALIQECF = ae.CODALIQ\r\n\tleft join CDALIQUOTA ap on p.CODALIQ = ap.CODALIQ\t\r\n\tleft join CDNCM n ON p.IDNCM = n.IDNCM\r\nwhere\t\r\n\tn.codncm between @codNcmDe and @codNcmAte and\r\n\tp.inativo = \'N\'";
        }

        /// <summary>
        /// Typed view of the Produtos query result. Property names match the column aliases in
        /// GetProdutos_SqlCommand, so renaming an alias there breaks the lookup here.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to LanveNexConnection under the name and alias Produtos with empty command
            /// text, leaving the SQL to GetProdutos_SqlCommand.
            /// </summary>
            public ProdutosDataSource() :
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each property indexes the current row by column name, converts the raw value through
            /// the report's ChangeType to the declared type, then casts it. The cast relies on
            /// ChangeType returning exactly that type.
            /// </summary>
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }

            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }

            /// <summary>
            /// CODNCM is read as text here, although the query compares it against int bounds.
            /// </summary>
            public virtual string CODNCM
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CODNCM"], typeof(string), true)));
                }
            }

            public virtual string NCM
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["NCM"], typeof(string), true)));
                }
            }

            /// <summary>
            /// CFOP_SAIDA and CFOP_ENTRADA come straight from CDPRODUTOS with no ISNULL default in
            /// the query.
            /// </summary>
            public virtual int CFOP_SAIDA
            {
                get
                {
                    return ((int)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CFOP_SAIDA"], typeof(int), true)));
                }
            }

            public virtual int CFOP_ENTRADA
            {
                get
                {
                    return ((int)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CFOP_ENTRADA"], typeof(int), true)));
                }
            }

            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }

            /// <summary>
            /// ICMS_PROD is not wrapped in ISNULL in the query. A product with no matching
            /// CDALIQUOTA row therefore gives a null raw value here before conversion.
            /// </summary>
            public virtual decimal ICMS_PROD
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_PROD"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// RED_ICMS is defaulted with ISNULL in SQL, so a product with no reduction reads as 0.
            /// </summary>
            public virtual decimal RED_ICMS
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["RED_ICMS"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// ICMS_ECF comes from the second CDALIQUOTA join, on CODALIQECF. Like ICMS_PROD, it
            /// has no ISNULL default and can arrive null.
            /// </summary>
            public virtual decimal ICMS_ECF
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_ECF"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// ICMS_CRED, ST, RED_ST and MVA are each ISNULL-defaulted to 0 in both queries.
            /// </summary>
            public virtual decimal ICMS_CRED
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_CRED"], typeof(decimal), true)));
                }
            }

            public virtual decimal ST
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ST"], typeof(decimal), true)));
                }
            }

            public virtual decimal RED_ST
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["RED_ST"], typeof(decimal), true)));
                }
            }

            public virtual decimal MVA
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["MVA"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Typed view of the Empresa query, with both columns read as strings.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection as the other sources. The command text is set by
            /// GetEmpresa_SqlCommand.
            /// </summary>
            public EmpresaDataSource() :
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed view of the Resumo query. It has the Produtos columns minus CODPROD, CODBARRA,
        /// DESCRICAO and UNIDADE, which the summary query does not select.
        /// </summary>
        public class ResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to the same connection under the name and alias Resumo. The SQL comes from
            /// GetResumo_SqlCommand.
            /// </summary>
            public ResumoDataSource() :
                    base("LanveNexConnection", "Resumo", "Resumo", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each property reads the named column of the current distinct row and converts it the
            /// same way as in ProdutosDataSource.
            /// </summary>
            public virtual string CODNCM
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CODNCM"], typeof(string), true)));
                }
            }

            public virtual string NCM
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["NCM"], typeof(string), true)));
                }
            }

            public virtual int CFOP_SAIDA
            {
                get
                {
                    return ((int)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CFOP_SAIDA"], typeof(int), true)));
                }
            }

            public virtual int CFOP_ENTRADA
            {
                get
                {
                    return ((int)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["CFOP_ENTRADA"], typeof(int), true)));
                }
            }

            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Same null behaviour as in ProdutosDataSource: ICMS_PROD and ICMS_ECF may arrive
            /// null, while the other rates default to 0 in SQL.
            /// </summary>
            public virtual decimal ICMS_PROD
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_PROD"], typeof(decimal), true)));
                }
            }

            public virtual decimal RED_ICMS
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["RED_ICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal ICMS_ECF
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_ECF"], typeof(decimal), true)));
                }
            }

            public virtual decimal ICMS_CRED
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ICMS_CRED"], typeof(decimal), true)));
                }
            }

            public virtual decimal ST
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["ST"], typeof(decimal), true)));
                }
            }

            public virtual decimal RED_ST
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["RED_ST"], typeof(decimal), true)));
                }
            }

            public virtual decimal MVA
            {
                get
                {
                    return ((decimal)(Reports.Cadastro_de_Produtos___Tributação_de_icms.ChangeType(this["MVA"], typeof(decimal), true)));
                }
            }
        }
    }
}
