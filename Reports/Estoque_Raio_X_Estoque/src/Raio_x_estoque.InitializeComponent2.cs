/*
 * Builds part of a Stimulsoft report in code. It finishes the summary text cells of three footer
 * bands, sets the page margins and a faint text watermark, and builds a criteria dialog. That
 * dialog has range text boxes, two date pickers, a sort-column chooser, a sort-direction pair and
 * OK/Cancel buttons. It then links the report's bands and text cells to Page1 by setting each
 * one's Page and its Parent container. No cell gets literal content here: each GetValue event is
 * bound to a handler method of this class, and the report engine calls those handlers when it
 * renders. The same horizontal offsets recur in every footer band, so the numeric subtotals and
 * totals line up under one another.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Raio_x_estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Several fields this method only modifies must already be constructed when it is called:
        /// Text50, GroupFooterBand3, Page1, PageFooterBand1, and the header, group header and data
        /// bands with their texts. Each of them is dereferenced here, so a null one throws
        /// NullReferenceException at its first cast or event subscription. Every component created
        /// in this method is styled before the Page/Parent block links it, so no link touches an
        /// unconstructed object. The last statement hands control to InitializeComponent3, which
        /// therefore runs after all of this state is in place.
        /// </summary>
        public void InitializeComponent2()
        {
            /// 
            /// Text50
            /// 
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text50)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            // Text50 is the only cell in this method typed as Totals. Every other typed cell here
            // uses DataColumn, and Text53, Text54, Text1, Text38 and Text12 are left untyped. This
            // block never constructs Text50 or sets its rectangle and name. It only adds the
            // GetValue handler, the type and the styling, so Text50 must already be non-null when
            // the method starts.
            this.Text50.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.Totals));
            // StiBorderSides.None means no sides of the cell are drawn, so the cell stays unboxed.
            // In GroupFooterBand4 and FooterBand1 the horizontal rules come from the band borders,
            // which use Top and Bottom. The remaining constructor arguments are repeated unchanged
            // on every cell here, so a new cell should copy this whole line rather than a
            // shortened form of it.
            this.Text50.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background lets whatever is behind the cell show through, such as the
            // band and the page watermark. Brush sets only the fill. The glyph colour is set
            // separately by TextBrush, so changing one never alters the other.
            this.Text50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold Arial 8 is the font of every summary cell in this method except Text1 and
            // Text12, which use regular Arial 8. A font change meant for a whole row has to be
            // repeated on each cell, because nothing here shares a style object between cells.
            this.Text50.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Interaction = null;
            // Zero margins let the text use the whole client rectangle. For a right-aligned cell
            // such as Text35, whose rectangle is (17.8, 0.2, 2, 0.4), the last digit therefore
            // ends exactly at x = 17.8 + 2 = 19.8 rather than at an inset position.
            this.Text50.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // HotkeyPrefix.None prints an ampersand literally instead of underlining the next
            // character. StringTrimming.None means text wider than its rectangle is not cut back
            // to an ellipsis. Every cell in this method gets this same option set.
            this.Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text35
            /// 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Guid = "75b56bc5e4db4d77a40dc53dcb59e841";
            // Text35 sits in GroupFooterBand3 at (17.8, 0.2), 2 wide and 0.4 tall, so it covers x
            // 17.8 to 19.8 and y 0.2 to 0.6. Right alignment keeps the units digit in the same
            // place whatever the value's length. Text36 in GroupFooterBand4 and Text61 in
            // FooterBand1 use the identical rectangle, which keeps this column straight down the
            // report.
            this.Text35.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text35)).Name = "Text35";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text35)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            // DataColumn is the type used by every numeric summary cell here. The value itself
            // still comes from Text35__GetValue, subscribed just above. The type does not replace
            // that handler, so the column's content is changed in the handler and not in this
            // line.
            this.Text35.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text35.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Interaction = null;
            this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Each numeric summary cell gets a StiNumberFormatService built with the same
            // arguments. All five columns in all three footer bands therefore print numbers with
            // matching separators and grouping. Changing the arguments on one cell alone would
            // make values in one column format differently from the values above or below them.
            this.Text35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text41
            /// 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 0.2, 2.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Guid = "e22f74884e8f4378b3957338ce5d2b69";
            // Text41 is the widest of the middle columns. It runs from 15.2 to 15.2 + 2.4 = 17.6,
            // which leaves a 0.2 gap before Text35 starts at 17.8. Widening it by more than 0.2
            // without moving Text35 would make the two right-aligned cells overlap. Text44 and
            // Text62 copy this rectangle in the other two bands.
            this.Text41.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text41)).Name = "Text41";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text41)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            // Text41 is typed like Text35. Its printed value comes from Text41__GetValue, and its
            // appearance comes from the shared number format set below.
            this.Text41.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text41.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text41.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Interaction = null;
            this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text46
            /// 
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Guid = "ad8c583abd38402db0a46dbd2d3fed0d";
            // Text46 covers x 13 to 15, and the 0.2 gap up to 15.2 separates it from Text41. The
            // pattern of 2-wide columns with 0.2 gaps is what keeps right-aligned numbers from
            // touching. The same x = 13 column appears as Text51 in GroupFooterBand4 and as Text63
            // in FooterBand1.
            this.Text46.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text46)).Name = "Text46";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text46)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text46.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text46.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text46.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Interaction = null;
            this.Text46.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text46.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text56
            /// 
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Guid = "b44f0bdf3f494583968541345a48aac8";
            // Text56 is the leftmost numeric column, covering 10.8 to 12.8 with a 0.2 gap before
            // Text46 at 13. Anything placed to its left in GroupFooterBand3 has to end at or
            // before 10.8, or it will collide with right-aligned values that fill the cell.
            this.Text56.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text56)).Name = "Text56";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text56)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            this.Text56.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text56.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Interaction = null;
            this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text56.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text59
            /// 
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0.2, 2.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Guid = "35175b56e7964cb58be65b3d14879e06";
            // Text59 is the rightmost and widest numeric column at 2.6. It runs from 20 to 22.6,
            // leaving 27.7 − 22.6 = 5.1 of band width unused to its right. Of all five numeric
            // columns it has the most room before digits would reach the cell's left edge.
            this.Text59.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text59)).Name = "Text59";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text59)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text59.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Interaction = null;
            this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// GroupFooterBand3
            /// 
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Interaction = null;
            /// 
            /// GroupFooterBand4
            /// 
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.6, 27.7, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Guid = "a253c124bbc74c79b0e5c60370816d7a";
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand4)).Name = "GroupFooterBand4";
            // GroupFooterBand4 spans the full 27.7 width at y = 11.6 with a height of 0.8. The Top
            // and Bottom values are combined with a bitwise OR because StiBorderSides is a flags
            // enum, so a rule is drawn above and below each instance of this footer but not at the
            // sides. Its cells start at y = 0.2 inside the band, leaving 0.2 of clearance under
            // the top rule.
            this.GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The band fill is transparent like its cells, so only the top and bottom rules and
            // the black text stand out against the page.
            this.GroupFooterBand4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            /// 
            /// Text53
            /// 
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.8, 0.2, 2.2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Guid = "1f5aa7e50a974689b73dbfe2e23a6f45";
            ((Stimulsoft.Report.StiBase)(this.Text53)).Name = "Text53";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text53)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            // Text53 has no Type and no HorAlignment, so it keeps the library's default alignment,
            // unlike the right-aligned numeric cells. It covers x 3.8 to 3.8 + 2.2 = 6.0, and its
            // content comes only from Text53__GetValue.
            this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text53.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Interaction = null;
            this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text54
            /// 
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.2, 0.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Guid = "0502b147424f4e2297cbbcb7952e3250";
            ((Stimulsoft.Report.StiBase)(this.Text54)).Name = "Text54";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text54)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            // Text54 is a narrow 0.6-wide cell at x 6.6 to 7.2. It sits between Text53, which ends
            // at 6.0, and Text55, which starts at 7.4. Any growth beyond 0.2 on either side would
            // overlap a neighbour.
            this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text54.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Interaction = null;
            this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text1
            /// 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Guid = "6565f7b3206e433c97cafecdd6adefb4";
            ((Stimulsoft.Report.StiBase)(this.Text1)).Name = "Text1";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // Text1 is taller than the other cells: 0.6 from y = 0.2, which reaches 0.8, the
            // bottom of the 0.8-high band. Centring it vertically puts its text midline at 0.2 +
            // 0.3 = 0.5. The 0.4-tall cells beside it have their midline at 0.2 + 0.2 = 0.4, so
            // this label sits 0.1 lower than the numbers.
            this.Text1.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(Stimulsoft.Base.Drawing.StiVertAlignment.Center));
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text1 uses regular Arial 8 rather than bold, so it is visually distinct from the
            // bold values in the same band. Text12 in FooterBand1 repeats this pairing of
            // rectangle, centring and regular weight.
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text55
            /// 
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.4, 0.2, 3.2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Guid = "a8163b1e3cb24488bd56e988732ab781";
            ((Stimulsoft.Report.StiBase)(this.Text55)).Name = "Text55";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text55)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            // Text55 is typed DataColumn but, unlike the numeric cells, gets no TextFormat and no
            // right alignment. Whatever string Text55__GetValue produces is printed without the
            // shared number formatting. It covers x 7.4 to 10.6, ending 0.2 before the first
            // numeric column at 10.8.
            this.Text55.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text55.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Interaction = null;
            this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text36
            /// 
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Guid = "953221c2591949f387c453f4c5d32d0a";
            // Text36 repeats Text35's rectangle in GroupFooterBand4, so this band's x = 17.8
            // column lines up under GroupFooterBand3's. If one of these cells is moved, its
            // counterparts Text35 and Text61 have to move by the same amount, or the column will
            // visibly step between rows.
            this.Text36.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text36)).Name = "Text36";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text36)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text36.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Interaction = null;
            this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text44
            /// 
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 0.2, 2.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Guid = "66961aaf6afa42ae8c94ba6f2803564a";
            // Text44 mirrors Text41 at 15.2 with width 2.4. The same 0.2 gap rule applies between
            // it and Text36, which starts at 17.8.
            this.Text44.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text44)).Name = "Text44";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text44.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text51
            /// 
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Guid = "f7eed15c03f34274b6b789486047a0eb";
            // Text51 mirrors Text46 at x 13, width 2, in GroupFooterBand4's layout. It is
            // constructed and styled here, but its Page and Parent links are not among the
            // assignments below, so its container comes from a later step.
            this.Text51.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text51)).Name = "Text51";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text51)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text51.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Interaction = null;
            this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text57
            /// 
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Guid = "6397bf84eb10410ba2789e4720d81b16";
            // Text57 mirrors Text56 at 10.8 to 12.8. It is the first numeric column of this footer
            // row, directly after Text55, which ends at 10.6.
            this.Text57.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text57)).Name = "Text57";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text57)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            this.Text57.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text57.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Interaction = null;
            this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text60
            /// 
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0.2, 2.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Guid = "49f3626c301b4b88b46c781b3547f79b";
            // Text60 mirrors Text59 at 20 to 22.6. Together with Text36, Text44, Text51 and Text57
            // it completes the five right-aligned numeric columns of this footer row.
            this.Text60.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text60)).Name = "Text60";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text60)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Interaction = null;
            this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// GroupFooterBand4
            /// 
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Interaction = null;
            /// 
            /// FooterBand1
            /// 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.2, 27.7, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Guid = "bec8aa2cd30646ff872be344605ccefd";
            ((Stimulsoft.Report.StiBase)(this.FooterBand1)).Name = "FooterBand1";
            // FooterBand1 is ruled at top and bottom like GroupFooterBand4 and spans the same 27.7
            // width. At design time it sits at y = 13.2, which is 0.8 below GroupFooterBand4's
            // bottom edge at 11.6 + 0.8 = 12.4.
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            /// 
            /// Text12
            /// 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Guid = "97209113ca0548b886f5ab4d84e451d0";
            ((Stimulsoft.Report.StiBase)(this.Text12)).Name = "Text12";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            // Text12 uses exactly Text1's rectangle, centring and regular font. The leading label
            // of the final footer therefore occupies the same 0 to 3.6 slot and the same 0.2 to
            // 0.8 height as the label in GroupFooterBand4.
            this.Text12.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(Stimulsoft.Base.Drawing.StiVertAlignment.Center));
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // This cell is regular weight rather than bold, the same as Text1. All other cells in
            // the method are bold.
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text38
            /// 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.8, 0.2, 1.8, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Guid = "54902b08f09d4d94b69c5a13f8511360";
            ((Stimulsoft.Report.StiBase)(this.Text38)).Name = "Text38";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text38)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            // Text38 is untyped and not right-aligned. It spans 8.8 to 8.8 + 1.8 = 10.6, which
            // ends at the same x as Text55 in GroupFooterBand4 (7.4 + 3.2 = 10.6). The 10.8 start
            // of the numeric columns is therefore kept clear in both bands.
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text61
            /// 
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Guid = "9feb4156b33e44f8834f94a70d7782de";
            // Text61 repeats the x = 17.8 column for the final footer. Its value comes from
            // Text61__GetValue and is shown through the same right alignment and number format as
            // its counterparts above it.
            this.Text61.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text61)).Name = "Text61";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text61)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            this.Text61.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text61.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text61.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text61.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Interaction = null;
            this.Text61.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text61.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The same formatter arguments appear again. Keeping all fifteen numeric cells
            // identical is what makes the group subtotals and the final totals read as one table.
            this.Text61.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text61.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text62
            /// 
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 0.2, 2.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Guid = "fd5f04474ffc4a539a63caaa40f5e9d6";
            // Text62 is the final footer's 15.2 to 17.6 column, matching Text41 and Text44.
            this.Text62.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text62)).Name = "Text62";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text62)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            this.Text62.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text62.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text62.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text62.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Interaction = null;
            this.Text62.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text62.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text62.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text63
            /// 
            this.Text63 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Guid = "089c9443d9af41d490a961691f3db896";
            // Text63 is the final footer's 13 to 15 column, matching Text46 and Text51.
            this.Text63.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text63)).Name = "Text63";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text63)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
            this.Text63.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text63.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text63.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text63.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Interaction = null;
            this.Text63.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text63.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text63.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text63.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text64
            /// 
            this.Text64 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Guid = "2d5d45a7473b4e5fa1802c6ffd453a0c";
            // Text64 is the final footer's 10.8 to 12.8 column, matching Text56 and Text57. It is
            // the leftmost numeric value on this row.
            this.Text64.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text64)).Name = "Text64";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text64)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text64.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text64.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text64.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Interaction = null;
            this.Text64.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text64.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text64.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text64.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// Text65
            /// 
            this.Text65 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0.2, 2.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Guid = "fde01dc5a09449db9dbb6aa1b955e448";
            // Text65 is the final footer's 20 to 22.6 column, matching Text59 and Text60. It is
            // the last of the five numeric columns.
            this.Text65.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(Stimulsoft.Base.Drawing.StiTextHorAlignment.Right));
            ((Stimulsoft.Report.StiBase)(this.Text65)).Name = "Text65";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text65)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
            this.Text65.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(Stimulsoft.Report.Components.StiSystemTextType.DataColumn));
            this.Text65.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text65.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text65.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Interaction = null;
            this.Text65.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text65.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text65.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text65.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            /// 
            /// FooterBand1
            /// 
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Interaction = null;
            /// 
            /// Page1
            /// 
            this.Page1.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
            // Page1 gets a margin of 1 on every side, in the same units as the component
            // rectangles. Bands whose x starts at 0 begin at the inner edge of this margin.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark object is created here, and its font, image and colour are set before
            // it is attached through Page1.Watermark further down. Anything assigned to it in
            // between still applies, because the page receives this same instance.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point font makes any watermark text span a large part of the page. The text
            // itself is not set in this method.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // With Image null, no picture is drawn, so the watermark can only show text.
            this.Page1_Watermark.Image = null;
            // FromArgb takes alpha, red, green and blue in that order. Here alpha is 50 of 255,
            // about 20% opacity, on pure black, so watermark text prints as a faint grey behind
            // the transparent report cells. The byte-to-int casts only widen each literal to the
            // int parameters.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(50)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0))))));
            /// 
            /// Form1
            /// 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // SystemColors.Control ties the form background to the operating system's dialog
            // colour instead of a fixed RGB value. The labels and group boxes below use the same
            // colour, so they blend into the form.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Guid = "3f0a4e1df49f480e864388810842a087";
            // Location (0, 0) is the form's top-left position as stored in the report.
            this.Form1.Location = new System.Drawing.Point(0, 0);
            ((Stimulsoft.Report.StiBase)(this.Form1)).Name = "Form1";
            // The 336 by 576 size fits the controls. Text boxes end at x = 152 + 168 = 320,
            // leaving 16 on the right, and the lowest control is the caption label ending at y =
            // 528 + 16 = 544.
            this.Form1.Size = new System.Drawing.Size(336, 576);
            // This is the dialog's title bar text, asking the user for the selection criteria.
            // Every other visible caption on the form is Portuguese as well.
            this.Form1.Text = "Informe os Critérios";
            /// 
            /// GeneroDe
            /// 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 72, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Location = new System.Drawing.Point(152, 72);
            ((Stimulsoft.Report.StiBase)(this.GeneroDe)).Name = "GeneroDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Size = new System.Drawing.Size(168, 20);
            // GeneroDe starts with the text "1". Text is a plain string, and nothing in this
            // method restricts it to digits. Any code that reads this box must cope with empty or
            // non-numeric input.
            this.GeneroDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Guid = null;
            /// 
            /// GeneroAte
            /// 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 104, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Location = new System.Drawing.Point(152, 104);
            ((Stimulsoft.Report.StiBase)(this.GeneroAte)).Name = "GeneroAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Size = new System.Drawing.Size(168, 20);
            // GeneroAte is the upper end of the first range pair, with a larger default than
            // GeneroDe. Each De/Ate pair is stacked 32 pixels apart, at y = 72 and y = 104.
            this.GeneroAte.Text = "9999";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GeneroAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Guid = null;
            /// 
            /// GrupoDe
            /// 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 144, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Location = new System.Drawing.Point(152, 144);
            ((Stimulsoft.Report.StiBase)(this.GrupoDe)).Name = "GrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Size = new System.Drawing.Size(168, 20);
            // GrupoDe starts at "1", like GeneroDe. The group pair sits at y = 144 and y = 176,
            // with a wider 40-pixel step from the previous pair.
            this.GrupoDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Guid = null;
            /// 
            /// GrupoAte
            /// 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 176, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Location = new System.Drawing.Point(152, 176);
            ((Stimulsoft.Report.StiBase)(this.GrupoAte)).Name = "GrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Size = new System.Drawing.Size(168, 20);
            // GrupoAte's default string has one more digit than GeneroAte's default.
            this.GrupoAte.Text = "99999";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Guid = null;
            /// 
            /// SubgrupoDe
            /// 
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 216, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Location = new System.Drawing.Point(152, 216);
            ((Stimulsoft.Report.StiBase)(this.SubgrupoDe)).Name = "SubgrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Size = new System.Drawing.Size(168, 20);
            // SubgrupoDe's default is "0", not "1" like the other two lower bounds. A subgroup
            // value of zero is therefore inside the default range.
            this.SubgrupoDe.Text = "0";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Guid = null;
            /// 
            /// SubgrupoAte
            /// 
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 248, 168, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Location = new System.Drawing.Point(152, 248);
            ((Stimulsoft.Report.StiBase)(this.SubgrupoAte)).Name = "SubgrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Size = new System.Drawing.Size(168, 20);
            // SubgrupoAte ends the third range pair at y = 248. Its bottom edge at 248 + 20 = 268
            // leaves 12 pixels before GroupBoxControl1 starts at y = 280.
            this.SubgrupoAte.Text = "99999";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.SubgrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Guid = null;
            /// 
            /// LabelControl1
            /// 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Location = new System.Drawing.Point(8, 72);
            ((Stimulsoft.Report.StiBase)(this.LabelControl1)).Name = "LabelControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Size = new System.Drawing.Size(96, 16);
            // Each label sits at x = 8 with width 96, ending at 104, and shares its y with the
            // text box it captions. LabelControl1 is at y = 72, like GeneroDe. The 48-pixel gap to
            // x = 152 separates label and input.
            this.LabelControl1.Text = "Gênero De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Guid = null;
            /// 
            /// LabelControl2
            /// 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Location = new System.Drawing.Point(8, 104);
            ((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Size = new System.Drawing.Size(96, 16);
            // LabelControl2 captions GeneroAte at the same y of 104.
            this.LabelControl2.Text = "Gênero Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Guid = null;
            /// 
            /// LabelControl3
            /// 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 528, 136, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 528);
            ((Stimulsoft.Report.StiBase)(this.LabelControl3)).Name = "LabelControl3";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Size = new System.Drawing.Size(136, 16);
            // This fixed caption at y = 528 sits below the button row, which runs from 496 to 520.
            // Its width of 136 is wider than the 96 of the field labels so the longer text fits.
            this.LabelControl3.Text = "(c) Nortecsys Report";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Guid = null;
            /// 
            /// LabelControl4
            /// 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 144);
            ((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Size = new System.Drawing.Size(96, 16);
            // LabelControl4 and LabelControl5 caption the group pair at y = 144 and y = 176.
            this.LabelControl4.Text = "Grupo De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Guid = null;
            /// 
            /// LabelControl5
            /// 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Location = new System.Drawing.Point(8, 176);
            ((Stimulsoft.Report.StiBase)(this.LabelControl5)).Name = "LabelControl5";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Grupo Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Guid = null;
            /// 
            /// LabelControl6
            /// 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Location = new System.Drawing.Point(8, 216);
            ((Stimulsoft.Report.StiBase)(this.LabelControl6)).Name = "LabelControl6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Size = new System.Drawing.Size(96, 16);
            // LabelControl6 and LabelControl7 caption the subgroup pair at y = 216 and y = 248.
            this.LabelControl6.Text = "Subgrupo De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Guid = null;
            /// 
            /// LabelControl7
            /// 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 248, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Location = new System.Drawing.Point(8, 248);
            ((Stimulsoft.Report.StiBase)(this.LabelControl7)).Name = "LabelControl7";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Subgrupo Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Guid = null;
            /// 
            /// GroupBoxControl1
            /// 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 312, 152);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Guid = "b692381d5c074dc593881c3503cd098d";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Location = new System.Drawing.Point(8, 280);
            ((Stimulsoft.Report.StiBase)(this.GroupBoxControl1)).Name = "GroupBoxControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Size = new System.Drawing.Size(312, 152);
            // GroupBoxControl1 spans 8 to 320 horizontally and 280 to 432 vertically. It holds the
            // two column lists and the four arrow buttons. Its children use offsets that fit its
            // 312 by 152 area: the right list ends at 176 + 128 = 304 ≤ 312, and both lists end at
            // 16 + 128 = 144 ≤ 152.
            this.GroupBoxControl1.Text = "Ordenar por:";
            /// 
            /// lbSortingColumns
            /// 
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 128, 128);
            ((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Guid = "89f515cf7a1a46cb8b4a9aba9873f0cd";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.StiBase)(this.lbSortingColumns)).Name = "lbSortingColumns";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Size = new System.Drawing.Size(128, 128);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbSortingColumns)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// lbAvailableColumns
            /// 
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 16, 128, 128);
            ((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Guid = "728271dd4d0c416ca693f904312dee29";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Location = new System.Drawing.Point(176, 16);
            ((Stimulsoft.Report.StiBase)(this.lbAvailableColumns)).Name = "lbAvailableColumns";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Size = new System.Drawing.Size(128, 128);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.lbAvailableColumns)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// btLeftAll
            /// 
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 16, 24, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Guid = "c31b40cd5124486aa78634f39a67b5d3";
            // The button picture is embedded as a string literal, and
            // StiImageConverter.StringToImage turns it into an image each time this method runs.
            // The four arrow buttons are stacked at x = 144 in the 8-pixel gaps beside the lists:
            // 8 + 128 = 136 to 144 on the left, and 144 + 24 = 168 to 176 on the right.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Location = new System.Drawing.Point(144, 16);
            ((Stimulsoft.Report.StiBase)(this.btLeftAll)).Name = "btLeftAll";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Size = new System.Drawing.Size(24, 24);
            // An empty Text makes the button show only its image. The buttons step down by 32 from
            // y = 16, so the last one ends at 112 + 24 = 136, inside the lists' 144 bottom edge.
            this.btLeftAll.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeftAll)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Click += new System.EventHandler(this.btLeftAll_Click);
            /// 
            /// btLeft
            /// 
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 48, 24, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Guid = "7ff2e66e435648f79e958c5631c19430";
            // btLeft is the second arrow button at y = 48. Its action is in btLeft_Click, which is
            // subscribed after its size and font are set.
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Location = new System.Drawing.Point(144, 48);
            ((Stimulsoft.Report.StiBase)(this.btLeft)).Name = "btLeft";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btLeft)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Click += new System.EventHandler(this.btLeft_Click);
            /// 
            /// btRight
            /// 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.btRight)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 80, 24, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Guid = "860ae854a60b4e8e913e06e44797c367";
            // btRight is the third arrow button at y = 80. It uses its own embedded image string
            // and raises btRight_Click.
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Location = new System.Drawing.Point(144, 80);
            ((Stimulsoft.Report.StiBase)(this.btRight)).Name = "btRight";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRight)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Click += new System.EventHandler(this.btRight_Click);
            /// 
            /// btRightAll
            /// 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 112, 24, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Guid = "d3d9f9ac4e90458f9b9c6f5d0483c59a";
            // btRightAll is the last button at y = 112. Together with btLeftAll above, it frames
            // the single-step buttons, each one wired to its own click handler.
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Location = new System.Drawing.Point(144, 112);
            ((Stimulsoft.Report.StiBase)(this.btRightAll)).Name = "btRightAll";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.btRightAll)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Click += new System.EventHandler(this.btRightAll_Click);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// GroupBoxControl2
            /// 
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 440, 312, 40);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Guid = "5f05668f7f8043c5b8dbe9112a2e425f";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Location = new System.Drawing.Point(8, 440);
            ((Stimulsoft.Report.StiBase)(this.GroupBoxControl2)).Name = "GroupBoxControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Size = new System.Drawing.Size(312, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            /// 
            /// rbAscending
            /// 
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).BackColor = System.Drawing.SystemColors.Control;
            // rbAscending starts checked and rbDescending does not. The dialog therefore opens
            // with a sort direction already chosen, and code reading the pair always finds one of
            // them set unless the user or a handler clears it.
            this.rbAscending.Checked = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 16, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Guid = "6af73b2ffef0455db316f9eb0db4d0b7";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Location = new System.Drawing.Point(32, 16);
            ((Stimulsoft.Report.StiBase)(this.rbAscending)).Name = "rbAscending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Size = new System.Drawing.Size(96, 16);
            // Both radio buttons sit on y = 16 inside GroupBoxControl2. One starts at x = 32 and
            // the other at x = 184, each 96 wide, which keeps them within the box's 312 width.
            this.rbAscending.Text = "Ascendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// rbDescending
            /// 
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 16, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Guid = "fa0ed00121e34c299bb7805a591aa46f";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Location = new System.Drawing.Point(184, 16);
            ((Stimulsoft.Report.StiBase)(this.rbDescending)).Name = "rbDescending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Size = new System.Drawing.Size(96, 16);
            // rbDescending ends at 184 + 96 = 280, leaving 32 of GroupBoxControl2's width unused
            // on the right.
            this.rbDescending.Text = "Descendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// ButtonControl1
            /// 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(56, 496, 96, 24);
            // With DialogResult None, clicking OK does not close the form by itself. What happens
            // depends entirely on ButtonControl1_Click, subscribed below, which has to set any
            // dialog result or close the form.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.None;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Location = new System.Drawing.Point(56, 496);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Size = new System.Drawing.Size(96, 24);
            // The ampersand makes the following letter the button's access key, so Alt+O activates
            // OK. The same convention gives Alt+C on the cancel button.
            this.ButtonControl1.Text = "&OK";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Guid = null;
            // OK has no image, so only its text shows. Both buttons are 96 by 24, at x = 56 and x
            // = 176 on y = 496, with a 24-pixel gap between 152 and 176.
            this.ButtonControl1.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
            /// 
            /// ButtonControl2
            /// 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true marks this button as the form's cancel button. Pressing Escape then
            // acts like clicking it, while DialogResult.Cancel below gives the form its result
            // without any click handler.
            this.ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 496, 96, 24);
            // Unlike OK, this button has no Click subscription. Its only effect is the Cancel
            // dialog result it reports.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Location = new System.Drawing.Point(176, 496);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Guid = null;
            // No image, matching the OK button, so the two action buttons look alike apart from
            // their captions.
            this.ButtonControl2.Image = null;
            /// 
            /// LabelControl8
            /// 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Guid = "36e60fd8930846e7b395e850289190d6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Location = new System.Drawing.Point(8, 8);
            ((Stimulsoft.Report.StiBase)(this.LabelControl8)).Name = "LabelControl8";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Size = new System.Drawing.Size(96, 16);
            // LabelControl8 captions DataInicial on the first row at y = 8. LabelControl9 captions
            // DataFinal at y = 40, and the three range pairs follow from y = 72.
            this.LabelControl8.Text = "Dt Movimento De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// DataInicial
            /// 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 8, 168, 20);
            // CustomFormat is only applied when Format is Custom, set two lines below. The picker
            // shows day, month and four-digit year separated by slashes, and no time part.
            this.DataInicial.CustomFormat = "dd/MM/yyyy";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Guid = "55fd185d83654382bd61821119a5ad9c";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Location = new System.Drawing.Point(152, 8);
            // MinDate and MaxDate bound what the user can pick. Both pickers use the same pair, so
            // neither can offer a date the other cannot.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1998, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)(this.DataInicial)).Name = "DataInicial";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Size = new System.Drawing.Size(168, 20);
            // The default Value is a fixed literal, not the current date. It must lie between
            // MinDate and MaxDate. The picker opens on this same day every time unless other code
            // replaces it.
            this.DataInicial.Value = new System.DateTime(2006, 3, 20, 0, 0, 0, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// LabelControl9
            /// 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Guid = "68e2b11e7d4940d0bc33fa75f8e0ee0e";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Location = new System.Drawing.Point(8, 40);
            ((Stimulsoft.Report.StiBase)(this.LabelControl9)).Name = "LabelControl9";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Size = new System.Drawing.Size(96, 16);
            // LabelControl9 sits 32 pixels below LabelControl8, the same step used between the
            // other paired rows.
            this.LabelControl9.Text = "Dt Movimento Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            /// 
            /// DataFinal
            /// 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 40, 168, 20);
            // DataFinal uses the same display format as DataInicial, so both ends of the range
            // read alike on screen.
            this.DataFinal.CustomFormat = "dd/MM/yyyy";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Guid = "cb3af86fd3c748c2a2cbd9503b88f275";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Location = new System.Drawing.Point(152, 40);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1998, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)(this.DataFinal)).Name = "DataFinal";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Size = new System.Drawing.Size(168, 20);
            // DataFinal's default includes a time of day, while DataInicial's is exactly midnight.
            // The hidden time part stays in Value even though the custom format does not display
            // it. Any comparison that uses both values therefore includes that time.
            this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
            // The form's own font is Microsoft Sans Serif 8, the same font set individually on its
            // labels, boxes and buttons.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when the dialog loads. Because it is subscribed after all
            // controls are built, every control field it might read is already assigned.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new printer settings object is created and then passed to the base report two
            // lines below. Printing configuration lives in this one instance, which is also kept
            // in the field.
            this.Estoque___Raio_x_estoque_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report description is explicitly cleared to null rather than left at its prior
            // value.
            base.ReportDescription = null;
            // The base report's PrinterSettings refers to the same object as the
            // Estoque___Raio_x_estoque_PrinterSettings field. Changes made through the field after
            // this point affect the report.
            base.PrinterSettings = Estoque___Raio_x_estoque_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page1 was tied to itself and to this report just above, and the watermark prepared
            // earlier is now attached. Each band then receives Page = Page1 and Parent = Page1,
            // and each text cell receives Page1 and its band as Parent. Every band is linked
            // before its own cells. The footer cells created in this method are linked to
            // GroupFooterBand3 and GroupFooterBand4 here, except Text51, Text57, Text60 and
            // FooterBand1 with its cells.
            this.Page1.Watermark = Page1_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(PageFooterBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(PageFooterBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text6)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text7)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(HeaderBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(HeaderBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text10)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(HeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text17)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(HeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text5)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(HeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text23)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text23)).Parent = ((Stimulsoft.Report.Components.StiContainer)(HeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text66)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text66)).Parent = ((Stimulsoft.Report.Components.StiContainer)(HeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text9)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text8)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text14)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text15)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupHeaderBand3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text16)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text16)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text18)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text18)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text21)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text21)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(headerCodBarra)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(headerCodBarra)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(headerDescricao)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(headerDescricao)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(headerUnidade)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(headerUnidade)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text11)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text19)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text19)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text22)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text22)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text25)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text25)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text27)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text27)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text29)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text29)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text31)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text31)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(DataBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(DataBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(textCodBarra)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(textCodBarra)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(textDescricao)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(textDescricao)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text13)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text20)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text20)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text24)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text24)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text26)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text26)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text28)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text28)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text30)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text30)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text32)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text32)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(Text33)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text33)).Parent = ((Stimulsoft.Report.Components.StiContainer)(DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text39)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text39)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text40)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text40)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text42)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text42)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text47)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text47)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text34)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text34)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text37)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text37)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text45)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text45)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text52)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text52)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(Text58)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text58)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text43)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text43)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text48)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text48)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text49)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text49)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text50)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text50)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text35)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text35)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text41)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text41)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text46)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text46)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text56)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text56)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(Text59)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text59)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(Page1));
            ((Stimulsoft.Report.Components.StiComponent)(Text53)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text53)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(Text54)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text54)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(Text1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(Text55)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text55)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(Text36)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text36)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(Text44)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(Text44)).Parent = ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand4));
            // The chain continues in InitializeComponent3 as the final step. It runs only after
            // every component above has been built, styled and linked, so it may rely on all of
            // that state.
            this.InitializeComponent3();
        }
    }
}
