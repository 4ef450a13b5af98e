/*
 * Finishes building a Stimulsoft report in code. It completes the last footer text fields, the
 * page margins and the watermark, then builds a criteria dialog: a date range, barcode and origin
 * ranges, lookup lists beside each range box, and OK and Cancel buttons. After that it sets each
 * component's Page and Parent, hooks render events, registers the total accumulators, and fills
 * each band's, the dialog's and the report's child lists. Last, it declares the columns of seven
 * data sources, adds a SQL database and hooks a Connecting handler on each source. The Page/Parent
 * assignments and the Components lists describe the same tree and must be changed together.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    public partial class Estoque___Análise_Diária_de_Estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This is the second stage of component setup. It sets properties on Text19, FooterBand1
        /// and Page1 without creating them, so those three must already exist when it runs, or the
        /// first assignment throws a NullReferenceException. Every component created here is used
        /// again in the parenting and Components lists further down, so a creation line must stay
        /// above every later use of that component.
        /// </summary>
        public void InitializeComponent2()
        {

            //
            // Text19
            // 
            this.Text19.Interaction = null;
            // Zero inner margins let the text use the whole component rectangle. The same setting
            // is repeated on each footer text below.
            this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Number format with two decimal digits, "." as decimal separator and "," grouping
            // digits in threes. A value of 1234.5 therefore shows as two groups with two decimals,
            // 1,234.50, when these separators apply.
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // With the three false flags and a zero angle, the text is not wrapped or rotated, and
            // no trimming is applied.
            this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            // The rectangle is left, top, width and height in the report's units. Text20 starts at
            // the band's left edge and is 3.4 wide, so it ends where the 3.6 column of Text2 and
            // Text10 begins, leaving a 0.2 gap.
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 3.4, 0.4);
            this.Text20.Guid = "13be716d62934ab1a5d523995c13e3ac";
            this.Text20.Name = "Text20";
            // The displayed text comes from this GetValue handler at render time, so changing what
            // Text20 shows means editing Text20__GetValue, not a stored expression.
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            // Marks the component as showing a data column value. The actual value still comes
            // from the handler hooked just above.
            this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            // The sides are None, so no border is drawn even though a colour, width and style are
            // given. Setting any side would make these values visible.
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent fill lets the band's background show behind the text.
            this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold 8-point Arial sets this field apart from the regular 8-point number fields
            // Text2 and Text10.
            this.Text20.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text20.Interaction = null;
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text20 has no TextFormat, unlike Text19, Text2 and Text10, so its handler's string
            // is shown as returned.
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            // Text2 sits in the 3.6 column on the upper row at 0.8. Its width of 1.8 makes it end
            // at 5.4.
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.8, 1.8, 0.4);
            this.Text2.Guid = "4d78a3d5ec6740c483f9bd73b7f2301a";
            this.Text2.Name = "Text2";
            // Like Text20, its value comes from a GetValue handler, here Text2__GetValue.
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 8f);
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Uses the same two-decimal, three-digit-group format as Text19, so the numeric footer
            // fields line up in style.
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            // Text10 shares Text2's column (x 3.6, width 1.8) and Text20's row (y 2), which puts
            // it directly beside Text20's 3.4-wide label area.
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 2, 1.8, 0.4);
            this.Text10.Guid = "578ed8ea3f0c42fd95f2402107f3e53e";
            this.Text10.Name = "Text10";
            // Text10's value is supplied by Text10__GetValue when the footer renders.
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8f);
            this.Text10.Interaction = null;
            this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same numeric format as Text2, so the two values in this column print with matching
            // decimals.
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // FooterBand1
            // 
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;

            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            // Half a unit of margin on every side, so the printable width and height are each one
            // unit less than the paper size.
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.5, 0.5);
            
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point font makes any watermark text fill a large part of the page.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            // The alpha of 50 out of 255 (about 20 % opacity) draws the watermark in faint black
            // behind the page content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50,0,0,0));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // The dialog form is built as a second page of the report. Its controls follow and are
            // parented further down.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "7647c6527eee4356a64bf2e8625c7cc6";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // At 504 by 304, the form holds the 480-wide group box at x 8 (ending at 488) and the
            // button row at y 248.
            this.Form1.Size = new System.Drawing.Size(504, 304);
            // The window title asks the user to enter the criteria.
            this.Form1.Text = "Informe os Critérios";
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // The box spans y 8 to 240, so every criteria row must stay below 240 in height. The
            // buttons and footer label below it start at 248 and 256.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 480, 232);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "dd04892f5e2e4acfb5bad213037f3895";
            // Location and Size repeat the ClientRectangle values. Keep all three in agreement
            // when moving a control. The same pairing recurs on every dialog control below.
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(480, 232);
            this.GroupBoxControl1.Text = "";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // The input column starts at x 112, 8 past the end of the 96-wide labels at x 8. The
            // rows step by 32 (16, 48, 80, 112, 144, 176).
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 112, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // The short date format shows the date only, without the time part.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Guid = "b8a985c8db1549d69d258675f6ae8da5";
            this.DataInicial.Location = new System.Drawing.Point(112, 16);
            // MinDate and MaxDate bound what the picker accepts, so a value outside them cannot be
            // chosen.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(112, 20);
            // The picker starts at a fixed value. DataFinal starts at the same value, so an
            // unchanged dialog gives a range whose start and end are equal.
            this.DataInicial.Value = new System.DateTime(2006, 5, 9, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // DataFinal sits one row (32) below DataInicial at y 48, in the same 112-wide input
            // column.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 112, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "a9744cf055684979a18b105ee4d6e902";
            this.DataFinal.Location = new System.Drawing.Point(112, 48);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(112, 20);
            this.DataFinal.Value = new System.DateTime(2006, 5, 9, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // This label is 24 tall, unlike the 16-tall labels of the barcode and origin rows.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "32d175314b694195ac93aea96a12bcaf";
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            // The label text is shown as is in the dialog, so wording changes go here.
            this.LabelControl1.Text = "Dt Movimento De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "e95b99ecd60d47c8a5ac9bb4b5a41cde";
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            this.LabelControl2.Text = "Dt Movimento Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // CodBarraDe
            // 
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // The barcode start box uses the input column at y 80. It is 96 wide and ends at 208.
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 80, 96, 20);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Guid = "e00e77c1f1b74b4b81d9996eed8eda9c";
            this.CodBarraDe.Location = new System.Drawing.Point(112, 80);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // The default start code is thirteen characters, as is the end box's default, so the
            // two defaults form the widest range of thirteen-digit codes.
            this.CodBarraDe.Text = "0000000000001";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LkpCodBarraDe
            // 
            this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // The lookup starts at 216, 8 past the text box's end at 208. Its width of 256 ends it
            // at 472, inside the group box's 480.
            this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 80, 256, 20);
            this.LkpCodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodBarraDe.Guid = "0906ef36749b42999d56646f89cbc7e2";
            // The list shows product descriptions while its keys are barcodes. Both paths name
            // columns of the LstProd source declared near the end of this method, so renaming
            // those columns breaks these bindings.
            this.LkpCodBarraDe.ItemsBinding = "LstProd.DESCRICAO";
            this.LkpCodBarraDe.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraDe.Location = new System.Drawing.Point(216, 80);
            this.LkpCodBarraDe.Name = "LkpCodBarraDe";
            this.LkpCodBarraDe.SelectedItemBinding = "NULL";
            this.LkpCodBarraDe.SelectedKeyBinding = "NULL";
            this.LkpCodBarraDe.Size = new System.Drawing.Size(256, 20);
            this.LkpCodBarraDe.Text = "";
            this.LkpCodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Picking an entry runs LkpCodBarraDe_SelectedIndexChanged. That handler decides what
            // a selection does to the other controls.
            this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
            // 
            // CodBarraAte
            // 
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 112, 96, 20);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Guid = "fc06dc34e269452ca54704740ca84cd4";
            this.CodBarraAte.Location = new System.Drawing.Point(112, 112);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // The default end code of thirteen nines is the largest thirteen-digit value, paired
            // with the start box's default.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LkpCodBarraAte
            // 
            this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 112, 256, 20);
            this.LkpCodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodBarraAte.Guid = "6ab0b3fd881646cf8aa5cc656e530494";
            this.LkpCodBarraAte.ItemsBinding = "LstProd.DESCRICAO";
            // Uses the same LstProd description and barcode columns as the start lookup, so both
            // lists offer the same products.
            this.LkpCodBarraAte.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraAte.Location = new System.Drawing.Point(216, 112);
            this.LkpCodBarraAte.Name = "LkpCodBarraAte";
            this.LkpCodBarraAte.SelectedItemBinding = "NULL";
            this.LkpCodBarraAte.SelectedKeyBinding = "NULL";
            this.LkpCodBarraAte.Size = new System.Drawing.Size(256, 20);
            this.LkpCodBarraAte.Text = "";
            this.LkpCodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Selections in the end lookup run their own handler,
            // LkpCodBarraAte_SelectedIndexChanged.
            this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The barcode and origin labels are 16 tall and sit on the same y as their input
            // boxes.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "9639654152414787850d444c9de9f316";
            this.LabelControl4.Location = new System.Drawing.Point(8, 80);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Cod. Barra De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "8939922e600f4bf6bb0e7c30169abd7a";
            this.LabelControl5.Location = new System.Drawing.Point(8, 112);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Cod. Barra Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // CodOrigemDe
            // 
            this.CodOrigemDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodOrigemDe.BackColor = System.Drawing.SystemColors.Window;
            // The origin start box is on the fifth row, at y 144.
            this.CodOrigemDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 144, 96, 20);
            this.CodOrigemDe.ForeColor = System.Drawing.Color.Black;
            this.CodOrigemDe.Guid = "84867ec2f06342e58b4d8203c9b63719";
            this.CodOrigemDe.Location = new System.Drawing.Point(112, 144);
            this.CodOrigemDe.Name = "CodOrigemDe";
            // Right-to-left layout makes the short origin code line up on the right of the box.
            this.CodOrigemDe.RightToLeft  = System.Windows.Forms.RightToLeft.Yes;
            this.CodOrigemDe.Size = new System.Drawing.Size(96, 20);
            // The three-character defaults "001" and "999" bound the origin range. They are held
            // as text, while the lookup keys below are int values.
            this.CodOrigemDe.Text = "001";
            this.CodOrigemDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LkpCodOrigemDe
            // 
            this.LkpCodOrigemDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodOrigemDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodOrigemDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 144, 256, 20);
            this.LkpCodOrigemDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodOrigemDe.Guid = "5ab64aee8eff44139d4b32ad9b1f2dcf";
            this.LkpCodOrigemDe.ItemsBinding = "LstOrigem.DESCRICAO";
            // The keys come from LstOrigem.IDTELAS, declared as int further down, and the items
            // from its DESCRICAO column.
            this.LkpCodOrigemDe.KeysBinding = "LstOrigem.IDTELAS";
            this.LkpCodOrigemDe.Location = new System.Drawing.Point(216, 144);
            this.LkpCodOrigemDe.Name = "LkpCodOrigemDe";
            this.LkpCodOrigemDe.SelectedItemBinding = "Null";
            this.LkpCodOrigemDe.SelectedKeyBinding = "Null";
            this.LkpCodOrigemDe.Size = new System.Drawing.Size(256, 20);
            this.LkpCodOrigemDe.Text = "";
            this.LkpCodOrigemDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Selections run LkpCodOrigemDe_SelectedIndexChanged.
            this.LkpCodOrigemDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodOrigemDe_SelectedIndexChanged);
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 96, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "191961e89af642fca2abefc9eeee5760";
            this.LabelControl8.Location = new System.Drawing.Point(8, 144);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Cod. Origem De:";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // CodOrigemAte
            // 
            this.CodOrigemAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 176, 96, 20);
            this.CodOrigemAte.ForeColor = System.Drawing.Color.Black;
            this.CodOrigemAte.Guid = "19c745daae3a46ca9a96ee1bf5277b19";
            this.CodOrigemAte.Location = new System.Drawing.Point(112, 176);
            this.CodOrigemAte.Name = "CodOrigemAte";
            this.CodOrigemAte.RightToLeft  = System.Windows.Forms.RightToLeft.Yes;
            this.CodOrigemAte.Size = new System.Drawing.Size(96, 20);
            // The default upper origin bound is "999", the highest three-digit value.
            this.CodOrigemAte.Text = "999";
            this.CodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LkpCodOrigemAte
            // 
            this.LkpCodOrigemAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 176, 256, 20);
            this.LkpCodOrigemAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodOrigemAte.Guid = "6e6eeb83e42a49469af62a031ef3a4e5";
            this.LkpCodOrigemAte.ItemsBinding = "LstOrigem.DESCRICAO";
            this.LkpCodOrigemAte.KeysBinding = "LstOrigem.IDTELAS";
            this.LkpCodOrigemAte.Location = new System.Drawing.Point(216, 176);
            this.LkpCodOrigemAte.Name = "LkpCodOrigemAte";
            this.LkpCodOrigemAte.SelectedItemBinding = "Null";
            this.LkpCodOrigemAte.SelectedKeyBinding = "Null";
            this.LkpCodOrigemAte.Size = new System.Drawing.Size(256, 20);
            this.LkpCodOrigemAte.Text = "";
            this.LkpCodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Selections in the end lookup run LkpCodOrigemAte_SelectedIndexChanged.
            this.LkpCodOrigemAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodOrigemAte_SelectedIndexChanged);
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 96, 16);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "57233ecd1a944c4aa02330b35c5e8596";
            this.LabelControl9.Location = new System.Drawing.Point(8, 176);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 16);
            this.LabelControl9.Text = "Cod. Origem Ate:";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // The note spans 376 across the last row (y 208), which fits under the rows above
            // inside the box ending at 240.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 208, 376, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "b70b693113fb42ae8e8bafe45332c6eb";
            this.LabelControl6.Location = new System.Drawing.Point(8, 208);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(376, 16);
            // The note tells the user that a daily stock analysis step must be run in another
            // program before generating the report.
            this.LabelControl6.Text = "Obs: Realizar análise diária de estoque no ELVABEX antes de gerar o relatório.";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The group box font is set here, after its children's fonts. Parenting happens later,
            // so this position has no effect on the tree.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // This label sits on the form itself at y 256, outside the group box, level with the
            // buttons.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 256, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "c3ee9bf28fea44f88c564f5b1274b22d";
            this.LabelControl3.Location = new System.Drawing.Point(8, 256);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The OK button ends at 384, 8 before the Cancel button at 392.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 248, 96, 24);
            // An OK DialogResult closes the form with OK when the button is pressed.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "2d652062d4a64ad0a25745a3053d649c";
            this.ButtonControl1.Location = new System.Drawing.Point(288, 248);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes O the Alt-key mnemonic and is not shown as text.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Image = null;
            // Unlike Cancel, OK also runs ButtonControl1_Click.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true lets the Esc key trigger this button.
            this.ButtonControl2.Cancel = true;
            // The Cancel button at 392 with width 96 ends at 488, flush with the group box's right
            // edge (8 + 480).
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392, 248, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "746a22105f93412083dec928b83a5d94";
            this.ButtonControl2.Location = new System.Drawing.Point(392, 248);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes C the Alt-key mnemonic for "Cancelar".
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Image = null;

            Form1.ExcelSheetValue = null;
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // A new printer settings object is created and then assigned as the report's
            // PrinterSettings, so both fields refer to the same instance.
            this.Estoque___Análise_Diária_de_Estoque_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Estoque___Análise_Diária_de_Estoque_PrinterSettings;
            
            // A page is its own Page. Every band and text below points Page at Page1 and Parent at
            // the band that holds it.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // Attaches the watermark built above to the page.
            this.Page1.Watermark = this.Page1_Watermark;
            // The page footer is parented directly to Page1, as are the other bands. Text
            // components are parented to their band.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.PageFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.PageFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            // The title band's three texts follow the same Page/Parent pattern. The band's
            // Components list further down must name the same three.
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            // Group header 1 holds two texts. Headers 2 and 3 below hold six and nine.
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand2;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupHeaderBand2;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupHeaderBand2;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupHeaderBand2;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.GroupHeaderBand2;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.GroupHeaderBand2;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeaderBand3;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.GroupHeaderBand3;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.GroupHeaderBand3;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupHeaderBand3;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupHeaderBand3;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.GroupHeaderBand3;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.GroupHeaderBand3;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand3;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand3;
            // DataBand1's seven texts are rendered for each data row.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.DataBand1;
            this.Text67.Page = this.Page1;
            this.Text67.Parent = this.DataBand1;
            this.Text68.Page = this.Page1;
            this.Text68.Parent = this.DataBand1;
            this.Text69.Page = this.Page1;
            this.Text69.Parent = this.DataBand1;
            this.Text70.Page = this.Page1;
            this.Text70.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.DataBand1;
            // GroupFooterBand1 holds only Text4.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupFooterBand1;
            // GroupFooterBand2 holds ten texts and two horizontal line primitives.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupFooterBand2;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.GroupFooterBand2;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.GroupFooterBand2;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupFooterBand2;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupFooterBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupFooterBand2;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupFooterBand2;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupFooterBand2;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand2;
            this.HorizontalLinePrimitive1.Page = this.Page1;
            this.HorizontalLinePrimitive1.Parent = this.GroupFooterBand2;
            this.HorizontalLinePrimitive2.Page = this.Page1;
            this.HorizontalLinePrimitive2.Parent = this.GroupFooterBand2;
            // GroupFooterBand3 gets a page and parent but no child components in this method.
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            // FooterBand1 and its seven texts, including the four configured at the top of this
            // method, are attached here.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.FooterBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.FooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            // The dialog form is also its own Page and belongs to this report. Its controls use
            // Form1 as Page.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // The group box is the parent of the date, barcode and origin controls and the note
            // label.
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.GroupBoxControl1;
            this.LkpCodBarraDe.Page = this.Form1;
            this.LkpCodBarraDe.Parent = this.GroupBoxControl1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.GroupBoxControl1;
            this.LkpCodBarraAte.Page = this.Form1;
            this.LkpCodBarraAte.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.GroupBoxControl1;
            this.CodOrigemDe.Page = this.Form1;
            this.CodOrigemDe.Parent = this.GroupBoxControl1;
            this.LkpCodOrigemDe.Page = this.Form1;
            this.LkpCodOrigemDe.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            this.CodOrigemAte.Page = this.Form1;
            this.CodOrigemAte.Parent = this.GroupBoxControl1;
            this.LkpCodOrigemAte.Page = this.Form1;
            this.LkpCodOrigemAte.Parent = this.GroupBoxControl1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            // LabelControl3 and the two buttons are parented to Form1 directly, not to the group
            // box.
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // Render events on group headers 3 and 2: BeginRender, EndRender and Rendering. The
            // named handlers hold whatever logic runs at those points.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // The report-level EndRender handler runs once rendering of the report finishes.
            this.EndRender += new System.EventHandler(this.Estoque___Análise_Diária_de_EstoqueWordsToEnd__EndRender);
            // Nineteen accumulator objects are listed: one for Text4, three each for Text3, Text6,
            // Text14 and Text16, and six for Text22.
            this.AggregateFunctions = new object[]{
            this.Text4_Sum,
            this.Text3_Sum2,
            this.Text3_Sum3,
            this.Text3_Sum4,
            this.Text6_Sum2,
            this.Text6_Sum3,
            this.Text6_Sum4,
            this.Text14_Sum2,
            this.Text14_Sum3,
            this.Text14_Sum4,
            this.Text16_Sum2,
            this.Text16_Sum3,
            this.Text16_Sum4,
            this.Text22_Sum2,
            this.Text22_Sum3,
            this.Text22_Sum4,
            this.Text22_Sum5,
            this.Text22_Sum6,
            this.Text22_Sum7};
            
            // Each Clear before AddRange makes the band's child list exactly the components named,
            // with no leftovers or duplicates if this runs again. The list must match the Parent
            // assignments above.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text24,
                    this.Text25,
                    this.Text28});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text13,
                    this.Text5,
                    this.Text34});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text52,
                    this.Text1});
            this.GroupHeaderBand2.Components.Clear();
            // GroupHeaderBand2's six children match the six Parent assignments to it above.
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text54,
                    this.Text55,
                    this.Text56,
                    this.Text57,
                    this.Text63,
                    this.Text64});
            this.GroupHeaderBand3.Components.Clear();
            // GroupHeaderBand3 gets nine children, the largest header list.
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text53,
                    this.Text58,
                    this.Text59,
                    this.Text60,
                    this.Text61,
                    this.Text62,
                    this.Text66,
                    this.Text23,
                    this.Text26});
            this.DataBand1.Components.Clear();
            // The seven data-band texts listed here repeat for each row of the band's data.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text65,
                    this.Text67,
                    this.Text68,
                    this.Text69,
                    this.Text70,
                    this.Text21,
                    this.Text27});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text4});
            this.GroupFooterBand2.Components.Clear();
            // GroupFooterBand2's list mixes ten texts with the two horizontal lines.
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text3,
                    this.Text6,
                    this.Text7,
                    this.Text8,
                    this.Text12,
                    this.Text14,
                    this.Text15,
                    this.Text16,
                    this.Text9,
                    this.Text22,
                    this.HorizontalLinePrimitive1,
                    this.HorizontalLinePrimitive2});
            this.FooterBand1.Components.Clear();
            // The footer band's seven children include Text19, Text20, Text2 and Text10,
            // configured at the start of this method.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text11,
                    this.Text17,
                    this.Text18,
                    this.Text19,
                    this.Text20,
                    this.Text2,
                    this.Text10});
            this.Page1.Components.Clear();
            // The order of this list places the group headers before DataBand1 and the group
            // footers after it. Moving a header or footer relative to DataBand1 changes the band
            // layout.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.GroupHeaderBand3,
                    this.DataBand1,
                    this.GroupFooterBand1,
                    this.GroupFooterBand2,
                    this.GroupFooterBand3,
                    this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            // The seventeen criteria controls listed here are the group box's children, matching
            // their Parent assignments above.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.DataInicial,
                    this.DataFinal,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.CodBarraDe,
                    this.LkpCodBarraDe,
                    this.CodBarraAte,
                    this.LkpCodBarraAte,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.CodOrigemDe,
                    this.LkpCodOrigemDe,
                    this.LabelControl8,
                    this.CodOrigemAte,
                    this.LkpCodOrigemAte,
                    this.LabelControl9,
                    this.LabelControl6});
            this.Form1.Components.Clear();
            // The form's top-level children are the group box, the footer label and the two
            // buttons.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.GroupBoxControl1,
                    this.LabelControl3,
                    this.ButtonControl1,
                    this.ButtonControl2});
            this.Pages.Clear();
            // The report holds two pages: the printed Page1 and the dialog Form1.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {this.Page1,
                    this.Form1});
            // Registers the ParentENTRA relation in the dictionary.
            this.Dictionary.Relations.Add(this.ParentENTRA);
            // Declares the eleven columns of the Estoque source with their .NET types. For
            // example, QTDE, ESTOATU, PRECOCUSTO and TOTCUSTO are decimal, DTMOVIMENTO is DateTime
            // and IDMOV_ESTOQUEDIARIO is int.
            this.Estoque.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVIMENTO", "DTMOVIMENTO", "DTMOVIMENTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO", "TIPO", "TIPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDMOV_ESTOQUEDIARIO", "IDMOV_ESTOQUEDIARIO", "IDMOV_ESTOQUEDIARIO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal))});
            this.DataSources.Add(this.Estoque);
            // LstProd's CODBARRA and DESCRICAO columns are the ones the barcode lookups bind to,
            // so their names must stay as written there.
            this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            this.DataSources.Add(this.LstProd);
            // LstOrigem has IDTELAS as an int key and DESCRICAO as text, feeding the origin
            // lookups.
            this.LstOrigem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstOrigem);
            // ENTRADA has four columns: CODBARRA, TIPO, DTMOVIMENTO and a decimal TOTQTDE.
            this.ENTRADA.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO", "TIPO", "TIPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVIMENTO", "DTMOVIMENTO", "DTMOVIMENTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTQTDE", "TOTQTDE", "TOTQTDE", typeof(decimal))});
            this.DataSources.Add(this.ENTRADA);
            // totEntrada and totSaida each expose a single decimal column.
            this.totEntrada.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("TOTENTRADA", "TOTENTRADA", "TOTENTRADA", typeof(decimal))});
            this.DataSources.Add(this.totEntrada);
            this.totSaida.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("TOTSAIDA", "TOTSAIDA", "TOTSAIDA", typeof(decimal))});
            this.DataSources.Add(this.totSaida);
            // Empresa has two string columns, CODLOJA and FANTASIA.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Adds a SQL database to the dictionary. Its name and alias come first, and the
            // connection string names the server, catalog and login.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.197;Initial Catalog=LanveNex_NFE;User ID=<user>;Password=<password>", false));
            // Each of the seven sources runs its own Get…_SqlCommand handler when it connects,
            // before data is read. That handler is where the source's command is set.
            this.Estoque.Connecting += new System.EventHandler(this.GetEstoque_SqlCommand);
            this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            this.LstOrigem.Connecting += new System.EventHandler(this.GetLstOrigem_SqlCommand);
            this.ENTRADA.Connecting += new System.EventHandler(this.GetENTRADA_SqlCommand);
            this.totEntrada.Connecting += new System.EventHandler(this.GettotEntrada_SqlCommand);
            this.totSaida.Connecting += new System.EventHandler(this.GettotSaida_SqlCommand);
            // Empresa is the last source hooked. Every source added to DataSources above has a
            // matching Connecting handler.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
