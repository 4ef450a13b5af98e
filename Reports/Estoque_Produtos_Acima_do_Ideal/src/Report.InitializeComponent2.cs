/*
 * Completes the report's in-memory layout and wiring. It styles the last group footer and the
 * grand footer and fills them with text fields. It builds a dialog page with three pairs of range
 * text boxes, their labels and OK/Cancel buttons. It then links every band and control to its page
 * and parent, registers the aggregate holders and render events, fills each container's component
 * list, and declares the two data sources and the database they connect through. Fields such as
 * GroupFooterBand4, Page1, Text6, Produtos and Empresa are used here without being created, so
 * they must already be non-null when this method runs.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using Stimulsoft.Report.Engine;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            // GroupFooterBand4 only receives properties here and is never constructed, so a null
            // field would throw at this line. Its border draws only a top and a bottom rule,
            // black, width 1, solid. The shadow flag (the fifth argument) is false; 4 and the
            // trailing brush are the shadow size and colour. Every text inside this band passes
            // StiBorderSides.None instead, so only the band itself shows these two horizontal
            // lines.
            this.GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent fill leaves the band unpainted. Every text field built below also uses
            // a transparent Brush, so a row in this footer shows only the two rules and black
            // text.
            this.GroupFooterBand4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text53
            // 
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            // Rectangles are (left, top, width, height) inside the parent band. Text53 spans 10.2
            // to 12.4 and starts 0.2 below the band's top. The neighbouring fields keep a 0.2 gap
            // between them: Text54 starts at 12.6, which is 12.4 + 0.2. Keep that spacing when
            // resizing one field, or the fields will overlap.
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2,0.2,2.2,0.4);
            this.Text53.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            // Each component carries its own Guid string. When copying a block to make a new
            // field, give it a fresh, distinct value rather than reusing this one.
            this.Text53.Guid = "3cd56b2501414113870f8d98592db311";
            this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text53.Name = "Text53";
            // No fixed text is assigned. Text53__GetValue is subscribed to GetValue, and the
            // engine raises that event whenever the field needs its text, so a change to what the
            // field shows belongs in that handler.
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // A null Interaction gives the field no interactive behaviour in the viewer. Every
            // text field, band and page in this method is set the same way.
            this.Text53.Interaction = null;
            this.Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The arguments pass three false flags, a rotation angle of 0, no hotkey prefix and
            // StringTrimming.None. Text that does not fit is therefore not cut back with an
            // ellipsis. All text fields in this method use these same options.
            this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text54
            // 
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            // Text54 is the narrowest field in the footer. It is 0.6 wide and runs from 12.6 to
            // 13.2, between Text53 (ending 12.4) and Text55 (starting 13.4).
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6,0.2,0.6,0.4);
            this.Text54.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text54.Guid = "ae5ab2a6e2394a8a866b528761d5e1dc";
            this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text54.Name = "Text54";
            // Text54__GetValue supplies the text each time the engine raises GetValue, in the same
            // way as the other fields of this band.
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text54.Interaction = null;
            this.Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text55
            // 
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            // Text55 is the widest field in the footer. It is 6.8 wide and runs from 13.4 to 20.2,
            // right up to the first right-aligned number column at 20.4. Widening it means
            // shifting or narrowing Text52.
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4,0.2,6.8,0.4);
            this.Text55.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text55.Guid = "654bdada658d4b2e982c347c163c5fe6";
            this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text55.Interaction = null;
            this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            // Text1 sits at the left edge, 0 to 3.6. It is 0.6 tall where its neighbours are 0.4,
            // uses a regular rather than bold font, and is centred vertically below. Text12 in
            // FooterBand1 has exactly the same geometry and font, so the left cells of the group
            // footer and the grand footer line up.
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0,0.2,3.6,0.6);
            this.Text1.Font = new System.Drawing.Font("Arial", 8f);
            this.Text1.Guid = "4381afb9781d44d9927c032b6e6dd541";
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // Vertical centring places the text in the middle of the taller 0.6 box instead of
            // against its top. The other fields in this band keep their default vertical
            // alignment.
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Interaction = null;
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text57
            // 
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            // Text57 is the rightmost field, running from 26.4 to 27.6 (26.4 + 1.2). It is
            // right-aligned so numbers line up on their last digit. Text58 in FooterBand1 uses the
            // identical rectangle, so the group value and the grand value stack in one column.
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4,0.2,1.2,0.4);
            this.Text57.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text57.Guid = "bd0d0308d1874fd59cd999f437212324";
            this.Text57.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text57.Name = "Text57";
            // Text57 is given the DataColumn system type, unlike Text51, Text52, Text53, Text54,
            // Text55 and Text1, which keep the default. Text58 is set the same way in the grand
            // footer, and these two are the only texts in this method with a Type.
            this.Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text57.Interaction = null;
            this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // This format passes "." and "," in the reverse order from the format on Text51,
            // Text52, Text59 and Text60. It also sets the seventh argument to true where they pass
            // false. Both use 2 and 3 for the digit counts. Text58 repeats this exact format, so
            // edit the two together.
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text51
            // 
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            // Text51 and Text52 are each 2.8 wide. Text52 spans 20.4 to 23.2 and Text51 spans 23.4
            // to 26.2, so left to right the number columns are Text52, Text51, Text57. FooterBand1
            // repeats that order with Text60, Text59 and Text58 at the same positions.
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4,0.2,2.8,0.4);
            this.Text51.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text51.Guid = "bf35d6c324db4cd298c9b0ccc5ec2471";
            this.Text51.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text51.Interaction = null;
            this.Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text51, Text52, Text59 and Text60 share this format. Change all four together to
            // keep the group row and the grand row formatted alike.
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text52
            // 
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            // Text52 is the leftmost of the three right-aligned number columns. It starts at 20.4,
            // 0.2 after Text55 ends at 20.2.
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4,0.2,2.8,0.4);
            this.Text52.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text52.Guid = "5dff9e2a43cc402094089b15f67b9bb0";
            this.Text52.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text52.Interaction = null;
            this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Interaction is cleared on the band itself only after all seven of its texts have
            // been configured.
            this.GroupFooterBand4.Interaction = null;
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            // Unlike GroupFooterBand4, FooterBand1 is created in this method. It is 27.7 wide and
            // 0.8 tall. Its rightmost field ends at 27.6, so there is 0.1 to spare, and any new
            // field must stay within 27.7.
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0,13.2,27.7,0.8);
            this.FooterBand1.Guid = "a8c29ab4469445888e2c6069e80a852e";
            this.FooterBand1.Name = "FooterBand1";
            // FooterBand1 uses the same top-and-bottom black rule as GroupFooterBand4, so the
            // grand footer is framed like each group footer.
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            // Text12 mirrors Text1 in GroupFooterBand4: the same 0, 0.2, 3.6, 0.6 rectangle,
            // regular 8pt Arial and vertical centring. Changing one without the other misaligns
            // the two footers.
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0,0.2,3.6,0.6);
            this.Text12.Font = new System.Drawing.Font("Arial", 8f);
            this.Text12.Guid = "326e232e440a417b9538c7ec4335fee4";
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text12.Name = "Text12";
            // Text12__GetValue provides the text of this cell whenever the engine asks for it.
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Interaction = null;
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // Text38 spans 18.4 to 20.2. It ends exactly where Text55 ends in GroupFooterBand4,
            // and the grand footer has nothing at the positions of Text53, Text54 or the left part
            // of Text55. It is bold but keeps the default alignment, unlike the three
            // right-aligned numbers that follow.
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.4,0.2,1.8,0.4);
            this.Text38.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text38.Guid = "48633eb6b15840579cc554f0b5952b30";
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Interaction = null;
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text58
            // 
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            // Text58 copies Text57's rectangle, right alignment, DataColumn type and number
            // format, so the grand total sits directly under the group value.
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4,0.2,1.2,0.4);
            this.Text58.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text58.Guid = "570b7431bdd145d18325bd52f892edf2";
            this.Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text58.Name = "Text58";
            this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text58.Interaction = null;
            this.Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text59
            // 
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            // Text59 copies Text51 (23.4 to 26.2, right-aligned, same format), so it stacks under
            // that column.
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4,0.2,2.8,0.4);
            this.Text59.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text59.Guid = "5f161974b2384fcf94654bc57093f928";
            this.Text59.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text59.Interaction = null;
            this.Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text60
            // 
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            // Text60 copies Text52 (20.4 to 23.2, right-aligned, same format), so it stacks under
            // that column.
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4,0.2,2.8,0.4);
            this.Text60.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text60.Guid = "89a452c1a2f64d28bc865f86ea31f66e";
            this.Text60.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0,0,0,0);
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text60.Interaction = null;
            this.Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Interaction is cleared on FooterBand1 after its five texts are built, matching
            // GroupFooterBand4.
            this.FooterBand1.Interaction = null;
            // Page1 receives only property settings here, not a constructor call, so like
            // GroupFooterBand4 it must already exist. Its Excel sheet value is left null.
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Page1 gets a margin of 1 on every side. If the bands fill the printable width, the
            // page is 27.7 + 1 + 1 = 29.7 units wide.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // A new watermark is built here and attached to Page1 further down. Only its font,
            // image and brush are set: no watermark text is assigned in this method, and Image is
            // null.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            // ARGB(50, 0, 0, 0) is black at alpha 50 of 255, roughly 20 percent opaque, so any
            // watermark text drawn with this brush stays faint behind the report content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "d2d37fb032e648f699c3a78e0963491d";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The 304 by 312 size fits two columns: labels at x 8, 96 wide, and text boxes at x
            // 120 to 216. The buttons sit at y 232 to 256, and the bottom label sits at y 272 to
            // 288. Moving a control past 304 or 312 would place it outside the dialog.
            this.Form1.Size = new System.Drawing.Size(304, 312);
            this.Form1.Text = "Informe os Critérios";
            // 
            // GeneroDe
            // 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // For this control, ClientRectangle and Location/Size hold the same values, 120,16 and
            // 96 by 20. Update both sets when moving or resizing it.
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,16,96,20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Location = new System.Drawing.Point(120, 16);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(96, 20);
            // The lower bound defaults to 1 and GeneroAte defaults to 99, so the initial range is
            // 1 to 99 until the user edits it. Text is a string, so any number conversion happens
            // wherever the value is read.
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Dialog controls get a null Guid, unlike the report components above, which each
            // carry a distinct Guid string.
            this.GeneroDe.Guid = null;
            // 
            // GeneroAte
            // 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,48,96,20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Location = new System.Drawing.Point(120, 48);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(96, 28);
            // The upper bound defaults to 99, paired with the 1 in GeneroDe.
            this.GeneroAte.Text = "99";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GeneroAte.Guid = null;
            // 
            // GrupoDe
            // 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,88,96,20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Location = new System.Drawing.Point(120, 88);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(96, 20);
            // GrupoDe and GrupoAte default to 1 and 99, the same range as the Genero pair.
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GrupoDe.Guid = null;
            // 
            // GrupoAte
            // 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,120,96,20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Location = new System.Drawing.Point(120, 120);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(96, 20);
            // The default upper bound of 99 matches the other two Ate boxes.
            this.GrupoAte.Text = "99";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GrupoAte.Guid = null;
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,160,96,20);
            this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoDe.Location = new System.Drawing.Point(120, 160);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            // SubgrupoDe defaults to 0, not 1 like the other two lower bounds, so code 0 falls
            // inside the default subgroup range 0 to 99.
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.SubgrupoDe.Guid = null;
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120,192,96,20);
            this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoAte.Location = new System.Drawing.Point(120, 192);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            // SubgrupoAte is the last input row at y 192, leaving 20 between it and the buttons at
            // y 232.
            this.SubgrupoAte.Text = "99";
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.SubgrupoAte.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32,232,96,24);
            // DialogResult OK makes a click close the dialog with the OK result.
            // ButtonControl1_Click is also subscribed a few lines below, so that handler runs on
            // the same click.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(32, 232);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the following letter as the keyboard access key, so Alt+O
            // activates OK; the & itself is not displayed. "&Cancelar" on the other button does
            // the same with C.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true ties this button to the Esc key. With DialogResult Cancel, the dialog
            // closes with the Cancel result, and no click handler is attached to this button.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152,232,96,24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(152, 232);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Each label sits at x 8 at the same y as its text box: 16, 48, 88, 120, 160 and 192.
            // Move a label and its box together to keep the rows paired.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,16,96,16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,48,96,16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // This label sits below the buttons at y 272. At 136 wide it is wider than the 96 used
            // by the field labels, and it has no matching input.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,272,136,16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 272);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,88,96,16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 88);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Grupo De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,120,96,16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 120);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Grupo Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,160,96,16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 160);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Subgrupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl6.Guid = null;
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8,192,96,16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 192);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Subgrupo Ate:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl7.Guid = null;
            this.Form1.ExcelSheetValue = null;
            // The dialog's own font matches the 8pt font set on each control.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // From here on, each object gets Page, the page it belongs to, and Parent, its direct
            // container. Page1 is its own Page, and the bands have Page1 as Parent while the texts
            // have their band. These links must agree with the Components lists filled further
            // down.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // PageFooterBand1, HeaderBand1 and the group and data bands linked below are used
            // without being created here, so they too must already exist.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.PageFooterBand1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.HeaderBand1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.HeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.HeaderBand1;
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
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand3;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand3;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand3;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand3;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand3;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand3;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand3;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand3;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand3;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand3;
            // DataBand1 and its ten texts are linked like the header bands: Page1 is the Page and
            // the band is each text's Parent.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.DataBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand1;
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
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand3;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand3;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand3;
            // The seven texts created at the top of this method are linked to GroupFooterBand4
            // here. A field added to that band needs both lines, Page and Parent, as well as an
            // entry in the band's Components list.
            this.GroupFooterBand4.Page = this.Page1;
            this.GroupFooterBand4.Parent = this.Page1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand4;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand4;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand4;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand4;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand4;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand4;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand4;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.FooterBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.FooterBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.FooterBand1;
            // Form1 is its own Page and points back to this report, as Page1 does. Every dialog
            // control then gets Form1 as both Page and Parent, because the controls sit directly
            // on the form.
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
            // The three group headers and DataBand1 each get BeginRender, EndRender and Rendering
            // handlers. No footer band, text or dialog control gets a render handler in this
            // method.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender is routed to ReportWordsToEnd__EndRender, which the
            // report raises once rendering as a whole finishes.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // The 24 aggregate holders come six per footer band across four footers. Each group is
            // one Count, three Sums feeding a single field (Text37, Text56, Text57 or Text58) and
            // two more single Sums. These fields are not created here, so they must already exist.
            // Adding a total means adding its field and growing both the array size and this list.
            this.AggregateFunctions = new object[24] {
            Text39_Count,
            Text41_Sum,
            Text46_Sum,
            Text37_Sum1,
            Text37_Sum2,
            Text37_Sum3,
            Text43_Count,
            Text56_Sum1,
            Text56_Sum2,
            Text56_Sum3,
            Text44_Sum,
            Text45_Sum,
            Text1_Count,
            Text57_Sum1,
            Text57_Sum2,
            Text57_Sum3,
            Text51_Sum,
            Text52_Sum,
            Text12_Count,
            Text58_Sum1,
            Text58_Sum2,
            Text58_Sum3,
            Text59_Sum,
            Text60_Sum};
            // Clear runs before AddRange so that running this method again does not add the same
            // children twice. After it, the list holds exactly the components given here, in this
            // order.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text61});
            // HeaderBand1 holds three texts. Each was already given HeaderBand1 as its Parent
            // above, and this list must match those links.
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text62,
            this.Text64,
            this.Text5});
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
            // GroupHeaderBand3 has the most children, thirteen texts. They are listed here in the
            // same order used when setting their Page and Parent above.
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text18,
            this.Text21,
            this.Text20,
            this.Text26,
            this.Text27,
            this.Text28,
            this.Text29,
            this.Text30,
            this.Text25,
            this.Text31,
            this.Text33,
            this.Text36});
            // DataBand1 holds ten texts, matching the ten Parent assignments made for it above.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text10,
            this.Text17,
            this.Text19,
            this.Text22,
            this.Text11,
            this.Text23,
            this.Text24,
            this.Text32,
            this.Text35});
            // GroupFooterBand2 and GroupFooterBand3 each hold seven texts, the same count as
            // GroupFooterBand4.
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
            this.Text56,
            this.Text44,
            this.Text45});
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text1,
            this.Text57,
            this.Text51,
            this.Text52});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text38,
            this.Text58,
            this.Text59,
            this.Text60});
            // Page1 lists the page footer, the header, the three group headers, the data band, the
            // three group footers and the grand footer, in that order. The engine reads the bands
            // in list order, so moving a group header or footer within this list can change how
            // groups nest and which footer closes which group.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.HeaderBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.DataBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand3,
            this.GroupFooterBand4,
            this.FooterBand1});
            // The fifteen dialog controls are six text boxes, two buttons and seven labels. All of
            // them were parented to Form1 above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.SubgrupoDe,
            this.SubgrupoAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7});
            // Pages is rebuilt with two entries, the printed Page1 and the dialog Form1, so both
            // belong to the report.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // 
            // Produtos
            // 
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOIDEAL", "ESTOIDEAL", "ESTOIDEAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal))});
            // Produtos receives sixteen columns before it is added to DataSources. The codes are
            // int, the texts (including CODBARRA) are string, and the prices, margin, stock
            // quantities and totals are decimal. Each column name must match a name in the data
            // the source loads, or that column receives no value.
            this.DataSources.Add(this.Produtos);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa has two string columns. CODLOJA is typed string even though the other code
            // columns are int, so compare it as text.
            this.DataSources.Add(this.Empresa);
            // 
            // Report
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_demo;User ID=draberix;Password=<password>", false));
            // GetProdutos_SqlCommand and GetEmpresa_SqlCommand are attached to each source's
            // Connecting event, so they run when that source connects. These subscriptions come
            // last, after both sources have been added to DataSources.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
