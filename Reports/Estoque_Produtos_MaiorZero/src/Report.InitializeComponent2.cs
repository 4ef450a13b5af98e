/*
 * Finishes building a Stimulsoft report object in code, in one straight pass of assignments with
 * no branches or loops. It first styles the remaining total cells of two footer bands, then sets
 * page margins and a watermark, then builds a criteria dialog with six range boxes, a code-choice
 * radio pair and OK/Cancel buttons. Next it records each component's Page and Parent, fills every
 * container's Components collection to match, and attaches render and click handlers. Last it
 * registers the aggregate objects, the two pages, the column schemas of the Produtos and Empresa
 * sources and a database entry. The method keeps no state of its own; everything it builds is held
 * in report fields.
 */
#region StiReport.Compiler generated code - do not modify
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Many fields used here, such as Text45, GroupFooterBand3, Page1, PageFooterBand1,
        /// HeaderBand1, the group headers, DataBand2 and every aggregate object named in
        /// AggregateFunctions, are read or cast but never created in this method. They must already
        /// be non-null when it runs, or the first cast or member assignment on them throws
        /// NullReferenceException. The order inside the method also matters: each component is
        /// created before its Page and Parent are set, and all of them exist before the
        /// Components.AddRange calls place them in the tree.
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // Text45
            // 
            ((StiBase)this.Text45).Name = "Text45";
            ((StiSimpleText)this.Text45).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            // StiBorder takes sides, color, width, pen style, drop-shadow flag, shadow size and
            // shadow brush. StiBorderSides.None draws no edge, and with the drop-shadow flag false
            // the size 4 and the black shadow brush have no visible effect. The cell therefore
            // shows no frame, and the band's own top and bottom lines mark out the row.
            this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent fill lets the parent band's background, itself set to transparent for
            // the footer bands built here, show through behind the number.
            this.Text45.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold 8-point Arial is the font of the total cells in these footers. Only the Text19
            // and Text12 label cells use the regular style.
            this.Text45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text45)).Interaction = null;
            // Zero inner margins let the right-aligned totals run flush to the cell edge, so
            // columns in different bands line up when their rectangles share the same x and width.
            this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // The text colour is set apart from the fill brush; changing Brush alone would not
            // recolour the figure.
            this.Text45.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // By the constructor's argument order this is negative pattern 1, decimal separator
            // ",", two decimals, group separator ".", group size 3, grouping on, local culture
            // settings off, and " " shown for null. A value of 1234567.891 is therefore printed as
            // 1.234.567,89, and a missing value prints as a single space. Text23, Text24, Text26
            // and Text27 use the same arguments, so a format change meant for every sum column
            // must be made in each of them.
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            // The arguments are right-to-left off, line limit off, word wrap off, angle 0, no
            // hotkey prefix and no trimming. With wrap off, a figure wider than its cell is not
            // broken onto a second line.
            this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupFooterBand3
            // 
            ((StiComponent)(this.GroupFooterBand3)).Interaction = null;
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((StiComponent)(this.GroupFooterBand4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.6, 27.7, 0.8);
            ((StiComponent)(this.GroupFooterBand4)).Guid = "bcc04a0a030a4ddcb03ed91f180deac1";
            ((StiBase)(this.GroupFooterBand4)).Name = "GroupFooterBand4";
            ((StiContainer)(this.GroupFooterBand4)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((StiContainer)(this.GroupFooterBand4)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            // Text11 spans x 10.2 to 12.4 in a band 0.8 tall. The 0.2 top offset and 0.4 height
            // centre it, leaving 0.2 above and below.
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 0.2, 2.2, 0.4);
            // Guid identifies the component inside the report template. The dialog controls
            // further down set Guid to null instead, and two components should not share one
            // value.
            this.Text11.Guid = "f21b0baaf8fd4cd5bb4baf8828e7bbc2";
            ((StiBase)(this.Text11)).Name = "Text11";
            ((StiSimpleText)this.Text11).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            // Same borderless, shadowless border as Text45; the band's top and bottom lines give
            // the row its frame.
            this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold like the sum cells, so this text cell matches the figures around it.
            this.Text11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text11)).Interaction = null;
            this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Word wrap is off here too, so long text is cut at the cell's right edge instead of
            // growing the row.
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text121
            // 
            this.Text121 = new Stimulsoft.Report.Components.StiText();
            // Text121 is a narrow cell, 0.6 wide, placed 0.2 after Text11 ends at 12.4. The same
            // 0.2 gap separates every neighbouring cell in this band.
            this.Text121.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 0.6, 0.4);
            this.Text121.Guid = "c7fe1e57af5e46d38b7c1aa25df810c3";
            ((StiBase)(this.Text121)).Name = "Text121";
            ((StiSimpleText)this.Text121).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text121__GetValue);
            // Borderless, like the other cells in this band.
            this.Text121.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text121.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text121.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text121)).Interaction = null;
            this.Text121.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text121.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // No wrap, no trimming and no rotation, as for the other cells in this band.
            this.Text121.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            // Text17 runs from 13.4 to 20.2, the widest cell in the band. It ends 0.2 before the
            // first sum column starts at 20.4.
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4, 0.2, 6.8, 0.4);
            this.Text17.Guid = "ba8f303c1ac847fa8ade6f0fa7389d71";
            ((StiBase)(this.Text17)).Name = "Text17";
            ((StiSimpleText)this.Text17).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            // Borderless, like its neighbours.
            this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text17)).Interaction = null;
            this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text options match the rest of the band, so all cells keep to one line.
            this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            // Unlike the other cells in this band, Text19 is 0.6 tall. Starting at 0.2, it reaches
            // 0.8, the full band height, while the 0.4-tall cells stop at 0.6. It holds the
            // left-hand caption of the row, and Text19_Count in AggregateFunctions belongs to it.
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            this.Text19.Guid = "c2c5770bef9b455d800e101266acf7f1";
            ((StiBase)(this.Text19)).Name = "Text19";
            ((StiSimpleText)this.Text19).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            // Vertical centring keeps the caption level with the 0.4-tall figures even though its
            // box is taller.
            this.Text19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Regular weight, not bold, sets the caption apart from the totals.
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            ((StiComponent)(this.Text19)).Interaction = null;
            this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // No wrap, as elsewhere; a long caption is cut at x 3.6.
            this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            // Text22 is the rightmost column: 26.4 plus 1.2 gives a right edge of 27.6, just
            // inside the 27.7 band width. Text25 in FooterBand1 uses the same rectangle, so the
            // two totals sit in one column.
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4, 0.2, 1.2, 0.4);
            this.Text22.Guid = "59f2ad7a33b443a791012e9d9649f21f";
            // Right alignment, together with zero margins, lines the digits of this cell up with
            // Text25 below it.
            this.Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text22)).Name = "Text22";
            ((StiSimpleText)this.Text22).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            // Marks the cell as a totals system text. Three aggregates, Text22_Sum1, Text22_Sum2
            // and Text22_Sum3, are listed for it in AggregateFunctions, where every other sum cell
            // has a single one.
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text22)).Interaction = null;
            this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The separators here are the reverse of the other sum columns: "." as decimal and ","
            // as group separator. The seventh argument is true, which asks for the local culture's
            // settings instead of the values passed. Text25 repeats exactly this format, so both
            // must change together if the column's look is to stay the same.
            this.Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            // Text23 spans 23.4 to 26.2, ending 0.2 before Text22. Text26 in FooterBand1 has the
            // same rectangle.
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 2.8, 0.4);
            this.Text23.Guid = "45276c1f770c44faa0b56e5679bb3218";
            // Right-aligned, like the other numeric columns, so decimal places stack when the
            // numbers have the same count of decimals.
            this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text23)).Name = "Text23";
            ((StiSimpleText)this.Text23).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text23)).Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same format as Text45: comma decimal, two places, dot grouping by three, culture
            // settings off.
            this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            // Text24 spans 20.4 to 23.2, the first of the three sum columns. It lines up with
            // Text27 in FooterBand1.
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.2, 2.8, 0.4);
            this.Text24.Guid = "781c51e66c7e4dc9a069b0fa766aa2f2";
            // Right alignment matches Text23 and Text22 in the same row.
            this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text24)).Name = "Text24";
            ((StiSimpleText)this.Text24).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text24)).Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same fixed format as Text23, so 0 prints as 0,00 and null as a single space.
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupFooterBand4
            // 
            ((StiComponent)(this.GroupFooterBand4)).Interaction = null;
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            ((StiComponent)(this.FooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.2, 27.7, 0.8);
            ((StiComponent)(this.FooterBand1)).Guid = "d739f3aa4d5b48af935848a65cf076b0";
            ((StiBase)(this.FooterBand1)).Name = "FooterBand1";
            ((StiContainer)(this.FooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((StiContainer)(this.FooterBand1)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            // Text12 has the same rectangle, vertical centring and regular font as Text19. It is
            // the caption of the closing footer row, and Text12_Count in AggregateFunctions
            // belongs to it.
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            this.Text12.Guid = "543f6dd1c24345e087b20f529f748c4d";
            ((StiBase)(this.Text12)).Name = "Text12";
            ((StiSimpleText)this.Text12).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            // Centred in its 0.6-tall box so it sits level with the 0.4-tall figures beside it.
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Regular weight, matching Text19, so both footer captions look alike.
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            ((StiComponent)(this.Text12)).Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // No wrap; the caption is cut at x 3.6.
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // Text38 spans 18.4 to 20.2 and is bold. It ends 0.2 before Text27, just as Text17
            // does before Text24 in the group footer row.
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.4, 0.2, 1.8, 0.4);
            this.Text38.Guid = "ac02eae7798f43bfabc1a69958038d10";
            ((StiBase)(this.Text38)).Name = "Text38";
            ((StiSimpleText)this.Text38).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            // Borderless; FooterBand1 draws the only lines, on its top and bottom.
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text38)).Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same single-line options as the other cells.
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            // Rectangle identical to Text22's, so the report's last total falls directly under the
            // group totals in the rightmost column.
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4, 0.2, 1.2, 0.4);
            this.Text25.Guid = "267e41dada7b4fd4b9d9378c54a22366";
            // Right alignment keeps the digits under those of Text22.
            this.Text25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text25)).Name = "Text25";
            ((StiSimpleText)this.Text25).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            // Flagged as a totals text like Text22. It has three aggregates, Text25_Sum1 to
            // Text25_Sum3, in the registration list.
            this.Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text25)).Interaction = null;
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same arguments as Text22's format, including the culture-settings flag set to true.
            this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            // Same rectangle as Text23, so the two values share a column.
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 2.8, 0.4);
            this.Text26.Guid = "74026446071241158fe9ab9104b09b11";
            // Right-aligned like the column above it.
            this.Text26.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text26)).Name = "Text26";
            ((StiSimpleText)this.Text26).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text26.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text26.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text26)).Interaction = null;
            this.Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text26.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Fixed comma-decimal format, two places, matching Text23.
            this.Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            // Same rectangle as Text24, first of the three numeric columns.
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.2, 2.8, 0.4);
            this.Text27.Guid = "c73354a96f8a43cabe794a0370ab426d";
            // Right-aligned to match Text24.
            this.Text27.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((StiBase)(this.Text27)).Name = "Text27";
            ((StiSimpleText)this.Text27).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text27.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text27.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((StiComponent)(this.Text27)).Interaction = null;
            this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text27.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same fixed format as Text24 and Text27's other neighbours.
            this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // FooterBand1
            // 
            ((StiComponent)(this.FooterBand1)).Interaction = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            ((StiComponent)(this.Page1)).Interaction = null;
            // A margin of 1 on each side. With bands 27.7 wide, the printed width is 27.7 + 1 + 1
            // = 29.7 report units.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark object is only created and styled here. It is not linked to Page1
            // until the later Watermark assignment, and without that step the page keeps its
            // previous watermark.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point font for large text behind the page content.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // No image, so only watermark text, if any, can appear.
            this.Page1_Watermark.Image = null;
            // Alpha 50 out of 255 makes the black about 20% opaque (50 / 255 ≈ 0.196). Page
            // content stays readable over any watermark text.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((byte)(50)), ((byte)(0)), ((byte)(0)), ((byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // The dialog uses the system control colour, as do its labels and group box, so it
            // follows the user's theme.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.Form1)).Guid = "b3c3fa52b1b74670820ac7c785320077";
            // Placed at 0,0 inside its own surface. Every control position below is measured from
            // this corner.
            this.Form1.Location = new System.Drawing.Point(0, 0);
            ((StiBase)(this.Form1)).Name = "Form1";
            // 288 wide and 376 tall. The lowest control, LabelControl3 at y 328 with height 16,
            // ends at 344, and the widest row, the group box, ends at x 248. Everything fits
            // inside this size.
            this.Form1.Size = new System.Drawing.Size(288, 376);
            // Window caption shown to the user.
            this.Form1.Text = "Informe os Critérios";
            // 
            // GeneroDe
            // 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.GeneroDe)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.GeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
            ((StiReportControl)(this.GeneroDe)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.GeneroDe)).Location = new System.Drawing.Point(120, 16);
            ((StiBase)(this.GeneroDe)).Name = "GeneroDe";
            ((StiReportControl)(this.GeneroDe)).Size = new System.Drawing.Size(96, 20);
            // The text box starts with the string "1". GeneroAte beside it starts at "9999", so
            // the first pair opens with 1 to 9999.
            this.GeneroDe.Text = "1";
            ((StiReportControl)(this.GeneroDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.GeneroDe)).Guid = null;
            // 
            // GeneroAte
            // 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.GeneroAte)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.GeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 96, 20);
            ((StiReportControl)(this.GeneroAte)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.GeneroAte)).Location = new System.Drawing.Point(120, 48);
            ((StiBase)(this.GeneroAte)).Name = "GeneroAte";
            ((StiReportControl)(this.GeneroAte)).Size = new System.Drawing.Size(96, 20);
            // Starts at "9999", one digit shorter than the "99999" used by GrupoAte and
            // SubgrupoAte.
            this.GeneroAte.Text = "9999";
            ((StiReportControl)(this.GeneroAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.GeneroAte)).Guid = null;
            // 
            // GrupoDe
            // 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.GrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.GrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 88, 96, 20);
            ((StiReportControl)(this.GrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.GrupoDe)).Location = new System.Drawing.Point(120, 88);
            ((StiBase)(this.GrupoDe)).Name = "GrupoDe";
            ((StiReportControl)(this.GrupoDe)).Size = new System.Drawing.Size(96, 20);
            // Starts at "1", the same as GeneroDe.
            this.GrupoDe.Text = "1";
            ((StiReportControl)(this.GrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.GrupoDe)).Guid = null;
            // 
            // GrupoAte
            // 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.GrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.GrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 120, 96, 20);
            ((StiReportControl)(this.GrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.GrupoAte)).Location = new System.Drawing.Point(120, 120);
            ((StiBase)(this.GrupoAte)).Name = "GrupoAte";
            ((StiReportControl)(this.GrupoAte)).Size = new System.Drawing.Size(96, 20);
            // Starts at "99999".
            this.GrupoAte.Text = "99999";
            ((StiReportControl)(this.GrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.GrupoAte)).Guid = null;
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.SubgrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.SubgrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 160, 96, 20);
            ((StiReportControl)(this.SubgrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.SubgrupoDe)).Location = new System.Drawing.Point(120, 160);
            ((StiBase)(this.SubgrupoDe)).Name = "SubgrupoDe";
            ((StiReportControl)(this.SubgrupoDe)).Size = new System.Drawing.Size(96, 20);
            // Unlike the other two lower boxes, this one starts at "0", not "1".
            this.SubgrupoDe.Text = "0";
            ((StiReportControl)(this.SubgrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.SubgrupoDe)).Guid = null;
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((StiReportControl)(this.SubgrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((StiComponent)(this.SubgrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 192, 96, 20);
            ((StiReportControl)(this.SubgrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.SubgrupoAte)).Location = new System.Drawing.Point(120, 192);
            ((StiBase)(this.SubgrupoAte)).Name = "SubgrupoAte";
            ((StiReportControl)(this.SubgrupoAte)).Size = new System.Drawing.Size(96, 20);
            // Starts at "99999", the same as GrupoAte.
            this.SubgrupoAte.Text = "99999";
            ((StiReportControl)(this.SubgrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.SubgrupoAte)).Guid = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl1)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            ((StiReportControl)(this.LabelControl1)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl1)).Location = new System.Drawing.Point(8, 16);
            ((StiBase)(this.LabelControl1)).Name = "LabelControl1";
            ((StiReportControl)(this.LabelControl1)).Size = new System.Drawing.Size(96, 16);
            // The labels sit at x 8 with width 96, ending at 104. The text boxes start at 120, and
            // each label shares its y with the box it names: here 16, as for GeneroDe.
            this.LabelControl1.Text = "Gênero De:";
            ((StiReportControl)(this.LabelControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl1)).Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 16);
            ((StiReportControl)(this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl2)).Location = new System.Drawing.Point(8, 48);
            ((StiBase)(this.LabelControl2)).Name = "LabelControl2";
            ((StiReportControl)(this.LabelControl2)).Size = new System.Drawing.Size(96, 16);
            // Same y (48) as GeneroAte.
            this.LabelControl2.Text = "Gênero Ate:";
            ((StiReportControl)(this.LabelControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl2)).Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 328, 136, 16);
            ((StiReportControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 328);
            ((StiBase)(this.LabelControl3)).Name = "LabelControl3";
            ((StiReportControl)(this.LabelControl3)).Size = new System.Drawing.Size(136, 16);
            // The only label wider than 96 (136) and the lowest control on the form, at y 328,
            // below the buttons.
            this.LabelControl3.Text = "(c) DRABERIX Beldelin Report";
            ((StiReportControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl3)).Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 16);
            ((StiReportControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 88);
            ((StiBase)(this.LabelControl4)).Name = "LabelControl4";
            ((StiReportControl)(this.LabelControl4)).Size = new System.Drawing.Size(96, 16);
            // Same y (88) as GrupoDe.
            this.LabelControl4.Text = "Grupo De:";
            ((StiReportControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl4)).Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl5)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 96, 16);
            ((StiReportControl)(this.LabelControl5)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl5)).Location = new System.Drawing.Point(8, 120);
            ((StiBase)(this.LabelControl5)).Name = "LabelControl5";
            ((StiReportControl)(this.LabelControl5)).Size = new System.Drawing.Size(96, 16);
            // Same y (120) as GrupoAte.
            this.LabelControl5.Text = "Grupo Ate:";
            ((StiReportControl)(this.LabelControl5)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl5)).Guid = null;
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl6)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 96, 16);
            ((StiReportControl)(this.LabelControl6)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl6)).Location = new System.Drawing.Point(8, 160);
            ((StiBase)(this.LabelControl6)).Name = "LabelControl6";
            ((StiReportControl)(this.LabelControl6)).Size = new System.Drawing.Size(96, 16);
            // Same y (160) as SubgrupoDe.
            this.LabelControl6.Text = "Subgrupo De:";
            ((StiReportControl)(this.LabelControl6)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl6)).Guid = null;
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((StiReportControl)(this.LabelControl7)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.LabelControl7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 96, 16);
            ((StiReportControl)(this.LabelControl7)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.LabelControl7)).Location = new System.Drawing.Point(8, 192);
            ((StiBase)(this.LabelControl7)).Name = "LabelControl7";
            ((StiReportControl)(this.LabelControl7)).Size = new System.Drawing.Size(96, 16);
            // Same y (192) as SubgrupoAte.
            this.LabelControl7.Text = "Subgrupo Ate:";
            ((StiReportControl)(this.LabelControl7)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.LabelControl7)).Guid = null;
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((StiReportControl)(this.GroupBoxControl1)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.GroupBoxControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 240, 48);
            ((StiReportControl)(this.GroupBoxControl1)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.GroupBoxControl1)).Location = new System.Drawing.Point(8, 224);
            ((StiBase)(this.GroupBoxControl1)).Name = "GroupBoxControl1";
            ((StiReportControl)(this.GroupBoxControl1)).Size = new System.Drawing.Size(240, 48);
            // The group box spans x 8 to 248 and y 224 to 272. Both radio buttons are given it as
            // their parent below, so their coordinates are measured from its corner, not from the
            // form's.
            this.GroupBoxControl1.Text = "Exibir código";
            // 
            // radCodBarra
            // 
            this.radCodBarra = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((StiReportControl)(this.radCodBarra)).BackColor = System.Drawing.SystemColors.Control;
            // The bar-code option starts selected. radCodProd never sets Checked, so it starts
            // unselected and the form opens with exactly one choice made.
            this.radCodBarra.Checked = true;
            ((StiComponent)(this.radCodBarra)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 104, 24);
            ((StiReportControl)(this.radCodBarra)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.radCodBarra)).Location = new System.Drawing.Point(16, 16);
            ((StiBase)(this.radCodBarra)).Name = "radCodBarra";
            ((StiReportControl)(this.radCodBarra)).Size = new System.Drawing.Size(104, 24);
            // Sits at x 16 to 120 inside the group box. radCodProd starts at 120, so the two touch
            // without overlapping.
            this.radCodBarra.Text = "Código de barra";
            ((StiReportControl)(this.radCodBarra)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.radCodBarra)).Guid = null;
            // 
            // radCodProd
            // 
            this.radCodProd = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((StiReportControl)(this.radCodProd)).BackColor = System.Drawing.SystemColors.Control;
            ((StiComponent)(this.radCodProd)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 112, 24);
            ((StiReportControl)(this.radCodProd)).ForeColor = System.Drawing.Color.Black;
            ((StiComponent)(this.radCodProd)).Guid = "5f73704f464c427bb77a1817059ea726";
            ((StiReportControl)(this.radCodProd)).Location = new System.Drawing.Point(120, 16);
            ((StiBase)(this.radCodProd)).Name = "radCodProd";
            ((StiReportControl)(this.radCodProd)).Size = new System.Drawing.Size(112, 24);
            // Runs from 120 to 232 inside the box, leaving 8 before the box's 240 width ends.
            this.radCodProd.Text = "Código do produto";
            ((StiReportControl)(this.radCodProd)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiReportControl)(this.GroupBoxControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.GroupBoxControl1)).Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 288, 96, 24);
            // Pressing this button closes the dialog with DialogResult.OK. That is the value that
            // lets the run carry on past the dialog, while Cancel ends it.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((StiReportControl)(this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.ButtonControl1)).Location = new System.Drawing.Point(32, 288);
            ((StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
            ((StiReportControl)(this.ButtonControl1)).Size = new System.Drawing.Size(96, 24);
            // The ampersand makes O the access key (Alt+O) and is not shown as a character.
            this.ButtonControl1.Text = "&OK";
            ((StiReportControl)(this.ButtonControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.ButtonControl1)).Guid = null;
            // No image; the button shows its text only.
            this.ButtonControl1.Image = null;
            // Unlike ButtonControl2, this button also runs ButtonControl1_Click, so any work tied
            // to confirming the dialog is hooked here.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Marks this as the form's cancel button, which Escape also triggers.
            this.ButtonControl2.Cancel = true;
            ((StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 288, 96, 24);
            // Returns DialogResult.Cancel. No Click handler is attached, so closing this way runs
            // none of the OK button's code.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((StiReportControl)(this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
            ((StiReportControl)(this.ButtonControl2)).Location = new System.Drawing.Point(152, 288);
            ((StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
            ((StiReportControl)(this.ButtonControl2)).Size = new System.Drawing.Size(96, 24);
            // The access key is C (Alt+C).
            this.ButtonControl2.Text = "&Cancelar";
            ((StiReportControl)(this.ButtonControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((StiComponent)(this.ButtonControl2)).Guid = null;
            // Text-only button, like ButtonControl1.
            this.ButtonControl2.Image = null;
            // Form1 gets the same null Excel sheet setting as Page1, since both are pages of the
            // report.
            this.Form1.ExcelSheetValue = null;
            // Every dialog control above sets the same 8-point font, so the form-level font
            // matches them.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report_PrinterSettings
            // 
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Author and description metadata are cleared.
            this.ReportAuthor = null;
            this.ReportDescription = null;
            // The report uses the settings object created just above, so no values from an earlier
            // settings object carry over.
            this.PrinterSettings = this.Report_PrinterSettings;
            ((StiComponent)(this.Page1)).Page = this.Page1;
            ((StiComponent)(this.Page1)).Report = this;
            // Links the watermark built earlier to Page1; until this point the styled object was
            // only held in a field.
            this.Page1.Watermark = this.Page1_Watermark;
            ((StiComponent)(this.PageFooterBand1)).Page = this.Page1;
            ((StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
            ((StiComponent)(this.Text6)).Page = this.Page1;
            ((StiComponent)(this.Text6)).Parent = this.PageFooterBand1;
            ((StiComponent)(this.Text7)).Page = this.Page1;
            ((StiComponent)(this.Text7)).Parent = this.PageFooterBand1;
            ((StiComponent)(this.Text35)).Page = this.Page1;
            ((StiComponent)(this.Text35)).Parent = this.PageFooterBand1;
            ((StiComponent)(this.Text1)).Page = this.Page1;
            ((StiComponent)(this.Text1)).Parent = this.Page1;
            ((StiComponent)(this.HeaderBand1)).Page = this.Page1;
            ((StiComponent)(this.HeaderBand1)).Parent = this.Page1;
            ((StiComponent)(this.Text13)).Page = this.Page1;
            ((StiComponent)(this.Text13)).Parent = this.HeaderBand1;
            ((StiComponent)(this.Text5)).Page = this.Page1;
            ((StiComponent)(this.Text5)).Parent = this.HeaderBand1;
            ((StiComponent)(this.Text34)).Page = this.Page1;
            ((StiComponent)(this.Text34)).Parent = this.HeaderBand1;
            ((StiComponent)(this.GroupHeaderBand4)).Page = this.Page1;
            ((StiComponent)(this.GroupHeaderBand4)).Parent = this.Page1;
            ((StiComponent)(this.Text361)).Page = this.Page1;
            ((StiComponent)(this.Text361)).Parent = this.GroupHeaderBand4;
            ((StiComponent)(this.Text37)).Page = this.Page1;
            ((StiComponent)(this.Text37)).Parent = this.GroupHeaderBand4;
            ((StiComponent)(this.Text56)).Page = this.Page1;
            ((StiComponent)(this.Text56)).Parent = this.GroupHeaderBand4;
            ((StiComponent)(this.GroupHeaderBand5)).Page = this.Page1;
            ((StiComponent)(this.GroupHeaderBand5)).Parent = this.Page1;
            ((StiComponent)(this.Text57)).Page = this.Page1;
            ((StiComponent)(this.Text57)).Parent = this.GroupHeaderBand5;
            ((StiComponent)(this.Text58)).Page = this.Page1;
            ((StiComponent)(this.Text58)).Parent = this.GroupHeaderBand5;
            ((StiComponent)(this.Text59)).Page = this.Page1;
            ((StiComponent)(this.Text59)).Parent = this.GroupHeaderBand5;
            ((StiComponent)(this.GroupHeaderBand6)).Page = this.Page1;
            ((StiComponent)(this.GroupHeaderBand6)).Parent = this.Page1;
            ((StiComponent)(this.Text60)).Page = this.Page1;
            ((StiComponent)(this.Text60)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text61)).Page = this.Page1;
            ((StiComponent)(this.Text61)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text62)).Page = this.Page1;
            ((StiComponent)(this.Text62)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text63)).Page = this.Page1;
            ((StiComponent)(this.Text63)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text64)).Page = this.Page1;
            ((StiComponent)(this.Text64)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text65)).Page = this.Page1;
            ((StiComponent)(this.Text65)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text66)).Page = this.Page1;
            ((StiComponent)(this.Text66)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text67)).Page = this.Page1;
            ((StiComponent)(this.Text67)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text68)).Page = this.Page1;
            ((StiComponent)(this.Text68)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text69)).Page = this.Page1;
            ((StiComponent)(this.Text69)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text70)).Page = this.Page1;
            ((StiComponent)(this.Text70)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text71)).Page = this.Page1;
            ((StiComponent)(this.Text71)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.Text36)).Page = this.Page1;
            ((StiComponent)(this.Text36)).Parent = this.GroupHeaderBand6;
            ((StiComponent)(this.DataBand2)).Page = this.Page1;
            ((StiComponent)(this.DataBand2)).Parent = this.Page1;
            ((StiComponent)(this.Text3)).Page = this.Page1;
            ((StiComponent)(this.Text3)).Parent = this.DataBand2;
            ((StiComponent)(this.Text4)).Page = this.Page1;
            ((StiComponent)(this.Text4)).Parent = this.DataBand2;
            ((StiComponent)(this.Text8)).Page = this.Page1;
            ((StiComponent)(this.Text8)).Parent = this.DataBand2;
            ((StiComponent)(this.Text9)).Page = this.Page1;
            ((StiComponent)(this.Text9)).Parent = this.DataBand2;
            ((StiComponent)(this.Text14)).Page = this.Page1;
            ((StiComponent)(this.Text14)).Parent = this.DataBand2;
            ((StiComponent)(this.Text15)).Page = this.Page1;
            ((StiComponent)(this.Text15)).Parent = this.DataBand2;
            ((StiComponent)(this.Text16)).Page = this.Page1;
            ((StiComponent)(this.Text16)).Parent = this.DataBand2;
            ((StiComponent)(this.Text18)).Page = this.Page1;
            ((StiComponent)(this.Text18)).Parent = this.DataBand2;
            ((StiComponent)(this.Text20)).Page = this.Page1;
            ((StiComponent)(this.Text20)).Parent = this.DataBand2;
            ((StiComponent)(this.Text21)).Page = this.Page1;
            ((StiComponent)(this.Text21)).Parent = this.DataBand2;
            ((StiComponent)(this.GroupFooterBand2)).Page = this.Page1;
            ((StiComponent)(this.GroupFooterBand2)).Parent = this.Page1;
            ((StiComponent)(this.Text39)).Page = this.Page1;
            ((StiComponent)(this.Text39)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text40)).Page = this.Page1;
            ((StiComponent)(this.Text40)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text41)).Page = this.Page1;
            ((StiComponent)(this.Text41)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text42)).Page = this.Page1;
            ((StiComponent)(this.Text42)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text46)).Page = this.Page1;
            ((StiComponent)(this.Text46)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text47)).Page = this.Page1;
            ((StiComponent)(this.Text47)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.Text2)).Page = this.Page1;
            ((StiComponent)(this.Text2)).Parent = this.GroupFooterBand2;
            ((StiComponent)(this.GroupFooterBand3)).Page = this.Page1;
            ((StiComponent)(this.GroupFooterBand3)).Parent = this.Page1;
            ((StiComponent)(this.Text43)).Page = this.Page1;
            ((StiComponent)(this.Text43)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text48)).Page = this.Page1;
            ((StiComponent)(this.Text48)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text49)).Page = this.Page1;
            ((StiComponent)(this.Text49)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text50)).Page = this.Page1;
            ((StiComponent)(this.Text50)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text10)).Page = this.Page1;
            ((StiComponent)(this.Text10)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text44)).Page = this.Page1;
            ((StiComponent)(this.Text44)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.Text45)).Page = this.Page1;
            ((StiComponent)(this.Text45)).Parent = this.GroupFooterBand3;
            ((StiComponent)(this.GroupFooterBand4)).Page = this.Page1;
            ((StiComponent)(this.GroupFooterBand4)).Parent = this.Page1;
            ((StiComponent)(this.Text11)).Page = this.Page1;
            ((StiComponent)(this.Text11)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text121)).Page = this.Page1;
            ((StiComponent)(this.Text121)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text17)).Page = this.Page1;
            ((StiComponent)(this.Text17)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text19)).Page = this.Page1;
            ((StiComponent)(this.Text19)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text22)).Page = this.Page1;
            ((StiComponent)(this.Text22)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text23)).Page = this.Page1;
            ((StiComponent)(this.Text23)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.Text24)).Page = this.Page1;
            ((StiComponent)(this.Text24)).Parent = this.GroupFooterBand4;
            ((StiComponent)(this.FooterBand1)).Page = this.Page1;
            ((StiComponent)(this.FooterBand1)).Parent = this.Page1;
            ((StiComponent)(this.Text12)).Page = this.Page1;
            ((StiComponent)(this.Text12)).Parent = this.FooterBand1;
            ((StiComponent)(this.Text38)).Page = this.Page1;
            ((StiComponent)(this.Text38)).Parent = this.FooterBand1;
            ((StiComponent)(this.Text25)).Page = this.Page1;
            ((StiComponent)(this.Text25)).Parent = this.FooterBand1;
            ((StiComponent)(this.Text26)).Page = this.Page1;
            ((StiComponent)(this.Text26)).Parent = this.FooterBand1;
            ((StiComponent)(this.Text27)).Page = this.Page1;
            ((StiComponent)(this.Text27)).Parent = this.FooterBand1;
            ((StiComponent)(this.Form1)).Page = this.Form1;
            ((StiComponent)(this.Form1)).Report = this;
            ((StiComponent)(this.GeneroDe)).Page = this.Form1;
            ((StiComponent)(this.GeneroDe)).Parent = this.Form1;
            ((StiComponent)(this.GeneroAte)).Page = this.Form1;
            ((StiComponent)(this.GeneroAte)).Parent = this.Form1;
            ((StiComponent)(this.GrupoDe)).Page = this.Form1;
            ((StiComponent)(this.GrupoDe)).Parent = this.Form1;
            ((StiComponent)(this.GrupoAte)).Page = this.Form1;
            ((StiComponent)(this.GrupoAte)).Parent = this.Form1;
            ((StiComponent)(this.SubgrupoDe)).Page = this.Form1;
            ((StiComponent)(this.SubgrupoDe)).Parent = this.Form1;
            ((StiComponent)(this.SubgrupoAte)).Page = this.Form1;
            ((StiComponent)(this.SubgrupoAte)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl1)).Page = this.Form1;
            ((StiComponent)(this.LabelControl1)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl2)).Page = this.Form1;
            ((StiComponent)(this.LabelControl2)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl3)).Page = this.Form1;
            ((StiComponent)(this.LabelControl3)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl4)).Page = this.Form1;
            ((StiComponent)(this.LabelControl4)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl5)).Page = this.Form1;
            ((StiComponent)(this.LabelControl5)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl6)).Page = this.Form1;
            ((StiComponent)(this.LabelControl6)).Parent = this.Form1;
            ((StiComponent)(this.LabelControl7)).Page = this.Form1;
            ((StiComponent)(this.LabelControl7)).Parent = this.Form1;
            ((StiComponent)(this.GroupBoxControl1)).Page = this.Form1;
            ((StiComponent)(this.GroupBoxControl1)).Parent = this.Form1;
            ((StiComponent)(this.radCodBarra)).Page = this.Form1;
            ((StiComponent)(this.radCodBarra)).Parent = this.GroupBoxControl1;
            ((StiComponent)(this.radCodProd)).Page = this.Form1;
            ((StiComponent)(this.radCodProd)).Parent = this.GroupBoxControl1;
            ((StiComponent)(this.ButtonControl1)).Page = this.Form1;
            ((StiComponent)(this.ButtonControl1)).Parent = this.Form1;
            ((StiComponent)(this.ButtonControl2)).Page = this.Form1;
            ((StiComponent)(this.ButtonControl2)).Parent = this.Form1;
            // Each of GroupHeaderBand4, 5 and 6 and DataBand2 gets the same trio of handlers:
            // BeginRender, EndRender and, further down, Rendering. All the hooks are added here,
            // after the tree is built, and none is removed, so running this method twice on one
            // instance would add every handler a second time.
            this.GroupHeaderBand6.BeginRender += new System.EventHandler(this.GroupHeaderBand6__BeginRender);
            this.GroupHeaderBand6.EndRender += new System.EventHandler(this.GroupHeaderBand6__EndRender);
            // Same begin and end pairing for GroupHeaderBand5.
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            // Same pairing for GroupHeaderBand4.
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            // DataBand2 gets its own begin and end handlers as well, so the data rows have hooks
            // before and after their rendering.
            this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
            this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
            // Rendering handlers are attached for the same four bands that received begin and end
            // handlers above.
            this.GroupHeaderBand6.Rendering += new System.EventHandler(this.GroupHeaderBand6__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            // Rendering on DataBand2 goes to its own handler, apart from the three group headers'
            // handlers.
            this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
            // The report-level EndRender runs ReportWordsToEnd__EndRender once the whole report
            // has rendered, after the band-level events above.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Lists every aggregate object the report updates while rendering, 24 in all, in four
            // blocks of six. Each footer block has one Count (Text39, Text43, Text19, Text12), one
            // text with three sums (Text2, Text10, Text22, Text25) and two single sums. An
            // aggregate left out of this array is not updated, and the cell that reads it would
            // show a stale value.
            this.AggregateFunctions = new object[] {
        this.Text39_Count,
        this.Text41_Sum,
        this.Text46_Sum,
        this.Text2_Sum1,
        this.Text2_Sum2,
        this.Text2_Sum3,
        this.Text43_Count,
        this.Text10_Sum1,
        this.Text10_Sum2,
        this.Text10_Sum3,
        this.Text44_Sum,
        this.Text45_Sum,
        this.Text19_Count,
        this.Text22_Sum1,
        this.Text22_Sum2,
        this.Text22_Sum3,
        this.Text23_Sum,
        this.Text24_Sum,
        this.Text12_Count,
        this.Text25_Sum1,
        this.Text25_Sum2,
        this.Text25_Sum3,
        this.Text26_Sum,
        this.Text27_Sum};
            // Each band's Components is cleared before it is filled. This keeps the collection to
            // exactly the listed children even if it already held components. The Parent values
            // set above must name the same band as the collection that holds the component, or the
            // two views of the tree disagree.
            this.PageFooterBand1.Components.Clear();
            // The three page-footer texts: Text6, Text7 and Text35.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text35});
            // The header band holds Text13, Text5 and Text34, whose Parent was set to HeaderBand1
            // above.
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34});
            // Each group header has its own text set. Here: Text361, Text37 and Text56.
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text361,
            this.Text37,
            this.Text56});
            // GroupHeaderBand5 holds Text57, Text58 and Text59.
            this.GroupHeaderBand5.Components.Clear();
            this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text57,
            this.Text58,
            this.Text59});
            // GroupHeaderBand6 holds thirteen texts, Text60 to Text71 and Text36, many more than
            // the other two group headers.
            this.GroupHeaderBand6.Components.Clear();
            this.GroupHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text60,
            this.Text61,
            this.Text62,
            this.Text63,
            this.Text64,
            this.Text65,
            this.Text66,
            this.Text67,
            this.Text68,
            this.Text69,
            this.Text70,
            this.Text71,
            this.Text36});
            // The detail band holds ten texts. Its BeginRender, Rendering and EndRender events
            // were hooked above.
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text4,
            this.Text8,
            this.Text9,
            this.Text14,
            this.Text15,
            this.Text16,
            this.Text18,
            this.Text20,
            this.Text21});
            // GroupFooterBand2's seven cells; Text39, Text41, Text46 and Text2 have aggregates in
            // AggregateFunctions.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text41,
            this.Text42,
            this.Text46,
            this.Text47,
            this.Text2});
            // GroupFooterBand3's seven cells; Text43, Text10, Text44 and Text45 have aggregates
            // registered.
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text43,
            this.Text48,
            this.Text49,
            this.Text50,
            this.Text10,
            this.Text44,
            this.Text45});
            // GroupFooterBand4's seven cells. The widths styled earlier fill the row left to
            // right: Text19 (0–3.6), Text11 (10.2–12.4), Text121 (12.6–13.2), Text17 (13.4–20.2),
            // Text24, Text23 and Text22.
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text121,
            this.Text17,
            this.Text19,
            this.Text22,
            this.Text23,
            this.Text24});
            // FooterBand1 holds five cells, two fewer than the group footers: it has no
            // counterparts for Text11 and Text121.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text38,
            this.Text25,
            this.Text26,
            this.Text27});
            // The order of this list is the order in which the bands are laid out and processed.
            // The group headers run GroupHeaderBand4, 5, 6 before DataBand2, and GroupFooterBand2,
            // 3, 4 follow it, so moving an entry changes which rows are grouped together and where
            // totals appear. Text1 is placed directly on the page, not inside a band.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.Text1,
            this.HeaderBand1,
            this.GroupHeaderBand4,
            this.GroupHeaderBand5,
            this.GroupHeaderBand6,
            this.DataBand2,
            this.GroupFooterBand2,
            this.GroupFooterBand3,
            this.GroupFooterBand4,
            this.FooterBand1});
            // The radio pair sits inside the group box collection, matching the Parent values set
            // to GroupBoxControl1 above.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.radCodBarra,
            this.radCodProd});
            // Sixteen direct children of the form. The radio buttons are not among them, because
            // they live inside GroupBoxControl1.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.SubgrupoDe,
            this.SubgrupoAte,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2});
            // Form1 goes into Pages next to Page1. The dialog is itself a page, which is why its
            // own Page property was set to itself above.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // The 17 columns describe what the Produtos source returns. Each name is passed three
            // times, as source name, name and alias, and all three must match the column names in
            // the query result. The codes are int, while CODBARRA is a string, so leading zeros in
            // a bar code are kept. Prices, margin, stock and totals are decimal, so the sums keep
            // exact decimal values.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int))});
            // The source is added to DataSources only after its column list is complete.
            this.DataSources.Add(this.Produtos);
            // Empresa has two string columns, CODLOJA and RAZAOSOCIAL. CODLOJA is typed string
            // even though the product codes above are int.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string))});
            // Registered the same way as Produtos, after its columns.
            this.DataSources.Add(this.Empresa);
            // Adds a named SQL database entry to the report dictionary. The sources are given
            // Connecting handlers next, so each runs its own handler when it connects to read
            // data.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\sqlexpress;Initial Catalog=LanveNex_Loja;User ID=<user>;Password=<password>", false));
            ((StiDataSource)(this.Produtos)).Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            ((StiDataSource)(this.Empresa)).Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
#pragma warning restore 1591
#endregion
