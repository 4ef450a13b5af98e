/*
 * Builds a report that lists active products whose current stock is below zero, within inclusive
 * genre, group and subgroup code ranges. The constructor runs InitializeComponent, which lays out
 * the bands, registers both SQL sources and the dialog page, and attaches the handlers below. When
 * a source fires Connecting, its handler sets the query text. For Produtos, that handler also
 * copies the six dialog text boxes into query parameters, so the dialog values must be final
 * before that source connects. Each data-band row reads the typed properties of
 * ProdutosDataSource. The footer reads the registered aggregate services, and the title reads the
 * shop code and name from Empresa.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Products whose current stock is below zero, with the stock valued at cost and at sale
    /// price. Form1 collects the genre, group and subgroup ranges.
    /// </summary>
    public partial class Estoque___Produtos_em_negativo : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// InitializeComponent assigns these fields and links them into their parents. Page1 holds
        /// the printed bands, and Form1 is a second page that holds only the dialog controls.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text5;
        public StiText Text13;
        public StiText Text2;
        public StiHeaderBand HeaderBand1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiDataBand DataBand1;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// All three services are listed in AggregateFunctions by InitializeComponent, and the
        /// footer handlers read their totals through GetValue.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiText SystemText1;
        public StiSumDecimalFunctionService SystemText1_Sum;
        public StiText SystemText2;
        public StiSumDecimalFunctionService SystemText2_Sum;
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        /// <summary>
        /// The bounds are sent as the raw Text strings with no conversion, so the database must
        /// accept them against the code columns. The defaults are 1 to 9999 for genre and group,
        /// and 0 to 9999 for subgroup.
        /// </summary>
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public Estoque___Produtos_em_negativo.ProdutosDataSource Produtos;
        public Estoque___Produtos_em_negativo.EmpresaDataSource Empresa;

        /// <summary>
        /// No data is fetched here; each query is built and run only when its source raises
        /// Connecting.
        /// </summary>
        public Estoque___Produtos_em_negativo()
        {
            InitializeComponent();
        }

        #region Event handlers for Page: Page1
        /// <summary>
        /// StoreToPrinted keeps this placeholder on the rendered component, so Text6_GetValue_End
        /// can replace it with PageNofM once the page total is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public String Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Produtos em negativo";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // this.Time is formatted by the report's ToString for this component.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both values come from whichever Empresa row is current, because the Empresa query
            // has no filter.
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Esto. Atual";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Custo";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Venda";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODBARRA, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The fixed three-decimal format prints -2.5 as -2.500, using the current culture's
            // decimal separator.
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOATU);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stock value at cost is price times stock. Only rows with ESTOATU below zero are
            // returned, so a positive price gives a negative value: 12.50 × -3 = -37.50. N2 adds
            // group separators and rounds to two decimals.
            e.Value = String.Format("{0:N2}", this.Produtos.PRECOCUSTO * this.Produtos.ESTOATU);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is the same calculation as the cost column, with the sale price in place of the
            // cost price.
            e.Value = String.Format("{0:N2}", this.Produtos.PRECOVEND * this.Produtos.ESTOATU);
        }

        /// <summary>
        /// The footer follows the data band, so the aggregates fed by DataBand1__Rendering already
        /// hold every row when these texts are asked for their values.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The count service value is converted to long through ChangeType before it is
            // formatted, so 42 rows print as "Nr. de Registros: 42".
            e.Value = "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The summed decimal is printed with N2, matching the per-row value columns.
            e.Value = String.Format("{0:N2}", SystemText1_Sum.GetValue());
        }

        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:N2}", SystemText2_Sum.GetValue());
        }
        #endregion

        /// <summary>
        /// This handler rebuilds the query every time Produtos connects. It keeps rows with
        /// negative stock, codes inside each inclusive range and inativo equal to 'N', sorted by
        /// description. The dialog values are read at this moment, not when the report is
        /// constructed.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            this.Produtos.SqlCommand = @"SELECT 
     PROD.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,
     PROD.PRECOVEND, PROD.ESTOATU
  FROM
     CDPRODUTOS PROD
WHERE
   PROD.ESTOATU < 0 AND
   prod.codgenero>=@GeneroDe and
   prod.codgenero<=@GeneroAte and
   prod.codgrupo>=@GrupoDe and
   prod.codgrupo<=@GrupoAte and
   prod.codsubgrupo>=@SubgrupoDe and
   prod.codsubgrupo<=@SubgrupoAte and
   prod.inativo = 'N'
ORDER BY
   PROD.DESCRICAO";
            // Clearing first stops a second connection from leaving duplicate parameter names from
            // the previous run.
            this.Produtos.Parameters.Clear();
            this.Produtos.Parameters.Add(new StiDataParameter("@GeneroDe", GeneroDe.Text));
            this.Produtos.Parameters.Add(new StiDataParameter("@GeneroAte", GeneroAte.Text));
            this.Produtos.Parameters.Add(new StiDataParameter("@GrupoDe", GrupoDe.Text));
            this.Produtos.Parameters.Add(new StiDataParameter("@GrupoAte", GrupoAte.Text));
            this.Produtos.Parameters.Add(new StiDataParameter("@SubgrupoDe", SubgrupoDe.Text));
            this.Produtos.Parameters.Add(new StiDataParameter("@SubgrupoAte", SubgrupoAte.Text));
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // The query has no WHERE clause, so every EMPRESA row is returned.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// This SQL source is bound to the LanveNexConnection database that InitializeComponent
        /// registers. Each property reads a column of the current row through the indexer and
        /// converts it with ChangeType.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }

            public virtual string CODBARRA
            {
                get { return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true); }
            }

            public virtual string DESCRICAO
            {
                get { return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true); }
            }

            public virtual string UNIDADE
            {
                get { return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true); }
            }

            public virtual decimal PRECOCUSTO
            {
                get { return (decimal)StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true); }
            }

            public virtual decimal PRECOVEND
            {
                get { return (decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true); }
            }

            public virtual decimal ESTOATU
            {
                // This value is used both for the displayed stock and as the multiplier in the
                // cost and sale value columns.
                get { return (decimal)StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true); }
            }
        }

        /// <summary>
        /// This source supplies only the shop code and trade name shown in the report title.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get { return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true); }
            }

            public virtual string FANTASIA
            {
                get { return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true); }
            }
        }
    }
}
