/*
 * Builds, in code, a landscape report that prints one line per row of the Erros data source under
 * a title and column headers. InitializeComponent creates the page, three bands and the text boxes
 * through Texto. The three data boxes get their values from the GetValue handlers, which read the
 * current row of Erros. Data must be registered under the name Erros before rendering, because the
 * data band and the data source both use that name.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The errors found importing an NF-e XML: one line per row of the registered table Erros
    /// (Campo, Mensagem, Fornecedor), under a title and column headers.
    /// </summary>
    public class Erros_Importacao_Xml_Nfe : StiReport
    {
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Titulo;
        public StiHeaderBand HeaderBand1;
        public StiText HeaderCampo;
        public StiText HeaderMensagem;
        public StiText HeaderFornecedor;
        public StiDataBand DataBand1;
        public StiText TextCampo;
        public StiText TextMensagem;
        public StiText TextFornecedor;
        public ErrosDataSource Erros;

        public Erros_Importacao_Xml_Nfe()
        {
            InitializeComponent();
        }

        public class ErrosDataSource : StiDataSource
        {
            public ErrosDataSource() : base("Erros", "Erros") { }

            public virtual string Campo => (string)StiReport.ChangeType(this["Campo"], typeof(string), true);
            public virtual string Mensagem => (string)StiReport.ChangeType(this["Mensagem"], typeof(string), true);
            public virtual string Fornecedor => (string)StiReport.ChangeType(this["Fornecedor"], typeof(string), true);
        }

        /// <summary>
        /// Runs for each printed row, so the value comes from the Erros row the data band is on at
        /// that moment.
        /// </summary>
        public void TextCampo__GetValue(object sender, StiGetValueEventArgs e) => e.Value = ToString(sender, Erros.Campo, true);
        public void TextMensagem__GetValue(object sender, StiGetValueEventArgs e) => e.Value = ToString(sender, Erros.Mensagem, true);
        public void TextFornecedor__GetValue(object sender, StiGetValueEventArgs e) => e.Value = ToString(sender, Erros.Fornecedor, true);

        private StiText Texto(string name, StiContainer band, double left, double width, string value)
        {
            // Every box starts 0.6 high and grows with wrapped text, so a long Mensagem makes its
            // row taller.
            var text = new StiText { Name = name, ClientRectangle = new RectangleD(left, 0, width, 0.6), Text = value, WordWrap = true, CanGrow = true };
            text.Page = Page1;
            text.Parent = band;
            band.Components.Add(text);
            return text;
        }

        private void InitializeComponent()
        {
            ReportAlias = "Erros na Importação do Xml da NF-e";
            ReportName = "Erros_Importacao_Xml_Nfe";

            Page1 = new StiPage { Name = "Page1", PageWidth = 29.7, PageHeight = 21, Orientation = StiPageOrientation.Landscape, Margins = new StiMargins(1, 1, 1, 1) };
            Page1.Page = Page1;
            Page1.Report = this;

            ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1", ClientRectangle = new RectangleD(0, 0.4, 27.7, 0.8) };
            HeaderBand1 = new StiHeaderBand { Name = "HeaderBand1", ClientRectangle = new RectangleD(0, 2, 27.7, 0.6) };
            DataBand1 = new StiDataBand { Name = "DataBand1", ClientRectangle = new RectangleD(0, 3.4, 27.7, 0.6), DataSourceName = "Erros" };
            foreach (StiBand band in new StiBand[] { ReportTitleBand1, HeaderBand1, DataBand1 })
            {
                band.Page = Page1;
                band.Parent = Page1;
                Page1.Components.Add(band);
            }

            Titulo = Texto("Titulo", ReportTitleBand1, 0, 27.7, "Erros na Importação do Xml da NF-e");
            HeaderCampo = Texto("HeaderCampo", HeaderBand1, 0, 4, "Campo");
            HeaderMensagem = Texto("HeaderMensagem", HeaderBand1, 4, 15, "Mensagem");
            HeaderFornecedor = Texto("HeaderFornecedor", HeaderBand1, 19, 8.7, "Fornecedor");
            TextCampo = Texto("TextCampo", DataBand1, 0, 4, null);
            TextMensagem = Texto("TextMensagem", DataBand1, 4, 15, null);
            TextFornecedor = Texto("TextFornecedor", DataBand1, 19, 8.7, null);
            TextCampo.GetValue += TextCampo__GetValue;
            TextMensagem.GetValue += TextMensagem__GetValue;
            TextFornecedor.GetValue += TextFornecedor__GetValue;

            Pages.AddRange(new StiPage[] { Page1 });

            Erros = new ErrosDataSource();
            DataSources.Add(Erros);
        }
    }
}
