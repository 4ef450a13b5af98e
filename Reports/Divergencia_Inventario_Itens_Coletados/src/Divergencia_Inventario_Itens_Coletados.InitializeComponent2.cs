#region StiGenerator Version 2021.3.3
//-----------------------------------------------------------------------------------
//	
//	StiGenerator automatically generated code.
//	Version: 2021.3.3
//	Report Engine: Stimulsoft Reports v2021.3.3 from 13 Dezembro 2021
//	Platform: .NET 4.0
//	
//-----------------------------------------------------------------------------------
#endregion StiGenerator Version 2021.3.3

namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Divergência___Inventário_Itens_Coletados : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
		
		/// <summary>
        /// Method required for the Stimulsoft.Report.Designer. Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		public void InitializeComponent2()
		{
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
			// Text43 is one of the GFBGrupo footer cells; it is attached to that band further
			// down. Its system-text type is 0. In the cells shown here, every cell with type 0
			// also has a TextFormat. The cells typed 2 (Text51, Text45, Text52, Text12, Text61)
			// have no TextFormat. Keep type and format paired when moving a cell from one column
			// to another.
			this.Text43.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// Every text cell of the three footer bands uses vertical alignment value 1. These
			// cells are all 0.6 high and start at y 0 of their band. If one cell used a different
			// value, its text would sit off the line of its neighbours.
			this.Text43.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The border has sides value 0, like every cell in this file, with a black solid pen
			// of width 1. The false argument turns the drop shadow off, so the shadow size 4 and
			// the black shadow brush do not appear. Any ruled lines in these rows come from the
			// nonzero border sides set on the band containers.
			this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// The transparent fill lets the band's own brush show behind the text. A cell with an
			// opaque brush would paint a solid block over the band background.
			this.Text43.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial is only the starting size. Because ShrinkFontToFit is on for
			// these cells, a value too wide for its box is drawn smaller, down to the minimum set
			// on the cell.
			this.Text43.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Interaction = null;
			// Zero inner margins give the text the whole cell width. This matters because word
			// wrap is off in TextOptions and the font cannot shrink below 6, so any padding would
			// lower the widest value that still fits.
			this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// The text brush colours the glyphs black. It is separate from Brush, which fills the
			// cell box and is transparent here.
			this.Text43.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The mask is written as an expression in braces, so the format comes from mascaraQtde
			// when the report renders. In GroupFooterBand1 and FooterBand1, the cells at x 11.3,
			// 14.5 and 16.3 all use this same mask. Editing mascaraQtde therefore reformats all of
			// them together, and a cell moved into one of those columns should use it too.
			this.Text43.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// Right-to-left, line limit and word wrap are all false, and the angle is 0, so the
			// value is drawn on one horizontal line. HotkeyPrefix.None prints an ampersand as a
			// plain character. StringTrimming.None adds no ellipsis, so fitting depends only on
			// shrinking the font.
			this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text44
			// 
			this.Text44 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.1, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Guid = "fbdcbfc7e15547519cf8525f63044700";
			// Alignment value 2 is used by every cell shown here from x 7.8 rightwards, across the
			// three footer bands. The x 0 cells Text45 and Text12 do not set it and keep the
			// default, so the label column aligns differently from the figure columns.
			this.Text44.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text44)).Name = "Text44";
			// A figure wider than its box is drawn with a smaller font instead of being split over
			// lines. This cell is 1.7 units wide, and word wrap is off in its TextOptions.
			this.Text44.ShrinkFontToFit = true;
			// The shrink has a floor: from the 8-point start the size can drop by at most 2
			// points, to 6. The same pair of values is set on every footer cell, so a row of long
			// figures cannot end up in mixed sizes below 6.
			this.Text44.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
			// Type 0, the same value used by the other cells that have a TextFormat.
			this.Text44.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The vertical alignment matches the rest of the GFBGrupo row.
			this.Text44.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The border has sides value 0 and the shadow flag is false, so this cell draws no
			// lines of its own.
			this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// The transparent fill lets the band background show through, as in the neighbouring
			// cells.
			this.Text44.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The font is the same bold 8-point Arial as the rest of the row. If the starting
			// sizes differed, cells that shrink and cells that don't would stop matching in
			// weight.
			this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Interaction = null;
			// With no inner margin, the right-aligned cost figure can run to the cell edge at 18.1
			// + 1.7 = 19.8. That edge is also the full width of the footer bands.
			this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black glyph colour, independent of the transparent cell fill set above.
			this.Text44.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// This x 18.1 cell uses mascaraCusto, while the columns at 11.3, 14.5 and 16.3 use
			// mascaraQtde. Text49 and Text60, at the same x in the other two footer bands, follow
			// the same rule. So the rightmost column of each footer band is the one formatted as
			// cost, and changing mascaraCusto affects all three.
			this.Text44.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraCusto}")));
			// The text is drawn on one line with no trimming and no hotkey handling, the same
			// settings as every footer cell.
			this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text51
			// 
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0, 3.4, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Guid = "9cb780321a9c400d87b4365c17821cf7";
			// This cell runs from x 7.8 to 11.2: it starts 0.2 after the 7.6-wide first column and
			// ends 0.1 before the 11.3 column. It uses alignment 2 like the figure cells, even
			// though it has no TextFormat.
			this.Text51.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text51)).Name = "Text51";
			// Shrinking is on for this 3.4-wide cell too, so a long value from Text51__GetValue
			// gets smaller instead of spilling into the next column.
			this.Text51.ShrinkFontToFit = true;
			// The minimum of 6 matches every other footer cell, so all shrunk text in the band
			// keeps the same lower bound.
			this.Text51.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text51)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
			// Type 2, the value used in this file by every footer cell without a TextFormat. The
			// string from Text51__GetValue is printed with no custom mask applied.
			this.Text51.Type = (Stimulsoft.Report.Components.StiSystemTextType)(2);
			// The vertical alignment matches Text43 and Text44, so the three GFBGrupo cells share
			// one text line.
			this.Text51.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No border sides and no shadow, like its neighbours. Any separating lines come from
			// the band.
			this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill, like every other cell of the GFBGrupo band.
			this.Text51.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same bold 8-point Arial as the figure cells, so the label and the totals look
			// the same.
			this.Text51.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Interaction = null;
			// With zero margins, the full 3.4 width is available to the text.
			this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text, matching the other GFBGrupo cells.
			this.Text51.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Unlike the two cells above, no TextFormat follows the options here. That leaves this
			// cell's output exactly as its GetValue handler returns it.
			this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.GFBGrupo)).Interaction = null;
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.9, 19.8, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Guid = "9b19fd75bdc84d3582fd04d311a4364b";
			((Stimulsoft.Report.StiBase)(this.GroupFooterBand1)).Name = "GroupFooterBand1";
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(1))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray)));
			// 
			// Text45
			// 
			this.Text45 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.6, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Guid = "76adb44709424724a110a35248764dec";
			((Stimulsoft.Report.StiBase)(this.Text45)).Name = "Text45";
			// Text45 is the x 0 cell of GroupFooterBand1 and, at 7.6, the widest in its row. It
			// sets no horizontal alignment, unlike the figure cells. GroupFooterBand1 itself has a
			// DarkGray fill, so this cell's transparent brush sits over a shaded background.
			this.Text45.ShrinkFontToFit = true;
			// From the 8-point font, the text may shrink to at most 8 × 0.75 = 6 points.
			this.Text45.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text45)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
			// Type 2 with no TextFormat, the same pairing as Text12, the x 0 cell of FooterBand1.
			this.Text45.Type = (Stimulsoft.Report.Components.StiSystemTextType)(2);
			// The shared vertical alignment keeps this caption level with the five figure cells of
			// the same row.
			this.Text45.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The cell has no sides of its own. The band border built with sides value 1 is what
			// frames this row.
			this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// The cell box is transparent, so the band's DarkGray brush shows behind the caption.
			this.Text45.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The bold 8-point start size is the same as in the figure columns of this band.
			this.Text45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Interaction = null;
			// Zero margins give the caption all 7.6 units before shrinking starts.
			this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text stays readable on the band's DarkGray fill, because the cell itself has
			// no fill.
			this.Text45.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// One-line drawing: with word wrap off and no trimming, shrinking the font is the only
			// way a long caption is fitted.
			this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text46
			// 
			this.Text46 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0, 3.1, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Guid = "8cca3bfab4c54bb3bc132b42077f32b8";
			// Text46 occupies x 11.3 to 14.4 (width 3.1) in GroupFooterBand1. Text34 in
			// FooterBand1 has the same span, so the two totals line up one above the other.
			this.Text46.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text46)).Name = "Text46";
			// This is the widest figure column (3.1), so at 8 points it holds more characters than
			// the 1.7-wide columns before shrinking starts.
			this.Text46.ShrinkFontToFit = true;
			// The shrink floor of 6 is the same for every column, whatever its width.
			this.Text46.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text46)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
			// Type 0, paired with the quantity mask set at the end of this block.
			this.Text46.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The vertical alignment matches the rest of the GroupFooterBand1 row.
			this.Text46.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The cell has no border sides and no drop shadow.
			this.Text46.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill lets the DarkGray band shade show through.
			this.Text46.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial, like the neighbouring footer cells.
			this.Text46.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Interaction = null;
			// With zero margins, the right-aligned value ends exactly at x 14.4.
			this.Text46.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black figures.
			this.Text46.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// A quantity mask, resolved from mascaraQtde at render time. Text34 in FooterBand1
			// uses the same mask, so the group and overall figures in this column are formatted
			// alike.
			this.Text46.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// The figure is drawn on a single line with no trimming.
			this.Text46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text47
			// 
			this.Text47 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.5, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Guid = "384c815b61aa4f92a8ae3057a5fb62c5";
			// Text47 spans x 14.5 to 16.2 (14.5 + 1.7), 0.1 after Text46 ends at 14.4. It matches
			// Text58 in FooterBand1.
			this.Text47.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text47)).Name = "Text47";
			// In a 1.7-wide cell, a long formatted quantity is the most likely value to need
			// shrinking.
			this.Text47.ShrinkFontToFit = true;
			// However long the value, the font stops shrinking at 6 points.
			this.Text47.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text47)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
			// Type 0, which goes with the mask below.
			this.Text47.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The same vertical alignment as the other cells of the row.
			this.Text47.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No own border sides and the shadow flag is off, so the cell draws no lines of its
			// own.
			this.Text47.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent box over the band's DarkGray fill.
			this.Text47.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same starting font as the row.
			this.Text47.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Interaction = null;
			// Zero margins use all 1.7 units of width.
			this.Text47.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Formatted with the shared mascaraQtde mask, like Text58 directly below it in
			// FooterBand1.
			this.Text47.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text47.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// Single-line drawing without trimming.
			this.Text47.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text48
			// 
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.3, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Guid = "1e2b047eafea40c3b4ab763ba991f482";
			// Text48 spans x 16.3 to 18.0 and mirrors Text59 in FooterBand1. It is the last
			// quantity column before the cost column at 18.1.
			this.Text48.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text48)).Name = "Text48";
			// Shrinking is on, as in the other 1.7-wide cells.
			this.Text48.ShrinkFontToFit = true;
			// The minimum font is 6 points.
			this.Text48.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text48)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
			// Type 0, with a TextFormat below.
			this.Text48.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// Vertical alignment shared across the row.
			this.Text48.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The cell has no border sides, so the row's lines come from GroupFooterBand1.
			this.Text48.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill over the shaded band.
			this.Text48.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial start size.
			this.Text48.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Interaction = null;
			// Zero inner margins.
			this.Text48.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black figures.
			this.Text48.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The third and last column in this band to use mascaraQtde. The next column switches
			// to mascaraCusto.
			this.Text48.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// One line, no trimming.
			this.Text48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text49
			// 
			this.Text49 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.1, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Guid = "40ef3e0997da411d95495c03b00112eb";
			// Text49 spans x 18.1 to 19.8, ending flush with the 19.8 width of GroupFooterBand1.
			// Text44 in GFBGrupo and Text60 in FooterBand1 occupy the same span.
			this.Text49.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text49)).Name = "Text49";
			// Shrinking keeps a wide cost total inside the last 1.7 units of the band.
			this.Text49.ShrinkFontToFit = true;
			// The floor is 6 points, the same as every other footer cell.
			this.Text49.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text49)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
			// Type 0, paired with the cost mask below.
			this.Text49.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The same vertical alignment as the rest of the row.
			this.Text49.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No own border sides and the shadow is disabled.
			this.Text49.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text49.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same bold 8-point font.
			this.Text49.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Interaction = null;
			// With zero margins, the value's right edge reaches the band edge at 19.8.
			this.Text49.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text49.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// This is the only cell of GroupFooterBand1 formatted with mascaraCusto. The other
			// figure cells use mascaraQtde.
			this.Text49.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraCusto}")));
			// One-line drawing without trimming.
			this.Text49.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text52
			// 
			this.Text52 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0, 3.4, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Guid = "991fbe47586b4745b071fa513078d193";
			// Text52 spans x 7.8 to 11.2, the second column of GroupFooterBand1. It matches Text51
			// above it in GFBGrupo and Text61 below it in FooterBand1.
			this.Text52.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text52)).Name = "Text52";
			// Shrinking is enabled for the 3.4-wide cell.
			this.Text52.ShrinkFontToFit = true;
			// The shrink floor is 6 points.
			this.Text52.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text52)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
			// Type 2 and no TextFormat follows, so its handler's string is shown with no mask,
			// like Text51 and Text61.
			this.Text52.Type = (Stimulsoft.Report.Components.StiSystemTextType)(2);
			// Vertical alignment shared with the row.
			this.Text52.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No cell border sides and no drop shadow.
			this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill over DarkGray.
			this.Text52.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same starting font.
			this.Text52.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Interaction = null;
			// Zero margins.
			this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text52.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// This is the last cell built for GroupFooterBand1. The band's Interaction is cleared
			// just after it.
			this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Interaction = null;
			// 
			// FooterBand1
			// 
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.3, 19.8, 0.6);
			((Stimulsoft.Report.StiBase)(this.FooterBand1)).Name = "FooterBand1";
			((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(9))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// 
			// Text12
			// 
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.6, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Guid = "ef70724546ad4ba686790b00f751f909";
			((Stimulsoft.Report.StiBase)(this.Text12)).Name = "Text12";
			// Text12 is the x 0, 7.6-wide cell of FooterBand1 and mirrors Text45 in
			// GroupFooterBand1. FooterBand1 uses a transparent brush and border sides value 9, so
			// this row is framed differently from the DarkGray group footer above it.
			this.Text12.ShrinkFontToFit = true;
			// The caption may shrink to 6 points.
			this.Text12.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			// Type 2 and no TextFormat, like Text45 at the same x.
			this.Text12.Type = (Stimulsoft.Report.Components.StiSystemTextType)(2);
			// Vertical alignment shared with the FooterBand1 row.
			this.Text12.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The cell has no border sides. FooterBand1's own border, with sides value 9, frames
			// this row.
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// Both this cell and FooterBand1 are transparent, so nothing fills this row's
			// background.
			this.Text12.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial.
			this.Text12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Interaction = null;
			// Zero margins give the caption the full 7.6 units.
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text12.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// One line without trimming, so a long caption only shrinks, down to the 6-point
			// floor.
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text34
			// 
			this.Text34 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0, 3.1, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Guid = "387e910d7f514ff99f110d30f3e2f602";
			// Text34 spans x 11.3 to 14.4 and is aligned with Text46 directly above it, so that
			// column's figures stack vertically across the group and overall footers.
			this.Text34.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text34)).Name = "Text34";
			// Shrinking is enabled in the 3.1-wide cell.
			this.Text34.ShrinkFontToFit = true;
			// Floor of 6 points.
			this.Text34.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text34)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
			// Type 0, with a TextFormat set below.
			this.Text34.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// Vertical alignment shared with the row.
			this.Text34.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No border sides and no shadow.
			this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text34.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same font as the other FooterBand1 cells.
			this.Text34.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Interaction = null;
			// Zero margins.
			this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black figures.
			this.Text34.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Uses mascaraQtde, like Text46 in the same column of GroupFooterBand1.
			this.Text34.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// Single-line drawing without trimming.
			this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text58
			// 
			this.Text58 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.5, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Guid = "8149b93e23f94ecc83f98dc593fda43e";
			// Text58 spans x 14.5 to 16.2, below Text47.
			this.Text58.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text58)).Name = "Text58";
			// Shrink-to-fit for the narrow column.
			this.Text58.ShrinkFontToFit = true;
			// Floor of 6 points.
			this.Text58.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text58)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
			// Type 0, paired with the mask below.
			this.Text58.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// Vertical alignment shared with the row.
			this.Text58.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// The cell has no border sides, so any framing comes from FooterBand1's border.
			this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text58.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial.
			this.Text58.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Interaction = null;
			// Zero margins.
			this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black figures.
			this.Text58.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The quantity mask, the same as the column above it.
			this.Text58.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// One line, no trimming.
			this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text59
			// 
			this.Text59 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.3, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Guid = "cf3a2748d69846d496920bbd060d51bd";
			// Text59 spans x 16.3 to 18.0, below Text48.
			this.Text59.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text59)).Name = "Text59";
			// Shrinking is on for the 1.7-wide cell.
			this.Text59.ShrinkFontToFit = true;
			// Floor of 6 points.
			this.Text59.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text59)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
			// Type 0.
			this.Text59.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The shared vertical alignment.
			this.Text59.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No own border sides and no drop shadow.
			this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text59.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same starting font.
			this.Text59.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Interaction = null;
			// Zero margins.
			this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text59.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// The last mascaraQtde column in FooterBand1.
			this.Text59.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraQtde}")));
			// Single-line drawing without trimming.
			this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text60
			// 
			this.Text60 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.1, 0, 1.7, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Guid = "6199f43d7b634b968bd5ae99a34fc06a";
			// Text60 spans x 18.1 to 19.8, the rightmost cell, ending at FooterBand1's 19.8 width.
			// It sits below Text49 and Text44.
			this.Text60.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text60)).Name = "Text60";
			// Shrinking keeps the overall cost total inside the last column.
			this.Text60.ShrinkFontToFit = true;
			// Floor of 6 points.
			this.Text60.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text60)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
			// Type 0, paired with the cost mask.
			this.Text60.Type = (Stimulsoft.Report.Components.StiSystemTextType)(0);
			// The shared vertical alignment.
			this.Text60.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No cell border sides and no shadow.
			this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text60.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// Bold 8-point Arial.
			this.Text60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Interaction = null;
			// Zero margins, so the value can reach 19.8.
			this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text60.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// Cost mask, the same as Text44 and Text49 in the same column. All three cost cells
			// change together when mascaraCusto changes.
			this.Text60.TextFormat = ((Stimulsoft.Report.Components.TextFormats.StiFormatService)(new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("{mascaraCusto}")));
			// One line, no trimming.
			this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text61
			// 
			this.Text61 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0, 3.4, 0.6);
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Guid = "cdf49c8a941e4e40aa3c907ff6e384e2";
			// Text61 spans x 7.8 to 11.2 in FooterBand1 and completes the six-column layout, which
			// is identical to GroupFooterBand1's.
			this.Text61.HorAlignment = (Stimulsoft.Base.Drawing.StiTextHorAlignment)(2);
			((Stimulsoft.Report.StiBase)(this.Text61)).Name = "Text61";
			// Shrink-to-fit for the 3.4-wide cell.
			this.Text61.ShrinkFontToFit = true;
			// Floor of 6 points.
			this.Text61.ShrinkFontToFitMinimumSize = 6F;
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text61)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
			// Type 2 and no TextFormat, so its handler's text appears unmasked, like Text52 and
			// Text51 at the same x.
			this.Text61.Type = (Stimulsoft.Report.Components.StiSystemTextType)(2);
			// The shared vertical alignment.
			this.Text61.VertAlignment = (Stimulsoft.Base.Drawing.StiVertAlignment)(1);
			// No border sides and no shadow.
			this.Text61.Border = new Stimulsoft.Base.Drawing.StiBorder((((Stimulsoft.Base.Drawing.StiBorderSides)(0))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
			// A transparent fill.
			this.Text61.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			// The same starting font as the row.
			this.Text61.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Interaction = null;
			// Zero margins.
			this.Text61.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			// Black text.
			this.Text61.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			// This is the last FooterBand1 cell. The band's Guid and Interaction are then set to
			// null.
			this.Text61.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Interaction = null;
			// 
			// Page1
			// 
			this.Page1.ExcelSheetValue = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
			// The page margins are 0.6, 0.6, 1 and 1. The bands are 19.8 wide, and 19.8 + 0.6 +
			// 0.6 = 21.0, so on a page 21.0 units wide, the first two margins bound the bands
			// exactly if they are the side margins.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.6, 0.6, 1, 1);
			// A new watermark object is created here but attached to Page1 only further down,
			// after Page1's Page and Report links are set.
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// A 100-point Arial font for the watermark.
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			// No image is set, so any watermark output from this object is text only.
			this.Page1_Watermark.Image = null;
			// Color.FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, about 20% opacity, so
			// any watermark text stays faint behind the report data.
			this.Page1_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
			// 
			// Form1
			// 
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			// Form1 is the criteria dialog, a separate page from Page1. Its Control background
			// matches the group boxes, labels and radio buttons, while the text and list boxes use
			// the Window colour.
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Guid = "e1d2a96905644ec7999edfc521fc792c";
			// The form origin is (0, 0). The control locations below are measured from the form,
			// or from their group box when that box is their parent.
			this.Form1.Location = new System.Drawing.Point(0, 0);
			((Stimulsoft.Report.StiBase)(this.Form1)).Name = "Form1";
			// The form is 304 × 568. Its lowest control, LabelControl5 at y 528 with height 16,
			// ends at 544. The group boxes at x 8 with width 280 end at 288, inside the 304 width.
			this.Form1.Size = new System.Drawing.Size(304, 568);
			// The dialog's window caption.
			this.Form1.Text = "Informe os Critérios";
			// 
			// GeneroDe
			// 
			this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Location = new System.Drawing.Point(120, 16);
			((Stimulsoft.Report.StiBase)(this.GeneroDe)).Name = "GeneroDe";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Size = new System.Drawing.Size(96, 20);
			// The default lower genre bound is the string "1". A text box holds text, so whatever
			// reads GeneroDe.Text has to convert it, and nothing set here restricts input to
			// digits. The box at (120, 16) sits beside LabelControl1 at the same y.
			this.GeneroDe.Text = "1";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Guid = null;
			// 
			// GeneroAte
			// 
			this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 40, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Location = new System.Drawing.Point(120, 40);
			((Stimulsoft.Report.StiBase)(this.GeneroAte)).Name = "GeneroAte";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Size = new System.Drawing.Size(96, 20);
			// The default upper bound is "99", giving a default range of 1 to 99. The box sits 24
			// units below GeneroDe, the row step used for all six range boxes.
			this.GeneroAte.Text = "99";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Guid = null;
			// 
			// GrupoDe
			// 
			this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 64, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Location = new System.Drawing.Point(120, 64);
			((Stimulsoft.Report.StiBase)(this.GrupoDe)).Name = "GrupoDe";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Size = new System.Drawing.Size(96, 20);
			// The default lower group bound is "1", at y 64, beside LabelControl3.
			this.GrupoDe.Text = "1";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Guid = null;
			// 
			// GrupoAte
			// 
			this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 88, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Location = new System.Drawing.Point(120, 88);
			((Stimulsoft.Report.StiBase)(this.GrupoAte)).Name = "GrupoAte";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Size = new System.Drawing.Size(96, 20);
			// The default upper group bound is "99", at y 88.
			this.GrupoAte.Text = "99";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Guid = null;
			// 
			// SubgrupoDe
			// 
			this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Location = new System.Drawing.Point(120, 112);
			((Stimulsoft.Report.StiBase)(this.SubgrupoDe)).Name = "SubgrupoDe";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Size = new System.Drawing.Size(96, 20);
			// The subgroup range starts at "0", while genre and group start at "1". So by default,
			// subgroup 0 falls inside the 0 to 99 range.
			this.SubgrupoDe.Text = "0";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Guid = null;
			// 
			// SubgrupoAte
			// 
			this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 136, 96, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Location = new System.Drawing.Point(120, 136);
			((Stimulsoft.Report.StiBase)(this.SubgrupoAte)).Name = "SubgrupoAte";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Size = new System.Drawing.Size(96, 20);
			// The default upper subgroup bound is "99", at y 136, the last of the six range rows
			// (16, 40, 64, 88, 112, 136).
			this.SubgrupoAte.Text = "99";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Guid = null;
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 280, 184);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Location = new System.Drawing.Point(8, 192);
			((Stimulsoft.Report.StiBase)(this.GroupBoxControl1)).Name = "GroupBoxControl1";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Size = new System.Drawing.Size(280, 184);
			// The two list boxes and four arrow buttons become children of this group box, so
			// their coordinates are relative to it. The list boxes' y of 16 inside a box that
			// starts at 192 puts them at 208 on the form.
			this.GroupBoxControl1.Text = "Ordenar por:";
			// 
			// lbSortingColumns
			// 
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 160);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Location = new System.Drawing.Point(8, 16);
			((Stimulsoft.Report.StiBase)(this.lbSortingColumns)).Name = "lbSortingColumns";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Size = new System.Drawing.Size(112, 160);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Guid = null;
			// 
			// lbAvailableColumns
			// 
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 160);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Location = new System.Drawing.Point(160, 16);
			((Stimulsoft.Report.StiBase)(this.lbAvailableColumns)).Name = "lbAvailableColumns";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Size = new System.Drawing.Size(112, 160);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Guid = null;
			// 
			// btLeftAll
			// 
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 32, 24, 24);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).ForeColor = System.Drawing.Color.Black;
			// The icon is built from embedded image data by StiImageConverter.StringToImage when
			// this method runs. The button sits at x 128, between the left list box (8 to 120) and
			// the right one (from 160), with 8 units free on each side. Its Click is wired to
			// btLeftAll_Click.
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvQAADr0BR/uQrQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Location = new System.Drawing.Point(128, 32);
			((Stimulsoft.Report.StiBase)(this.btLeftAll)).Name = "btLeftAll";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Size = new System.Drawing.Size(24, 24);
			// The caption is empty, so the icon is the only visible cue for what this button does.
			this.btLeftAll.Text = "";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Click += new System.EventHandler(this.btLeftAll_Click);
			// 
			// btLeft
			// 
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 64, 24, 24);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).ForeColor = System.Drawing.Color.Black;
			// The second of four 24 × 24 buttons stacked at y 32, 64, 96 and 128, a step of 32
			// that leaves 8 units between buttons. Its icon comes from its own embedded string,
			// and its Click goes to btLeft_Click.
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvQAADr0BR/uQrQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Location = new System.Drawing.Point(128, 64);
			((Stimulsoft.Report.StiBase)(this.btLeft)).Name = "btLeft";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Size = new System.Drawing.Size(24, 24);
			// The caption is empty, so only the icon shows.
			this.btLeft.Text = "";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Click += new System.EventHandler(this.btLeft_Click);
			// 
			// btRight
			// 
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 96, 24, 24);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).ForeColor = System.Drawing.Color.Black;
			// The third arrow button, at y 96, wired to btRight_Click. Its icon is decoded from
			// the embedded string here.
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvQAADr0BR/uQrQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Location = new System.Drawing.Point(128, 96);
			((Stimulsoft.Report.StiBase)(this.btRight)).Name = "btRight";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Size = new System.Drawing.Size(24, 24);
			// The caption is empty, so only the icon shows.
			this.btRight.Text = "";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Click += new System.EventHandler(this.btRight_Click);
			// 
			// btRightAll
			// 
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 128, 24, 24);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).ForeColor = System.Drawing.Color.Black;
			// The fourth arrow button, at y 128, ends at 152, which is within the list boxes' span
			// of 16 to 176. It is wired to btRightAll_Click.
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvQAADr0BR/uQrQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Location = new System.Drawing.Point(128, 128);
			((Stimulsoft.Report.StiBase)(this.btRightAll)).Name = "btRightAll";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Size = new System.Drawing.Size(24, 24);
			// The caption is empty, so only the icon shows.
			this.btRightAll.Text = "";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Click += new System.EventHandler(this.btRightAll_Click);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Guid = null;
			// 
			// GroupBoxControl2
			// 
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 384, 280, 40);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Location = new System.Drawing.Point(8, 384);
			((Stimulsoft.Report.StiBase)(this.GroupBoxControl2)).Name = "GroupBoxControl2";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Size = new System.Drawing.Size(280, 40);
			// The group box for sort direction sits at y 384, 8 below GroupBoxControl1, which ends
			// at 192 + 184 = 376.
			this.GroupBoxControl2.Text = "Tipo de Ordem";
			// 
			// rbAscending
			// 
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).BackColor = System.Drawing.SystemColors.Control;
			// Ascending is checked by default, so rbAscending.Checked reads true if the user never
			// touches the pair. Both radio buttons get GroupBoxControl2 as their parent below.
			this.rbAscending.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Location = new System.Drawing.Point(8, 16);
			((Stimulsoft.Report.StiBase)(this.rbAscending)).Name = "rbAscending";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Size = new System.Drawing.Size(96, 16);
			// The label text shown beside the ascending radio button.
			this.rbAscending.Text = "Ascendente";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Guid = null;
			// 
			// rbDescending
			// 
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Location = new System.Drawing.Point(152, 16);
			((Stimulsoft.Report.StiBase)(this.rbDescending)).Name = "rbDescending";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Size = new System.Drawing.Size(96, 16);
			// rbDescending starts unchecked. It sits at x 152 and ends at 248, inside the 280-wide
			// group box.
			this.rbDescending.Text = "Descendente";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Guid = null;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Guid = null;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 488, 96, 24);
			// DialogResult OK is the result the form reports when this button closes it. The
			// button's Click is also wired to ButtonControl1_Click.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Location = new System.Drawing.Point(40, 488);
			((Stimulsoft.Report.StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Size = new System.Drawing.Size(96, 24);
			// In dialog captions the ampersand marks O as the access key. The report cells differ:
			// their HotkeyPrefix.None setting prints an ampersand literally.
			this.ButtonControl1.Text = "&OK";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Guid = null;
			// No image, so the OK button shows text only, unlike the icon-only arrow buttons.
			this.ButtonControl1.Image = null;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel set to true makes this the form's cancel button, so pressing Escape acts like
			// clicking it.
			this.ButtonControl2.Cancel = true;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 488, 96, 24);
			// The button returns DialogResult Cancel. No Click handler is attached to it in this
			// method.
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Location = new System.Drawing.Point(160, 488);
			((Stimulsoft.Report.StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Size = new System.Drawing.Size(96, 24);
			// The ampersand makes C the access key.
			this.ButtonControl2.Text = "&Cancelar";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Guid = null;
			// No image.
			this.ButtonControl2.Image = null;
			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Location = new System.Drawing.Point(8, 16);
			((Stimulsoft.Report.StiBase)(this.LabelControl1)).Name = "LabelControl1";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Size = new System.Drawing.Size(96, 16);
			// LabelControl1 sits at y 16, the same row as GeneroDe. The labels span x 8 to 104 and
			// the boxes start at 120, leaving a 16-unit gap.
			this.LabelControl1.Text = "Gênero De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Guid = null;
			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Location = new System.Drawing.Point(8, 40);
			((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Size = new System.Drawing.Size(96, 16);
			// The label for the GeneroAte row, at y 40.
			this.LabelControl2.Text = "Gênero Ate:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Guid = null;
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 64);
			((Stimulsoft.Report.StiBase)(this.LabelControl3)).Name = "LabelControl3";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Size = new System.Drawing.Size(96, 16);
			// The label for the GrupoDe row, at y 64.
			this.LabelControl3.Text = "Grupo De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Guid = null;
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 88);
			((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Size = new System.Drawing.Size(96, 16);
			// The label for the GrupoAte row, at y 88.
			this.LabelControl4.Text = "Grupo Ate:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Guid = null;
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 528, 136, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Location = new System.Drawing.Point(8, 528);
			((Stimulsoft.Report.StiBase)(this.LabelControl5)).Name = "LabelControl5";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Size = new System.Drawing.Size(136, 16);
			// A caption label at y 528, below the OK and Cancel buttons (488 + 24 = 512). At 136
			// units it is wider than the 96 used by the field labels.
			this.LabelControl5.Text = "(c) DRABERIX Beldelin Report";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Guid = null;
			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Location = new System.Drawing.Point(8, 112);
			((Stimulsoft.Report.StiBase)(this.LabelControl6)).Name = "LabelControl6";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Size = new System.Drawing.Size(96, 16);
			// The label for the SubgrupoDe row, at y 112.
			this.LabelControl6.Text = "SubGrupo De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Guid = null;
			// 
			// LabelControl7
			// 
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Location = new System.Drawing.Point(8, 136);
			((Stimulsoft.Report.StiBase)(this.LabelControl7)).Name = "LabelControl7";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Size = new System.Drawing.Size(96, 16);
			// The label for the SubgrupoAte row, at y 136.
			this.LabelControl7.Text = "SubGrupo Ate:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Guid = null;
			// 
			// LabelControl9
			// 
			this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 160, 72, 24);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Location = new System.Drawing.Point(120, 160);
			((Stimulsoft.Report.StiBase)(this.LabelControl9)).Name = "LabelControl9";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Size = new System.Drawing.Size(72, 24);
			// LabelControl9 at (120, 160) is 72 × 24, the only label here taller than 16. It sits
			// between Operador and Condicao on the y 160 row.
			this.LabelControl9.Text = "Divergência:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Guid = null;
			// 
			// Condicao
			// 
			this.Condicao = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Condicao)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.Condicao)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200, 160, 56, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Condicao)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Condicao)).Location = new System.Drawing.Point(200, 160);
			((Stimulsoft.Report.StiBase)(this.Condicao)).Name = "Condicao";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Condicao)).Size = new System.Drawing.Size(56, 20);
			// Condicao defaults to "0" and pairs with Operador's "<>". Both are free text, so
			// nothing set here checks that the operator is a valid comparison or that the value is
			// numeric.
			this.Condicao.Text = "0";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Condicao)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Condicao)).Guid = null;
			// 
			// LabelControl8
			// 
			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 48, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Location = new System.Drawing.Point(8, 160);
			((Stimulsoft.Report.StiBase)(this.LabelControl8)).Name = "LabelControl8";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Size = new System.Drawing.Size(48, 16);
			// The y 160 row holds four controls, left to right: LabelControl8 (8 to 56), Operador
			// (64 to 104), LabelControl9 (120 to 192) and Condicao (200 to 256).
			this.LabelControl8.Text = "Operad.:";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Guid = null;
			// 
			// Operador
			// 
			this.Operador = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Operador)).BackColor = System.Drawing.SystemColors.Window;
			((Stimulsoft.Report.Components.StiComponent)(this.Operador)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 160, 40, 20);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Operador)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Operador)).Location = new System.Drawing.Point(64, 160);
			((Stimulsoft.Report.StiBase)(this.Operador)).Name = "Operador";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Operador)).Size = new System.Drawing.Size(40, 20);
			// The default operator text is "<>", in a box only 40 wide.
			this.Operador.Text = "<>";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.Operador)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Operador)).Guid = null;
			// 
			// GroupBoxControl3
			// 
			this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 432, 280, 40);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl3)).Guid = "b2238728f4f347abbb074923e31323f5";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).Location = new System.Drawing.Point(8, 432);
			((Stimulsoft.Report.StiBase)(this.GroupBoxControl3)).Name = "GroupBoxControl3";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).Size = new System.Drawing.Size(280, 40);
			// The third group box sits at y 432, 8 below GroupBoxControl2, which ends at 384 + 40
			// = 424. It ends at 472, 16 above the OK and Cancel buttons at 488.
			this.GroupBoxControl3.Text = "Base da Divergência";
			// 
			// rbColeta
			// 
			this.rbColeta = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbColeta)).BackColor = System.Drawing.SystemColors.Control;
			// rbColeta is checked by default, so the "Coleta de Dados" option is selected if the
			// user changes nothing.
			this.rbColeta.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)(this.rbColeta)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbColeta)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Components.StiComponent)(this.rbColeta)).Guid = "44f58b54cd1d4f0cba7afe71f519b30c";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbColeta)).Location = new System.Drawing.Point(8, 16);
			((Stimulsoft.Report.StiBase)(this.rbColeta)).Name = "rbColeta";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbColeta)).Size = new System.Drawing.Size(112, 16);
			// The label text shown beside rbColeta, which is 112 wide from x 8.
			this.rbColeta.Text = "Coleta de Dados";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbColeta)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// rbCadProd
			// 
			this.rbCadProd = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbCadProd)).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)(this.rbCadProd)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 127, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbCadProd)).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Components.StiComponent)(this.rbCadProd)).Guid = "9e6d212cd21944e695cc2637d56fbef5";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbCadProd)).Location = new System.Drawing.Point(152, 16);
			((Stimulsoft.Report.StiBase)(this.rbCadProd)).Name = "rbCadProd";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbCadProd)).Size = new System.Drawing.Size(127, 16);
			// rbCadProd spans x 152 to 279, one unit inside the 280-unit width of
			// GroupBoxControl3.
			this.rbCadProd.Text = "Cadastro de Produtos";
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbCadProd)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
			// Form1's own font is set after its children, each of which has already been given its
			// own 8-point font. Changing this value does not restyle those controls.
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Form1_LoadForm runs when the dialog is loaded, after this method has assigned all
			// the defaults above. Any value that handler sets replaces the default assigned here.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			// A new printer settings object is created and kept in its own field.
			this.Divergência___Inventário_Itens_Coletados_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// The report's PrinterSettings property points at that same object, so settings
			// changed through either reference are seen through both.
			this.PrinterSettings = this.Divergência___Inventário_Itens_Coletados_PrinterSettings;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
			// The watermark created earlier is attached only now, after Page1 has its Page and
			// Report links.
			this.Page1.Watermark = this.Page1_Watermark;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Parent = this.ReportTitleBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBGenero)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBGenero)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.GHBGenero;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.GHBGenero;
			((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.GHBGenero;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBGrupo)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBGrupo)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.GHBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.GHBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.GHBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBSubGrupo)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GHBSubGrupo)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = this.GHBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.DBProduto)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.DBProduto)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = this.DBProduto;
			((Stimulsoft.Report.Components.StiComponent)(this.GFBSubGrupo)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GFBSubGrupo)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = this.GFBSubGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.GFBGrupo)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GFBGrupo)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Parent = this.GFBGrupo;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = this.GroupFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Parent = this.FooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = this;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Parent = this.GroupBoxControl1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Parent = this.GroupBoxControl2;
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Parent = this.GroupBoxControl2;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Parent = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Parent = this.Form1;
			// Setup continues in InitializeComponent3, called last so that every component created
			// and linked above already exists when that method runs.
			this.InitializeComponent3();
		}

		#endregion StiReport Designer generated code - do not modify
    }
}
