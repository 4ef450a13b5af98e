/*
 * Finishes building a Stimulsoft stock report. It styles the totals cells of two footer rows, sets
 * the page margins and watermark, and builds two dialog forms: one collects filter ranges, the
 * other chooses which product columns to print. InitializeComponent2 works in phases. First it
 * creates and styles components, then gives each one its Page and Parent, attaches band render
 * events and registers the twenty-four aggregate objects. After that it refills every band's
 * Components collection in a fixed order and hands over to InitializeComponent3. All state lives
 * in fields of the partial report class, so earlier and later initialisation steps share the same
 * component instances.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Components.TextFormats;
    
    public partial class Estoque___Produtos_Geral_por_Estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Run this once per report instance. Every band, page and text field that it uses without
        /// constructing (Text1, GroupFooterBand4, Page1, PageFooterBand1, Text6 and the others)
        /// must already be non-null, or the first access to it throws NullReferenceException. A
        /// second run would add another copy of each += handler to those existing objects, so their
        /// GetValue or render methods would fire twice. The Clear calls near the end only stop the
        /// Components collections from doubling. The steps run in this order: build and style,
        /// assign Page and Parent, wire events, register aggregates, fill collections, then chain
        /// onward.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text1 is styled here but not constructed, so it keeps the position it was given
            // before this method runs. Every component named in this method takes its field name
            // as its Name string. Keep the two in step when renaming, because the report
            // identifies components by that string.
            this.Text1.Name = "Text1";
            // GetValue fires when the engine needs the printable text, and Text1__GetValue hands
            // the string back through the event arguments. Text1 gets no TextFormat, so that
            // string prints exactly as returned, with no number grouping or decimal rounding.
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // Vertical centring places the single line in the middle of the cell's height instead
            // of at its top edge, matching the other left-hand caption cell, Text12, in the report
            // footer.
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // StiBorderSides.None means no edge is drawn. The false argument keeps the drop shadow
            // off, so the colour, the width of 1, the shadow size 4 and the shadow brush have no
            // visible effect unless the sides or the shadow flag are changed. Every component in
            // this method uses the same border.
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background brush means the cell paints nothing behind its text, so
            // whatever the band beneath it draws stays visible.
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text1 and Text12, the left-hand cells of their rows, use regular 8-point Arial. The
            // numeric totals to their right are bold.
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            // Zero inner margins let the text touch the cell's edges. For the right-aligned
            // numeric cells, the last digit sits flush against the right side of the rectangle.
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The three false flags leave right-to-left layout, line limiting and word wrap off,
            // and the 0 angle keeps the text horizontal. With wrap off and trimming set to None, a
            // value wider than its cell stays on one line and is not shortened with an ellipsis.
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text51 is constructed here, unlike Text1. Its rectangle, alignment and format are
            // all set in this method.
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            // The rectangle is x, y, width, height: Text51 spans x 16 to 18. Text52 covers 14 to
            // 16 and Text57 covers 18 to 19, so the three numeric cells sit end to end with no
            // gaps. Widening one of them means shifting its neighbours. The y of 0.1 and height of
            // 0.4 leave a small strip above each cell, and FooterBand1 repeats exactly these
            // offsets.
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.1, 2, 0.4);
            // Right alignment lines up the formatted numbers by their last digit, so values of
            // different lengths stack neatly in the column.
            this.Text51.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text51.Name = "Text51";
            // Text51__GetValue supplies the raw value. The TextFormat below then turns it into
            // grouped, two-decimal text before printing.
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text51.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text51.Guid = null;
            this.Text51.Interaction = null;
            this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Going by the constructor arguments, the number format uses "." as the decimal
            // separator, 2 decimal digits, "," as the group separator and groups of 3, with
            // grouping on and local settings off, and a null shows as " ". For example,
            // 1234567.891 becomes "1,234,567.89" and 0.5 becomes "0.50". The leading 1 is the
            // pattern used for negative numbers.
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
            this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text52 matches Text51 in every setting except its x position and its value handler,
            // one column to the left.
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            // Starting at x 14 with width 2, Text52 ends exactly where Text51 begins.
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0.1, 2, 0.4);
            this.Text52.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text52.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text52.Guid = null;
            this.Text52.Interaction = null;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The same fixed separators as Text51 and Text59, so all the two-decimal columns in
            // the totals rows read alike.
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text57 is the narrowest numeric cell and the last one in the row.
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            // Width 1 from x 18 puts its right edge at 19, which is the full width FooterBand1 is
            // given further down.
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0.1, 1, 0.4);
            this.Text57.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            // AggregateTotalValue marks the cell as one that shows an aggregate total. Three sum
            // objects, Text57_Sum1 to Text57_Sum3, are registered for it in AggregateFunctions
            // below, compared with one each for Text51 and Text52.
            this.Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.AggregateTotalValue;
            this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // At half the width of its neighbours, Text57 uses a 7-point bold font instead of
            // 8-point, so more digits fit in one unit of width.
            this.Text57.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.Text57.Guid = null;
            this.Text57.Interaction = null;
            this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // This format differs from Text51's only in its last two arguments: local settings are
            // on, and a null prints "0" instead of a blank. Text58 in the report footer repeats
            // this format.
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, "0");
            this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Clearing Guid and Interaction leaves GroupFooterBand4 without a fixed identifier and
            // without drill-down, sorting or bookmark settings. It is configured here after its
            // cells, and its placement on the page is assigned further down.
            this.GroupFooterBand4.Guid = null;
            this.GroupFooterBand4.Interaction = null;
            // FooterBand1 is built from scratch here. It holds the report-level totals row:
            // Text12, Text38, Text59, Text60 and Text58.
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            // It sits at x 0 with width 19 and height 0.6. Its children run from x 0 to 19 and
            // from y 0.1 to 0.5, inside that box.
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 14.2, 19, 0.6);
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text12 is the first cell of the footer row.
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            // Width 4.2 from x 0 gives Text12 the widest cell in the row, wide enough for a
            // caption or count text.
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.1, 4.2, 0.4);
            this.Text12.Name = "Text12";
            // Text12__GetValue returns its text directly. Text12 also has no TextFormat, so that
            // text prints as given.
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            this.Text12.Guid = null;
            this.Text12.Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text38 is bold like the numeric cells but has no TextFormat or horizontal alignment,
            // so its text prints left-aligned exactly as its handler returns it.
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // It ends at 13.8, leaving a 0.2 gap before Text60 starts at 14.
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8, 0.1, 2, 0.4);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text38.Guid = null;
            this.Text38.Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text59 takes the same rectangle as Text51 (x 16, width 2), so the report total lines
            // up under the group total in the column above it.
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.1, 2, 0.4);
            this.Text59.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text59.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text59.Guid = null;
            this.Text59.Interaction = null;
            this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same grouped two-decimal format as Text51, with a null printed as a blank.
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
            this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text60 repeats Text52's rectangle at x 14, keeping the report footer's columns
            // aligned with GroupFooterBand4's.
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0.1, 2, 0.4);
            this.Text60.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text60.Guid = null;
            this.Text60.Interaction = null;
            this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
            this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text58 is the report footer's counterpart to Text57: same rectangle, font size and
            // format.
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0.1, 1, 0.4);
            this.Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            // Like Text57, Text58 is marked as an aggregate total. It has three sum objects,
            // Text58_Sum1 to Text58_Sum3, registered below.
            this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.AggregateTotalValue;
            this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text58.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.Text58.Guid = null;
            this.Text58.Interaction = null;
            this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Local settings on and "0" shown for a null, exactly as for Text57.
            this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, "0");
            this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // FooterBand1's Guid and Interaction are cleared only after its cells are set up.
            // These properties do not depend on the children, so the order does not matter here.
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            // Page1 sets no Excel sheet name expression and no interaction.
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // A margin of 1 on every side. Band coordinates such as FooterBand1's x 0 are measured
            // from inside this margin, not from the paper's edge.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // A watermark object is created here and attached to Page1 further down with
            // Page1.Watermark.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Watermark text, if any is assigned, would draw at 100-point Arial across the page.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // FromArgb takes alpha first: 50 out of 255 is black at roughly 20% opacity, so
            // watermark text shows as light grey behind the report content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // Form1 is a Stimulsoft dialog page, not a printable page. Its text boxes, lookups and
            // buttons collect the criteria the user types before the report output is produced.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            // Form1 carries a fixed Guid, while most controls created earlier in the method set
            // Guid to null. The value only identifies the form, and this method never reads it.
            this.Form1.Guid = "3f0a4e1df49f480e864388810842a087";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // A 408 by 368 client area holds controls that reach x 392 (the lookup boxes and
            // Condicao) and y 344 (the bottom of LabelControl3).
            this.Form1.Size = new System.Drawing.Size(408, 368);
            this.Form1.Text = "Informe os Critérios";
            // GeneroDe and GeneroAte form a pair of From and To boxes, as their labels show. Both
            // are plain text boxes, so nothing here limits input to digits or ensures From is not
            // greater than To. Code reading their Text must handle empty or non-numeric strings.
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // Dialog controls set both ClientRectangle and the matching Location and Size. Keep
            // all three in agreement when moving a control; here that is (120, 80) with size 48 by
            // 20.
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 48, 20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Location = new System.Drawing.Point(120, 80);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(48, 20);
            // The default From value is the string "1". Together with GeneroAte's "9999", the
            // default range covers 1 through 9999.
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroDe.Guid = null;
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 48, 20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Location = new System.Drawing.Point(120, 112);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(48, 20);
            // GeneroAte sits at y 112, 32 pixels below GeneroDe, the same spacing that separates
            // each From and To pair in this form.
            this.GeneroAte.Text = "9999";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroAte.Guid = null;
            // GrupoDe and GrupoAte repeat the Gênero pair at y 152 and 184, with the same defaults
            // of "1" and "9999".
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 152, 48, 20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Location = new System.Drawing.Point(120, 152);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(48, 20);
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoDe.Guid = null;
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 184, 48, 20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Location = new System.Drawing.Point(120, 184);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(48, 20);
            this.GrupoAte.Text = "9999";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoAte.Guid = null;
            // SubgrupoDe and SubgrupoAte sit at y 224 and 256, just above the buttons at y 288.
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 224, 48, 20);
            this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoDe.Location = new System.Drawing.Point(120, 224);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(48, 20);
            // Unlike the other From boxes, which start at "1", SubgrupoDe starts at "0". The
            // default subgroup range of 0 to 9999 therefore includes 0, while the Gênero and Grupo
            // defaults start at 1.
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoDe.Guid = null;
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 256, 48, 20);
            this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoAte.Location = new System.Drawing.Point(120, 256);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(48, 20);
            this.SubgrupoAte.Text = "9999";
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoAte.Guid = null;
            // ButtonControl1 is Form1's OK button.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 288, 96, 24);
            // DialogResult OK closes Form1 with an OK result when the button is pressed. Unlike
            // btOk on Form2, it is not marked Default, so pressing Enter does not activate it.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(32, 288);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // Besides setting the OK result, a click runs ButtonControl1_Click.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 is Form1's cancel button. It has no Click handler, so pressing it
            // only sets the Cancel result.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true binds the Escape key to this button, so pressing Escape ends Form1
            // with DialogResult.Cancel.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 288, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(152, 288);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // Each caption label sits at x 8 with width 96, ending at 104. The paired text box
            // starts at x 120 on the same y, which leaves a 16-pixel gap.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 80);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 112);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 spans 136 by 16 at (8, 328), below the button row. It is a fixed
            // caption and does not take part in the criteria.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 328, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 328);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 152);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Grupo De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 96, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 184);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Grupo Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 224);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Subgrupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 256, 96, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 256);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Subgrupo Ate:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            // CodTipoEstDe and CodTipoEstAte fill the top two rows, y 8 and 40, above the Gênero
            // rows.
            this.CodTipoEstDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodTipoEstDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodTipoEstDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 8, 48, 20);
            this.CodTipoEstDe.ForeColor = System.Drawing.Color.Black;
            // This Guid only identifies the control and is not read in this method.
            this.CodTipoEstDe.Guid = "9ffc2e3713d24210a5c84ecc452186d7";
            this.CodTipoEstDe.Location = new System.Drawing.Point(120, 8);
            this.CodTipoEstDe.Name = "CodTipoEstDe";
            this.CodTipoEstDe.Size = new System.Drawing.Size(48, 20);
            // Both boxes default to "1", so the default range for this pair holds the single value
            // 1.
            this.CodTipoEstDe.Text = "1";
            this.CodTipoEstDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodTipoEstAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodTipoEstAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodTipoEstAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 40, 48, 20);
            this.CodTipoEstAte.ForeColor = System.Drawing.Color.Black;
            this.CodTipoEstAte.Guid = "b9603ac7aff842b5b73eb2f78cc3afd5";
            this.CodTipoEstAte.Location = new System.Drawing.Point(120, 40);
            this.CodTipoEstAte.Name = "CodTipoEstAte";
            this.CodTipoEstAte.Size = new System.Drawing.Size(48, 20);
            this.CodTipoEstAte.Text = "1";
            this.CodTipoEstAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Label1 and Label2 caption the two top rows in the same 96 by 16 format as the other
            // labels.
            this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Guid = "13b24a3664fa48f3ae79fab79afe1b3f";
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 16);
            this.Label1.Text = "Tipo Estoque De:";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Guid = "5eca1314bc7b46e2b39644747efef90d";
            this.Label2.Location = new System.Drawing.Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.Text = "Tipo Estoque Ate:";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LkpTipoEstDe sits to the right of CodTipoEstDe on the same row, from x 176 to 392.
            this.LkpTipoEstDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpTipoEstDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpTipoEstDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 8, 216, 20);
            this.LkpTipoEstDe.ForeColor = System.Drawing.Color.Black;
            this.LkpTipoEstDe.Guid = "cf2df86fed3b4393ac0dbb4d4147220e";
            // The drop-down shows the DESCRICAO column of the LstTipoEstoque data source, and each
            // entry's key comes from IDCDTIPOESTOQUE. LkpTipoEstAte binds the same two columns, so
            // both lists offer the same entries.
            this.LkpTipoEstDe.ItemsBinding = "LstTipoEstoque.DESCRICAO";
            this.LkpTipoEstDe.KeysBinding = "LstTipoEstoque.IDCDTIPOESTOQUE";
            this.LkpTipoEstDe.Location = new System.Drawing.Point(176, 8);
            this.LkpTipoEstDe.Name = "LkpTipoEstDe";
            this.LkpTipoEstDe.SelectedItemBinding = "NULL";
            this.LkpTipoEstDe.SelectedKeyBinding = "NULL";
            this.LkpTipoEstDe.Size = new System.Drawing.Size(216, 20);
            // The lookup starts with empty text. Until the user picks an entry, it holds no
            // description.
            this.LkpTipoEstDe.Text = "";
            this.LkpTipoEstDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each change of selection runs LkpTipoEstDe_SelectedIndexChanged.
            this.LkpTipoEstDe.SelectedIndexChanged += new System.EventHandler(this.LkpTipoEstDe_SelectedIndexChanged);
            // LkpTipoEstAte mirrors LkpTipoEstDe one row lower, at y 40, beside CodTipoEstAte.
            this.LkpTipoEstAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpTipoEstAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpTipoEstAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 40, 216, 20);
            this.LkpTipoEstAte.ForeColor = System.Drawing.Color.Black;
            this.LkpTipoEstAte.Guid = "ddc1ea28078943d99496ae5165c4b63d";
            this.LkpTipoEstAte.ItemsBinding = "LstTipoEstoque.DESCRICAO";
            this.LkpTipoEstAte.KeysBinding = "LstTipoEstoque.IDCDTIPOESTOQUE";
            this.LkpTipoEstAte.Location = new System.Drawing.Point(176, 40);
            this.LkpTipoEstAte.Name = "LkpTipoEstAte";
            this.LkpTipoEstAte.SelectedItemBinding = "NULL";
            this.LkpTipoEstAte.SelectedKeyBinding = "NULL";
            this.LkpTipoEstAte.Size = new System.Drawing.Size(216, 20);
            this.LkpTipoEstAte.Text = "";
            this.LkpTipoEstAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each change of selection here runs LkpTipoEstAte_SelectedIndexChanged, a separate
            // handler from the one on LkpTipoEstDe.
            this.LkpTipoEstAte.SelectedIndexChanged += new System.EventHandler(this.LkpTipoEstAte_SelectedIndexChanged);
            // Label3, Condicao, Label4 and Operador share row y 224 with SubgrupoDe. From left to
            // right they sit at x 176, 232, 280 and 336, and Condicao ends at x 392.
            this.Label3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 224, 48, 24);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Guid = "67efa408ac3e4631bf3e4503b5e7163b";
            this.Label3.Location = new System.Drawing.Point(280, 224);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 24);
            this.Label3.Text = "Estoque:";
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Condicao is a free-text box. Nothing at this level checks that its content is a
            // number.
            this.Condicao = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.Condicao.BackColor = System.Drawing.SystemColors.Window;
            this.Condicao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(336, 224, 56, 20);
            this.Condicao.ForeColor = System.Drawing.Color.Black;
            this.Condicao.Guid = "29a3433fabac4c6282fdab587a053448";
            this.Condicao.Location = new System.Drawing.Point(336, 224);
            this.Condicao.Name = "Condicao";
            this.Condicao.Size = new System.Drawing.Size(56, 20);
            // The default is the literal string "0.0001". Any code that converts it must account
            // for the "." decimal separator.
            this.Condicao.Text = "0.0001";
            this.Condicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 224, 48, 16);
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Guid = "ac38828007b34d509966af6700d30d6a";
            this.Label4.Location = new System.Drawing.Point(176, 224);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(48, 16);
            this.Label4.Text = "Operad.:";
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Operador is a 40-pixel free-text box, with no list that restricts which operator
            // strings can be entered.
            this.Operador = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.Operador.BackColor = System.Drawing.SystemColors.Window;
            this.Operador.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 224, 40, 20);
            this.Operador.ForeColor = System.Drawing.Color.Black;
            this.Operador.Guid = "b43d2745a2594de5b1e7a3ba463359ae";
            this.Operador.Location = new System.Drawing.Point(232, 224);
            this.Operador.Name = "Operador";
            this.Operador.Size = new System.Drawing.Size(40, 20);
            // The default text is the two-character string "<>".
            this.Operador.Text = "<>";
            this.Operador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1 sets no Excel sheet name expression. Its own font is set here, after its
            // controls, and matches the 8-point font each control already uses.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form2 is the second dialog. Its seven check boxes each match a product field that
            // has both a column header and a data cell on Page1.
            this.Form2 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form2.BackColor = System.Drawing.SystemColors.Control;
            this.Form2.Guid = "9c981a8476a8474b9dc4d525d279d1d0";
            this.Form2.Location = new System.Drawing.Point(0, 0);
            this.Form2.Name = "Form2";
            // The 320 by 256 client area fits the group box (right edge 304, bottom 144) and the
            // button row at y 200 to 224.
            this.Form2.Size = new System.Drawing.Size(320, 256);
            this.Form2.Text = "Selecione abaixo os campos que deseja imprimir";
            // GroupBoxControl3 frames the check boxes. Because it is their Parent, their
            // coordinates are measured from its top-left corner, not from Form2's.
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            // The group box is 136 pixels tall, and the check boxes run from y 16 to 128 inside
            // it, leaving 8 pixels below the last one.
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 296, 136);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(296, 136);
            this.GroupBoxControl3.Text = "Campos disponíveis :";
            // The names cbCodBarra to cbMargBruta match the headerX and textX components placed in
            // GroupHeaderBand3 and DataBand1 further down.
            this.cbCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbCodBarra.BackColor = System.Drawing.SystemColors.Control;
            // All seven check boxes start checked, so if Form2 is confirmed unchanged every field
            // is selected.
            this.cbCodBarra.Checked = true;
            // Each check box is 256 by 16 and sits 16 pixels below the one before it: y 16, 32,
            // 48, 64, 80, 96 and 112.
            this.cbCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 256, 16);
            this.cbCodBarra.ForeColor = System.Drawing.Color.Black;
            this.cbCodBarra.Location = new System.Drawing.Point(8, 16);
            this.cbCodBarra.Name = "cbCodBarra";
            this.cbCodBarra.Size = new System.Drawing.Size(256, 16);
            this.cbCodBarra.Text = "Código de Barra";
            this.cbCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbCodBarra.Guid = null;
            this.cbDescricao = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.cbDescricao.Checked = true;
            this.cbDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 32, 256, 16);
            this.cbDescricao.ForeColor = System.Drawing.Color.Black;
            this.cbDescricao.Location = new System.Drawing.Point(8, 32);
            this.cbDescricao.Name = "cbDescricao";
            this.cbDescricao.Size = new System.Drawing.Size(256, 16);
            this.cbDescricao.Text = "Descrição Produto";
            this.cbDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbDescricao.Guid = null;
            this.cbUnidade = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.cbUnidade.Checked = true;
            this.cbUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 256, 16);
            this.cbUnidade.ForeColor = System.Drawing.Color.Black;
            this.cbUnidade.Location = new System.Drawing.Point(8, 48);
            this.cbUnidade.Name = "cbUnidade";
            this.cbUnidade.Size = new System.Drawing.Size(256, 16);
            this.cbUnidade.Text = "Unidade";
            this.cbUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbUnidade.Guid = null;
            // cbEstoAtu is listed fourth here, after cbUnidade. In DataBand1's collection further
            // down, textEstoAtu comes before textUnidade.
            this.cbEstoAtu = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbEstoAtu.BackColor = System.Drawing.SystemColors.Control;
            this.cbEstoAtu.Checked = true;
            this.cbEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 256, 16);
            this.cbEstoAtu.ForeColor = System.Drawing.Color.Black;
            this.cbEstoAtu.Location = new System.Drawing.Point(8, 64);
            this.cbEstoAtu.Name = "cbEstoAtu";
            this.cbEstoAtu.Size = new System.Drawing.Size(256, 16);
            this.cbEstoAtu.Text = "Estoque Atual";
            this.cbEstoAtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbEstoAtu.Guid = null;
            this.cbValorCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbValorCusto.BackColor = System.Drawing.SystemColors.Control;
            this.cbValorCusto.Checked = true;
            this.cbValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 256, 16);
            this.cbValorCusto.ForeColor = System.Drawing.Color.Black;
            this.cbValorCusto.Location = new System.Drawing.Point(8, 80);
            this.cbValorCusto.Name = "cbValorCusto";
            this.cbValorCusto.Size = new System.Drawing.Size(256, 16);
            this.cbValorCusto.Text = "Valor Custo";
            this.cbValorCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbValorCusto.Guid = null;
            this.cbValorVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbValorVenda.BackColor = System.Drawing.SystemColors.Control;
            this.cbValorVenda.Checked = true;
            this.cbValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 256, 16);
            this.cbValorVenda.ForeColor = System.Drawing.Color.Black;
            this.cbValorVenda.Location = new System.Drawing.Point(8, 96);
            this.cbValorVenda.Name = "cbValorVenda";
            this.cbValorVenda.Size = new System.Drawing.Size(256, 16);
            this.cbValorVenda.Text = "Valor Venda";
            this.cbValorVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbValorVenda.Guid = null;
            // cbMargBruta is the last check box, at y 112 inside the group box.
            this.cbMargBruta = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbMargBruta.BackColor = System.Drawing.SystemColors.Control;
            this.cbMargBruta.Checked = true;
            this.cbMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 256, 16);
            this.cbMargBruta.ForeColor = System.Drawing.Color.Black;
            this.cbMargBruta.Location = new System.Drawing.Point(8, 112);
            this.cbMargBruta.Name = "cbMargBruta";
            this.cbMargBruta.Size = new System.Drawing.Size(256, 16);
            this.cbMargBruta.Text = "% Margem";
            this.cbMargBruta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbMargBruta.Guid = null;
            // The group box font is set after its children and matches their 8-point font.
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl3.Guid = null;
            // btOk spans x 104 to 200. btCancel takes 208 to 304, so the pair ends flush with the
            // group box's right edge at 304.
            this.btOk = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btOk.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 200, 96, 24);
            // Default = true makes Enter activate btOk, something Form1's OK button does not have.
            this.btOk.Default = true;
            // Like ButtonControl1, btOk sets DialogResult OK.
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.ForeColor = System.Drawing.Color.Black;
            this.btOk.Location = new System.Drawing.Point(104, 200);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 24);
            this.btOk.Text = "Ok";
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btOk.Guid = null;
            this.btOk.Image = null;
            // A click on btOk also runs btOk_Click.
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // btCancel has no Click handler. Escape triggers it through Cancel = true, and it
            // closes Form2 with DialogResult.Cancel.
            this.btCancel = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btCancel.Cancel = true;
            this.btCancel.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 200, 96, 24);
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.Location = new System.Drawing.Point(208, 200);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 24);
            this.btCancel.Text = "Cancel";
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btCancel.Guid = null;
            this.btCancel.Image = null;
            // Form2 sets no Excel sheet name expression, and it uses the same 8-point font as its
            // controls.
            this.Form2.ExcelSheetValue = null;
            this.Form2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A fresh printer settings object is stored in its own field and then assigned as the
            // report's PrinterSettings, so both references point to one instance.
            this.Estoque___Produtos_Geral_por_Estoque_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Estoque___Produtos_Geral_por_Estoque_PrinterSettings;
            // A page points to itself as its Page, and Report ties Page1 back to this report
            // instance.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // Attaches the watermark built above. Without this line the watermark object would
            // exist but not belong to the page.
            this.Page1.Watermark = this.Page1_Watermark;
            // From here, every printable component gets Page = Page1 and a Parent. For bands the
            // Parent is Page1; for cells it is the band whose Components collection receives them
            // below. When moving a component to another band, change both its Parent here and the
            // AddRange list it appears in.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.GroupHeader1.Page = this.Page1;
            this.GroupHeader1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeader1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeader1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeader1;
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
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand3;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand3;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            // The seven headerX captions share GroupHeaderBand3 with Text16, Text18 and Text21.
            // This makes GroupHeaderBand3 the band that prints the column titles above the product
            // rows.
            this.headerCodBarra.Page = this.Page1;
            this.headerCodBarra.Parent = this.GroupHeaderBand3;
            this.headerDescricao.Page = this.Page1;
            this.headerDescricao.Parent = this.GroupHeaderBand3;
            this.headerUnidade.Page = this.Page1;
            this.headerUnidade.Parent = this.GroupHeaderBand3;
            this.headerEstoAtu.Page = this.Page1;
            this.headerEstoAtu.Parent = this.GroupHeaderBand3;
            this.headerValorCusto.Page = this.Page1;
            this.headerValorCusto.Parent = this.GroupHeaderBand3;
            this.headerValorVenda.Page = this.Page1;
            this.headerValorVenda.Parent = this.GroupHeaderBand3;
            this.headerMargBruta.Page = this.Page1;
            this.headerMargBruta.Parent = this.GroupHeaderBand3;
            // DataBand1 holds the seven textX cells, one per field in Form2's check boxes.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textCodBarra.Page = this.Page1;
            this.textCodBarra.Parent = this.DataBand1;
            this.textDescricao.Page = this.Page1;
            this.textDescricao.Parent = this.DataBand1;
            this.textEstoAtu.Page = this.Page1;
            this.textEstoAtu.Parent = this.DataBand1;
            this.textUnidade.Page = this.Page1;
            this.textUnidade.Parent = this.DataBand1;
            this.textValorCusto.Page = this.Page1;
            this.textValorCusto.Parent = this.DataBand1;
            this.textValorVenda.Page = this.Page1;
            this.textValorVenda.Parent = this.DataBand1;
            this.textMargBruta.Page = this.Page1;
            this.textMargBruta.Parent = this.DataBand1;
            // The four totals bands follow, GroupFooterBand2, GroupFooterBand3, GroupFooterBand4
            // and FooterBand1, each with the cells whose aggregates are registered below.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand2;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand2;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand2;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupFooterBand2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GroupFooterBand3;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand3;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupFooterBand3;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupFooterBand3;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand3;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand3;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand3;
            this.GroupFooterBand4.Page = this.Page1;
            this.GroupFooterBand4.Parent = this.Page1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand4;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand4;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand4;
            // Text1, styled at the top of this method, becomes a child of GroupFooterBand4 along
            // with Text51, Text52 and Text57.
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand4;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand4;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand4;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand4;
            // FooterBand1 and its five cells are wired last among the printable components.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.FooterBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.FooterBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.FooterBand1;
            // Form1, like Page1, is its own Page and belongs to this report. Each of its controls
            // gets Form1 as both Page and Parent.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.Form1;
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.Form1;
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.Form1;
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.Form1;
            this.SubgrupoDe.Page = this.Form1;
            this.SubgrupoDe.Parent = this.Form1;
            this.SubgrupoAte.Page = this.Form1;
            this.SubgrupoAte.Parent = this.Form1;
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
            this.CodTipoEstDe.Page = this.Form1;
            this.CodTipoEstDe.Parent = this.Form1;
            this.CodTipoEstAte.Page = this.Form1;
            this.CodTipoEstAte.Parent = this.Form1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            this.LkpTipoEstDe.Page = this.Form1;
            this.LkpTipoEstDe.Parent = this.Form1;
            this.LkpTipoEstAte.Page = this.Form1;
            this.LkpTipoEstAte.Parent = this.Form1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.Form1;
            this.Condicao.Page = this.Form1;
            this.Condicao.Parent = this.Form1;
            this.Label4.Page = this.Form1;
            this.Label4.Parent = this.Form1;
            this.Operador.Page = this.Form1;
            this.Operador.Parent = this.Form1;
            this.Form2.Page = this.Form2;
            this.Form2.Report = this;
            // In Form2 only GroupBoxControl3, btOk and btCancel are direct children of the form.
            this.GroupBoxControl3.Page = this.Form2;
            this.GroupBoxControl3.Parent = this.Form2;
            // The check boxes keep Form2 as their Page but take GroupBoxControl3 as their Parent.
            // This split is why their coordinates are relative to the group box.
            this.cbCodBarra.Page = this.Form2;
            this.cbCodBarra.Parent = this.GroupBoxControl3;
            this.cbDescricao.Page = this.Form2;
            this.cbDescricao.Parent = this.GroupBoxControl3;
            this.cbUnidade.Page = this.Form2;
            this.cbUnidade.Parent = this.GroupBoxControl3;
            this.cbEstoAtu.Page = this.Form2;
            this.cbEstoAtu.Parent = this.GroupBoxControl3;
            this.cbValorCusto.Page = this.Form2;
            this.cbValorCusto.Parent = this.GroupBoxControl3;
            this.cbValorVenda.Page = this.Form2;
            this.cbValorVenda.Parent = this.GroupBoxControl3;
            this.cbMargBruta.Page = this.Form2;
            this.cbMargBruta.Parent = this.GroupBoxControl3;
            this.btOk.Page = this.Form2;
            this.btOk.Parent = this.Form2;
            this.btCancel.Page = this.Form2;
            this.btCancel.Parent = this.Form2;
            // BeginRender and EndRender bracket each band's rendering, and Rendering fires while
            // the band is output. The three group header bands and DataBand1 get all three events.
            // GroupHeader1 and the footer bands get none in this method.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering handlers are attached after the Begin and End pairs. Each of the four
            // bands gets its own method.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender runs
            // Estoque___Produtos_Geral_por_EstoqueWordsToEnd__EndRender once the whole report has
            // finished rendering.
            this.EndRender += new System.EventHandler(this.Estoque___Produtos_Geral_por_EstoqueWordsToEnd__EndRender);
            // Twenty-four aggregate objects in four blocks of six, one block per totals row:
            // GroupFooterBand2, GroupFooterBand3, GroupFooterBand4 and FooterBand1. In each block,
            // a count comes first, then two single sums, then three numbered sums. For
            // GroupFooterBand4 that means Text1 counts, Text51 and Text52 sum, and Text57 gets
            // three sums. FooterBand1 repeats this pattern with Text12, Text59, Text60 and Text58.
            this.AggregateFunctions = new object[] {
                this.Text39_Count,
                this.Text41_Sum,
                this.Text46_Sum,
                this.Text37_Sum1,
                this.Text37_Sum2,
                this.Text37_Sum3,
                this.Text43_Count,
                this.Text44_Sum,
                this.Text45_Sum,
                this.Text56_Sum1,
                this.Text56_Sum2,
                this.Text56_Sum3,
                this.Text1_Count,
                this.Text51_Sum,
                this.Text52_Sum,
                this.Text57_Sum1,
                this.Text57_Sum2,
                this.Text57_Sum3,
                this.Text12_Count,
                this.Text59_Sum,
                this.Text60_Sum,
                this.Text58_Sum1,
                this.Text58_Sum2,
                this.Text58_Sum3};
            // Each band's collection is cleared before AddRange, so the children end up exactly as
            // listed here with no duplicates from an earlier fill.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text6,
                        this.Text7,
                        this.Text17});
            // The report title band holds Text13, Text5 and Text34, matching the Parent
            // assignments above.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text5,
                        this.Text34});
            // GroupHeader1's three cells are Text2, Text10 and Text11, the same ones parented to
            // it above.
            this.GroupHeader1.Components.Clear();
            this.GroupHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text2,
                        this.Text10,
                        this.Text11});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text3,
                        this.Text4,
                        this.Text9});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text8,
                        this.Text14,
                        this.Text15});
            // GroupHeaderBand3 holds ten components: three plain text cells followed by the seven
            // column headers.
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text16,
                        this.Text18,
                        this.Text21,
                        this.headerCodBarra,
                        this.headerDescricao,
                        this.headerUnidade,
                        this.headerEstoAtu,
                        this.headerValorCusto,
                        this.headerValorVenda,
                        this.headerMargBruta});
            // DataBand1's list order matches its Parent assignments: textEstoAtu comes before
            // textUnidade, although the check boxes list Unidade first.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.textCodBarra,
                        this.textDescricao,
                        this.textEstoAtu,
                        this.textUnidade,
                        this.textValorCusto,
                        this.textValorVenda,
                        this.textMargBruta});
            // GroupFooterBand2 and GroupFooterBand3 each take seven cells, matching the seven
            // Parent assignments made for each above.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text39,
                        this.Text40,
                        this.Text41,
                        this.Text42,
                        this.Text46,
                        this.Text47,
                        this.Text37});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text43,
                        this.Text48,
                        this.Text49,
                        this.Text50,
                        this.Text44,
                        this.Text45,
                        this.Text56});
            // GroupFooterBand4's first three cells, Text53, Text54 and Text55, come before Text1
            // and its three numeric neighbours.
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text53,
                        this.Text54,
                        this.Text55,
                        this.Text1,
                        this.Text51,
                        this.Text52,
                        this.Text57});
            // FooterBand1 takes the five cells built near the top of this method, in the order
            // they were constructed.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text12,
                        this.Text38,
                        this.Text59,
                        this.Text60,
                        this.Text58});
            // Page1's band list is rebuilt in full. The order shown here is the order in which the
            // engine meets the bands: GroupHeader1 followed by GroupHeaderBand1 to 3 nests the
            // groups from outermost to innermost, with DataBand1 and the footers after them.
            // Reordering these entries changes how groups nest and which footer follows which
            // level.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.PageFooterBand1,
                        this.ReportTitleBand1,
                        this.GroupHeader1,
                        this.GroupHeaderBand1,
                        this.GroupHeaderBand2,
                        this.GroupHeaderBand3,
                        this.DataBand1,
                        this.GroupFooterBand2,
                        this.GroupFooterBand3,
                        this.GroupFooterBand4,
                        this.FooterBand1});
            // InitializeComponent3 is called only after every band and dialog control has its
            // Page, Parent, events and collection entries. So it starts from a report in which all
            // of these are already in place.
            this.InitializeComponent3();
        }
    }
}
