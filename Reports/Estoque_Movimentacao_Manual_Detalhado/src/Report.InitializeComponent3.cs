/*
 * Builds the rest of this Stimulsoft report's layout in code, picking up partway through the
 * component setup. It creates the second page's detail band with its ten cells, then the two group
 * footers and the closing footer that hold per-group and overall totals, and finishes configuring
 * the second page, its watermark and the printer settings. It then links every component of both
 * pages and of the parameter dialog to its page and its parent container, subscribes the band
 * rendering handlers and the report's end-of-render handler, and registers the aggregate objects
 * behind the totals. Every cell gets its value at render time from its own __GetValue handler, so
 * this method decides only where and how a value is drawn, never what the value is. Fields that
 * are only wired here, such as Page1, Page2 and Form1, must already hold instances, and the method
 * ends by calling InitializeComponent4, so the layout is complete only after that call returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// One step in a chain of initialisation methods. Many fields are only wired here and never
		/// created here: Page1, Page2, Form1, the first-page bands and cells, and the dialog
		/// controls. Their Page, Parent and Watermark properties are assigned with no null check,
		/// so each of those fields must already hold an instance when this method runs, or the
		/// first assignment throws NullReferenceException. Every handler named in the GetValue and
		/// render subscriptions must exist on this partial class for the code to compile.
		/// </summary>
		public void InitializeComponent3()
		{
			// Detail band for the second page; it hosts the cells Text42 to Text75 built below.
			// Its rectangle is left 0, top 6.8, width 27.7 and height 0.8. The width spans Page2's
			// whole printable area: with page margins of 1 on each side, 27.7 + 1 + 1 gives a
			// sheet 29.7 units wide. The 0.8 height is twice the 0.4 height of each cell, so every
			// cell occupies the top half of a row unless Text74 makes it taller.
			this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
			((Stimulsoft.Report.Components.StiContainer)(this.DataBand2)).CanBreak = true;
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).CanShrink = true;
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.8, 27.7, 0.8);
			// Binds the band to the data source registered under the name Produtos. The band finds
			// its rows through this exact string, so renaming that data source means changing this
			// string as well.
			this.DataBand2.DataSourceName = "Produtos";
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Guid = "c5a87534c2fa4516816c9bfe18079478";
			// CanBreak, set above, lets one band instance split across a page boundary, and
			// CanShrink lets it give up unused height. KeepGroupTogether asks the engine to keep
			// the rows of one group on the same page when space allows, instead of leaving a few
			// rows stranded before a page break.
			this.DataBand2.KeepGroupTogether = true;
			((Stimulsoft.Report.StiBase)(this.DataBand2)).Name = "DataBand2";
			// An empty sort array means the band applies no ordering of its own. Rows come in the
			// order produced by the data source and by any grouping around the band. Adding column
			// names here would make the band sort the rows itself before printing them.
			this.DataBand2.Sort = new string[0];
			((Stimulsoft.Report.Components.StiContainer)(this.DataBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.DataBand2)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// 
			// Text42
			// 
			this.Text42 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.1, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Guid = "2b97f79d6c524e7a86796744c10be0ae";
			((Stimulsoft.Report.StiBase)(this.Text42)).Name = "Text42";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text42)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
			// StiBorder arguments are sides, colour, width, pen style, drop-shadow flag, shadow
			// size and shadow brush. Sides 0 selects no edges, so the width 1 and the black colour
			// are never drawn. The drop shadow is off, so its size 4 and brush go unused. Every
			// text cell built in this method uses this same borderless setup.
			this.Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent background brush means the cell paints nothing behind its text, so
			// whatever lies underneath, such as the band's own transparent fill, stays visible.
			this.Text42.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Arial 8 is the base type for the detail row. Of the ten detail cells, only Text74
			// departs from it, using 6.75 points with shrink-to-fit.
			this.Text42.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Interaction = null;
			// Zero margins on all four sides let the text start at the very edge of its rectangle.
			// Neighbouring detail cells are separated by gaps of at most 0.2, and some by none at
			// all, so any margin would shrink the usable width of cells that are already narrow.
			this.Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// TextBrush colours the glyphs, whereas Brush above fills the background; here the
			// text is solid black on no fill.
			this.Text42.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// StiTextOptions arguments are right-to-left, line limit, word wrap, rotation angle,
			// hotkey prefix and trimming. All flags are off and the angle is 0, so Text42 prints
			// on one horizontal line and does not wrap text wider than its 2.1 width.
			this.Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text43
			// 
			this.Text43 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.1, 0, 5.4, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Guid = "b7057515f4cb4879b8087e3fc8594f60";
			((Stimulsoft.Report.StiBase)(this.Text43)).Name = "Text43";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
			// Text43 is the widest fixed column in the detail row, from 2.1 to 7.5 (left 2.1 plus
			// width 5.4). It starts exactly where Text42 ends, so the two cells touch with no gap
			// and, with zero margins, their texts can run into each other visually.
			this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text43.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text43.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Interaction = null;
			this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text43.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The third option, word wrap, is true here, unlike in Text42. Text longer than the
			// 5.4 width breaks onto further lines inside the cell rather than running on past its
			// right edge.
			this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text44
			// 
			this.Text44 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0, 0.8, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Guid = "9d9416225fa64a188e846b3b69494c72";
			((Stimulsoft.Report.StiBase)(this.Text44)).Name = "Text44";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
			// Text44 is a narrow column 0.8 wide, from 7.6 to 8.4. The Type tag records that its
			// expression refers to a data column; the printed value is still produced by the
			// Text44__GetValue handler subscribed just above.
			this.Text44.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text44.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text44.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Interaction = null;
			this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text44.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Neither a number format nor an alignment is set for Text44. It keeps the default
			// left alignment and prints the handler's value as returned.
			this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text45
			// 
			this.Text45 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Guid = "88b64a526b79487d8611ec6ff0b80a91";
			// Value 2 of StiTextHorAlignment is Right, so numbers in this column line up on their
			// last digit. Among the detail cells, Text45, Text47, Text48 and Text49 are
			// right-aligned. Text46 also carries a number format but keeps the default alignment.
			this.Text45.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text45)).Name = "Text45";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text45)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
			// Unlike its DataColumn neighbours, Text45 is tagged SystemVariables, as is Text75.
			// Either way, the value comes from the cell's GetValue handler.
			this.Text45.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
			this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text45.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text45.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Interaction = null;
			// With zero margins and right alignment, the last digit of Text45 sits on the cell's
			// right edge at 16.8 (14.8 + 2). That is 0.2 short of Text46, which starts at 17.
			this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text45.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// StiNumberFormatService arguments are negative pattern, decimal separator, decimal
			// digits, group separator, group size, use group separator, use local setting and null
			// display. With the local-setting flag false, these separators apply as written, so
			// 1234.5 prints as 1.234,500: a comma before three decimals and a period between
			// thousands. The footer cells at the same left edge, Text53, Text59 and Text66, use
			// the identical format, so detail values and totals read alike.
			this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text46
			// 
			this.Text46 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0, 1.5, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Guid = "d8f70e65ab2346e0bf0b70a3843b6a37";
			((Stimulsoft.Report.StiBase)(this.Text46)).Name = "Text46";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text46)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
			// Text46 covers 17 to 18.5. The footer cells Text56, Text63 and Text70 start at the
			// same left edge of 17, so each total prints below this column.
			this.Text46.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text46.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text46.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text46.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Interaction = null;
			// Text46 is left-aligned with zero margins, so its first character starts at 17. That
			// is only 0.2 after the point where Text45's right-aligned digits end at 16.8, so the
			// two values sit close together on the line.
			this.Text46.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text46.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Same three-decimal format as Text45. Negative pattern 1 follows the usual .NET
			// numbering, in which 1 means a leading minus sign, so -12.5 prints as -12,500.
			this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text47
			// 
			this.Text47 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 1.8, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Guid = "0ac29b1140694877904a3dac521b9a81";
			// Text47 spans 10.6 to 12.4 (10.6 + 1.8), leaving a 0.2 gap after Text49, which ends
			// at 10.4. The footer cells Text52, Text61 and Text68 reuse this exact left edge and
			// width.
			this.Text47.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text47)).Name = "Text47";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text47)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
			this.Text47.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text47.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text47.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text47.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Interaction = null;
			// Text47's right edge is at 12.4 and Text48 starts at 12.6, so two right-aligned
			// numeric columns are separated by 0.2.
			this.Text47.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text47.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// This format is the second variant used in this method: a period as decimal
			// separator, 2 decimals, a comma as group separator, and the use-local-setting
			// argument true. With that flag on, the current culture's number settings take the
			// place of the separators listed here. The same value 1234.5 can therefore come out as
			// 1,234.50 or 1.234,50 depending on the machine that renders the report.
			this.Text47.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text47.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text48
			// 
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Guid = "10942b694253483190984e55de0591da";
			// Text48 spans 12.6 to 14.6. The footer cells in the same column, Text54, Text60 and
			// Text67, are the only numeric footer cells with no aggregate object in the list
			// registered after the event subscriptions.
			this.Text48.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text48)).Name = "Text48";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text48)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
			this.Text48.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text48.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text48.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text48.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Interaction = null;
			this.Text48.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text48.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The columns at 12.6, 14.8 and 17 share this explicit three-decimal comma format. The
			// columns at 8.4 and 10.6 use the two-decimal, culture-driven one.
			this.Text48.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text49
			// 
			this.Text49 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Guid = "5ba58ffc1aaf4063b6243c0d6791e10f";
			// Text49 fills 8.4 to 10.4 and starts exactly where Text44 ends (7.6 + 0.8 = 8.4), so
			// these two cells touch with no gap.
			this.Text49.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text49)).Name = "Text49";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text49)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
			this.Text49.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text49.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text49.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text49.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Interaction = null;
			// Text49's right edge at 10.4 is followed by a 0.2 gap before Text47 begins at 10.6.
			this.Text49.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text49.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Two-decimal format with the local-setting flag, shared with Text47. The value 1234.5
			// always gets exactly two decimals, for example 1234.50, but its separators follow the
			// rendering culture.
			this.Text49.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text49.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text74
			// 
			this.Text74 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).CanGrow = true;
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.6, 0, 6.4, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).GrowToHeight = true;
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Guid = "b70ba8035f6b46f7a1715769cc6f66e2";
			((Stimulsoft.Report.StiBase)(this.Text74)).Name = "Text74";
			// Text74, from 18.6 to 25.0, is the only detail cell that adapts to long content.
			// CanGrow, set above, lets it make its row taller, and GrowToHeight stretches it to
			// the row's final height. ShrinkFontToFit lets it reduce its type size so that more
			// text fits in the same area.
			this.Text74.ShrinkFontToFit = true;
			// The font may shrink from its 6.75-point size down to 6 points and no lower. Past
			// that limit, word wrap and growth are what keep the text inside the cell.
			this.Text74.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text74)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text74__GetValue);
			// Tagged DataColumn like most detail cells; the value itself comes from
			// Text74__GetValue.
			this.Text74.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text74.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text74.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// This Font constructor takes explicit style, unit and GDI charset arguments: regular
			// style, size measured in points, and charset byte 0. The result is a 6.75-point face,
			// smaller than the 8-point base of its neighbours.
			this.Text74.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Interaction = null;
			// Zero margins give the text the full 6.4 width. This matters for ShrinkFontToFit,
			// because any margin would reduce the space the text must fit into and push the font
			// toward its 6-point floor sooner.
			this.Text74.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text74.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Two-decimal format with a comma as decimal separator, period grouping, and the
			// local-setting flag off. A numeric value of 1234.5 would print as 1.234,50. A number
			// format affects only numeric values, so plain text passes through unchanged.
			this.Text74.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			// Word wrap is on, as in Text43, so long text breaks into lines. Together with CanGrow
			// and GrowToHeight, this lets a single long entry make the whole row taller.
			this.Text74.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text75
			// 
			this.Text75 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text75)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.2, 0, 2.4, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Guid = "c2df9547453640dc86bfec71d2b04f75";
			((Stimulsoft.Report.StiBase)(this.Text75)).Name = "Text75";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text75)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text75__GetValue);
			// Text75 is the last column, 25.2 to 27.6, which stays inside the band width of 27.7
			// with 0.1 to spare. Like Text45 it is tagged SystemVariables, but it has no number
			// format and no alignment, so the handler's value prints as returned, left-aligned.
			this.Text75.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
			this.Text75.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text75.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text75.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Interaction = null;
			// Zero margins again; the cell ends at 27.6, so its text never reaches the band's
			// right edge at 27.7.
			this.Text75.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text75.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text75.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Interaction = null;
			// No master component: DataBand2 is not set up as the detail of another data band, so
			// it walks its own data source rather than only the rows that belong to a current
			// master row.
			this.DataBand2.MasterComponent = null;
			// 
			// GroupFooterBand3
			// 
			this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.4, 27.7, 0.8);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Guid = "995c1d25eebf4ef499c6432aedae6a02";
			((Stimulsoft.Report.StiBase)(this.GroupFooterBand3)).Name = "GroupFooterBand3";
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(1)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(1)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// 
			// Text50
			// 
			this.Text50 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Guid = "1020537156a94bd88e33ace144bf5338";
			((Stimulsoft.Report.StiBase)(this.Text50)).Name = "Text50";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text50)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
			// Text50 is the first cell of GroupFooterBand3, created just above at top 8.4 with
			// width 27.7 and height 0.8. That band's border uses sides value 1 and pen style 1,
			// which in StiBorderSides and StiPenStyle mean the top edge and a dashed line, so each
			// group's totals are set off from its rows. Vertical alignment 1 is Center. Text50 is
			// the only cell in this footer with a count aggregate, Text50_Count.
			this.Text50.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
			this.Text50.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text50.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Text50 uses plain 8-point Arial across 0 to 3.6. The Text51 cell next to it is bold.
			this.Text50.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Interaction = null;
			// The cell sits 0.2 below the band's top and is 0.4 high, leaving 0.2 free below in
			// the 0.8 band, so footer text is vertically centred in its band.
			this.Text50.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text50.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text51
			// 
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0.2, 2.2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Guid = "95fef7bc9a0842658797aa3a8a66a563";
			// Text51 spans 5.2 to 7.4 and is right-aligned, so its text ends 0.2 before the left
			// edge of the Text44 column at 7.6.
			this.Text51.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text51)).Name = "Text51";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text51)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
			this.Text51.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// Value 2 of StiVertAlignment is Bottom, which pushes the text to the lower edge of
			// its 0.4-high cell, whereas Text50 beside it is centred. Text58 and Text65 repeat
			// exactly this pairing in the other two footers.
			this.Text51.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(2));
			this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text51.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial is used in this method only by Text51, Text58 and Text65. None of
			// the three has a number format or an aggregate object, so each prints its handler's
			// value as returned.
			this.Text51.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Interaction = null;
			this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text51.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text52
			// 
			this.Text52 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.8, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Guid = "e73e12bbe9c3462c93237fa0d8b990b4";
			// Text52 has the same rectangle as Text47 in the detail band, left 10.6 and width 1.8.
			// Its Text52_Sum aggregate is registered after the event subscriptions.
			this.Text52.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text52)).Name = "Text52";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text52)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
			this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text52.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text52.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Interaction = null;
			this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text52.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Uses the two-decimal, culture-driven format of Text47 above it, so the footer value
			// and the detail values in that column follow the same convention.
			this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text53
			// 
			this.Text53 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Guid = "82bed48e9af4441fbc837695f04ee5cd";
			// Text53 repeats Text45's rectangle at 14.8 with width 2 and its right alignment.
			// Text53_Sum is the aggregate registered for it.
			this.Text53.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text53)).Name = "Text53";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text53)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
			this.Text53.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text53.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text53.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Interaction = null;
			this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text53.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Three-decimal format with a comma decimal separator. A total of 10 prints as 10,000,
			// where the comma marks decimals, not thousands.
			this.Text53.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text54
			// 
			this.Text54 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Guid = "ce0597e2a4204f5d9d7b795e03fd9279";
			// Text54 at 12.6 mirrors Text48 in position, width and format. Unlike the other
			// numeric cells in this footer, it has no aggregate object in the registered list.
			this.Text54.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text54)).Name = "Text54";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text54)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
			this.Text54.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text54.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text54.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Interaction = null;
			this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text54.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text54.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text55
			// 
			this.Text55 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Guid = "735bf65353b243cc9e19fc5c7d8bf464";
			// Text55 at 8.4 mirrors Text49 and is paired with the Text55_Sum aggregate.
			this.Text55.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text55)).Name = "Text55";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text55)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
			this.Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text55.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text55.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Interaction = null;
			this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text55.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Two-decimal, local-setting format, so a total of 1234.5 shows two decimals, such as
			// 1234.50, grouped and punctuated by the culture.
			this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text56
			// 
			this.Text56 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.2, 1.5, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Guid = "f621d00a2c884bac859ad0eacf5c0b52";
			((Stimulsoft.Report.StiBase)(this.Text56)).Name = "Text56";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text56)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
			// Text56 at 17, width 1.5, mirrors Text46 and, like it, keeps the default left
			// alignment. Text56_Sum is its registered aggregate.
			this.Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text56.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text56.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Interaction = null;
			this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text56.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Three-decimal comma format, identical to Text46, so a group total and the detail
			// values in that column print alike.
			this.Text56.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Interaction = null;
			// 
			// GroupFooterBand4
			// 
			this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10, 27.7, 1);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Guid = "752110e31fe14c968fcb88c19277ff02";
			((Stimulsoft.Report.StiBase)(this.GroupFooterBand4)).Name = "GroupFooterBand4";
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(1)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// 
			// Text57
			// 
			this.Text57 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Guid = "c74775df25fe44318129265d94d1e70b";
			((Stimulsoft.Report.StiBase)(this.Text57)).Name = "Text57";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text57)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
			// Text57 opens GroupFooterBand4, created just above at top 10 with a height of 1. That
			// band's border has sides 0, so the pen style 1 set there draws nothing. Text57 uses
			// the same rectangle and centring as Text50, with its own Text57_Count aggregate. Its
			// 0.4 cell at top 0.2 leaves 0.4 free below in this taller band.
			this.Text57.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
			this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text57.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text57.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Interaction = null;
			this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text57.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text58
			// 
			this.Text58 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0.2, 2.2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Guid = "fa76c0c03d864ec4ba73aadac7b7e394";
			// Text58 copies Text51: 5.2 to 7.4, right-aligned, with bold type set further down.
			this.Text58.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text58)).Name = "Text58";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text58)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
			this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// Bottom-aligned like Text51, so the label sits lower than the centred text of Text57
			// beside it.
			this.Text58.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(2));
			this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text58.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text58.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Interaction = null;
			this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text58.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text59
			// 
			this.Text59 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Guid = "e36110d4dba046819820c0c933564bab";
			// Text59 at 14.8 is paired with Text59_Sum. Its format matches Text45 and Text53, so
			// all three print in the same three-decimal style.
			this.Text59.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text59)).Name = "Text59";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text59)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
			this.Text59.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text59.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text59.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Interaction = null;
			this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text59.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text60
			// 
			this.Text60 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Guid = "18dc42bd25f44a628ccc18bdd488cf96";
			// Text60 at 12.6, like Text54, has no registered aggregate object.
			this.Text60.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text60)).Name = "Text60";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text60)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
			this.Text60.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text60.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text60.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Interaction = null;
			this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text60.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text61
			// 
			this.Text61 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.8, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Guid = "fd5f78bde635428088b90fcfc2e451b3";
			// Text61 at 10.6 with width 1.8 is paired with the Text61_Sum aggregate.
			this.Text61.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text61)).Name = "Text61";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text61)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
			this.Text61.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text61.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text61.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text61.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Interaction = null;
			this.Text61.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text61.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Same two-decimal, culture-driven format as Text47 and Text52, so this column reads
			// identically across the detail row and both group footers.
			this.Text61.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text61.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text62
			// 
			this.Text62 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text62)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Guid = "f6ef444ab9224b0491146346db064e7a";
			// Text62 at 8.4 is paired with Text62_Sum and follows the two-decimal format of Text49
			// and Text55.
			this.Text62.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text62)).Name = "Text62";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text62)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
			this.Text62.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text62.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text62.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text62.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Interaction = null;
			this.Text62.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text62.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text62.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text63
			// 
			this.Text63 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text63)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.2, 1.5, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Guid = "90f319b7104a43c0a1ed06fce996aef8";
			((Stimulsoft.Report.StiBase)(this.Text63)).Name = "Text63";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text63)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
			// Text63 at 17 with width 1.5 is paired with Text63_Sum and, like Text56, keeps the
			// default left alignment.
			this.Text63.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text63.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text63.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text63.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Interaction = null;
			this.Text63.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text63.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text63.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text63.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Interaction = null;
			// 
			// FooterBand2
			// 
			this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.8, 27.7, 0.8);
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Guid = "32601e6da9fe43eead592643eca3c829";
			((Stimulsoft.Report.StiBase)(this.FooterBand2)).Name = "FooterBand2";
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.FooterBand2)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// 
			// Text64
			// 
			this.Text64 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text64)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Guid = "b4b774c8e9ab4bb6ae6c9711ee41df26";
			((Stimulsoft.Report.StiBase)(this.Text64)).Name = "Text64";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text64)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
			// Text64 opens FooterBand2, created above at top 11.8 with height 0.8 and a border
			// with no sides. Text64_Count and the sums registered for Text66, Text68, Text69 and
			// Text70 belong to this footer rather than to a group footer. Text64 reuses the label
			// rectangle and centring of Text50 and Text57.
			this.Text64.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
			this.Text64.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text64.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text64.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Interaction = null;
			this.Text64.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text64.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text64.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text65
			// 
			this.Text65 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text65)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0.2, 2.2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Guid = "5a8d22bb73074c2093e25bcee0d376fe";
			// Text65 repeats, at 5.2, the bold, right-aligned label style of Text51 and Text58.
			this.Text65.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text65)).Name = "Text65";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text65)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
			this.Text65.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// Bottom alignment value 2, as in the two group footers, so the labels sit at the same
			// height in all three total bands.
			this.Text65.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(2));
			this.Text65.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text65.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text65.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Interaction = null;
			this.Text65.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text65.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text65.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text66
			// 
			this.Text66 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text66)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Guid = "6ea4a0af98f24baab8814f9def8ea6eb";
			// Text66 at 14.8 is paired with Text66_Sum and uses the three-decimal comma format of
			// that column.
			this.Text66.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text66)).Name = "Text66";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text66)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
			this.Text66.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text66.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text66.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text66.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Interaction = null;
			this.Text66.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text66.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text66.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text66.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text67
			// 
			this.Text67 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text67)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Guid = "ef39e0797a74450a935bd8191bc88bbb";
			// Text67 at 12.6 is the third cell in this column with no registered aggregate, after
			// Text54 and Text60.
			this.Text67.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text67)).Name = "Text67";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text67)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
			this.Text67.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text67.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text67.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text67.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Interaction = null;
			this.Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text67.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text67.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text68
			// 
			this.Text68 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text68)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.8, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Guid = "3442868b439440e49676ce24ce3df0a7";
			// Text68 at 10.6 is paired with Text68_Sum and uses the culture-driven two-decimal
			// format.
			this.Text68.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text68)).Name = "Text68";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text68)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
			this.Text68.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text68.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text68.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text68.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Interaction = null;
			this.Text68.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text68.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text68.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text68.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text69
			// 
			this.Text69 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text69)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.2, 2, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Guid = "951bf1b4adba4aa1aba1ffd99b0539b5";
			// Text69 at 8.4 is paired with Text69_Sum.
			this.Text69.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
			((Stimulsoft.Report.StiBase)(this.Text69)).Name = "Text69";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text69)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
			this.Text69.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text69.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text69.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text69.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Interaction = null;
			this.Text69.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text69.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text69.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text69.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text70
			// 
			this.Text70 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text70)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.2, 1.6, 0.4);
			((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Guid = "9e67c123eadd4072ba5831aa17cd267a";
			((Stimulsoft.Report.StiBase)(this.Text70)).Name = "Text70";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text70)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
			// Text70 starts at 17 like Text56 and Text63 but is 1.6 wide instead of 1.5. It
			// therefore ends at 18.6, the point where Text74 begins in the detail band. Text70_Sum
			// is its aggregate.
			this.Text70.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text70.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			this.Text70.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text70.Font = new System.Drawing.Font("Arial", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Interaction = null;
			this.Text70.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text70.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Three-decimal comma format shared with Text46, Text56 and Text63.
			this.Text70.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
			this.Text70.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Interaction = null;
			// 
			// Page2
			// 
			this.Page2.ExcelSheetValue = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Page2)).Interaction = null;
			// Page2 is configured here but not created, so it must already exist. Margins of 1 on
			// every side, added to the bands' 27.7 width, give the 29.7 total.
			this.Page2.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			// A new watermark object for Page2. It affects the page only once it is assigned to
			// Page2.Watermark in the wiring section further down.
			this.Page2_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// Watermark text would use 100-point Arial; no watermark text is assigned in this
			// method.
			this.Page2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			// No image, so any watermark on Page2 is text only.
			this.Page2_Watermark.Image = null;
			// ARGB with alpha 50 out of 255 gives about 20% opacity (50 / 255 ≈ 0.196) in black,
			// so watermark text appears as a faint grey rather than solid black.
			this.Page2_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
			// New printer settings object, assigned to the report a few lines below. None of its
			// properties are changed in this method.
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// 
			// Report
			// 
			this.ReportAuthor = null;
			// Author and description are left null, so the report carries no text for either.
			this.ReportDescription = null;
			// Attaches the settings object created just above as the report's printer settings.
			this.PrinterSettings = this.Report_PrinterSettings;
			// 
			// Page1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = ((Stimulsoft.Report.StiReport)(this));
			// Start of the wiring section. Each component gets its Page, meaning the page or
			// dialog form it is drawn on, and its Parent, meaning the band or container that holds
			// it. Each top-level page or form also gets Report set to this instance. Page1's
			// watermark object is only assigned here, never created, so it must already exist. The
			// Components collections are filled separately by the Clear and AddRange blocks at the
			// end of the method.
			this.Page1.Watermark = this.Page1_Watermark;
			// 
			// PageFooterBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
			// 
			// Text6
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = this.PageFooterBand1;
			// 
			// Text7
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.PageFooterBand1;
			// 
			// ReportTitleBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Parent = this.Page1;
			// 
			// Text13
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.ReportTitleBand1;
			// 
			// Text5
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.ReportTitleBand1;
			// 
			// Text34
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.ReportTitleBand1;
			// 
			// GroupHeaderBand3
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Parent = this.Page1;
			// 
			// Text16
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.GroupHeaderBand3;
			// 
			// Text21
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = this.GroupHeaderBand3;
			// 
			// GroupHeaderBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Parent = this.Page1;
			// 
			// Text18
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.GroupHeaderBand1;
			// 
			// Text19
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = this.GroupHeaderBand1;
			// 
			// headerCodBarra
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerCodBarra)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerCodBarra)).Parent = this.GroupHeaderBand1;
			// 
			// headerDescr
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerDescr)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerDescr)).Parent = this.GroupHeaderBand1;
			// 
			// headerUnd
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerUnd)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerUnd)).Parent = this.GroupHeaderBand1;
			// 
			// headerQtde
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerQtde)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerQtde)).Parent = this.GroupHeaderBand1;
			// 
			// headerUsu
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerUsu)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerUsu)).Parent = this.GroupHeaderBand1;
			// 
			// headerCustoTotal
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerCustoTotal)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerCustoTotal)).Parent = this.GroupHeaderBand1;
			// 
			// headerEstoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerEstoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerEstoAnt)).Parent = this.GroupHeaderBand1;
			// 
			// headerCustoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.headerCustoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.headerCustoAnt)).Parent = this.GroupHeaderBand1;
			// 
			// DataBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = this.Page1;
			// 
			// txtCodBarra
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtCodBarra)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtCodBarra)).Parent = this.DataBand1;
			// 
			// txtDescr
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtDescr)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtDescr)).Parent = this.DataBand1;
			// 
			// txtUnd
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtUnd)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtUnd)).Parent = this.DataBand1;
			// 
			// txtQtde
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtQtde)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtQtde)).Parent = this.DataBand1;
			// 
			// txtUsu
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtUsu)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtUsu)).Parent = this.DataBand1;
			// 
			// txtCustoTotal
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtCustoTotal)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtCustoTotal)).Parent = this.DataBand1;
			// 
			// txtEstoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtEstoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtEstoAnt)).Parent = this.DataBand1;
			// 
			// txtCustoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtCustoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtCustoAnt)).Parent = this.DataBand1;
			// 
			// GroupFooterBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = this.Page1;
			// 
			// Text22
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = this.GroupFooterBand1;
			// 
			// Text24
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = this.GroupFooterBand1;
			// 
			// txtTotEvCusto
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvCusto)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvCusto)).Parent = this.GroupFooterBand1;
			// 
			// txtTotEvQtde
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvQtde)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvQtde)).Parent = this.GroupFooterBand1;
			// 
			// txtTotEvEstoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvEstoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvEstoAnt)).Parent = this.GroupFooterBand1;
			// 
			// txtTotEvCustoAnt
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvCustoAnt)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.txtTotEvCustoAnt)).Parent = this.GroupFooterBand1;
			// 
			// Text14
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.GroupFooterBand1;
			// 
			// GroupFooterBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Parent = this.Page1;
			// 
			// Text39
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = this.GroupFooterBand2;
			// 
			// Text28
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = this.GroupFooterBand2;
			// 
			// Text2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.GroupFooterBand2;
			// 
			// Text3
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.GroupFooterBand2;
			// 
			// Text1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.GroupFooterBand2;
			// 
			// Text4
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.GroupFooterBand2;
			// 
			// Text15
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.GroupFooterBand2;
			// 
			// FooterBand1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Parent = this.Page1;
			// 
			// Text12
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = this.FooterBand1;
			// 
			// Text30
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = this.FooterBand1;
			// 
			// Text9
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.FooterBand1;
			// 
			// Text10
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.FooterBand1;
			// 
			// Text8
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.FooterBand1;
			// 
			// Text11
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.FooterBand1;
			// 
			// Text17
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.FooterBand1;
			// 
			// Form1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = ((Stimulsoft.Report.StiReport)(this));
			// 
			// DataInicial
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Parent = this.Form1;
			// 
			// DataFinal
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Parent = this.Form1;
			// 
			// CodBarraDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodBarraDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodBarraDe)).Parent = this.Form1;
			// 
			// LkpCodBarraDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraDe)).Parent = this.Form1;
			// 
			// CodBarraAte
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodBarraAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodBarraAte)).Parent = this.Form1;
			// 
			// LkpCodBarraAte
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraAte)).Parent = this.Form1;
			// 
			// CodFornDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodFornDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodFornDe)).Parent = this.Form1;
			// 
			// LkpCodFornDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodFornDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LkpCodFornDe)).Parent = this.Form1;
			// 
			// CodGeneroDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Parent = this.Form1;
			// 
			// CodGeneroAte
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Parent = this.Form1;
			// 
			// CodGrupoDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Parent = this.Form1;
			// 
			// CodGrupoAte
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Parent = this.Form1;
			// 
			// CodSubGrupoDe
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoDe)).Parent = this.Form1;
			// 
			// CodSubGrupoAte
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoAte)).Parent = this.Form1;
			// 
			// TipoMov1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.TipoMov1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.TipoMov1)).Parent = this.Form1;
			// 
			// TipoMov2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.TipoMov2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.TipoMov2)).Parent = this.Form1;
			// 
			// GroupBoxControl1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Parent = this.Form1;
			// 
			// lbSortingColumns
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Parent = this.GroupBoxControl1;
			// 
			// lbAvailableColumns
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Parent = this.GroupBoxControl1;
			// 
			// btLeftAll
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Parent = this.GroupBoxControl1;
			// 
			// btLeft
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Parent = this.GroupBoxControl1;
			// 
			// btRight
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Parent = this.GroupBoxControl1;
			// 
			// btRightAll
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Parent = this.GroupBoxControl1;
			// 
			// ButtonControl1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = this.Form1;
			// 
			// ButtonControl2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = this.Form1;
			// 
			// LabelControl1
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Parent = this.Form1;
			// 
			// LabelControl2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Parent = this.Form1;
			// 
			// LabelControl3
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = this.Form1;
			// 
			// LabelControl4
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = this.Form1;
			// 
			// LabelControl5
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Parent = this.Form1;
			// 
			// LabelControl6
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Parent = this.Form1;
			// 
			// LabelControl7
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Parent = this.Form1;
			// 
			// LabelControl8
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Parent = this.Form1;
			// 
			// LabelControl10
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Parent = this.Form1;
			// 
			// LabelControl11
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Parent = this.Form1;
			// 
			// LabelControl12
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Parent = this.Form1;
			// 
			// LabelControl13
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Parent = this.Form1;
			// 
			// LabelControl14
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Parent = this.Form1;
			// 
			// LabelControl15
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Parent = this.Form1;
			// 
			// Operando
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Operando)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.Operando)).Parent = this.Form1;
			// 
			// GroupBoxControl2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Parent = this.Form1;
			// 
			// rbAscending
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Parent = this.GroupBoxControl2;
			// 
			// rbDescending
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Parent = this.GroupBoxControl2;
			// 
			// rdExibeUsuario
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.rdExibeUsuario)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rdExibeUsuario)).Parent = this.Form1;
			// 
			// rdExibirDiferenca
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.rdExibirDiferenca)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rdExibirDiferenca)).Parent = this.Form1;
			// 
			// rdRelatCompleto
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.rdRelatCompleto)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rdRelatCompleto)).Parent = this.Form1;
			// 
			// Page2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Page2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Page2)).Report = ((Stimulsoft.Report.StiReport)(this));
			// Page2's watermark, built earlier in this method, is attached right after Page2 is
			// tied to this report. Above this point, the dialog controls name Form1 as both Page
			// and Parent, except that the column lists and their four move buttons sit in
			// GroupBoxControl1 and the two sort-direction radio buttons sit in GroupBoxControl2.
			// Below, every Page2 cell names Page2 as its Page and DataBand2, GroupFooterBand3,
			// GroupFooterBand4 or FooterBand2 as its Parent.
			this.Page2.Watermark = this.Page2_Watermark;
			// 
			// PageFooterBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand2)).Parent = this.Page2;
			// 
			// Text71
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Parent = this.PageFooterBand2;
			// 
			// Text72
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Parent = this.PageFooterBand2;
			// 
			// ReportTitleBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand2)).Parent = this.Page2;
			// 
			// Text20
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.ReportTitleBand2;
			// 
			// Text23
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = this.ReportTitleBand2;
			// 
			// Text25
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = this.ReportTitleBand2;
			// 
			// GroupHeaderBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Parent = this.Page2;
			// 
			// Text26
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = this.GroupHeaderBand2;
			// 
			// Text27
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = this.GroupHeaderBand2;
			// 
			// GroupHeaderBand4
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand4)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand4)).Parent = this.Page2;
			// 
			// Text29
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = this.GroupHeaderBand4;
			// 
			// Text31
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = this.GroupHeaderBand4;
			// 
			// Text32
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = this.GroupHeaderBand4;
			// 
			// Text33
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = this.GroupHeaderBand4;
			// 
			// Text35
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.GroupHeaderBand4;
			// 
			// Text36
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = this.GroupHeaderBand4;
			// 
			// Text37
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.GroupHeaderBand4;
			// 
			// Text38
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = this.GroupHeaderBand4;
			// 
			// Text40
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = this.GroupHeaderBand4;
			// 
			// Text41
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.GroupHeaderBand4;
			// 
			// Text73
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Parent = this.GroupHeaderBand4;
			// 
			// Text76
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text76)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text76)).Parent = this.GroupHeaderBand4;
			// 
			// DataBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Parent = this.Page2;
			// 
			// Text42
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = this.DataBand2;
			// 
			// Text43
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = this.DataBand2;
			// 
			// Text44
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = this.DataBand2;
			// 
			// Text45
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = this.DataBand2;
			// 
			// Text46
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = this.DataBand2;
			// 
			// Text47
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = this.DataBand2;
			// 
			// Text48
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = this.DataBand2;
			// 
			// Text49
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Parent = this.DataBand2;
			// 
			// Text74
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Parent = this.DataBand2;
			// 
			// Text75
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Parent = this.DataBand2;
			// 
			// GroupFooterBand3
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Parent = this.Page2;
			// 
			// Text50
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = this.GroupFooterBand3;
			// 
			// Text51
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Parent = this.GroupFooterBand3;
			// 
			// Text52
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = this.GroupFooterBand3;
			// 
			// Text53
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Parent = this.GroupFooterBand3;
			// 
			// Text54
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Parent = this.GroupFooterBand3;
			// 
			// Text55
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Parent = this.GroupFooterBand3;
			// 
			// Text56
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = this.GroupFooterBand3;
			// 
			// GroupFooterBand4
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Parent = this.Page2;
			// 
			// Text57
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Parent = this.GroupFooterBand4;
			// 
			// Text58
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Parent = this.GroupFooterBand4;
			// 
			// Text59
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Parent = this.GroupFooterBand4;
			// 
			// Text60
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Parent = this.GroupFooterBand4;
			// 
			// Text61
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Parent = this.GroupFooterBand4;
			// 
			// Text62
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Parent = this.GroupFooterBand4;
			// 
			// Text63
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Parent = this.GroupFooterBand4;
			// 
			// FooterBand2
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Parent = this.Page2;
			// 
			// Text64
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Parent = this.FooterBand2;
			// 
			// Text65
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Parent = this.FooterBand2;
			// 
			// Text66
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Parent = this.FooterBand2;
			// 
			// Text67
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Parent = this.FooterBand2;
			// 
			// Text68
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Parent = this.FooterBand2;
			// 
			// Text69
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Page = this.Page2;
			((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Parent = this.FooterBand2;
			// 
			// Text70
			// 
			((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Parent = this.FooterBand2;
			// 
			// Events
			// 
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			// EndRender is the counterpart of the BeginRender subscription just above it for the
			// same band. The engine raises BeginRender before a band starts producing output and
			// EndRender after it finishes, so state a BeginRender handler prepares is available to
			// the band's other handlers until the matching EndRender.
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			// GroupHeaderBand3 belongs to Page1, as the wiring above shows, and gets the same
			// begin-and-end pair of handlers.
			this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			// DataBand1, the first page's detail band, is the only first-page data band subscribed
			// here.
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			// Page2's group headers and detail band receive the same begin-and-end handler pattern
			// as their Page1 counterparts, starting with GroupHeaderBand4.
			this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
			this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
			// GroupHeaderBand2, parent of Text26 and Text27 on Page2, gets its own begin-and-end
			// pair.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			// DataBand2, built at the start of this method, is the last band to receive its
			// begin-and-end pair.
			this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
			this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
			// Rendering is raised each time a band instance is output: once per group for a header
			// and once per row for a data band. BeginRender and EndRender fire once per pass
			// instead. The same six bands subscribe to Rendering.
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
			// For DataBand1, this handler runs for every row the band prints.
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			// For DataBand2, the Rendering handler likewise runs once per row of Produtos.
			this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
			// The report-level EndRender is raised after the whole document has been rendered.
			// Right after it, AggregateFunctions is filled with 30 aggregate objects in six runs
			// of five: one count and four sums, the last of each run named _Sum2. The first three
			// runs belong to GroupFooterBand1, GroupFooterBand2 and FooterBand1 on Page1, and the
			// last three to GroupFooterBand3, GroupFooterBand4 and FooterBand2 on Page2.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// 
			// Aggregates
			// 
			this.AggregateFunctions = new object[] {
        this.Text22_Count,
        this.txtTotEvCusto_Sum,
        this.txtTotEvQtde_Sum,
        this.txtTotEvCustoAnt_Sum,
        this.Text14_Sum2,
        this.Text39_Count,
        this.Text2_Sum,
        this.Text1_Sum,
        this.Text4_Sum,
        this.Text15_Sum2,
        this.Text12_Count,
        this.Text9_Sum,
        this.Text8_Sum,
        this.Text11_Sum,
        this.Text17_Sum2,
        this.Text50_Count,
        this.Text52_Sum,
        this.Text53_Sum,
        this.Text55_Sum,
        this.Text56_Sum,
        this.Text57_Count,
        this.Text59_Sum,
        this.Text61_Sum,
        this.Text62_Sum,
        this.Text63_Sum,
        this.Text64_Count,
        this.Text66_Sum,
        this.Text68_Sum,
        this.Text69_Sum,
        this.Text70_Sum};
			// 
			// Page1
			// 
			this.PageFooterBand1.Components.Clear();
			// Each container's Components collection is cleared and then refilled. Clearing first
			// means the collection ends up holding exactly the listed children, even if it already
			// had entries. PageFooterBand1 gets Text6 and Text7, matching the Parent set for them
			// in the wiring section.
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text6,
						this.Text7});
			// 
			// ReportTitleBand1
			// 
			this.ReportTitleBand1.Components.Clear();
			// ReportTitleBand1 receives Text13, Text5 and Text34, and the order given to AddRange
			// becomes the order of the collection.
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text13,
						this.Text5,
						this.Text34});
			// 
			// GroupHeaderBand3
			// 
			this.GroupHeaderBand3.Components.Clear();
			// GroupHeaderBand3 gets Text16 and Text21. No other container's collection is filled
			// in this method, so the layout still needs the next initialisation step before it is
			// complete.
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text16,
						this.Text21});
            // Hands off to the next initialisation step as the very last action. Everything set
            // above, including the parent links, event subscriptions and aggregate list, is
            // already in place when that step starts.
            this.InitializeComponent4();
		}
	}
}
