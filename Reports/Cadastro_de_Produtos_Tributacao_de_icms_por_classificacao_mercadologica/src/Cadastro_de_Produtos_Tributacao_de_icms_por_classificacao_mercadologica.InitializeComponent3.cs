/*
 * Finishes building a report with two output pages, Analitico and Sintetico, plus a criteria
 * dialog, Form1. It creates and styles the last footer bands and text cells of Sintetico, sets
 * Sintetico's margins and watermark, and lays out Form1 as a grid of from/to text boxes, two
 * checkboxes and OK/Cancel buttons. It then links every component to its page and parent
 * container, subscribes the band and report render events, and registers eight count aggregates.
 * It refills three Analitico band child lists and hands off to InitializeComponent4. It reads
 * GroupFooterBand1, both pages and many text fields without creating them, so those must already
 * exist.
 */
namespace Reports
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This method is one link in a chain of setup calls and ends by calling
        /// InitializeComponent4. Its first statement dereferences GroupFooterBand1, which it never
        /// constructs. Calling it on its own, or before the fields it reads are created, throws a
        /// NullReferenceException right there. Every component it creates must also exist before
        /// the Page/Parent block further down touches it, so new components belong above that
        /// block.
        /// </summary>
        public void InitializeComponent3()
        {
            ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            ((Stimulsoft.Report.Components.StiContainer)(GroupFooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Text67 is the left cell of GroupFooterBand1: x 0, width 3.6, from y 0.2 to y 0.8.
            // The same 3.6 by 0.6 slot is reused by Text98, Text105 and Text110, the left cells of
            // the other Sintetico footers. All four carry a count aggregate named after them in
            // the AggregateFunctions list near the end. The GetValue handler subscribed just below
            // produces the text shown in this cell.
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            // Text67
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Guid = "145d788d8fb648378c0fe1c1d3c38827";
            ((Stimulsoft.Report.StiBase)(this.Text67)).Name = "Text67";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text67)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            // Only the left label cells (Text67, Text98, Text105, Text110) set vertical centring.
            // They are 0.6 high, while the value cells beside them are 0.4 high and keep the
            // component's default vertical alignment. Removing this line moves the label away from
            // the centre of its taller slot, and the labels stop matching each other.
            this.Text67.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // No border side is enabled, so no line is drawn around the cell. The colour, width 1
            // and Solid style are carried but not shown. The false argument turns off the drop
            // shadow, so the shadow size 4 and the black shadow brush have no visible effect
            // either. Every text cell in this method uses this same invisible border.
            this.Text67.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            // A transparent fill lets the band beneath show through. The footer bands in this
            // method also use transparent brushes, so nothing in these rows paints a background.
            // Only the bands' top and bottom border lines are visible.
            this.Text67.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Regular 8-point Arial is used for the left label cells. The value cells to their
            // right use the bold variant, so the numbers stand out from the labels in each footer
            // row.
            this.Text67.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Interaction = null;
            // Zero inner margins place text right against the cell edges. For the right-aligned
            // totals this means the last digit sits exactly on the 10.4 right edge shared by
            // Text84, Text99 and Text102.
            this.Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text67.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // In these text options, angle 0 keeps text horizontal. HotkeyPrefix.None shows an
            // ampersand as a literal character, not as a mnemonic. StringTrimming.None adds no
            // ellipsis when text is too long. The three leading false flags leave the remaining
            // boolean text options, such as word wrap, switched off. Every StiText here gets the
            // same options.
            this.Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text68 fills a narrow 0.6-wide column from x 10.6 to 11.2. It leaves a 0.2 gap on
            // each side: the totals column ends at 10.4 and Text85 starts at 11.4. Text100 and
            // Text103 reuse exactly this rectangle in the next two footers, so all three footers
            // keep one column grid.
            this.Text68 = new Stimulsoft.Report.Components.StiText();
            // Text68
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 0.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Guid = "07f70f8b70bb4b1ea2f1cecefbcd7744";
            ((Stimulsoft.Report.StiBase)(this.Text68)).Name = "Text68";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text68)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
            this.Text68.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text68.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold 8-point Arial. Apart from the left labels, every value cell in the Sintetico
            // footers in this method uses this weight.
            this.Text68.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Interaction = null;
            this.Text68.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text68.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text68.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text84 runs from x 7.8 for 2.6, so its right edge is 7.8 + 2.6 = 10.4. Text99 (8.4 +
            // 2.0) and Text102 (8.2 + 2.2) end at the same 10.4. Their left edges differ, but the
            // right-aligned figures of the three footers still line up vertically. Changing one
            // width without moving its x breaks that alignment.
            this.Text84 = new Stimulsoft.Report.Components.StiText();
            // Text84
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0.2, 2.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Guid = "8b9163408a0443ff9d4f201d3612d467";
            // Right alignment makes figures of different lengths end at the same point. With zero
            // margins that point is the 10.4 edge, where 5 and 12345 both finish.
            this.Text84.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.Text84)).Name = "Text84";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text84)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text84__GetValue);
            // Marks the cell as a totals system text. Only the three right-aligned cells (Text84,
            // Text99, Text102) carry this type. The count aggregates in AggregateFunctions are
            // instead named after the left label cells, so this type does not mark which cell owns
            // an aggregate. The displayed value still comes from the GetValue handler subscribed
            // above.
            this.Text84.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text84.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text84.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold, like the other value cells of this footer, so the total reads as a figure
            // distinct from the label in Text67.
            this.Text84.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Interaction = null;
            this.Text84.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text84.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text84.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text85 is the widest cell: 10 units from x 11.4 to 21.4, which leaves 6.3 of the
            // 27.7-wide band empty to its right. Text101 and Text104 use the same rectangle in the
            // next two footers.
            this.Text85 = new Stimulsoft.Report.Components.StiText();
            // Text85
            ((Stimulsoft.Report.Components.StiComponent)(this.Text85)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.4, 0.2, 10, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text85)).Guid = "4ab75defeadd4830b9c101e9e11f4535";
            ((Stimulsoft.Report.StiBase)(this.Text85)).Name = "Text85";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text85)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text85__GetValue);
            this.Text85.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text85.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold text at this width. With no wrapping or trimming configured, a value wider than
            // 10 units runs past the cell, not onto a second line.
            this.Text85.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text85)).Interaction = null;
            this.Text85.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text85.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text85.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(GroupFooterBand1)).Interaction = null;
            // GroupFooterBand5 spans the full 27.7 width and sits from y 10 to 10.8. Top and
            // Bottom are enabled on its border, so the row is drawn with a 1-wide black line above
            // and below. Sides are not drawn. GroupFooterBand6 (y 11.6) and FooterBand2 (y 13.2)
            // repeat the height and border, each 0.8 below the previous band's bottom.
            this.GroupFooterBand5 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // GroupFooterBand5
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10, 27.7, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand5)).Guid = "48beb6b5a9c141e1a476f6d4f1cf0411";
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand5)).Name = "GroupFooterBand5";
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5)).Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Text98 is the label cell of GroupFooterBand5, in the same 3.6 by 0.6 slot as Text67.
            // From 0.2 to 0.8 it reaches the band's 0.8 bottom exactly, so the label touches the
            // bottom border line. The aggregate Text98_Count in the list near the end is named
            // after it.
            this.Text98 = new Stimulsoft.Report.Components.StiText();
            // Text98
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Guid = "23d8d577984a4f2a9dc85d39726508ac";
            ((Stimulsoft.Report.StiBase)(this.Text98)).Name = "Text98";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text98)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text98__GetValue);
            // Centred vertically, like the other label cells, within its 0.6 height.
            this.Text98.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text98.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text98.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Regular weight, matching Text67, Text105 and Text110, the other left labels.
            this.Text98.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Interaction = null;
            this.Text98.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text98.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text98.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text99 is the totals cell of GroupFooterBand5: 8.4 + 2.0 ends at 10.4, the right
            // edge shared with Text84 and Text102. It is narrower than Text84 (2.0 against 2.6),
            // so long figures here have less room before they cross the left edge at 8.4.
            this.Text99 = new Stimulsoft.Report.Components.StiText();
            // Text99
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Guid = "8568495aaf45419482a7a98d1a94274d";
            // Right-aligned for the same reason as Text84: the final digits of all three footer
            // totals meet the 10.4 edge.
            this.Text99.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.Text99)).Name = "Text99";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text99)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text99__GetValue);
            // Same totals system type as Text84 and Text102. Text99__GetValue, subscribed above,
            // supplies the content.
            this.Text99.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text99.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text99.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text99.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Interaction = null;
            this.Text99.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text99.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text99.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text100 copies Text68's 0.6-wide slot at x 10.6. Keeping the three narrow cells in
            // one column keeps the footers aligned, so a change to one rectangle should usually be
            // mirrored in the others.
            this.Text100 = new Stimulsoft.Report.Components.StiText();
            // Text100
            ((Stimulsoft.Report.Components.StiComponent)(this.Text100)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 0.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text100)).Guid = "8fd0fe2512b64671bb2c53e33670e0af";
            ((Stimulsoft.Report.StiBase)(this.Text100)).Name = "Text100";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text100)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text100__GetValue);
            this.Text100.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text100.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold, like every value cell in these footers.
            this.Text100.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text100)).Interaction = null;
            this.Text100.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text100.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text100.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text101 copies Text85's rectangle, x 11.4 and width 10, in GroupFooterBand5.
            this.Text101 = new Stimulsoft.Report.Components.StiText();
            // Text101
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.4, 0.2, 10, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Guid = "4396666a4a014a1cabd7418479008082";
            ((Stimulsoft.Report.StiBase)(this.Text101)).Name = "Text101";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text101)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text101__GetValue);
            this.Text101.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text101.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold 8-point Arial, matching Text85 and Text104 in the equivalent column of the
            // other footers.
            this.Text101.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Interaction = null;
            this.Text101.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text101.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text101.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand5)).Interaction = null;
            // GroupFooterBand6 sits from y 11.6 to 12.4. That is 0.8 below GroupFooterBand5's
            // bottom at 10.8, and 0.8 above FooterBand2 at 13.2. It gets the same top and bottom
            // border lines and transparent fill as the other footers in this method.
            this.GroupFooterBand6 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // GroupFooterBand6
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.6, 27.7, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand6)).Guid = "a253c124bbc74c79b0e5c60370816d7a";
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand6)).Name = "GroupFooterBand6";
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6)).Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // In this band the value cells are created first and the label Text105 last, the
            // reverse of GroupFooterBand1 and GroupFooterBand5. Where each cell appears is set
            // only by its own ClientRectangle, so this order does not move anything on the page.
            this.Text102 = new Stimulsoft.Report.Components.StiText();
            // Text102
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0.2, 2.2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Guid = "8f97c986cbde418b9191ebc095abff5d";
            // Right alignment against the shared 10.4 edge: Text102 starts at 8.2 with width 2.2,
            // so 8.2 + 2.2 = 10.4.
            this.Text102.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.Text102)).Name = "Text102";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text102)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text102__GetValue);
            // Totals system type, the third and last such cell in this method.
            this.Text102.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text102.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text102.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text102.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Interaction = null;
            this.Text102.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text102.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text102.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text103 is the narrow 0.6 column at x 10.6, mirroring Text68 and Text100.
            this.Text103 = new Stimulsoft.Report.Components.StiText();
            // Text103
            ((Stimulsoft.Report.Components.StiComponent)(this.Text103)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 0.6, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text103)).Guid = "8ebd54b9d5be47cea0857c3c17b1a1dc";
            ((Stimulsoft.Report.StiBase)(this.Text103)).Name = "Text103";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text103)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text103__GetValue);
            this.Text103.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text103.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Bold font, consistent with the other narrow-column cells.
            this.Text103.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text103)).Interaction = null;
            this.Text103.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text103.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text103.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text104 is the wide 10-unit cell at x 11.4, mirroring Text85 and Text101.
            this.Text104 = new Stimulsoft.Report.Components.StiText();
            // Text104
            ((Stimulsoft.Report.Components.StiComponent)(this.Text104)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.4, 0.2, 10, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text104)).Guid = "4b2444e1f5fc40918098926c5ec54af8";
            ((Stimulsoft.Report.StiBase)(this.Text104)).Name = "Text104";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text104)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text104__GetValue);
            this.Text104.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text104.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text104.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text104)).Interaction = null;
            this.Text104.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text104.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text104.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text105 is the label cell of GroupFooterBand6, in the same slot as Text67 and
            // Text98. The aggregate Text105_Count in the list near the end is named after it.
            this.Text105 = new Stimulsoft.Report.Components.StiText();
            // Text105
            ((Stimulsoft.Report.Components.StiComponent)(this.Text105)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text105)).Guid = "60e823689d8b40758212b5d4a5c34c13";
            ((Stimulsoft.Report.StiBase)(this.Text105)).Name = "Text105";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text105)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text105__GetValue);
            // Vertical centring, shared with the other left label cells.
            this.Text105.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text105.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text105.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Regular weight, as for the other left labels.
            this.Text105.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text105)).Interaction = null;
            this.Text105.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text105.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text105.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand6)).Interaction = null;
            // FooterBand2 is a plain footer band, not a group footer, on Sintetico from y 13.2 to
            // 14.0. It holds only one cell, Text110, whose name is given to the last of the eight
            // count aggregates. It has the same top and bottom border lines as the group footers
            // above it.
            this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
            // FooterBand2
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.2, 27.7, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Guid = "bec8aa2cd30646ff872be344605ccefd";
            ((Stimulsoft.Report.StiBase)(this.FooterBand2)).Name = "FooterBand2";
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand2)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Text110 is the only cell in FooterBand2 and uses the left label slot: x 0, y 0.2,
            // 3.6 by 0.6. Unlike the group footers, no value cells sit beside it, so this row
            // shows a single label.
            this.Text110 = new Stimulsoft.Report.Components.StiText();
            // Text110
            ((Stimulsoft.Report.Components.StiComponent)(this.Text110)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text110)).Guid = "97209113ca0548b886f5ab4d84e451d0";
            ((Stimulsoft.Report.StiBase)(this.Text110)).Name = "Text110";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text110)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text110__GetValue);
            // Centred vertically, like every other left label cell.
            this.Text110.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text110.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text110.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text110.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text110)).Interaction = null;
            this.Text110.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text110.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text110.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Interaction = null;
            // Sintetico's ExcelSheetValue is set to null, as Form1's is further down.
            this.Sintetico.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Sintetico)).Interaction = null;
            // Sintetico gets a margin of 1 on each of its four sides. These margins are in the
            // same units as the band rectangles above, such as the 27.7 band width.
            this.Sintetico.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark object is configured here but only reaches the page when it is
            // assigned to Sintetico.Watermark further down. Configuring it without that assignment
            // would have no effect on output.
            this.Sintetico_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Sintetico_Watermark
            this.Sintetico_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            // No image, so the watermark is text-only. Its text is not set in this method.
            this.Sintetico_Watermark.Image = null;
            // Alpha 50 out of 255 is about 20 percent opacity black. Combined with the 100-point
            // font, the watermark is large and faint enough not to hide the content beneath it.
            // Raising the alpha toward 255 makes it fully opaque.
            this.Sintetico_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
            // Form1 is the criteria dialog, 368 by 264 pixels. Its controls sit on rows 32 pixels
            // apart at y 16, 48, 80, 112, 144 and 176, with one more caption at y 216. The columns
            // are: row captions at x 8, "De" labels at 88, from-boxes from 120 to 216, "até"
            // labels at 224 and to-boxes from 256 to 352. That leaves a 16-pixel margin before the
            // form's right edge at 368.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // Form1
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Guid = "3f0a4e1df49f480e864388810842a087";
            // The dialog's own origin is 0,0. All control coordinates below are relative to it.
            this.Form1.Location = new System.Drawing.Point(0, 0);
            ((Stimulsoft.Report.StiBase)(this.Form1)).Name = "Form1";
            // Width 368 leaves 16 pixels right of the to-boxes, which end at 352. Height 264
            // leaves room for the bottom caption, which ends at 232.
            this.Form1.Size = new System.Drawing.Size(368, 264);
            // Window title, Portuguese for asking the user to enter the criteria.
            this.Form1.Text = "Informe os Critérios";
            // GeneroDe is the lower bound of the first row (Gênero). It shares its rectangle
            // values with Location and Size below, which repeat the same 120,16 and 96 by 20.
            // Editing one without the other leaves the two descriptions of position out of step.
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // GeneroDe
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Location = new System.Drawing.Point(120, 16);
            ((Stimulsoft.Report.StiBase)(this.GeneroDe)).Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(96, 20);
            // The preset lower bound "1" pairs with GeneroAte's "999999". Pressing OK without
            // typing therefore passes the range 1 to 999999. Text is a plain string: nothing here
            // limits it to digits or keeps it below the upper bound.
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Guid = null;
            // GeneroAte is the upper bound of the Gênero row, at x 256 in the right-hand column,
            // to the right of the "até" label.
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // GeneroAte
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 16, 96, 20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Location = new System.Drawing.Point(256, 16);
            ((Stimulsoft.Report.StiBase)(this.GeneroAte)).Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(96, 20);
            // Preset upper bound with six digits. No MaxLength is set on this box, so longer input
            // is accepted; only the two Ncm boxes set one.
            this.GeneroAte.Text = "999999";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Guid = null;
            // GrupoDe is the lower bound of the Grupo row at y 48, one 32-pixel row below Gênero.
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // GrupoDe
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 96, 20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Location = new System.Drawing.Point(120, 48);
            ((Stimulsoft.Report.StiBase)(this.GrupoDe)).Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(96, 20);
            // Same preset "1" as GeneroDe.
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Guid = null;
            // GrupoAte is the upper bound of the Grupo row.
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // GrupoAte
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 48, 96, 20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Location = new System.Drawing.Point(256, 48);
            ((Stimulsoft.Report.StiBase)(this.GrupoAte)).Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(96, 20);
            // Preset "999999", matching the other upper bounds except Ncm.
            this.GrupoAte.Text = "999999";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Guid = null;
            // SubgrupoDe is the lower bound of the Subgrupo row at y 80.
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // SubgrupoDe
            this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 96, 20);
            this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoDe.Location = new System.Drawing.Point(120, 80);
            ((Stimulsoft.Report.StiBase)(this.SubgrupoDe)).Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            // This default is "0", not the "1" used for Gênero and Grupo. The preset subgroup
            // range therefore starts one lower, at 0, and reaches 999999.
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Guid = null;
            // SubgrupoAte is the upper bound of the Subgrupo row.
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // SubgrupoAte
            this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 80, 96, 20);
            this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoAte.Location = new System.Drawing.Point(256, 80);
            ((Stimulsoft.Report.StiBase)(this.SubgrupoAte)).Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoAte.Text = "999999";
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Guid = null;
            // ButtonControl1 is the OK button at x 88, y 176. It both sets an OK dialog result and
            // has ButtonControl1_Click subscribed a few lines below, so the click handler runs as
            // well as the dialog closing with OK.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ButtonControl1
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 176, 96, 24);
            // Closing with OK is what tells the caller the criteria were confirmed. Removing it
            // leaves the button with only its click handler.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(88, 176);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes O the access key (Alt+O) and is not displayed. It works because
            // the label is drawn with mnemonic handling, unlike the report text cells, which use
            // HotkeyPrefix.None.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Guid = null;
            // No image, so the button shows only its caption.
            this.ButtonControl1.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 is the Cancel button at x 208, 24 pixels right of the OK button's
            // right edge at 184. Cancel = true marks it as the dialog's cancel button, which
            // Escape triggers. This method subscribes no Click handler for it, so its effect here
            // comes from the Cancel dialog result alone.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ButtonControl2
            this.ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 176, 96, 24);
            // Returning Cancel lets the caller distinguish an abandoned dialog from OK.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(208, 176);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // Portuguese for Cancel. The ampersand makes C the access key (Alt+C).
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Guid = null;
            this.ButtonControl2.Image = null;
            // LabelControl1 is the caption of the first row at x 8, 56 wide. It is 16 high against
            // the text boxes' 20, so MiddleLeft alignment keeps it level with the box centre.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl1
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 56, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.StiBase)(this.LabelControl1)).Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(56, 16);
            // Row caption for the Gênero range.
            this.LabelControl1.Text = "Gênero";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Guid = null;
            // LabelControl2 is the "até" (to) label of the Gênero row, placed in the 8-pixel gap
            // band between the from-box ending at 216 and the to-box starting at 256 (x 224 to
            // 248).
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl2
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 24, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(224, 16);
            ((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(24, 16);
            this.LabelControl2.Text = "até";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Guid = null;
            // LabelControl3 is a static caption below the buttons at y 216, 136 wide from x 64. It
            // is not part of any criteria row.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl3
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 216, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(64, 216);
            ((Stimulsoft.Report.StiBase)(this.LabelControl3)).Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Beldelin Report";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Guid = null;
            // LabelControl4 is the Grupo row caption at y 48.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl4
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 56, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 48);
            ((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(56, 16);
            this.LabelControl4.Text = "Grupo";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Guid = null;
            // LabelControl6 is the Subgrupo row caption at y 80. The label numbers do not follow
            // rows: LabelControl5 is this row's "De" and LabelControl7 is the Ncm caption, both
            // created further down.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl6
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 56, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 80);
            ((Stimulsoft.Report.StiBase)(this.LabelControl6)).Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(56, 16);
            this.LabelControl6.Text = "Subgrupo";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Guid = null;
            // LabelControl8 is the "De" (from) label of the Gênero row at x 88, just left of the
            // from-box at 120.
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl8
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 24, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Guid = "66eed31a34cb457691209a112b362b8e";
            this.LabelControl8.Location = new System.Drawing.Point(88, 16);
            ((Stimulsoft.Report.StiBase)(this.LabelControl8)).Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(24, 16);
            this.LabelControl8.Text = "De";
            this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl9 is the "De" label of the Grupo row.
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl9
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 48, 24, 16);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Guid = "423f56b8d057498388787837b3dd8efb";
            this.LabelControl9.Location = new System.Drawing.Point(88, 48);
            ((Stimulsoft.Report.StiBase)(this.LabelControl9)).Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(24, 16);
            this.LabelControl9.Text = "De";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl10 is the "até" label of the Grupo row at x 224.
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl10
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 48, 24, 16);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Guid = "0083647397fb45f89c01d726a6816414";
            this.LabelControl10.Location = new System.Drawing.Point(224, 48);
            ((Stimulsoft.Report.StiBase)(this.LabelControl10)).Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(24, 16);
            this.LabelControl10.Text = "até";
            this.LabelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl5 is the "De" label of the Subgrupo row at y 80, despite its lower
            // number.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl5
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 80, 24, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Guid = "2cb2dd9f830e4dcfb62a48eab00e8f59";
            this.LabelControl5.Location = new System.Drawing.Point(88, 80);
            ((Stimulsoft.Report.StiBase)(this.LabelControl5)).Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(24, 16);
            this.LabelControl5.Text = "De";
            this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl11 is the "até" label of the Subgrupo row. The Gênero row's matching
            // label is LabelControl2, so names give no hint of row.
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl11
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 80, 24, 16);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Guid = "e17f427b1ae34efeb5cd6198cd4ecdb9";
            this.LabelControl11.Location = new System.Drawing.Point(224, 80);
            ((Stimulsoft.Report.StiBase)(this.LabelControl11)).Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(24, 16);
            this.LabelControl11.Text = "até";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl7 is the caption of the fourth row, Ncm, at y 112.
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl7
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 56, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Guid = "476a8900883747f2ab0a649a211b310a";
            this.LabelControl7.Location = new System.Drawing.Point(8, 112);
            ((Stimulsoft.Report.StiBase)(this.LabelControl7)).Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(56, 16);
            this.LabelControl7.Text = "Ncm";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // NcmDe is the lower bound of the Ncm row at y 112.
            this.NcmDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // NcmDe
            this.NcmDe.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 96, 20);
            this.NcmDe.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmDe)).Guid = "a00d9f14b9f34090ae5888d87b5f94ce";
            this.NcmDe.Location = new System.Drawing.Point(120, 112);
            // MaxLength limits typed input to 8 characters. The preset "00000000" is exactly 8
            // characters long, so the default fills the limit. Because the value is text, its
            // leading zeros are kept.
            this.NcmDe.MaxLength = 8;
            ((Stimulsoft.Report.StiBase)(this.NcmDe)).Name = "NcmDe";
            this.NcmDe.Size = new System.Drawing.Size(96, 20);
            this.NcmDe.Text = "00000000";
            this.NcmDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl12 is the "De" label of the Ncm row.
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl12
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 112, 24, 16);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Guid = "89568c10207c497d888fdc6bec71a7ce";
            this.LabelControl12.Location = new System.Drawing.Point(88, 112);
            ((Stimulsoft.Report.StiBase)(this.LabelControl12)).Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(24, 16);
            this.LabelControl12.Text = "De";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl13 is the "até" label of the Ncm row.
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl13
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 112, 24, 16);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Guid = "7270686ac81e4ef393d835375b4e47e1";
            this.LabelControl13.Location = new System.Drawing.Point(224, 112);
            ((Stimulsoft.Report.StiBase)(this.LabelControl13)).Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(24, 16);
            this.LabelControl13.Text = "até";
            this.LabelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // NcmAte is the upper bound of the Ncm row.
            this.NcmAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // NcmAte
            this.NcmAte.BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 112, 96, 20);
            this.NcmAte.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmAte)).Guid = "ae4d820d9f4d4fda828e74f2b0a9e4fe";
            this.NcmAte.Location = new System.Drawing.Point(256, 112);
            // Same 8-character limit as NcmDe. The preset "99999999" is also 8 characters, so the
            // defaults span every 8-digit value from 00000000 to 99999999.
            this.NcmAte.MaxLength = 8;
            ((Stimulsoft.Report.StiBase)(this.NcmAte)).Name = "NcmAte";
            this.NcmAte.Size = new System.Drawing.Size(96, 20);
            this.NcmAte.Text = "99999999";
            this.NcmAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // chkAnalitico sits at x 88 on the y 144 row, in the "De" column, 88 wide.
            this.chkAnalitico = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // chkAnalitico
            this.chkAnalitico.BackColor = System.Drawing.SystemColors.Control;
            // Starts checked. Together with chkSintetico below, both options come preselected
            // unless the user unticks one.
            this.chkAnalitico.Checked = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.chkAnalitico)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 144, 88, 24);
            this.chkAnalitico.ForeColor = System.Drawing.Color.Black;
            this.chkAnalitico.Location = new System.Drawing.Point(88, 144);
            ((Stimulsoft.Report.StiBase)(this.chkAnalitico)).Name = "chkAnalitico";
            this.chkAnalitico.Size = new System.Drawing.Size(88, 24);
            this.chkAnalitico.Text = "Analítico";
            this.chkAnalitico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)(this.chkAnalitico)).Guid = null;
            // chkSintetico sits on the same row at x 224, the "até" column, 80 wide.
            this.chkSintetico = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // chkSintetico
            this.chkSintetico.BackColor = System.Drawing.SystemColors.Control;
            // Also checked by default.
            this.chkSintetico.Checked = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.chkSintetico)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 144, 80, 24);
            this.chkSintetico.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.chkSintetico)).Guid = "fc99ee59179047e5bf9cf80bfdd0ac46";
            this.chkSintetico.Location = new System.Drawing.Point(224, 144);
            ((Stimulsoft.Report.StiBase)(this.chkSintetico)).Name = "chkSintetico";
            this.chkSintetico.Size = new System.Drawing.Size(80, 24);
            this.chkSintetico.Text = "Sintético";
            this.chkSintetico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LabelControl14 is the caption of the y 144 row. It is 24 high to match the
            // checkboxes rather than the 16 of the other captions, so MiddleLeft alignment lines
            // it up with the checkbox text.
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl14
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 56, 24);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Guid = "d47dd1a9377941c994a1558c50defc95";
            this.LabelControl14.Location = new System.Drawing.Point(8, 144);
            ((Stimulsoft.Report.StiBase)(this.LabelControl14)).Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(56, 24);
            this.LabelControl14.Text = "Relatório";
            this.LabelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
            // The form's font is set after its controls. Each control above already set the same
            // 8-point Microsoft Sans Serif explicitly.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // A new printer settings object is stored in this field and immediately assigned to
            // the report's PrinterSettings. StiPrinterSettings is a class, so both names then
            // refer to one instance, and changes made through either are visible through the
            // other.
            this.Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Analitico)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Analitico)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Analitico's watermark is attached here. Analitico_Watermark is read but not created
            // in this method, so it must already exist. In the block that follows, each Analitico
            // component gets Analitico as its Page and either the page itself or its band as its
            // Parent. Text cells are parented to the band they belong to, and bands are parented
            // directly to Analitico.
            this.Analitico.Watermark = this.Analitico_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageHeaderBand1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageHeaderBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.headerCodBarra)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.headerCodBarra)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.headerDescricao)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.headerDescricao)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.headerUnidade)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.headerUnidade)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.headerNcm)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.headerNcm)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.textCodBarra)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.textCodBarra)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.textDescricao)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.textDescricao)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.textUnidade)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.textUnidade)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.txtNcm)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.txtNcm)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Analitico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Analitico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Sintetico)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Sintetico)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Attaches the watermark configured above to Sintetico. The block below gives
            // Sintetico the same Page/Parent wiring as Analitico. Sintetico's bands are
            // PageHeaderBand2, PageFooterBand2, GroupHeaderBand4 to 6, DataBand2,
            // GroupFooterBand1, 5 and 6 and FooterBand2. GroupFooterBand1 therefore belongs to
            // Sintetico, while Analitico's group footers are numbered 2 to 4. The Form1 block
            // treats the dialog as a page in its own right, with each control's Parent set to
            // Form1.
            this.Sintetico.Watermark = this.Sintetico_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageHeaderBand2)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageHeaderBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand2)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand4)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand4));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand5)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand6)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text76)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text76)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text77)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text77)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text78)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text78)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text79)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text79)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text81)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text81)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text82)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text82)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text83)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text83)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text86)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text86)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text87)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text87)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text89)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text89)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text90)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text90)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text91)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text91)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text93)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text93)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text94)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text94)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text95)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text95)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text96)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text96)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text97)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text97)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text85)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text85)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand5)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text100)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text100)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand5));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand6)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text103)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text103)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text104)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text104)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text105)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text105)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand6));
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Sintetico));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text110)).Page = this.Sintetico;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text110)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = ((Stimulsoft.Report.StiReport)(this));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubgrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.NcmAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.chkAnalitico)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.chkAnalitico)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.chkSintetico)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.chkSintetico)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            // Each group header band and both data bands get BeginRender, EndRender and a
            // Rendering handler. In Stimulsoft, BeginRender and EndRender bracket a band's
            // rendering, and Rendering is raised as its instances are output. Subscription order
            // here does not set the order in which these events fire. This method subscribes no
            // render events on the footer bands.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            // GroupHeaderBand2's pair is subscribed after GroupHeaderBand3's. Analitico's headers
            // are listed from 3 down to 1, and Sintetico's from 6 down to 4.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // DataBand1 is Analitico's data band. Its render events are subscribed after its three
            // group headers.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Sintetico's group headers follow the same pattern as Analitico's, starting with
            // GroupHeaderBand6.
            this.GroupHeaderBand6.BeginRender += new System.EventHandler(this.GroupHeaderBand6__BeginRender);
            this.GroupHeaderBand6.EndRender += new System.EventHandler(this.GroupHeaderBand6__EndRender);
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            // DataBand2, Sintetico's data band, is the last band to get a BeginRender/EndRender
            // pair.
            this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
            this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
            // The Rendering subscriptions repeat the band order used for BeginRender/EndRender
            // above: GroupHeaderBand3 to 1, DataBand1, GroupHeaderBand6 to 4, DataBand2. That
            // gives the same eight bands one handler each.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.GroupHeaderBand6.Rendering += new System.EventHandler(this.GroupHeaderBand6__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            // Last Rendering subscription, for DataBand2. Every band given BeginRender and
            // EndRender above now also has Rendering.
            this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
            // This is a report-level EndRender rather than a band event. It runs when rendering of
            // the whole report completes, after the band events above.
            this.EndRender += new System.EventHandler(this.Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológicaWordsToEnd__EndRender);
            // Assigning a new array replaces whatever the property held, so exactly these eight
            // aggregates are registered. Each is named after one cell in a different footer band.
            // The first four belong to Analitico: Text39 (GroupFooterBand2), Text43
            // (GroupFooterBand3), Text1 (GroupFooterBand4) and Text12 (FooterBand1). The last four
            // belong to Sintetico: Text67, Text98, Text105 and Text110. The aggregate objects are
            // read, not created, here, so they must already exist.
            this.AggregateFunctions = new object[] {
                    this.Text39_Count,
                    this.Text43_Count,
                    this.Text1_Count,
                    this.Text12_Count,
                    this.Text67_Count,
                    this.Text98_Count,
                    this.Text105_Count,
                    this.Text110_Count};
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageHeaderBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text10,
                    this.Text17,
                    this.Text5});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text2});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4,
                    this.Text9});
            // Just above, the child lists of PageHeaderBand1, PageFooterBand1 and GroupHeaderBand1
            // are emptied and refilled. Clearing first keeps a repeated run from adding the same
            // texts twice, and each array's order becomes its collection order.
            // InitializeComponent4 is called last, so it sees every component created, linked and
            // subscribed here.
            this.InitializeComponent4();
        }
    }
}
