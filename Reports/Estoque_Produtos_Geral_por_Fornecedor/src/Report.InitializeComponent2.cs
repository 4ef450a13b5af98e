/*
 * Builds the remaining parts of the report object in code. It creates the total texts for two
 * group footers and the report footer, sets Page1's margins and a watermark, and builds two dialog
 * forms: one of range criteria and one of field checkboxes. Each component is first allocated and
 * styled, then attached to a page or form through its Page and Parent properties further down. The
 * method also assigns fields it never creates, such as Page1, GroupFooterBand3 and Text6, so those
 * must already hold instances. It ends by calling InitializeComponent3.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using System;
using System.Drawing;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Precondition: Page1, PageFooterBand1, HeaderBand1, the group header bands,
        /// GroupFooterBand2, GroupFooterBand3, DataBand1 and their child texts must already be
        /// constructed, because this method sets their properties without creating them. If any is
        /// null, the first assignment to it throws NullReferenceException and nothing after that
        /// point is wired. Each call replaces the fields it creates with fresh objects, so the
        /// handlers subscribed below attach only to the newest instances.
        /// </summary>
        public void InitializeComponent2() {
            // Text56 is one of three texts that share the column at x = 26.4 with width 1.2, one
            // in each footer: Text56 in GroupFooterBand3, Text57 in GroupFooterBand4 and Text58 in
            // FooterBand1. Its right edge is 26.4 + 1.2 = 27.6, just inside the 27.7 band width,
            // so widening it by more than 0.1 pushes it past the band.
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text56
            // 
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4, 0.2, 1.2, 0.4);
            // The Guid string identifies this component within the report. Each report text built
            // in this method carries a distinct value, so copying a block to make a new column
            // needs a new Guid as well as a new Name.
            this.Text56.Guid = "54dbfbbc77cd4d42a4290819e8e7e939";
            // Alignment is written as a numeric cast of StiTextHorAlignment. The same value 2
            // appears on all nine number-formatted texts in these footers, so a new number column
            // should copy it to line up with its neighbours.
            this.Text56.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text56.Name = "Text56";
            // The text content is not fixed at design time. When the engine evaluates Text56 it
            // raises GetValue, and the Text56__GetValue method of this partial class supplies the
            // value. Renaming that method means renaming this subscription too, or the class no
            // longer compiles.
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            // Text56, Text57 and Text58 are the only texts in this method given the
            // SystemVariables type. The other footer texts leave Type at its default.
            this.Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
            // All texts in this method use this same border: sides value 0, black colour, width 1,
            // pen style 0, then the false flag, 4 and a black brush. The two footer bands built
            // here pass the same arguments except for a sides value of 9.
            this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            // The transparent fill adds no background of its own over the band. The bands built
            // here are transparent too.
            this.Text56.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Footer totals use 8-point bold. Text1 and Text12 are the only texts in this method
            // set to the regular style, and they are also the only ones given a 0.6 height and a
            // vertical alignment.
            this.Text56.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // Interaction is set to null on every text and band constructed in this method, and on
            // Page1. A copied block should keep this assignment so the new component matches its
            // peers.
            this.Text56.Interaction = null;
            // Zero inner margins let the value use the full 1.2 width of this narrow column. The
            // other footer texts set the same zero margins.
            this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text56.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // Text56, Text57 and Text58 share this number format. Compared with the format on the
            // 20.4 and 23.4 columns, its two separator strings are swapped and its second boolean
            // is true instead of false. Keep the three column peers on identical formats so the
            // group totals and the grand total print alike.
            this.Text56.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // Every text in this method uses identical text options: three false flags, a zero
            // angle, no hotkey prefix handling and StringTrimming.None.
            this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text44 fills the column at x = 23.4 with width 2.8, ending at 26.2. That leaves a
            // 0.2 gap before the 26.4 column. Text51 and Text59 occupy the same slot in the other
            // two footers.
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text44
            // 
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 2.8, 0.4);
            this.Text44.Guid = "3520c736f0994d80986e34b4f8518311";
            this.Text44.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text44.Name = "Text44";
            // Text44__GetValue supplies this value. The rectangle, alignment and format set here
            // only decide where and how that value is laid out.
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text44.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text44.Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // Six texts share this format: the 20.4 and 23.4 columns of all three footers (Text44,
            // Text45, Text51, Text52, Text59 and Text60). Changing it on one of them while leaving
            // its peers unchanged makes the rows format differently.
            this.Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text45 spans 20.4 to 23.2. The three right-hand columns therefore sit 0.2 apart:
            // 20.4 + 2.8 = 23.2, then 23.4 + 2.8 = 26.2, then 26.4.
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text45
            // 
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.2, 2.8, 0.4);
            this.Text45.Guid = "418cd61bc174490ba9557f3deab83e2c";
            this.Text45.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text45.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text45.Interaction = null;
            this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text45.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // GroupFooterBand3 is constructed before this method runs; here only its Interaction
            // is cleared, after its last three texts have been created above. Text56, Text44 and
            // Text45 become its children only when their Parent is set in the wiring section.
            this.GroupFooterBand3.Interaction = null;
            // GroupFooterBand4 spans the full 27.7 width at y = 13.2 with a height of 0.8, so its
            // bottom edge is at 14.0. The report footer built next starts at y = 14.8.
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.2, 27.7, 0.8);
            this.GroupFooterBand4.Guid = "a253c124bbc74c79b0e5c60370816d7a";
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            // This band's border differs from the texts' border only in the sides value 9.
            // FooterBand1 uses the same value, so a change to the ruling of one footer should be
            // made on both to keep them matched.
            this.GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(9)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.GroupFooterBand4.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Text53, Text54 and Text55 form a run across GroupFooterBand4: 10.2 + 2.2 = 12.4,
            // then 12.6 + 0.6 = 13.2, then 13.4 + 6.8 = 20.2. Each is 0.2 from the next, and the
            // run ends 0.2 before the 20.4 number column. Unlike the number columns, none of them
            // sets a TextFormat or HorAlignment.
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text53
            // 
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 0.2, 2.2, 0.4);
            this.Text53.Guid = "1f5aa7e50a974689b73dbfe2e23a6f45";
            this.Text53.Name = "Text53";
            // Text53__GetValue supplies this value. No TextFormat is applied to it in this method.
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text53.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text53.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text53.Interaction = null;
            this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text53.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // At 0.6 wide, Text54 is the narrowest text in this method. With zero margins and
            // StringTrimming.None, a long value from Text54__GetValue gets no trimming.
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text54
            // 
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 0.6, 0.4);
            this.Text54.Guid = "0502b147424f4e2297cbbcb7952e3250";
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text54.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text54.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text54.Interaction = null;
            this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text54.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // At 6.8, Text55 is the widest text in this method. It fills the span from 13.4 to
            // 20.2, stopping 0.2 short of Text52's column at 20.4 in the same band.
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text55
            // 
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4, 0.2, 6.8, 0.4);
            this.Text55.Guid = "4b2b8b56e8c6418d8e20da22081fa61d";
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text55.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text55.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text55.Interaction = null;
            this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text55.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text1 sits at the left edge of GroupFooterBand4 and is taller than its neighbours.
            // Its top of 0.2 plus its height of 0.6 reaches 0.8, the band's full height, while the
            // other texts stop at 0.6. Making it any taller would overrun the band.
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text1
            // 
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            this.Text1.Guid = "6565f7b3206e433c97cafecdd6adefb4";
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // Only Text1 and Text12 set a vertical alignment, cast from the numeric value 1, which
            // places their text inside the taller 0.6 box. The 0.4-high texts leave the vertical
            // alignment at its default.
            this.Text1.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text57 mirrors Text56 inside GroupFooterBand4. It has the same rectangle, type,
            // alignment and format, and differs only in its Guid, name and GetValue handler.
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text57
            // 
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4, 0.2, 1.2, 0.4);
            this.Text57.Guid = "d3ade33017634296869a5c9b59f4162f";
            this.Text57.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            // Like Text56 and Text58, this text is marked as system-variable text.
            this.Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
            this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text57.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text57.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text57.Interaction = null;
            this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text57.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // This format is identical to Text56's, which keeps the 26.4 column formatted the same
            // way in every footer.
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text51 and Text52 are the 23.4 and 20.4 columns of GroupFooterBand4. They match
            // Text44 and Text45 of GroupFooterBand3 in size, font, alignment and format.
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text51
            // 
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 2.8, 0.4);
            this.Text51.Guid = "a403ded4598d4243b1a03c3c94797b3a";
            this.Text51.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text51.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text51.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text51.Interaction = null;
            this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text51.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // This is the format shared by the six 20.4 and 23.4 column texts.
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text52
            // 
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.2, 2.8, 0.4);
            this.Text52.Guid = "781e27d88215432f91a4f9e85bef9420";
            this.Text52.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text52.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text52.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text52.Interaction = null;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text52.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Clearing Interaction here, after its seven texts are created, completes
            // GroupFooterBand4's own settings. The seven texts are Text53, Text54, Text55, Text1,
            // Text57, Text51 and Text52.
            this.GroupFooterBand4.Interaction = null;
            // FooterBand1 repeats GroupFooterBand4's geometry at y = 14.8, with the same 27.7
            // width, 0.8 height and border. Its totals therefore line up column for column with
            // the group footers above.
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            // 
            // FooterBand1
            // 
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 14.8, 27.7, 0.8);
            this.FooterBand1.Guid = "bec8aa2cd30646ff872be344605ccefd";
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(9)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.FooterBand1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // Text12 is FooterBand1's counterpart of Text1. It has the same rectangle (x 0 to 3.6,
            // y 0.2 to 0.8), regular font and vertical alignment.
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text12
            // 
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            this.Text12.Guid = "97209113ca0548b886f5ab4d84e451d0";
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text12.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            this.Text12.Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text38 spans 18.4 to 20.2. It ends at the same x as Text55 in GroupFooterBand4 but
            // starts much further right. In FooterBand1 it is the only text between Text12 and the
            // number columns.
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text38
            // 
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.4, 0.2, 1.8, 0.4);
            this.Text38.Guid = "54902b08f09d4d94b69c5a13f8511360";
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text38.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text38.Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text58, Text59 and Text60 complete the 26.4, 23.4 and 20.4 columns for FooterBand1,
            // using the same format split as the two group footers.
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text58
            // 
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4, 0.2, 1.2, 0.4);
            this.Text58.Guid = "086a08f47c4f40d093715a88cdad6582";
            this.Text58.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
            this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text58.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text58.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text58.Interaction = null;
            this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text58.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // This is the same format as Text56 and Text57 use in the 26.4 column.
            this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text59
            // 
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 2.8, 0.4);
            this.Text59.Guid = "77d5d5ce3c3f495582a8ef274a7f8702";
            this.Text59.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text59.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text59.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text59.Interaction = null;
            this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text59.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            // This is the same format as the other 23.4 column texts, Text44 and Text51.
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            // 
            // Text60
            // 
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.2, 2.8, 0.4);
            this.Text60.Guid = "fd22f1adaa934bea87b19e53462a4c7c";
            this.Text60.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1D, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))));
            this.Text60.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text60.Interaction = null;
            this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text60.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // FooterBand1's settings end here. Its five texts are Text12, Text38, Text58, Text59
            // and Text60.
            this.FooterBand1.Interaction = null;
            // Page1 is constructed before this method; here its Excel sheet value and Interaction
            // are cleared, and its margins are set to 1 on all four sides.
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark object is built here and attached to Page1 in the wiring section
            // below. Its font is set at 100 points.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // The watermark brush is black with an alpha of 50 out of 255, about 20 percent
            // opacity, so watermark text draws faintly. No watermark text or image is assigned in
            // this method, since Image is set to null.
            this.Page1_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
            // Form1 is a dialog sized 496 by 320. It holds range criteria as text boxes paired by
            // the suffixes De and Ate, two supplier lookup boxes, their labels and two buttons.
            // Its Text is the form's title.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // 
            // Form1
            // 
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "3f0a4e1df49f480e864388810842a087";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(496, 320);
            this.Form1.Text = "Informe os Critérios";
            // GeneroDe and GeneroAte share x = 112, sit at y = 16 and 48, and default to "1" and
            // "9999". Text box values are strings. Code that compares them as numbers has to parse
            // them, and nothing in this method rejects empty or non-numeric input.
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // GeneroDe
            // 
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size repeat the same numbers (112, 16, 96, 20). This
            // method sets them independently, so moving a control means updating both.
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 96, 20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Location = new System.Drawing.Point(112, 16);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(96, 20);
            // This default is the initial contents of the text box as a string, not a number.
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroDe.Guid = null;
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // GeneroAte
            // 
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 96, 20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Location = new System.Drawing.Point(112, 48);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(96, 20);
            this.GeneroAte.Text = "9999";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroAte.Guid = null;
            // GrupoDe and GrupoAte form a second column at x = 328, on the same rows as the Genero
            // boxes, and default to "1" and "99999". Their right edge, 328 + 96 = 424, stays
            // inside the 496-wide form.
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // GrupoDe
            // 
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328, 16, 96, 20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Location = new System.Drawing.Point(328, 16);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(96, 20);
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoDe.Guid = null;
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // GrupoAte
            // 
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328, 48, 96, 20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Location = new System.Drawing.Point(328, 48);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(96, 20);
            this.GrupoAte.Text = "99999";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoAte.Guid = null;
            // The Subgrupo pair returns to x = 112 on rows 88 and 120 and defaults to "0" and
            // "99999". Its default range therefore starts below the Genero and Grupo ranges, which
            // both start at "1".
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 88, 96, 20);
            this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoDe.Location = new System.Drawing.Point(112, 88);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoDe.Guid = null;
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 120, 96, 20);
            this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoAte.Location = new System.Drawing.Point(112, 120);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoAte.Text = "99999";
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoAte.Guid = null;
            // ButtonControl1 is the OK button at (136, 240). It sets DialogResult to OK and also
            // subscribes ButtonControl1_Click. The ampersand in "&OK" marks O as the keyboard
            // access key.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 240, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(136, 240);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 at (256, 240) leaves a 24-unit gap after ButtonControl1, which ends
            // at 136 + 96 = 232. Cancel = true together with DialogResult.Cancel makes it the
            // form's cancel button. No Click handler is subscribed to it in this method.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 240, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(256, 240);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // Labels sit at x = 8 with width 96, ending at 104, which leaves 8 units before the
            // text boxes at 112. Each label shares its box's y value, so each caption lines up
            // with its input.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl1
            // 
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl2
            // 
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl3
            // 
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 sits at y = 280, below the buttons. Its bottom, 280 + 16 = 296, stays
            // inside the form height of 320. At 136 wide it is the widest label on the form.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 280);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) Northwind Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl4
            // 
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl4 and LabelControl5 caption the Grupo boxes and span x = 224 to 320,
            // leaving 8 units before the boxes at 328.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(224, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Grupo De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl5
            // 
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 48, 96, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(224, 48);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Grupo Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl6
            // 
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl6 and LabelControl7 label the Subgrupo boxes at rows 88 and 120, in the
            // left label column.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 88);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Subgrupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl7
            // 
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 96, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 120);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Subgrupo Ate:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            // CodFornDe defaults to "0" and CodFornAte to "999999", the widest default range on
            // the form. Unlike the earlier boxes, these carry Guid strings. Each shares its row
            // (160 and 192) with a lookup box to its right.
            this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodFornDe
            // 
            this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 160, 96, 20);
            this.CodFornDe.ForeColor = System.Drawing.Color.Black;
            this.CodFornDe.Guid = "80a23114277148ad9ee8d42964acae4f";
            this.CodFornDe.Location = new System.Drawing.Point(112, 160);
            this.CodFornDe.Name = "CodFornDe";
            this.CodFornDe.Size = new System.Drawing.Size(96, 20);
            this.CodFornDe.Text = "0";
            this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The lookup shows the LstFornecedores.RAZAOSOCIAL column as its items and keeps
            // LstFornecedores.CODFORN as its keys, so each visible entry is paired with a key from
            // the same data row. Its right edge, 216 + 264 = 480, fits inside the 496-wide form.
            this.LkpCodFornDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodFornDe
            // 
            this.LkpCodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 160, 264, 20);
            this.LkpCodFornDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFornDe.Guid = "b3b06d0ac8724828a5c747946ca68ebf";
            this.LkpCodFornDe.ItemsBinding = "LstFornecedores.RAZAOSOCIAL";
            this.LkpCodFornDe.KeysBinding = "LstFornecedores.CODFORN";
            this.LkpCodFornDe.Location = new System.Drawing.Point(216, 160);
            this.LkpCodFornDe.Name = "LkpCodFornDe";
            // Both selected bindings hold the text "NULL", not a column path like the ItemsBinding
            // and KeysBinding values above.
            this.LkpCodFornDe.SelectedItemBinding = "NULL";
            this.LkpCodFornDe.SelectedKeyBinding = "NULL";
            this.LkpCodFornDe.Size = new System.Drawing.Size(264, 20);
            // The lookup starts with empty text. CodFornDe, on the same row, starts with "0".
            this.LkpCodFornDe.Text = "";
            this.LkpCodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LkpCodFornDe_SelectedIndexChanged runs whenever the chosen entry changes. This
            // method sets no link between the lookup and CodFornDe other than placing them on the
            // same row.
            this.LkpCodFornDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornDe_SelectedIndexChanged);
            this.CodFornAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodFornAte
            // 
            this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 192, 96, 20);
            this.CodFornAte.ForeColor = System.Drawing.Color.Black;
            this.CodFornAte.Guid = "c3cd74650ff84757aa0f0467ec295871";
            this.CodFornAte.Location = new System.Drawing.Point(112, 192);
            this.CodFornAte.Name = "CodFornAte";
            this.CodFornAte.Size = new System.Drawing.Size(96, 20);
            this.CodFornAte.Text = "999999";
            this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LkpCodFornAte mirrors LkpCodFornDe on row 192, with the same item and key columns
            // and its own SelectedIndexChanged handler.
            this.LkpCodFornAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodFornAte
            // 
            this.LkpCodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 192, 264, 20);
            this.LkpCodFornAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFornAte.Guid = "ffc8f2e702a74e1282c5506e4d85628f";
            this.LkpCodFornAte.ItemsBinding = "LstFornecedores.RAZAOSOCIAL";
            this.LkpCodFornAte.KeysBinding = "LstFornecedores.CODFORN";
            this.LkpCodFornAte.Location = new System.Drawing.Point(216, 192);
            this.LkpCodFornAte.Name = "LkpCodFornAte";
            this.LkpCodFornAte.SelectedItemBinding = "NULL";
            this.LkpCodFornAte.SelectedKeyBinding = "NULL";
            this.LkpCodFornAte.Size = new System.Drawing.Size(264, 20);
            this.LkpCodFornAte.Text = "";
            this.LkpCodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // This handler is separate from LkpCodFornDe's, so each lookup's selection is handled
            // by its own method.
            this.LkpCodFornAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornAte_SelectedIndexChanged);
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl8
            // 
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl8 and LabelControl9 are 24 units high instead of 16, their captions end
            // in a space, and they label the supplier rows at 160 and 192.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 96, 24);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "44d7a187968446a29055ee611d346c14";
            this.LabelControl8.Location = new System.Drawing.Point(8, 160);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 24);
            this.LabelControl8.Text = "Fornecedor De: ";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl9
            // 
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 96, 24);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "020a81e66b474b5cbd3b75beba468122";
            this.LabelControl9.Location = new System.Drawing.Point(8, 192);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 24);
            this.LabelControl9.Text = "Fornecedor Até: ";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1's own font is set after its controls, each of which already gets the same
            // 8-point font explicitly. A font change therefore has to be made on each control as
            // well.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form2, sized 320 by 256, offers ten checkboxes in GroupBoxControl3 plus OK and
            // Cancel buttons. The checkbox names use the same suffixes as the header and text
            // components wired below (CodBarra, Descricao, Unidade and so on). Nothing in this
            // method links a checkbox to a column.
            this.Form2 = new Stimulsoft.Report.Dialogs.StiForm();
            // 
            // Form2
            // 
            this.Form2.BackColor = System.Drawing.SystemColors.Control;
            this.Form2.Guid = "9c981a8476a8474b9dc4d525d279d1d0";
            this.Form2.Location = new System.Drawing.Point(0, 0);
            this.Form2.Name = "Form2";
            this.Form2.Size = new System.Drawing.Size(320, 256);
            this.Form2.Text = "Selecione abaixo os campos que deseja imprimir";
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            // 
            // GroupBoxControl3
            // 
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            // The group box spans x = 8 to 304 and y = 8 to 192. The ten checkboxes are stacked
            // from y = 16 in steps of 16, so the last one, at 160, ends at 176 and stays inside
            // the box's 184 height.
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 296, 184);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(296, 184);
            this.GroupBoxControl3.Text = "Campos disponíveis :";
            this.cbCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbCodBarra
            // 
            this.cbCodBarra.BackColor = System.Drawing.SystemColors.Control;
            // Every checkbox on Form2 starts checked, so all ten fields are selected until the
            // user clears one.
            this.cbCodBarra.Checked = true;
            // Each checkbox is 256 wide at x = 8, ending at 264, inside the 296-wide group box.
            this.cbCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 256, 16);
            this.cbCodBarra.ForeColor = System.Drawing.Color.Black;
            this.cbCodBarra.Location = new System.Drawing.Point(8, 16);
            this.cbCodBarra.Name = "cbCodBarra";
            this.cbCodBarra.Size = new System.Drawing.Size(256, 16);
            this.cbCodBarra.Text = "Código de Barra";
            this.cbCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbCodBarra.Guid = null;
            this.cbDescricao = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbDescricao
            // 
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
            // 
            // cbUnidade
            // 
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
            this.cbPrecoCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbPrecoCusto
            // 
            this.cbPrecoCusto.BackColor = System.Drawing.SystemColors.Control;
            this.cbPrecoCusto.Checked = true;
            this.cbPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 256, 16);
            this.cbPrecoCusto.ForeColor = System.Drawing.Color.Black;
            this.cbPrecoCusto.Location = new System.Drawing.Point(8, 64);
            this.cbPrecoCusto.Name = "cbPrecoCusto";
            this.cbPrecoCusto.Size = new System.Drawing.Size(256, 16);
            this.cbPrecoCusto.Text = "Custo";
            this.cbPrecoCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbPrecoCusto.Guid = null;
            this.cbPrecoVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbPrecoVenda
            // 
            this.cbPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
            this.cbPrecoVenda.Checked = true;
            this.cbPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 256, 16);
            this.cbPrecoVenda.ForeColor = System.Drawing.Color.Black;
            this.cbPrecoVenda.Location = new System.Drawing.Point(8, 80);
            this.cbPrecoVenda.Name = "cbPrecoVenda";
            this.cbPrecoVenda.Size = new System.Drawing.Size(256, 16);
            this.cbPrecoVenda.Text = "Preco de Venda";
            this.cbPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbPrecoVenda.Guid = null;
            this.cbEstoMin = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbEstoMin
            // 
            this.cbEstoMin.BackColor = System.Drawing.SystemColors.Control;
            this.cbEstoMin.Checked = true;
            this.cbEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 256, 16);
            this.cbEstoMin.ForeColor = System.Drawing.Color.Black;
            this.cbEstoMin.Location = new System.Drawing.Point(8, 96);
            this.cbEstoMin.Name = "cbEstoMin";
            this.cbEstoMin.Size = new System.Drawing.Size(256, 16);
            this.cbEstoMin.Text = "Estoque Mínimo";
            this.cbEstoMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbEstoMin.Guid = null;
            this.cbEstoAtu = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbEstoAtu
            // 
            this.cbEstoAtu.BackColor = System.Drawing.SystemColors.Control;
            this.cbEstoAtu.Checked = true;
            this.cbEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 256, 16);
            this.cbEstoAtu.ForeColor = System.Drawing.Color.Black;
            this.cbEstoAtu.Location = new System.Drawing.Point(8, 112);
            this.cbEstoAtu.Name = "cbEstoAtu";
            this.cbEstoAtu.Size = new System.Drawing.Size(256, 16);
            this.cbEstoAtu.Text = "Estoque Atual";
            this.cbEstoAtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbEstoAtu.Guid = null;
            this.cbValorCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbValorCusto
            // 
            this.cbValorCusto.BackColor = System.Drawing.SystemColors.Control;
            this.cbValorCusto.Checked = true;
            this.cbValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 256, 16);
            this.cbValorCusto.ForeColor = System.Drawing.Color.Black;
            this.cbValorCusto.Location = new System.Drawing.Point(8, 128);
            this.cbValorCusto.Name = "cbValorCusto";
            this.cbValorCusto.Size = new System.Drawing.Size(256, 16);
            this.cbValorCusto.Text = "Valor Custo";
            this.cbValorCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbValorCusto.Guid = null;
            this.cbValorVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbValorVenda
            // 
            this.cbValorVenda.BackColor = System.Drawing.SystemColors.Control;
            this.cbValorVenda.Checked = true;
            this.cbValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 256, 16);
            this.cbValorVenda.ForeColor = System.Drawing.Color.Black;
            this.cbValorVenda.Location = new System.Drawing.Point(8, 144);
            this.cbValorVenda.Name = "cbValorVenda";
            this.cbValorVenda.Size = new System.Drawing.Size(256, 16);
            this.cbValorVenda.Text = "Valor Venda";
            this.cbValorVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbValorVenda.Guid = null;
            // cbMargBruta is the tenth and lowest checkbox, at y = 160.
            this.cbMargBruta = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            // 
            // cbMargBruta
            // 
            this.cbMargBruta.BackColor = System.Drawing.SystemColors.Control;
            this.cbMargBruta.Checked = true;
            this.cbMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 256, 16);
            this.cbMargBruta.ForeColor = System.Drawing.Color.Black;
            this.cbMargBruta.Location = new System.Drawing.Point(8, 160);
            this.cbMargBruta.Name = "cbMargBruta";
            this.cbMargBruta.Size = new System.Drawing.Size(256, 16);
            this.cbMargBruta.Text = "% Margem";
            this.cbMargBruta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cbMargBruta.Guid = null;
            // The group box's font and Guid are set after its checkboxes are created, in the same
            // way Form1's font is set after its controls.
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl3.Guid = null;
            // btOk at (104, 200) sits below the group box, whose bottom is 8 + 184 = 192. Default
            // = true makes it the form's accept button, DialogResult gives OK, and btOk_Click runs
            // on click.
            this.btOk = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // btOk
            // 
            this.btOk.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 200, 96, 24);
            this.btOk.Default = true;
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.ForeColor = System.Drawing.Color.Black;
            this.btOk.Location = new System.Drawing.Point(104, 200);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 24);
            this.btOk.Text = "Ok";
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btOk.Guid = null;
            this.btOk.Image = null;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // btCancel starts at 208, 8 units after btOk ends (104 + 96 = 200), and ends at 304,
            // in line with the group box's right edge. It returns Cancel, and no Click handler is
            // subscribed to it here.
            this.btCancel = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // btCancel
            // 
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
            this.Form2.ExcelSheetValue = null;
            this.Form2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A fresh StiPrinterSettings is created, and the report's PrinterSettings is pointed
            // at the same object held in Report_PrinterSettings.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // 
            // Report
            // 
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // The watermark built above becomes Page1's watermark here.
            this.Page1.Watermark = this.Page1_Watermark;
            // Bands take Page1 as both Page and Parent, while texts take Page1 as Page and their
            // band as Parent. A text's ClientRectangle is measured inside that parent band, which
            // is why every footer text starts at y = 0.2 whatever the band's own y.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.PageFooterBand1;
            // HeaderBand1 holds Text10, Text17 and Text5.
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.HeaderBand1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.HeaderBand1;
            // GroupHeaderBand4 holds Text11, Text13 and Text19.
            this.GroupHeaderBand4.Page = this.Page1;
            this.GroupHeaderBand4.Parent = this.Page1;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand4;
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.GroupHeaderBand4;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand4;
            // GroupHeaderBand1 holds Text3, Text4 and Text9.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            // GroupHeaderBand2 holds Text8, Text14 and Text15.
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // Text8
            // 
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand2;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand2;
            // GroupHeaderBand3 holds Text16, Text18 and Text21, followed by the ten header
            // components for the fields listed on Form2.
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand3;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand3;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            // 
            // headerCodBarra
            // 
            this.headerCodBarra.Page = this.Page1;
            // The header components all go into GroupHeaderBand3. There are ten of them, each
            // sharing a suffix with one checkbox on Form2.
            this.headerCodBarra.Parent = this.GroupHeaderBand3;
            // 
            // headerDescricao
            // 
            this.headerDescricao.Page = this.Page1;
            this.headerDescricao.Parent = this.GroupHeaderBand3;
            // 
            // headerUnidade
            // 
            this.headerUnidade.Page = this.Page1;
            this.headerUnidade.Parent = this.GroupHeaderBand3;
            // 
            // headerPrecoCusto
            // 
            this.headerPrecoCusto.Page = this.Page1;
            this.headerPrecoCusto.Parent = this.GroupHeaderBand3;
            // 
            // headerPrecoVenda
            // 
            this.headerPrecoVenda.Page = this.Page1;
            this.headerPrecoVenda.Parent = this.GroupHeaderBand3;
            // 
            // headerEstoAtu
            // 
            this.headerEstoAtu.Page = this.Page1;
            this.headerEstoAtu.Parent = this.GroupHeaderBand3;
            // 
            // headerValorCusto
            // 
            this.headerValorCusto.Page = this.Page1;
            this.headerValorCusto.Parent = this.GroupHeaderBand3;
            // 
            // headerEstoMin
            // 
            this.headerEstoMin.Page = this.Page1;
            this.headerEstoMin.Parent = this.GroupHeaderBand3;
            // 
            // headerValorVenda
            // 
            this.headerValorVenda.Page = this.Page1;
            this.headerValorVenda.Parent = this.GroupHeaderBand3;
            // 
            // headerMargBruta
            // 
            this.headerMargBruta.Page = this.Page1;
            this.headerMargBruta.Parent = this.GroupHeaderBand3;
            // DataBand1 receives ten text components with the same suffixes as the headers. A new
            // field needs both a header in GroupHeaderBand3 and a text here, each with its own
            // Page and Parent lines.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // 
            // textCodBarra
            // 
            this.textCodBarra.Page = this.Page1;
            this.textCodBarra.Parent = this.DataBand1;
            // 
            // textDescricao
            // 
            this.textDescricao.Page = this.Page1;
            this.textDescricao.Parent = this.DataBand1;
            // 
            // textPrecoCusto
            // 
            this.textPrecoCusto.Page = this.Page1;
            this.textPrecoCusto.Parent = this.DataBand1;
            // 
            // textPrecoVenda
            // 
            this.textPrecoVenda.Page = this.Page1;
            this.textPrecoVenda.Parent = this.DataBand1;
            // 
            // textEstoAtu
            // 
            this.textEstoAtu.Page = this.Page1;
            this.textEstoAtu.Parent = this.DataBand1;
            // 
            // textUnidade
            // 
            this.textUnidade.Page = this.Page1;
            this.textUnidade.Parent = this.DataBand1;
            // 
            // textValorCusto
            // 
            this.textValorCusto.Page = this.Page1;
            this.textValorCusto.Parent = this.DataBand1;
            // 
            // textEstoMin
            // 
            this.textEstoMin.Page = this.Page1;
            this.textEstoMin.Parent = this.DataBand1;
            // 
            // textValorVenda
            // 
            this.textValorVenda.Page = this.Page1;
            this.textValorVenda.Parent = this.DataBand1;
            // 
            // textMargBruta
            // 
            this.textMargBruta.Page = this.Page1;
            this.textMargBruta.Parent = this.DataBand1;
            // GroupFooterBand2 receives seven texts: Text39, Text40, Text41, Text42, Text46,
            // Text47 and Text37.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            // 
            // Text40
            // 
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand2;
            // 
            // Text41
            // 
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand2;
            // 
            // Text42
            // 
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand2;
            // 
            // Text46
            // 
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupFooterBand2;
            // 
            // Text47
            // 
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand2;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            // GroupFooterBand3 receives Text43, Text48, Text49 and Text50, plus the three texts
            // built at the top of this method.
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            // 
            // Text43
            // 
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GroupFooterBand3;
            // 
            // Text48
            // 
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand3;
            // 
            // Text49
            // 
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupFooterBand3;
            // 
            // Text50
            // 
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupFooterBand3;
            // 
            // Text56
            // 
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand3;
            // 
            // Text44
            // 
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand3;
            // 
            // Text45
            // 
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand3;
            // GroupFooterBand4 receives the seven texts built for it above.
            this.GroupFooterBand4.Page = this.Page1;
            this.GroupFooterBand4.Parent = this.Page1;
            // 
            // Text53
            // 
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand4;
            // 
            // Text54
            // 
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand4;
            // 
            // Text55
            // 
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand4;
            // 
            // Text1
            // 
            this.Text1.Page = this.Page1;
            // Text1 joins GroupFooterBand4. Its 0.8 reach matches this band's 0.8 height.
            this.Text1.Parent = this.GroupFooterBand4;
            // 
            // Text57
            // 
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand4;
            // 
            // Text51
            // 
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand4;
            // 
            // Text52
            // 
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand4;
            // FooterBand1 receives Text12, Text38, Text58, Text59 and Text60.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // 
            // Text12
            // 
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            // 
            // Text38
            // 
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            // 
            // Text58
            // 
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.FooterBand1;
            // 
            // Text59
            // 
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.FooterBand1;
            // 
            // Text60
            // 
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.FooterBand1;
            // Form1 is its own Page and is linked to this report. Its controls take Form1 as both
            // Page and Parent, so their Location values are measured within the form.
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
            // Both buttons are attached to Form1 here, along with their DialogResult and Cancel
            // settings from above.
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // LabelControl3 is the last control given a Page and Parent in this method.
            // LabelControl4 to LabelControl9, the supplier boxes and lookups, and all of Form2 and
            // its controls receive none here.
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // This call comes only after every field assigned above exists. Moving it earlier
            // would run InitializeComponent3 while fields created further down are still
            // unassigned.
            this.InitializeComponent3();
        }
    }
}
