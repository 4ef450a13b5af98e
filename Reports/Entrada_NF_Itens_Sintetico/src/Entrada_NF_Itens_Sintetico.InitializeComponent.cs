namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    public partial class Entrada_NF___Itens_Sintético : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not hand edit
        /// <summary>
        /// First part of the designer setup: creates the pages, bands, texts, dialog form and data
        /// sources, and wires the handlers defined in the other pieces; the component lists, data sources and the database entry follow.
        /// </summary>
        private void InitializeComponent()
        {
			this.Produtos = new Entrada_NF___Itens_Sintético.ProdutosDataSource();
			this.Empresa = new Entrada_NF___Itens_Sintético.EmpresaDataSource();
			this.LstProd = new Entrada_NF___Itens_Sintético.LstProdDataSource();
			this.LstOrigem = new Entrada_NF___Itens_Sintético.LstOrigemDataSource();
			this.txtTotGrQtde_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txtTotGrCusto_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text28_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text10_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text11_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.NeedsCompiling = false;
			this.ReportAlias = "Entrada NF - Itens Sintético";
			this.ReportName = "Entrada NF - Itens Sintético";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 19, 0.8);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text34 = new Stimulsoft.Report.Components.StiText();
			this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text34.Name = "Text34";
			this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
			this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4, 19, 0.8);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text3.Name = "Text3";
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text4.Name = "Text4";
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.4, 19, 0.8);
			this.GroupHeaderBand2.Name = "GroupHeaderBand2";
			this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 2.38, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.38, 0, 2.38, 0.4);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.76, 0, 2.38, 0.4);
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.headerCodBarra = new Stimulsoft.Report.Components.StiText();
			this.headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.14, 0, 2.38, 0.4);
			this.headerCodBarra.Name = "headerCodBarra";
			this.headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
			this.headerDescr = new Stimulsoft.Report.Components.StiText();
			this.headerDescr.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.52, 0, 2.38, 0.4);
			this.headerDescr.Name = "headerDescr";
			this.headerDescr.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescr__GetValue);
			this.headerUnd = new Stimulsoft.Report.Components.StiText();
			this.headerUnd.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.9, 0, 2.38, 0.4);
			this.headerUnd.Name = "headerUnd";
			this.headerUnd.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnd__GetValue);
			this.headerQtde = new Stimulsoft.Report.Components.StiText();
			this.headerQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.28, 0, 2.38, 0.4);
			this.headerQtde.Name = "headerQtde";
			this.headerQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerQtde__GetValue);
			this.headerCustoTotal = new Stimulsoft.Report.Components.StiText();
			this.headerCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.66, 0, 2.38, 0.4);
			this.headerCustoTotal.Name = "headerCustoTotal";
			this.headerCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCustoTotal__GetValue);
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.4, 19, 0.8);
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.DataSourceName = "Produtos";
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.txtCodBarra = new Stimulsoft.Report.Components.StiText();
			this.txtCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.txtCodBarra.Name = "txtCodBarra";
			this.txtCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCodBarra__GetValue);
			this.txtDescr = new Stimulsoft.Report.Components.StiText();
			this.txtDescr.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtDescr__GetValue);
			this.txtUnd = new Stimulsoft.Report.Components.StiText();
			this.txtUnd.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.txtUnd.Name = "txtUnd";
			this.txtUnd.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtUnd__GetValue);
			this.txtQtde = new Stimulsoft.Report.Components.StiText();
			this.txtQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.0, 0, 3.0, 0.4);
			this.txtQtde.Name = "txtQtde";
			this.txtQtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.txtQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtQtde__GetValue);
			this.txtCustoTotal = new Stimulsoft.Report.Components.StiText();
			this.txtCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0, 0, 3.0, 0.4);
			this.txtCustoTotal.Name = "txtCustoTotal";
			this.txtCustoTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.txtCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCustoTotal__GetValue);
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.4, 19, 0.8);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text22.Name = "Text22";
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
			this.txtTotGrQtde = new Stimulsoft.Report.Components.StiText();
			this.txtTotGrQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.txtTotGrQtde.Name = "txtTotGrQtde";
			this.txtTotGrQtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.txtTotGrQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotGrQtde__GetValue);
			this.txtTotGrCusto = new Stimulsoft.Report.Components.StiText();
			this.txtTotGrCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.txtTotGrCusto.Name = "txtTotGrCusto";
			this.txtTotGrCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.txtTotGrCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotGrCusto__GetValue);
			this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.4, 19, 0.8);
			this.GroupFooterBand2.Name = "GroupFooterBand2";
			this.Text39 = new Stimulsoft.Report.Components.StiText();
			this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text39.Name = "Text39";
			this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text28.Name = "Text28";
			this.Text28.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text1.Name = "Text1";
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.4, 19, 0.8);
			this.FooterBand1.Name = "FooterBand1";
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text11.Name = "Text11";
			this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.Name = "Form1";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Size = new System.Drawing.Size(320, 764);
			this.Form1.Text = "Entrada NF - Itens Sintético";
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 200, 20);
			this.DataInicial.Location = new System.Drawing.Point(8, 8);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(200, 20);
			this.DataInicial.Value = System.DateTime.Today;
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 36, 200, 20);
			this.DataFinal.Location = new System.Drawing.Point(8, 36);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(200, 20);
			this.DataFinal.Value = System.DateTime.Today;
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 200, 20);
			this.CodBarraDe.Location = new System.Drawing.Point(8, 64);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(200, 20);
			this.CodBarraDe.Text = "0";
			this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 92, 200, 20);
			this.LkpCodBarraDe.Location = new System.Drawing.Point(8, 92);
			this.LkpCodBarraDe.Name = "LkpCodBarraDe";
			this.LkpCodBarraDe.Size = new System.Drawing.Size(200, 20);
			this.LkpCodBarraDe.KeysBinding = "LstProd.CODBARRA";
			this.LkpCodBarraDe.ItemsBinding = "LstProd.DESCRICAO";
			this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 200, 20);
			this.CodBarraAte.Location = new System.Drawing.Point(8, 120);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(200, 20);
			this.CodBarraAte.Text = "99999999999999";
			this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 148, 200, 20);
			this.LkpCodBarraAte.Location = new System.Drawing.Point(8, 148);
			this.LkpCodBarraAte.Name = "LkpCodBarraAte";
			this.LkpCodBarraAte.Size = new System.Drawing.Size(200, 20);
			this.LkpCodBarraAte.KeysBinding = "LstProd.CODBARRA";
			this.LkpCodBarraAte.ItemsBinding = "LstProd.DESCRICAO";
			this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
			this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 200, 20);
			this.CodGeneroDe.Location = new System.Drawing.Point(8, 176);
			this.CodGeneroDe.Name = "CodGeneroDe";
			this.CodGeneroDe.Size = new System.Drawing.Size(200, 20);
			this.CodGeneroDe.Text = "0";
			this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 204, 200, 20);
			this.CodGeneroAte.Location = new System.Drawing.Point(8, 204);
			this.CodGeneroAte.Name = "CodGeneroAte";
			this.CodGeneroAte.Size = new System.Drawing.Size(200, 20);
			this.CodGeneroAte.Text = "999";
			this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 200, 20);
			this.CodGrupoDe.Location = new System.Drawing.Point(8, 232);
			this.CodGrupoDe.Name = "CodGrupoDe";
			this.CodGrupoDe.Size = new System.Drawing.Size(200, 20);
			this.CodGrupoDe.Text = "0";
			this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 260, 200, 20);
			this.CodGrupoAte.Location = new System.Drawing.Point(8, 260);
			this.CodGrupoAte.Name = "CodGrupoAte";
			this.CodGrupoAte.Size = new System.Drawing.Size(200, 20);
			this.CodGrupoAte.Text = "999";
			this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 200, 20);
			this.CodSubGrupoDe.Location = new System.Drawing.Point(8, 288);
			this.CodSubGrupoDe.Name = "CodSubGrupoDe";
			this.CodSubGrupoDe.Size = new System.Drawing.Size(200, 20);
			this.CodSubGrupoDe.Text = "0";
			this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 316, 200, 20);
			this.CodSubGrupoAte.Location = new System.Drawing.Point(8, 316);
			this.CodSubGrupoAte.Name = "CodSubGrupoAte";
			this.CodSubGrupoAte.Size = new System.Drawing.Size(200, 20);
			this.CodSubGrupoAte.Text = "999";
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 344, 200, 20);
			this.ButtonControl1.Location = new System.Drawing.Point(8, 344);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(200, 20);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 372, 200, 20);
			this.ButtonControl2.Location = new System.Drawing.Point(8, 372);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(200, 20);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 400, 200, 20);
			this.LabelControl1.Location = new System.Drawing.Point(8, 400);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(200, 20);
			this.LabelControl1.Text = "Dt Entrada De:";
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 428, 200, 20);
			this.LabelControl2.Location = new System.Drawing.Point(8, 428);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(200, 20);
			this.LabelControl2.Text = "Dt Entrada Ate:";
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 456, 200, 20);
			this.LabelControl3.Location = new System.Drawing.Point(8, 456);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(200, 20);
			this.LabelControl3.Text = "Cod. Barra De:";
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 484, 200, 20);
			this.LabelControl4.Location = new System.Drawing.Point(8, 484);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(200, 20);
			this.LabelControl4.Text = "Cod. Barra Ate:";
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 512, 200, 20);
			this.LabelControl5.Location = new System.Drawing.Point(8, 512);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(200, 20);
			this.LabelControl5.Text = "Cod Genero De:";
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 540, 200, 20);
			this.LabelControl6.Location = new System.Drawing.Point(8, 540);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(200, 20);
			this.LabelControl6.Text = "Cod Genero Ate:";
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 568, 200, 20);
			this.LabelControl7.Location = new System.Drawing.Point(8, 568);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(200, 20);
			this.LabelControl7.Text = "Cod Grupo De:";
			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 596, 200, 20);
			this.LabelControl8.Location = new System.Drawing.Point(8, 596);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(200, 20);
			this.LabelControl8.Text = "Cod Grupo Ate:";
			this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 624, 200, 20);
			this.LabelControl9.Location = new System.Drawing.Point(8, 624);
			this.LabelControl9.Name = "LabelControl9";
			this.LabelControl9.Size = new System.Drawing.Size(200, 20);
			this.LabelControl9.Text = "Cod Subgrupo De:";
			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 652, 200, 20);
			this.LabelControl10.Location = new System.Drawing.Point(8, 652);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(200, 20);
			this.LabelControl10.Text = "Cod Subgrupo Ate:";
			this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 680, 200, 20);
			this.LabelControl11.Location = new System.Drawing.Point(8, 680);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new System.Drawing.Size(200, 20);
			this.LabelControl11.Text = "(c) DRABERIX Solus Report";
			this.EndRender += new System.EventHandler(this.Entrada_NF___Itens_SintéticoWordsToEnd__EndRender);
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
			this.LstOrigem.Connecting += new System.EventHandler(this.GetLstOrigem_SqlCommand);
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text34.Page = this.Page1;
			this.Text34.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GroupHeaderBand1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.GroupHeaderBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupHeaderBand1;
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand2;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeaderBand2;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand2;
			this.headerCodBarra.Page = this.Page1;
			this.headerCodBarra.Parent = this.GroupHeaderBand2;
			this.headerDescr.Page = this.Page1;
			this.headerDescr.Parent = this.GroupHeaderBand2;
			this.headerUnd.Page = this.Page1;
			this.headerUnd.Parent = this.GroupHeaderBand2;
			this.headerQtde.Page = this.Page1;
			this.headerQtde.Parent = this.GroupHeaderBand2;
			this.headerCustoTotal.Page = this.Page1;
			this.headerCustoTotal.Parent = this.GroupHeaderBand2;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.txtCodBarra.Page = this.Page1;
			this.txtCodBarra.Parent = this.DataBand1;
			this.txtDescr.Page = this.Page1;
			this.txtDescr.Parent = this.DataBand1;
			this.txtUnd.Page = this.Page1;
			this.txtUnd.Parent = this.DataBand1;
			this.txtQtde.Page = this.Page1;
			this.txtQtde.Parent = this.DataBand1;
			this.txtCustoTotal.Page = this.Page1;
			this.txtCustoTotal.Parent = this.DataBand1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupFooterBand1;
			this.txtTotGrQtde.Page = this.Page1;
			this.txtTotGrQtde.Parent = this.GroupFooterBand1;
			this.txtTotGrCusto.Page = this.Page1;
			this.txtTotGrCusto.Parent = this.GroupFooterBand1;
			this.GroupFooterBand2.Page = this.Page1;
			this.GroupFooterBand2.Parent = this.Page1;
			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.GroupFooterBand2;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GroupFooterBand2;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupFooterBand2;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.FooterBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.FooterBand1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			this.CodBarraDe.Page = this.Form1;
			this.CodBarraDe.Parent = this.Form1;
			this.LkpCodBarraDe.Page = this.Form1;
			this.LkpCodBarraDe.Parent = this.Form1;
			this.CodBarraAte.Page = this.Form1;
			this.CodBarraAte.Parent = this.Form1;
			this.LkpCodBarraAte.Page = this.Form1;
			this.LkpCodBarraAte.Parent = this.Form1;
			this.CodGeneroDe.Page = this.Form1;
			this.CodGeneroDe.Parent = this.Form1;
			this.CodGeneroAte.Page = this.Form1;
			this.CodGeneroAte.Parent = this.Form1;
			this.CodGrupoDe.Page = this.Form1;
			this.CodGrupoDe.Parent = this.Form1;
			this.CodGrupoAte.Page = this.Form1;
			this.CodGrupoAte.Parent = this.Form1;
			this.CodSubGrupoDe.Page = this.Form1;
			this.CodSubGrupoDe.Parent = this.Form1;
			this.CodSubGrupoAte.Page = this.Form1;
			this.CodSubGrupoAte.Parent = this.Form1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.Form1;
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			this.LabelControl9.Page = this.Form1;
			this.LabelControl9.Parent = this.Form1;
			this.LabelControl10.Page = this.Form1;
			this.LabelControl10.Parent = this.Form1;
			this.LabelControl11.Page = this.Form1;
			this.LabelControl11.Parent = this.Form1;
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageFooterBand1,
				this.ReportTitleBand1,
				this.GroupHeaderBand1,
				this.GroupHeaderBand2,
				this.DataBand1,
				this.GroupFooterBand1,
				this.GroupFooterBand2,
				this.FooterBand1});
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text6,
				this.Text7,
				this.Text2});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text13,
				this.Text5,
				this.Text34});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text3,
				this.Text4,
				this.Text9});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text8,
				this.Text14,
				this.Text15,
				this.headerCodBarra,
				this.headerDescr,
				this.headerUnd,
				this.headerQtde,
				this.headerCustoTotal});
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.txtCodBarra,
				this.txtDescr,
				this.txtUnd,
				this.txtQtde,
				this.txtCustoTotal});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text22,
				this.txtTotGrQtde,
				this.txtTotGrCusto});
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text39,
				this.Text28,
				this.Text1});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text12,
				this.Text10,
				this.Text11});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.DataInicial,
				this.DataFinal,
				this.CodBarraDe,
				this.LkpCodBarraDe,
				this.CodBarraAte,
				this.LkpCodBarraAte,
				this.CodGeneroDe,
				this.CodGeneroAte,
				this.CodGrupoDe,
				this.CodGrupoAte,
				this.CodSubGrupoDe,
				this.CodSubGrupoAte,
				this.ButtonControl1,
				this.ButtonControl2,
				this.LabelControl1,
				this.LabelControl2,
				this.LabelControl3,
				this.LabelControl4,
				this.LabelControl5,
				this.LabelControl6,
				this.LabelControl7,
				this.LabelControl8,
				this.LabelControl9,
				this.LabelControl10,
				this.LabelControl11});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1,
				this.Form1});
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int))});
			this.DataSources.Add(this.Produtos);
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string))});
			this.DataSources.Add(this.LstProd);
			this.LstOrigem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int))});
			this.DataSources.Add(this.LstOrigem);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=sa;Password=<password>", false));
			this.AggregateFunctions = new object[] {
				this.txtTotGrQtde_Sum,
				this.txtTotGrCusto_Sum,
				this.Text28_Sum,
				this.Text1_Sum,
				this.Text10_Sum,
				this.Text11_Sum};
			this.Entrada_NF___Itens_Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Entrada_NF___Itens_Sintético_PrinterSettings;
        }
        #endregion StiReport Designer generated code - do not hand edit
    }
}
