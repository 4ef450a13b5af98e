/*
 * Builds part of a Stimulsoft report object in code. It creates six footer text boxes, Page1's
 * watermark, the printer settings and a criteria dialog, Form1. The dialog has code-range text
 * boxes, data-bound lookup lists, a two-list sort picker, sort-direction and grouping radio
 * buttons, and two date pickers. Every object this method creates is built at the top, then
 * styled, then attached to its page and parent. Event handlers are hooked by name, twelve
 * aggregate objects are registered, five bands get their component lists rebuilt, and setup
 * continues in InitializeComponent3.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Components;
namespace Reports
{
	public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// This method assigns to Page1, FooterBand1, PageFooterBand1, ReportTitleBand1, GH1, GH2,
		/// GF1, GF2, DBProdutos, their texts and containers, and the aggregate fields, but never
		/// creates them. All of these must already hold objects when it runs, or the first access
		/// throws a NullReferenceException. Handlers are subscribed by method name, so renaming a
		/// handler without changing its subscription here stops the build.
		/// </summary>
		public void InitializeComponent2()
		{
			// All objects owned by this method are created in one block before any is configured,
			// because later steps refer across them. For example, group-box children get
			// GroupBoxControl1 as Parent, and the watermark object is handed to Page1.
			this.Text29 = new Stimulsoft.Report.Components.StiText();
			this.Text30 = new Stimulsoft.Report.Components.StiText();
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text31 = new Stimulsoft.Report.Components.StiText();
			this.Text33 = new Stimulsoft.Report.Components.StiText();
			// The watermark is a separate object: it is styled below and only then stored in
			// Page1.Watermark.
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// Created with no options set; the only use in this method is storing it in the
			// report's PrinterSettings near the end.
			this.Estoque___Movimentação_Cronológica_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// Form1 and the controls created after it make up the criteria dialog; later they all
			// get Form1 as Page, which ties them to the dialog and not to Page1.
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			// Each range filter is a pair of text boxes whose names end in De and Ate. For bar
			// codes and origins, each text box also has a lookup list beside it on the same row.
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.CodOrigemDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.LkpCodOrigemDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			// GroupBoxControl1 holds the two sort lists and the four arrow buttons, whose
			// coordinates are given inside the box.
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// GroupBoxControl2 and GroupBoxControl3 each hold one pair of radio buttons, so each
			// pair is mutually exclusive only within its own box.
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			// CodOrigemAte and its lookup are created late, but on screen they sit between the
			// origin De row and the genre De row; position comes only from the coordinates set
			// below.
			this.CodOrigemAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.LkpCodOrigemAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.rbData = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbProduto = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			//
			// Text29
			//
			this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.2, 0.2, 2, 0.4);
			// The rectangle above is X, Y, width, height in the report's units. Text29 covers 19.2
			// to 21.2 across and 0.2 to 0.6 down, the rightmost slot of the first of two footer
			// rows. Right alignment makes its text end at 21.2.
			this.Text29.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text29.Name = "Text29";
			// Text29 has no fixed text; when the report renders it, GetValue is raised and
			// Text29__GetValue supplies the content.
			this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
			// Text30 is the only one of the six footer texts without this Type setting; the other
			// five all set Expression.
			this.Text29.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			// With sides None no border line is drawn, so the colour, width and style given here
			// show nothing. The drop-shadow flag is false, so the shadow size 4 and shadow brush
			// are unused as well.
			this.Text29.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			// A transparent background lets whatever lies behind the footer band show through the
			// text box.
			this.Text29.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text29.Font = new System.Drawing.Font("Arial", 8f);
			this.Text29.Guid = null;
			this.Text29.Interaction = null;
			// Zero margins let the text reach the rectangle's edges, so right-aligned values end
			// exactly at the right edge and line up with the edge of the box above or below.
			this.Text29.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text29.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Text29 alone gets a number format service with its own separator and digit settings,
			// while Text23 and Text31 use the custom pattern "0.000".
			this.Text29.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			// All six footer texts pass the same TextOptions arguments, so a change meant for the
			// whole footer has to be repeated in each block.
			this.Text29.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// Text30
			//
			this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2, 0.2, 2.8, 0.4);
			// Text30 spans 16.2 to 19.0 across, directly left of Text29 with a 0.2 gap. It is set
			// to bottom alignment, while Text29 keeps its default vertical alignment, so in the
			// same 0.4-high row their text can sit at different heights.
			this.Text30.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text30.Name = "Text30";
			// Content comes from Text30__GetValue at render time, like the other footer texts.
			this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
			this.Text30.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text30.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text30.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Text30, Text24 and Text33 are bold and get no TextFormat; each sits directly left of
			// a regular-weight box that does have one (Text29, Text23 and Text31).
			this.Text30.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text30.Guid = null;
			this.Text30.Interaction = null;
			this.Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text30.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// Text23
			//
			this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0.2, 2, 0.4);
			this.Text23.Guid = "ca18a29e6e484b9dba1eadf648f70d45";
			// Text23 covers 13.6 to 15.6 across in the first row, 0.2 to 0.6 down. Text31 below
			// uses the same columns one row lower, 0.8 to 1.2, leaving a 0.2 gap between the rows.
			this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text23.Name = "Text23";
			this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
			this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text23.Font = new System.Drawing.Font("Arial", 8f);
			this.Text23.Interaction = null;
			this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// "0.000" is a .NET custom numeric format: at least one integer digit and exactly
			// three decimals, rounding any extra. So 2.5 shows as 2.500 and 0.12345 as 0.123, with
			// the decimal mark taken from the current culture.
			this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("0.000");
			this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// Text24
			//
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4, 0.2, 3, 0.4);
			this.Text24.Guid = "34b25fc837714f3096ed54832eb029db";
			// Text24 covers 10.4 to 13.4, three units wide against two for the number boxes, and
			// ends 0.2 before Text23 begins.
			this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text24.Name = "Text24";
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text24.Interaction = null;
			this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// Text31
			//
			this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0.8, 2, 0.4);
			this.Text31.Guid = "8a9d7f6e1e7340e1882aafc994cc37d4";
			// Text31 repeats Text23's columns in the second row, starting at Y 0.8.
			this.Text31.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text31.Name = "Text31";
			this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
			this.Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text31.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text31.Font = new System.Drawing.Font("Arial", 8f);
			this.Text31.Interaction = null;
			this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Using the same pattern as Text23 keeps both rows' values at three decimals, so their
			// digits line up at the shared right edge 15.6.
			this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("0.000");
			this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// Text33
			//
			this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4, 0.8, 3, 0.4);
			this.Text33.Guid = "98ef87368a194f7d823a4f91177d6816";
			// Text33 mirrors Text24 one row down, 10.4 to 13.4 across and 0.8 to 1.2 down, next to
			// Text31.
			this.Text33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text33.Name = "Text33";
			this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
			this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text33.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text33.Interaction = null;
			this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			//
			// FooterBand1
			//
			this.FooterBand1.Guid = null;
			// FooterBand1 is not created in this method, so it must already exist. Here only its
			// Guid and Interaction are cleared; its Page and Parent are set near the end, together
			// with the six texts.
			this.FooterBand1.Interaction = null;
			//
			// Page1
			//
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			// StiMargins takes left, right, top and bottom, so Page1 gets 1 unit on each side and
			// 0.4 at top and bottom.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 0.4, 0.4);
			//
			// Page1.Watermark
			//
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
			// No image is set, and no watermark text is set in this method; only font, brush and
			// image are configured.
			this.Page1_Watermark.Image = null;
			// Alpha 50 out of 255 makes the black watermark text about 20 percent opaque (50 / 255
			// ≈ 0.196), so it stays faint behind the page content.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			// The watermark is assigned only after its font, image and brush are set, so Page1
			// holds this configured object in place of its own.
			this.Page1.Watermark = this.Page1_Watermark;
			// Page1_BeforePrint is subscribed after the watermark is attached, so the handler sees
			// a page whose watermark is already in place.
			this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
			//
			// Form1
			//
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "a5e19902e13545fa8a6031ddef9f1976";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			// Dialog size is 560 by 482 pixels. The wide controls all end at X 544, leaving 16 on
			// the right: LkpCodBarraDe at 216 + 328, the origin lookups at 160 + 384,
			// ButtonControl2 at 448 + 96, DataFinal at 400 + 144.
			this.Form1.Size = new System.Drawing.Size(560, 482);
			// This caption and several labels contain accented letters, so the file must stay in
			// an encoding that preserves them, as must the class name.
			this.Form1.Text = "Informe os Critérios";
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			// Form1_LoadForm is raised when the dialog is loaded; until code changes them, the
			// controls hold the defaults assigned below.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			//
			// CodBarraDe
			//
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			// Dialog controls set both ClientRectangle and Location plus Size with the same
			// numbers. When moving or resizing a control, change all three together, or the two
			// descriptions of its bounds disagree.
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 96, 20);
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Location = new System.Drawing.Point(112, 48);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
			// Defaults are plain text: "0" here and thirteen nines in CodBarraAte. Nothing in this
			// method parses or checks them, so the user can type any text into either box.
			this.CodBarraDe.Text = "0";
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodBarraDe.Guid = null;
			//
			// LkpCodBarraDe
			//
			this.LkpCodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 48, 328, 20);
			this.LkpCodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.LkpCodBarraDe.ItemsBinding = "LstProd.DESCRICAO";
			// Each lookup entry shows LstProd.DESCRICAO and carries the matching LstProd.CODBARRA
			// as its key, so the LstProd data source must supply both columns.
			this.LkpCodBarraDe.KeysBinding = "LstProd.CODBARRA";
			this.LkpCodBarraDe.Location = new System.Drawing.Point(216, 48);
			this.LkpCodBarraDe.Name = "LkpCodBarraDe";
			// Both selected bindings are the literal text "NULL", not a null reference; the origin
			// lookups below use "Null" with different letter case.
			this.LkpCodBarraDe.SelectedItemBinding = "NULL";
			this.LkpCodBarraDe.SelectedKeyBinding = "NULL";
			this.LkpCodBarraDe.Size = new System.Drawing.Size(328, 20);
			this.LkpCodBarraDe.Text = "";
			this.LkpCodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LkpCodBarraDe.Guid = null;
			// Choosing an entry raises LkpCodBarraDe_SelectedIndexChanged. The lookup starts at X
			// 216, right of CodBarraDe (112 to 208), on the same row at Y 48.
			this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
			//
			// CodBarraAte
			//
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			// Rows of one filter are 32 pixels apart, for example 48 and 80. Most filters are then
			// 40 apart (80 to 120, 216 to 256, 288 to 328), but genre De at 184 follows origin Ate
			// at 152 by only 32.
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 80, 96, 20);
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Location = new System.Drawing.Point(112, 80);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
			this.CodBarraAte.Text = "9999999999999";
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodBarraAte.Guid = null;
			//
			// LkpCodBarraAte
			//
			this.LkpCodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 80, 328, 20);
			this.LkpCodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.LkpCodBarraAte.ItemsBinding = "LstProd.DESCRICAO";
			this.LkpCodBarraAte.KeysBinding = "LstProd.CODBARRA";
			this.LkpCodBarraAte.Location = new System.Drawing.Point(216, 80);
			this.LkpCodBarraAte.Name = "LkpCodBarraAte";
			this.LkpCodBarraAte.SelectedItemBinding = "NULL";
			this.LkpCodBarraAte.SelectedKeyBinding = "NULL";
			this.LkpCodBarraAte.Size = new System.Drawing.Size(328, 20);
			this.LkpCodBarraAte.Text = "";
			this.LkpCodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LkpCodBarraAte.Guid = null;
			// Choosing an Ate entry raises its own handler, separate from the De lookup's.
			this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
			//
			// CodOrigemDe
			//
			this.CodOrigemDe.BackColor = System.Drawing.SystemColors.Window;
			// Origin, genre, group and subgroup code boxes are only 40 wide; the origin lookups
			// start at X 160, 8 pixels after the box ends at 152.
			this.CodOrigemDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 120, 40, 20);
			this.CodOrigemDe.ForeColor = System.Drawing.Color.Black;
			this.CodOrigemDe.Location = new System.Drawing.Point(112, 120);
			this.CodOrigemDe.Name = "CodOrigemDe";
			this.CodOrigemDe.Size = new System.Drawing.Size(40, 20);
			// Text is a string, so "001" keeps its leading zeros. The Ate boxes default to "999"
			// for origin and genre but "9999" for group and subgroup, and the subgroup De default
			// is "000".
			this.CodOrigemDe.Text = "001";
			this.CodOrigemDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodOrigemDe.Guid = null;
			//
			// LkpCodOrigemDe
			//
			this.LkpCodOrigemDe.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodOrigemDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 120, 384, 20);
			this.LkpCodOrigemDe.ForeColor = System.Drawing.Color.Black;
			this.LkpCodOrigemDe.ItemsBinding = "LstOrigem.DESCRICAO";
			// Origin entries show LstOrigem.DESCRICAO and use LstOrigem.IDTELAS as key, so that
			// data source must supply both columns.
			this.LkpCodOrigemDe.KeysBinding = "LstOrigem.IDTELAS";
			this.LkpCodOrigemDe.Location = new System.Drawing.Point(160, 120);
			this.LkpCodOrigemDe.Name = "LkpCodOrigemDe";
			this.LkpCodOrigemDe.SelectedItemBinding = "Null";
			this.LkpCodOrigemDe.SelectedKeyBinding = "Null";
			this.LkpCodOrigemDe.Size = new System.Drawing.Size(384, 20);
			this.LkpCodOrigemDe.Text = "";
			this.LkpCodOrigemDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LkpCodOrigemDe.Guid = null;
			// Choosing an origin entry raises LkpCodOrigemDe_SelectedIndexChanged.
			this.LkpCodOrigemDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodOrigemDe_SelectedIndexChanged);
			//
			// CodGeneroDe
			//
			this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
			// Genre, group and subgroup ranges have no lookup beside them; GroupBoxControl1 takes
			// X 160 to 544 from Y 182 to 334, and GroupBoxControl3 begins at Y 344, on those rows.
			this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 184, 40, 20);
			this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
			this.CodGeneroDe.Location = new System.Drawing.Point(112, 184);
			this.CodGeneroDe.Name = "CodGeneroDe";
			this.CodGeneroDe.Size = new System.Drawing.Size(40, 20);
			this.CodGeneroDe.Text = "001";
			this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodGeneroDe.Guid = null;
			//
			// CodGeneroAte
			//
			this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 216, 40, 20);
			this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
			this.CodGeneroAte.Location = new System.Drawing.Point(112, 216);
			this.CodGeneroAte.Name = "CodGeneroAte";
			this.CodGeneroAte.Size = new System.Drawing.Size(40, 20);
			this.CodGeneroAte.Text = "999";
			this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodGeneroAte.Guid = null;
			//
			// CodGrupoDe
			//
			this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 256, 40, 20);
			this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
			this.CodGrupoDe.Location = new System.Drawing.Point(112, 256);
			this.CodGrupoDe.Name = "CodGrupoDe";
			this.CodGrupoDe.Size = new System.Drawing.Size(40, 20);
			this.CodGrupoDe.Text = "001";
			this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodGrupoDe.Guid = null;
			//
			// CodGrupoAte
			//
			this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 288, 40, 20);
			this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
			this.CodGrupoAte.Location = new System.Drawing.Point(112, 288);
			this.CodGrupoAte.Name = "CodGrupoAte";
			this.CodGrupoAte.Size = new System.Drawing.Size(40, 20);
			// Upper default for group is four digits, one more than the genre and origin upper
			// defaults.
			this.CodGrupoAte.Text = "9999";
			this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodGrupoAte.Guid = null;
			//
			// CodSubGrupoDe
			//
			this.CodSubGrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 328, 40, 20);
			this.CodSubGrupoDe.ForeColor = System.Drawing.Color.Black;
			this.CodSubGrupoDe.Location = new System.Drawing.Point(112, 328);
			this.CodSubGrupoDe.Name = "CodSubGrupoDe";
			this.CodSubGrupoDe.Size = new System.Drawing.Size(40, 20);
			// Subgroup's lower default is "000", where the other lower defaults are "001".
			this.CodSubGrupoDe.Text = "000";
			this.CodSubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodSubGrupoDe.Guid = null;
			//
			// CodSubGrupoAte
			//
			this.CodSubGrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 360, 40, 20);
			this.CodSubGrupoAte.ForeColor = System.Drawing.Color.Black;
			this.CodSubGrupoAte.Location = new System.Drawing.Point(112, 360);
			this.CodSubGrupoAte.Name = "CodSubGrupoAte";
			this.CodSubGrupoAte.Size = new System.Drawing.Size(40, 20);
			this.CodSubGrupoAte.Text = "9999";
			this.CodSubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodSubGrupoAte.Guid = null;
			//
			// GroupBoxControl1
			//
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			// GroupBoxControl1 spans X 160 to 544 and Y 182 to 334 (182 + 152); GroupBoxControl3
			// starts below it at Y 344, and GroupBoxControl2 at X 384, Y 342.
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 182, 384, 152);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Location = new System.Drawing.Point(160, 182);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(384, 152);
			this.GroupBoxControl1.Text = "Ordenar por:";
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.GroupBoxControl1.Guid = null;
			//
			// lbSortingColumns
			//
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			// These coordinates are inside GroupBoxControl1, which is set as Parent near the end.
			// lbSortingColumns takes X 8 to 168 and Y 16 to 144 of the box.
			this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 160, 128);
			this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Size = new System.Drawing.Size(160, 128);
			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			// No items are given to either list in this method, so both start empty until other
			// code fills them.
			this.lbSortingColumns.Guid = null;
			//
			// lbAvailableColumns
			//
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			// lbAvailableColumns takes X 224 to 376 of the box's 384 width. The arrow buttons fit
			// in the 56-pixel gap between the lists, at X 184 to 208.
			this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 152, 128);
			this.lbAvailableColumns.Location = new System.Drawing.Point(224, 16);
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Size = new System.Drawing.Size(152, 128);
			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.lbAvailableColumns.Guid = null;
			//
			// btLeftAll
			//
			this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 24, 24, 24);
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			// The icon comes from an embedded image string through
			// StiImageConverter.StringToImage; Text is empty, so the image is the button's only
			// visible label, and the same holds for the other three arrow buttons.
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
			this.btLeftAll.Location = new System.Drawing.Point(184, 24);
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.Text = "";
			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btLeftAll.Guid = null;
			// The four arrow buttons stack at Y 24, 56, 88 and 120, 32 apart, each 24 high, so the
			// last ends at 144, level with the list bottoms. Each button's Click goes to its own
			// handler.
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			//
			// btLeft
			//
			this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 56, 24, 24);
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
			this.btLeft.Location = new System.Drawing.Point(184, 56);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.Text = "";
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btLeft.Guid = null;
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			//
			// btRight
			//
			this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 88, 24, 24);
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
			this.btRight.Location = new System.Drawing.Point(184, 88);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.Text = "";
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btRight.Guid = null;
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			//
			// btRightAll
			//
			this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 120, 24, 24);
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
			this.btRightAll.Location = new System.Drawing.Point(184, 120);
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.Text = "";
			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btRightAll.Guid = null;
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			//
			// ButtonControl1
			//
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(327, 424, 96, 24);
			// DialogResult OK means a click on this button gives the dialog the OK result, and
			// ButtonControl1_Click is also subscribed to the same click.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(327, 424);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// An ampersand marks the next letter as the access key and is not displayed, so Alt+O
			// triggers OK here and Alt+C triggers Cancelar.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			//
			// ButtonControl2
			//
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(448, 424, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(448, 424);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			//
			// LabelControl1
			//
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			// Each label is 16 high and placed 2 pixels below its 20-high input, which centres it:
			// 2 + 16 + 2 = 20. For example, LabelControl1 at Y 10 sits beside DataInicial at 8,
			// and LabelControl4 at 50 beside CodBarraDe at 48.
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 10, 96, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 10);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(96, 16);
			this.LabelControl1.Text = "Dt Movimento De:";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl1.Guid = null;
			//
			// LabelControl2
			//
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl2 spans X 296 to 392, ending 8 pixels before DataFinal at 400; the same
			// 8-pixel gap separates LabelControl1 (ends at 104) from DataInicial at 112.
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(296, 10, 96, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Location = new System.Drawing.Point(296, 10);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(96, 16);
			this.LabelControl2.Text = "Dt Movimento Até:";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl2.Guid = null;
			//
			// LabelControl3
			//
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl3 sits at the bottom left at Y 428, 4 pixels below the top of the
			// 24-high buttons at 424, which centres its 16-pixel height: 4 + 16 + 4 = 24.
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 428, 136, 16);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 428);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(136, 16);
			this.LabelControl3.Text = "(c) DRABERIX Solus Report";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl3.Guid = null;
			//
			// LabelControl4
			//
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 50, 96, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 50);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(96, 16);
			this.LabelControl4.Text = "Cod. Barra De:";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl4.Guid = null;
			//
			// LabelControl5
			//
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 82, 96, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(8, 82);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(96, 16);
			this.LabelControl5.Text = "Cod. Barra Ate:";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl5.Guid = null;
			//
			// LabelControl8
			//
			this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
			// Origin labels follow the 2-pixel rule: 122 for the box at 120 here, and 154 for
			// CodOrigemAte at 152.
			this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 122, 96, 16);
			this.LabelControl8.ForeColor = System.Drawing.Color.Black;
			this.LabelControl8.Location = new System.Drawing.Point(8, 122);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(96, 16);
			this.LabelControl8.Text = "Cod. Origem De:";
			this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl8.Guid = null;
			//
			// LabelControl10
			//
			this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 186, 96, 16);
			this.LabelControl10.ForeColor = System.Drawing.Color.Black;
			this.LabelControl10.Location = new System.Drawing.Point(8, 186);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(96, 16);
			this.LabelControl10.Text = "Cod Genero De:";
			this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl10.Guid = null;
			//
			// LabelControl11
			//
			this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 218, 96, 16);
			this.LabelControl11.ForeColor = System.Drawing.Color.Black;
			this.LabelControl11.Location = new System.Drawing.Point(8, 218);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new System.Drawing.Size(96, 16);
			this.LabelControl11.Text = "Cod Genero Ate:";
			this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl11.Guid = null;
			//
			// LabelControl12
			//
			this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 258, 96, 16);
			this.LabelControl12.ForeColor = System.Drawing.Color.Black;
			this.LabelControl12.Location = new System.Drawing.Point(8, 258);
			this.LabelControl12.Name = "LabelControl12";
			this.LabelControl12.Size = new System.Drawing.Size(96, 16);
			this.LabelControl12.Text = "Cod Grupo De:";
			this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl12.Guid = null;
			//
			// LabelControl13
			//
			this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 290, 96, 16);
			this.LabelControl13.ForeColor = System.Drawing.Color.Black;
			this.LabelControl13.Location = new System.Drawing.Point(8, 290);
			this.LabelControl13.Name = "LabelControl13";
			this.LabelControl13.Size = new System.Drawing.Size(96, 16);
			this.LabelControl13.Text = "Cod Grupo Ate:";
			this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl13.Guid = null;
			//
			// LabelControl14
			//
			this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 330, 96, 16);
			this.LabelControl14.ForeColor = System.Drawing.Color.Black;
			this.LabelControl14.Location = new System.Drawing.Point(8, 330);
			this.LabelControl14.Name = "LabelControl14";
			this.LabelControl14.Size = new System.Drawing.Size(96, 16);
			this.LabelControl14.Text = "Cod Subgrupo De:";
			this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl14.Guid = null;
			//
			// LabelControl15
			//
			this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 362, 96, 16);
			this.LabelControl15.ForeColor = System.Drawing.Color.Black;
			this.LabelControl15.Location = new System.Drawing.Point(8, 362);
			this.LabelControl15.Name = "LabelControl15";
			this.LabelControl15.Size = new System.Drawing.Size(96, 16);
			this.LabelControl15.Text = "Cod Subgrupo Ate:";
			this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl15.Guid = null;
			//
			// GroupBoxControl2
			//
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			// GroupBoxControl2 begins at Y 342 and GroupBoxControl3 at 344, so their tops differ
			// by 2 pixels although both are 64 high; horizontally they cover 384 to 544 and 160 to
			// 320.
			this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(384, 342, 160, 64);
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Location = new System.Drawing.Point(384, 342);
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Size = new System.Drawing.Size(160, 64);
			this.GroupBoxControl2.Text = "Tipo de Ordem";
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.GroupBoxControl2.Guid = null;
			//
			// rbAscending
			//
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// rbAscending starts checked and rbDescending unchecked, so ascending is the choice in
			// effect if the user leaves this box alone.
			this.rbAscending.Checked = true;
			this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 16, 96, 16);
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Location = new System.Drawing.Point(24, 16);
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.Text = "Ascendente";
			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.rbAscending.Guid = null;
			//
			// rbDescending
			//
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			// Radio positions are inside the group box: X 24 with Y 16 or 40, the same offsets
			// rbData and rbProduto use inside GroupBoxControl3.
			this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 40, 96, 16);
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Location = new System.Drawing.Point(24, 40);
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.Text = "Descendente";
			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.rbDescending.Guid = null;
			//
			// CodOrigemAte
			//
			this.CodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
			// CodOrigemAte sits at Y 152, 32 below CodOrigemDe, with its lookup to the right on
			// the same row.
			this.CodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 152, 40, 20);
			this.CodOrigemAte.ForeColor = System.Drawing.Color.Black;
			this.CodOrigemAte.Location = new System.Drawing.Point(112, 152);
			this.CodOrigemAte.Name = "CodOrigemAte";
			this.CodOrigemAte.Size = new System.Drawing.Size(40, 20);
			// Default upper origin code is "999", the same as the genre upper default.
			this.CodOrigemAte.Text = "999";
			this.CodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.CodOrigemAte.Guid = null;
			//
			// LkpCodOrigemAte
			//
			this.LkpCodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 152, 384, 20);
			this.LkpCodOrigemAte.ForeColor = System.Drawing.Color.Black;
			this.LkpCodOrigemAte.ItemsBinding = "LstOrigem.DESCRICAO";
			// Same bindings as LkpCodOrigemDe, so both origin lookups list the same entries from
			// LstOrigem.
			this.LkpCodOrigemAte.KeysBinding = "LstOrigem.IDTELAS";
			this.LkpCodOrigemAte.Location = new System.Drawing.Point(160, 152);
			this.LkpCodOrigemAte.Name = "LkpCodOrigemAte";
			this.LkpCodOrigemAte.SelectedItemBinding = "Null";
			this.LkpCodOrigemAte.SelectedKeyBinding = "Null";
			this.LkpCodOrigemAte.Size = new System.Drawing.Size(384, 20);
			this.LkpCodOrigemAte.Text = "";
			this.LkpCodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LkpCodOrigemAte.Guid = null;
			// Choosing an entry raises LkpCodOrigemAte_SelectedIndexChanged, separate from the De
			// handler.
			this.LkpCodOrigemAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodOrigemAte_SelectedIndexChanged);
			//
			// LabelControl9
			//
			this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl9 at Y 154 follows the 2-pixel offset from CodOrigemAte at 152.
			this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 154, 96, 16);
			this.LabelControl9.ForeColor = System.Drawing.Color.Black;
			this.LabelControl9.Location = new System.Drawing.Point(8, 154);
			this.LabelControl9.Name = "LabelControl9";
			this.LabelControl9.Size = new System.Drawing.Size(96, 16);
			this.LabelControl9.Text = "Cod. Origem Ate:";
			this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl9.Guid = null;
			//
			// GroupBoxControl3
			//
			this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 344, 160, 64);
			this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl3.Guid = "2b0e201f7ead4de09791d152f9ecf433";
			this.GroupBoxControl3.Location = new System.Drawing.Point(160, 344);
			this.GroupBoxControl3.Name = "GroupBoxControl3";
			this.GroupBoxControl3.Size = new System.Drawing.Size(160, 64);
			this.GroupBoxControl3.Text = "Tipo de Agrupamento";
			this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			//
			// rbData
			//
			this.rbData.BackColor = System.Drawing.SystemColors.Control;
			// rbData starts checked and rbProduto unchecked, so grouping by the first option is in
			// effect by default.
			this.rbData.Checked = true;
			this.rbData.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 16, 96, 16);
			this.rbData.ForeColor = System.Drawing.Color.Black;
			this.rbData.Guid = "1b8cf2732e154808916331de5440dc53";
			this.rbData.Location = new System.Drawing.Point(24, 16);
			this.rbData.Name = "rbData";
			this.rbData.Size = new System.Drawing.Size(96, 16);
			this.rbData.Text = "Data";
			this.rbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			//
			// rbProduto
			//
			this.rbProduto.BackColor = System.Drawing.SystemColors.Control;
			this.rbProduto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 40, 96, 16);
			this.rbProduto.ForeColor = System.Drawing.Color.Black;
			this.rbProduto.Guid = "e54ab4dcd8e64bc88c3a8e3ae406a2d7";
			this.rbProduto.Location = new System.Drawing.Point(24, 40);
			this.rbProduto.Name = "rbProduto";
			this.rbProduto.Size = new System.Drawing.Size(96, 16);
			this.rbProduto.Text = "Produto";
			this.rbProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			//
			// DataInicial
			//
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 8, 144, 20);
			// CustomFormat is used only because Format is set to Custom below. The pattern shows
			// day, month and four-digit year, then hours in 24-hour form, minutes and seconds, so
			// the user also edits the time of day.
			this.DataInicial.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DataInicial.Guid = "3d771d9fc50f46b4a1d8ddfd99141962";
			this.DataInicial.Location = new System.Drawing.Point(112, 8);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			// MinDate and MaxDate bound the values the picker offers; the initial Value assigned
			// below lies inside this range.
			this.DataInicial.MinDate = new System.DateTime(1998, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(144, 20);
			// DataInicial and DataFinal start with the identical Value, so by default the start
			// and end of the range are the same instant until one is changed.
			this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			//
			// DataFinal
			//
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			// DataFinal mirrors DataInicial's settings at X 400, ending at 544 like the other wide
			// controls.
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(400, 8, 144, 20);
			this.DataFinal.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DataFinal.Guid = "70f2a12300a84d428f38970c54d67feb";
			this.DataFinal.Location = new System.Drawing.Point(400, 8);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1998, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(144, 20);
			this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			//
			// Estoque___Movimentação_Cronológica_PrinterSettings
			//
			this.PrinterSettings = this.Estoque___Movimentação_Cronológica_PrinterSettings;
			// From here on, each component gets Page, the page or form it belongs to, and Parent,
			// the container it lies in. Page1 points Page at itself and Report at this report
			// object.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			// Every band takes Page1 as Parent, and each text or container takes its band as
			// Parent.
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			// A text's Parent must match the band whose Components list includes it further down;
			// for PageFooterBand1 that is Text6, Text7 and Text37.
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text34.Page = this.Page1;
			this.Text34.Parent = this.ReportTitleBand1;
			this.GH1.Page = this.Page1;
			this.GH1.Parent = this.Page1;
			// GH1 holds two texts and Container1; Container2 and Container3 likewise sit in GF2
			// and GF1 below.
			this.txtG1Conteudo.Page = this.Page1;
			this.txtG1Conteudo.Parent = this.GH1;
			this.txtG1Descricao.Page = this.Page1;
			this.txtG1Descricao.Parent = this.GH1;
			this.Container1.Page = this.Page1;
			this.Container1.Parent = this.GH1;
			this.GH2.Page = this.Page1;
			this.GH2.Parent = this.Page1;
			this.txtG2Conteudo.Page = this.Page1;
			this.txtG2Conteudo.Parent = this.GH2;
			this.txtG2Descricao.Page = this.Page1;
			this.txtG2Descricao.Parent = this.GH2;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.GH2;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.GH2;
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.GH2;
			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.GH2;
			this.Text42.Page = this.Page1;
			this.Text42.Parent = this.GH2;
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.GH2;
			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.GH2;
			this.Text45.Page = this.Page1;
			this.Text45.Parent = this.GH2;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.GH2;
			// DBProdutos receives nine children here, and the same nine appear in its Components
			// list at the end, in the same order.
			this.DBProdutos.Page = this.Page1;
			this.DBProdutos.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.DBProdutos;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.DBProdutos;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.DBProdutos;
			this.txtEstoAtu.Page = this.Page1;
			this.txtEstoAtu.Parent = this.DBProdutos;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.DBProdutos;
			this.txtEstoApos.Page = this.Page1;
			this.txtEstoApos.Parent = this.DBProdutos;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.DBProdutos;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.DBProdutos;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.DBProdutos;
			this.GF2.Page = this.Page1;
			this.GF2.Parent = this.Page1;
			// GF2 and GF1 each get a container, a counter text and several other texts as
			// children, but their Components lists are not rebuilt in this method, unlike GH1, GH2
			// and DBProdutos.
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.GF2;
			this.Container2.Page = this.Page1;
			this.Container2.Parent = this.GF2;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.GF2;
			this.txtGF1Contador.Page = this.Page1;
			this.txtGF1Contador.Parent = this.GF2;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GF2;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GF2;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GF2;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.GF2;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.GF2;
			this.GF1.Page = this.Page1;
			this.GF1.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GF1;
			this.Container3.Page = this.Page1;
			this.Container3.Parent = this.GF1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GF1;
			this.txtGF2Contador.Page = this.Page1;
			this.txtGF2Contador.Parent = this.GF1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GF1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.GF1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.GF1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GF1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GF1;
			// FooterBand1 holds Text12 and the six texts created at the top of this method.
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.FooterBand1;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.FooterBand1;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.FooterBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.FooterBand1;
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.FooterBand1;
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.FooterBand1;
			// Form1 is its own Page and belongs to this report, so every dialog control below
			// takes Form1 as Page.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.CodBarraDe.Page = this.Form1;
			this.CodBarraDe.Parent = this.Form1;
			this.LkpCodBarraDe.Page = this.Form1;
			this.LkpCodBarraDe.Parent = this.Form1;
			this.CodBarraAte.Page = this.Form1;
			this.CodBarraAte.Parent = this.Form1;
			this.LkpCodBarraAte.Page = this.Form1;
			this.LkpCodBarraAte.Parent = this.Form1;
			this.CodOrigemDe.Page = this.Form1;
			this.CodOrigemDe.Parent = this.Form1;
			this.LkpCodOrigemDe.Page = this.Form1;
			this.LkpCodOrigemDe.Parent = this.Form1;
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
			this.GroupBoxControl1.Page = this.Form1;
			this.GroupBoxControl1.Parent = this.Form1;
			// The sort lists and arrow buttons take GroupBoxControl1 as Parent, matching the
			// box-relative coordinates given to them above.
			this.lbSortingColumns.Page = this.Form1;
			this.lbSortingColumns.Parent = this.GroupBoxControl1;
			this.lbAvailableColumns.Page = this.Form1;
			this.lbAvailableColumns.Parent = this.GroupBoxControl1;
			this.btLeftAll.Page = this.Form1;
			this.btLeftAll.Parent = this.GroupBoxControl1;
			this.btLeft.Page = this.Form1;
			this.btLeft.Parent = this.GroupBoxControl1;
			this.btRight.Page = this.Form1;
			this.btRight.Parent = this.GroupBoxControl1;
			this.btRightAll.Page = this.Form1;
			this.btRightAll.Parent = this.GroupBoxControl1;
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
			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			this.LabelControl10.Page = this.Form1;
			this.LabelControl10.Parent = this.Form1;
			this.LabelControl11.Page = this.Form1;
			this.LabelControl11.Parent = this.Form1;
			this.LabelControl12.Page = this.Form1;
			this.LabelControl12.Parent = this.Form1;
			this.LabelControl13.Page = this.Form1;
			this.LabelControl13.Parent = this.Form1;
			this.LabelControl14.Page = this.Form1;
			this.LabelControl14.Parent = this.Form1;
			this.LabelControl15.Page = this.Form1;
			this.LabelControl15.Parent = this.Form1;
			this.GroupBoxControl2.Page = this.Form1;
			this.GroupBoxControl2.Parent = this.Form1;
			// Both direction radios share GroupBoxControl2 as Parent, and rbData and rbProduto
			// share GroupBoxControl3, which splits them into two independent choices.
			this.rbAscending.Page = this.Form1;
			this.rbAscending.Parent = this.GroupBoxControl2;
			this.rbDescending.Page = this.Form1;
			this.rbDescending.Parent = this.GroupBoxControl2;
			this.CodOrigemAte.Page = this.Form1;
			this.CodOrigemAte.Parent = this.Form1;
			this.LkpCodOrigemAte.Page = this.Form1;
			this.LkpCodOrigemAte.Parent = this.Form1;
			this.LabelControl9.Page = this.Form1;
			this.LabelControl9.Parent = this.Form1;
			this.GroupBoxControl3.Page = this.Form1;
			this.GroupBoxControl3.Parent = this.Form1;
			this.rbData.Page = this.Form1;
			this.rbData.Parent = this.GroupBoxControl3;
			this.rbProduto.Page = this.Form1;
			this.rbProduto.Parent = this.GroupBoxControl3;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			// GH2, GH1 and DBProdutos each get three render hooks, BeginRender, EndRender and
			// Rendering, each going to its own handler; all are subscribed after the Page and
			// Parent links exist.
			this.GH2.BeginRender += new System.EventHandler(this.GH2__BeginRender);
			this.GH2.EndRender += new System.EventHandler(this.GH2__EndRender);
			this.GH1.BeginRender += new System.EventHandler(this.GH1__BeginRender);
			this.GH1.EndRender += new System.EventHandler(this.GH1__EndRender);
			this.DBProdutos.BeginRender += new System.EventHandler(this.DBProdutos__BeginRender);
			this.DBProdutos.EndRender += new System.EventHandler(this.DBProdutos__EndRender);
			this.GH2.Rendering += new System.EventHandler(this.GH2__Rendering);
			this.GH1.Rendering += new System.EventHandler(this.GH1__Rendering);
			this.DBProdutos.Rendering += new System.EventHandler(this.DBProdutos__Rendering);
			// This EndRender belongs to the report itself, not to a band, and goes to the handler
			// with the long name that starts with the class name.
			this.EndRender += new System.EventHandler(this.Estoque___Movimentação_CronológicaWordsToEnd__EndRender);
			// AggregateFunctions is replaced by an array of twelve objects, nine named with _Sum
			// and three with _Count. Text29_Sum, Text23_Sum and Text31_Sum share names with the
			// three formatted footer texts built above; anything not in this array is not kept by
			// this assignment.
			this.AggregateFunctions = new object[] { this.Text25_Sum, this.Text2_Count, this.Text11_Sum, this.Text16_Sum, this.Text8_Sum, this.Text3_Count, this.Text18_Sum, this.Text21_Sum, this.Text12_Count, this.Text29_Sum, this.Text23_Sum, this.Text31_Sum};
			((System.Collections.CollectionBase)this.PageFooterBand1.Components).Clear();
			// The cast to CollectionBase gives access to Clear. Clearing first makes the
			// collection hold exactly Text6, Text7 and Text37, in this order, whatever it held
			// before.
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text6, this.Text7, this.Text37});
			((System.Collections.CollectionBase)this.ReportTitleBand1.Components).Clear();
			// The report title band ends up with exactly its three texts, matching their Parent
			// assignments.
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text13, this.Text5, this.Text34});
			((System.Collections.CollectionBase)this.GH1.Components).Clear();
			// GH1's list has the same three members whose Parent was set to GH1.
			this.GH1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.txtG1Conteudo, this.txtG1Descricao, this.Container1});
			((System.Collections.CollectionBase)this.GH2.Components).Clear();
			// GH2's eleven entries match the eleven Parent assignments above; a new text in GH2
			// needs both its Parent set and an entry here.
			this.GH2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.txtG2Conteudo, this.txtG2Descricao, this.Text35, this.Text38, this.Text40, this.Text41, this.Text42, this.Text43, this.Text44, this.Text45, this.Text26});
			((System.Collections.CollectionBase)this.DBProdutos.Components).Clear();
			// DBProdutos' list repeats the nine children parented to it above, in the same order.
			this.DBProdutos.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text1, this.Text4, this.Text9, this.txtEstoAtu, this.Text19, this.txtEstoApos, this.Text32, this.Text10, this.Text27});
			// InitializeComponent3 is called last, after every object in this method is created,
			// wired to its page and parent, and listed in its band.
			InitializeComponent3();
		}
	}
}
