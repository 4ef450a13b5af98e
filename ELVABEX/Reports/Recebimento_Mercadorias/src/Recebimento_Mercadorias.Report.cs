/*
 * Prints one goods receipt: a header with the receipt and its supplier, then one line per item.
 * Two handlers build the SQL for the two nested data sources, and both pass the text typed into
 * the IdRecebimento box as @IdRecebimento, so the header and the items are filtered by the same
 * value. Each nested StiSqlSource class exposes the columns of its current row as typed
 * properties. The TextN__GetValue handlers read those properties and format them into the printed
 * texts, using Recebimento for the header and Itens for the item lines.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// One goods receipt (RECEBMERCADORIAS) with its supplier and its items (RECEBMERCADORIASITEM),
    /// printed from the receipt screen (F12). Form1 asks the receipt's id.
    /// </summary>
    public partial class Recebimento_Mercadorias : Stimulsoft.Report.StiReport
    {
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiText Text2;
        public StiDataBand DataBand1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiHeaderBand HeaderBand1;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiDataBand DataBand2;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiTextBoxControl IdRecebimento;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        /// <summary>
        /// Header source with one receipt row, queried by GetRecebimento_SqlCommand and read by the
        /// Text3 to Text8 handlers.
        /// </summary>
        public Recebimento_Mercadorias.RecebimentoDataSource Recebimento;
        /// <summary>
        /// Item source queried by GetItens_SqlCommand and read by the Text15 to Text20 handlers.
        /// </summary>
        public Recebimento_Mercadorias.ItensDataSource Itens;

        public Recebimento_Mercadorias()
        {
            InitializeComponent();
        }

        #region Event handlers for Page: Page1
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recebimento de Mercadorias";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The printed time comes from the report's Time value, not from any field of the
            // receipt.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recebimento: " + this.ToString(sender, this.Recebimento.IDRECEB, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nota fiscal: " + this.ToString(sender, this.Recebimento.NRNF, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // In a custom format the slashes are replaced by the current culture's date separator,
            // so the order is fixed as day, month, year but the separator can differ.
            e.Value = "Data: " + String.Format("{0:dd/MM/yyyy}", this.Recebimento.DTRECEB);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The supplier code and name are joined by " - ". Because the query uses a LEFT JOIN,
            // a receipt whose CODFORN has no CDFORNECEDOR row still prints here, with RAZAOSOCIAL
            // coming from a null column.
            e.Value = "Fornecedor: " + this.ToString(sender, this.Recebimento.CODFORN, true) + " - " + this.ToString(sender, this.Recebimento.RAZAOSOCIAL, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone: " + this.ToString(sender, this.Recebimento.FONE, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Status: " + this.ToString(sender, this.Recebimento.STATUS, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde Caixa";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde Embal.";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Caixa";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desconto";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Itens.CODBARRA, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Itens.DESCRICAO, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "0.###" keeps up to three decimals and drops trailing zeros; for example, 12.500
            // prints as 12.5 and 3 prints as 3, using the culture's decimal separator.
            e.Value = String.Format("{0:0.###}", this.Itens.QTDECAIXA);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.###}", this.Itens.QTDEEMBAL);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "N2" always shows two decimals with group separators; for example, 1234.5 prints as
            // 1,234.50 under a culture that uses a comma for groups and a dot for decimals.
            e.Value = String.Format("{0:N2}", this.Itens.VLRCAIXA);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:N2}", this.Itens.VLRDESCONTO);
        }

        #endregion

        public void GetRecebimento_SqlCommand(object sender, System.EventArgs e)
        {
            // The LEFT JOIN keeps the receipt row even when its supplier is missing, and at most
            // the rows with that IDRECEB are returned.
            this.Recebimento.SqlCommand = @"SELECT 
     R.IDRECEB, R.NRNF, R.DTRECEB, R.STATUS, R.CODFORN, F.RAZAOSOCIAL, F.FONE
  FROM
     RECEBMERCADORIAS R
     LEFT JOIN CDFORNECEDOR F ON F.CODFORN = R.CODFORN
WHERE
   R.IDRECEB = @IdRecebimento";
            // Clearing first means that running the handler again replaces the parameter instead
            // of adding a second @IdRecebimento.
            this.Recebimento.Parameters.Clear();
            // The value is read from the dialog box at the moment this handler runs, so the box
            // must already be filled.
            this.Recebimento.Parameters.Add(new StiDataParameter("@IdRecebimento", IdRecebimento.Text));
        }

        public void GetItens_SqlCommand(object sender, System.EventArgs e)
        {
            // Items come back in IDRECEBITEM order, and an id that matches no receipt yields no
            // item lines.
            this.Itens.SqlCommand = @"SELECT 
     I.CODBARRA, I.DESCRICAO, I.QTDECAIXA, I.QTDEEMBAL, I.VLRCAIXA, I.VLRDESCONTO
  FROM
     RECEBMERCADORIASITEM I
WHERE
   I.IDRECEB = @IdRecebimento
ORDER BY
   I.IDRECEBITEM";
            this.Itens.Parameters.Clear();
            // Uses the same text as the header query, so the header and the items refer to the
            // same receipt id.
            this.Itens.Parameters.Add(new StiDataParameter("@IdRecebimento", IdRecebimento.Text));
        }

        public class RecebimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text is empty here; GetRecebimento_SqlCommand fills in the SQL before
            /// the data is read.
            /// </summary>
            public RecebimentoDataSource() : 
                    base("LanveNexConnection", "Recebimento", "Recebimento", "", true, false, 30)
            {
            }

            public virtual int IDRECEB
            {
                // Every property converts the named column of the current row to its declared type
                // through StiReport.ChangeType.
                get { return (int)StiReport.ChangeType(this["IDRECEB"], typeof(int), true); }
            }

            public virtual int NRNF
            {
                get { return (int)StiReport.ChangeType(this["NRNF"], typeof(int), true); }
            }

            public virtual DateTime DTRECEB
            {
                get { return (DateTime)StiReport.ChangeType(this["DTRECEB"], typeof(DateTime), true); }
            }

            public virtual string STATUS
            {
                get { return (string)StiReport.ChangeType(this["STATUS"], typeof(string), true); }
            }

            public virtual int CODFORN
            {
                get { return (int)StiReport.ChangeType(this["CODFORN"], typeof(int), true); }
            }

            public virtual string RAZAOSOCIAL
            {
                get { return (string)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true); }
            }

            public virtual string FONE
            {
                get { return (string)StiReport.ChangeType(this["FONE"], typeof(string), true); }
            }
        }

        public class ItensDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// As with the header source, the SQL text is left empty here and is supplied by
            /// GetItens_SqlCommand.
            /// </summary>
            public ItensDataSource() : 
                    base("LanveNexConnection", "Itens", "Itens", "", true, false, 30)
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

            /// <summary>
            /// Quantities and values are read as decimal, which the "0.###" and "N2" formats above
            /// then round for printing.
            /// </summary>
            public virtual decimal QTDECAIXA
            {
                get { return (decimal)StiReport.ChangeType(this["QTDECAIXA"], typeof(decimal), true); }
            }

            public virtual decimal QTDEEMBAL
            {
                get { return (decimal)StiReport.ChangeType(this["QTDEEMBAL"], typeof(decimal), true); }
            }

            public virtual decimal VLRCAIXA
            {
                get { return (decimal)StiReport.ChangeType(this["VLRCAIXA"], typeof(decimal), true); }
            }

            public virtual decimal VLRDESCONTO
            {
                get { return (decimal)StiReport.ChangeType(this["VLRDESCONTO"], typeof(decimal), true); }
            }
        }
    }
}
