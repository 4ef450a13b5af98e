/*
 * Completes the setup of a Stimulsoft report on stock movements: it styles the grand-total cells,
 * gives the printed page its margins and a faint watermark, and builds a criteria dialog. The
 * dialog holds date, barcode, genre, group and subgroup ranges, two sort-column lists with arrow
 * buttons, and two radio groups. Control then passes through three stages: create and style each
 * object, give each its Page and Parent, then clear and refill each container's Components list.
 * The last two stages dereference objects the first stage creates, so they cannot move above it.
 * Finally Page1 and Form1 become the report's pages, and the four data sources get their column
 * schemas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// The method configures several objects without creating them, among them Text30,
        /// FooterBand1, Page1, the group bands and the data sources. Those fields must already be
        /// non-null when it is called, or the first assignment to them throws
        /// NullReferenceException. Each Font, brush and border assigned here is a new instance, so
        /// no two components share one from this method. Handlers are attached with +=, so a second
        /// call would subscribe every handler again, and each event would then fire its handler
        /// twice.
        /// </summary>
        public void InitializeComponent2() 
        {
    
            #region StiReport Initializing

            //
            //Text30
            //
            Text30.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            // Text30 is only restyled here; it is not constructed in this method. Border sides
            // None means no border line is drawn, so the colour, width 1 and solid style only
            // matter if the sides change. The false flag, the size 4 and the black brush describe
            // a drop shadow that stays switched off.
            Text30.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background brush lets whatever lies behind the cell show through
            // instead of painting a fill.
            Text30.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold 8pt Arial sets Text30 apart from the three regular 8pt cells Text21, Text22 and
            // Text23, which share FooterBand1 with it.
            Text30.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text30.Guid = null;
            this.Text30.Interaction = null;
            Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text30.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // These text options leave the text unrotated (angle 0), with no hotkey-prefix
            // processing and no string trimming; the three leading flags are all false.
            Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            //
            //Text21
            //
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            // The three totals cells sit edge to edge on one row. Text22 spans 12.6 to 14.2 (12.6
            // + 1.6), Text21 spans 14.2 to 15.6 (14.2 + 1.4), and Text23 spans 15.6 to 17.4 (15.6
            // + 1.8). Each left edge equals the previous right edge, and all three share top 0.2
            // and height 0.4. Widening one cell without shifting its right-hand neighbour makes
            // the two overlap.
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 1.4, 0.4);
            this.Text21.Guid = "cbb3e86b57014a658074de00196f9fc9";
            this.Text21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text21.Name = "Text21";
            // With ShrinkFontToFit on, a value too long for the 1.4-wide box is drawn in a smaller
            // font to fit the box.
            this.Text21.ShrinkFontToFit = true;
            // The cell's value is supplied by Text21__GetValue, a method of this report class,
            // which the engine raises whenever it needs this cell's text.
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            // Type Totals marks the cell as a system totals field. Aggregates named Text21_Sum1
            // and Text21_Sum2 are registered with the others at the end of this method.
            this.Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text21.Font = new System.Drawing.Font("Arial", 8f);
            this.Text21.Interaction = null;
            this.Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The number format uses negative pattern 1, ',' as the decimal separator with 3
            // decimal digits, and '.' as the group separator in groups of 3. Grouping is on, local
            // settings are off, and a single space is shown for a null value. So 1234.5 renders as
            // 1.234,500 and 0 as 0,000, whatever the machine's regional settings are. Text22 and
            // Text23 use the identical format.
            this.Text21.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            //Text22
            //
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            // Text22 is the leftmost totals cell, 1.6 wide. It repeats every style setting of its
            // neighbours, so a style change usually has to be made in all three blocks to keep the
            // row uniform.
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 1.6, 0.4);
            this.Text22.Guid = "eeb8460cffd840b4a4eb0f6e5d90f532";
            this.Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text22.Name = "Text22";
            this.Text22.ShrinkFontToFit = true;
            // Text22 gets its own GetValue handler, Text22__GetValue, so each of the three cells
            // computes its value independently.
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Arial", 8f);
            this.Text22.Interaction = null;
            this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            //Text23
            //
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            // Text23 is the rightmost and widest totals cell, 1.8 wide, ending at 17.4. Its value
            // comes from Text23__GetValue and passes through the same number format as the other
            // two.
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0.2, 1.8, 0.4);
            this.Text23.Guid = "9e7f3c6147384e5e888ea4182c70acbb";
            this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text23.Name = "Text23";
            this.Text23.ShrinkFontToFit = true;
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 8f);
            this.Text23.Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            //FooterBand1
            //
            this.FooterBand1.Guid = null;
            // FooterBand1 is configured but not created here: its Guid and Interaction are
            // cleared, and its six children are attached to it near the end of the method.
            this.FooterBand1.Interaction = null;
            //
            //Page1
            //
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // StiMargins takes left, right, top and bottom, so Page1 gets 1 unit on each side and
            // 0.4 at the top and bottom, in the report's measurement unit.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 0.4, 0.4);
            //
            //Page1.Watermark
            //
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The watermark gets a 100pt Arial font and no image. It is created here, but Page1
            // only uses it once it is assigned to Page1.Watermark further down.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
            this.Page1_Watermark.Image = null;
            // FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, roughly 20 percent opacity,
            // so any watermark text stays faint.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // Page1_BeforePrint is the only page-level event wired in this method.
            this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
            //
            //Form1
            //
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // Form1 is a dialog page rather than printed output. It holds the criteria controls
            // built below, gets its own LoadForm handler, and is added to Pages after Page1.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "a5e19902e13545fa8a6031ddef9f1976";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The 560 by 410 size frames a layout whose right-hand controls all end at x = 544.
            // That holds for DataFinal (448 + 96), both lookups (216 + 328), the sort box (160 +
            // 384), the order box (384 + 160) and Cancel (448 + 96). This leaves 16 pixels to the
            // form's right edge.
            this.Form1.Size = new System.Drawing.Size(560, 410);
            this.Form1.Text = "Informe os Critérios";
            //
            //DataInicial
            //
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size carry the same numbers (112, 8, 96, 20),
            // describing one rectangle twice. Editing one without the other leaves them
            // disagreeing.
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 8, 96, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // Short format shows only the date part; the time part of Value is kept but not
            // displayed.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(112, 8);
            // MinDate and MaxDate bound what the picker accepts. DataFinal is given the identical
            // bounds, so both ends of the period share one allowed range.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            // The initial Value is a fixed literal rather than the current day. DataFinal receives
            // the same literal, so the default period is a single day unless the values are
            // changed before or while the form is shown.
            this.DataInicial.Value = new System.DateTime(2006, 5, 9, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.DataInicial.Guid = null;
            //
            //DataFinal
            //
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // DataFinal mirrors DataInicial in the right-hand column at x = 448, with the same
            // format, bounds and font. Its label LabelControl2 sits at x = 344, 104 pixels to its
            // left, just as LabelControl1 at x = 8 sits 104 pixels left of the box at 112.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(448, 8, 96, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Location = new System.Drawing.Point(448, 8);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Value = new System.DateTime(2006, 5, 9, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.DataFinal.Guid = null;
            //
            //CodBarraDe
            //
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 96, 20);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Location = new System.Drawing.Point(112, 48);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // The lower barcode default is the text "0". The value is a string, so anything that
            // compares it numerically has to convert CodBarraDe.Text first.
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodBarraDe.Guid = null;
            //
            //LkpCodBarraDe
            //
            this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // The lookup sits on the same row as CodBarraDe and starts 8 pixels after the text box
            // ends (112 + 96 = 208, lookup at 216). It runs 328 wide, to x = 544.
            this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 48, 328, 20);
            this.LkpCodBarraDe.ForeColor = System.Drawing.Color.Black;
            // The list displays LstProd.DESCRICAO while each item's key is LstProd.CODBARRA, so
            // users pick a product description but the key behind the selection is its barcode.
            // Both columns are declared on LstProd in the DataSources region below, and renaming
            // either one there breaks these bindings.
            this.LkpCodBarraDe.ItemsBinding = "LstProd.DESCRICAO";
            this.LkpCodBarraDe.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraDe.Location = new System.Drawing.Point(216, 48);
            this.LkpCodBarraDe.Name = "LkpCodBarraDe";
            this.LkpCodBarraDe.SelectedItemBinding = "NULL";
            this.LkpCodBarraDe.SelectedKeyBinding = "NULL";
            this.LkpCodBarraDe.Size = new System.Drawing.Size(328, 20);
            this.LkpCodBarraDe.Text = "";
            this.LkpCodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LkpCodBarraDe.Guid = null;
            // LkpCodBarraDe_SelectedIndexChanged, a method of this report class, runs when the
            // selection in this lookup changes. Only the two barcode lookups have a selection
            // handler wired in this method.
            this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
            //
            //CodBarraAte
            //
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 80, 96, 20);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Location = new System.Drawing.Point(112, 80);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // The upper barcode default is thirteen nines. Together with "0", the default range
            // covers every barcode of up to 13 digits when the values are compared numerically.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodBarraAte.Guid = null;
            //
            //LkpCodBarraAte
            //
            this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 80, 328, 20);
            this.LkpCodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodBarraAte.ItemsBinding = "LstProd.DESCRICAO";
            // LkpCodBarraAte binds the same two LstProd columns as LkpCodBarraDe and sits 32
            // pixels lower, at y = 80 instead of 48.
            this.LkpCodBarraAte.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraAte.Location = new System.Drawing.Point(216, 80);
            this.LkpCodBarraAte.Name = "LkpCodBarraAte";
            this.LkpCodBarraAte.SelectedItemBinding = "NULL";
            this.LkpCodBarraAte.SelectedKeyBinding = "NULL";
            this.LkpCodBarraAte.Size = new System.Drawing.Size(328, 20);
            this.LkpCodBarraAte.Text = "";
            this.LkpCodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LkpCodBarraAte.Guid = null;
            // The upper lookup has its own handler, LkpCodBarraAte_SelectedIndexChanged, separate
            // from the lower lookup's handler.
            this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
            //
            //CodGeneroDe
            //
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // Row tops in the left column are 8, 48, 80, 112, 144, 184, 216, 256 and 288. The two
            // members of each De/Ate pair are 32 apart, and the genre, group and subgroup pairs
            // are separated by 40. These code boxes are 40 wide against 96 for the barcode boxes,
            // ending at x = 152.
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 112, 40, 20);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Location = new System.Drawing.Point(112, 112);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(40, 20);
            // "001" is stored as text, so its leading zeros survive. CodGeneroAte defaults to
            // "999", making the default genre range 001 to 999.
            this.CodGeneroDe.Text = "001";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroDe.Guid = null;
            //
            //CodGeneroAte
            //
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 144, 40, 20);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Location = new System.Drawing.Point(112, 144);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(40, 20);
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroAte.Guid = null;
            //
            //CodGrupoDe
            //
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 184, 40, 20);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Location = new System.Drawing.Point(112, 184);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(40, 20);
            this.CodGrupoDe.Text = "001";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoDe.Guid = null;
            //
            //CodGrupoAte
            //
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 216, 40, 20);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Location = new System.Drawing.Point(112, 216);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(40, 20);
            // The group range defaults to "001" through "9999". Compared as strings, "9999" still
            // sorts after every three-digit code, because "999" is its prefix. Compared as
            // numbers, the range is 1 to 9999.
            this.CodGrupoAte.Text = "9999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoAte.Guid = null;
            //
            //CodSubGrupoDe
            //
            this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 256, 40, 20);
            this.CodSubGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoDe.Location = new System.Drawing.Point(112, 256);
            this.CodSubGrupoDe.Name = "CodSubGrupoDe";
            this.CodSubGrupoDe.Size = new System.Drawing.Size(40, 20);
            // The subgroup range starts at "000", one below the genre and group defaults, and ends
            // at "9999" like the group range.
            this.CodSubGrupoDe.Text = "000";
            this.CodSubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubGrupoDe.Guid = null;
            //
            //CodSubGrupoAte
            //
            this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 288, 40, 20);
            this.CodSubGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoAte.Location = new System.Drawing.Point(112, 288);
            this.CodSubGrupoAte.Name = "CodSubGrupoAte";
            this.CodSubGrupoAte.Size = new System.Drawing.Size(40, 20);
            this.CodSubGrupoAte.Text = "9999";
            this.CodSubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubGrupoAte.Guid = null;
            //
            //GroupBoxControl1
            //
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // The sort box spans x 160 to 544 and y 110 to 262. It sits just right of the genre
            // and group text boxes, which end at x = 152, so those rows share vertical space with
            // it.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 110, 384, 152);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Location = new System.Drawing.Point(160, 110);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(384, 152);
            // This caption heads the box that holds both sort lists and the four arrow buttons.
            this.GroupBoxControl1.Text = "Ordenar por:";
            //
            //lbSortingColumns
            //
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            // Positions inside a group box are relative to the box. lbSortingColumns spans x 8 to
            // 168 and y 16 to 144, and the arrow buttons occupy the column from 184 to 208.
            // lbAvailableColumns spans 224 to 376, leaving 8 pixels of margin on both sides of the
            // 384-wide box.
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 160, 128);
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(160, 128);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Neither list box receives any items in this method; both start empty here.
            this.lbSortingColumns.Guid = null;
            //
            //lbAvailableColumns
            //
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 152, 128);
            this.lbAvailableColumns.Location = new System.Drawing.Point(224, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(152, 128);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = null;
            //
            //btLeftAll
            //
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The four arrow buttons are stacked at y 24, 56, 88 and 120, 32 apart and 24 tall.
            // The last one ends at 144, level with the bottom of both list boxes.
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 24, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            // The button face is an image converted from an embedded encoded string when this
            // runs. Text stays empty, so the image is the button's only visible cue.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(184, 24);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Guid = null;
            // Each arrow button gets its own Click handler (btLeftAll_Click, btLeft_Click,
            // btRight_Click and btRightAll_Click), all methods of this report class.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            //
            //btLeft
            //
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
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
            //btRight
            //
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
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
            //btRightAll
            //
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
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
            // The sort box's Font and Guid are set only after its children have been configured.
            // Every child already has its own explicit Font, so none of them depends on this one.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = null;
            //
            //ButtonControl1
            //
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(327, 352, 96, 24);
            // DialogResult OK makes this button close the dialog with an OK result.
            // ButtonControl1_Click is also subscribed, so that handler runs on the same press.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(327, 352);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            //
            //ButtonControl2
            //
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel marks this as the dialog's cancel button, and DialogResult Cancel closes the
            // dialog with that result. Unlike the OK button, it has no Click handler.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(448, 352, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(448, 352);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            //
            //LabelControl1
            //
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Labels are 16 tall and placed 2 pixels below the top of their 20-tall input (10
            // against 8, 50 against 48, and so on). Both then centre on the same height: for the
            // first row, the input spans 8 to 28 and the label 10 to 26, each centred at 18. Every
            // left-column label is 96 wide and ends at 104, 8 pixels before the inputs at 112.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 10, 96, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 10);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Dt Movimento De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            //
            //LabelControl2
            //
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(344, 10, 96, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(344, 10);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Dt Movimento Até:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            //
            //LabelControl3
            //
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 sits at y 356 and is 16 tall, so it centres at 364 like the OK and
            // Cancel buttons (y 352, 24 tall). At 136 wide it ends at x = 144, well left of OK at
            // 327.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 356, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 356);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            //
            //LabelControl4
            //
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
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
            //LabelControl5
            //
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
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
            //LabelControl10
            //
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 114, 96, 16);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Location = new System.Drawing.Point(8, 114);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(96, 16);
            this.LabelControl10.Text = "Cod Genero De:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl10.Guid = null;
            //
            //LabelControl11
            //
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 146, 96, 16);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Location = new System.Drawing.Point(8, 146);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(96, 16);
            this.LabelControl11.Text = "Cod Genero Ate:";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl11.Guid = null;
            //
            //LabelControl12
            //
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 186, 96, 16);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Location = new System.Drawing.Point(8, 186);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(96, 16);
            this.LabelControl12.Text = "Cod Grupo De:";
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl12.Guid = null;
            //
            //LabelControl13
            //
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 218, 96, 16);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Location = new System.Drawing.Point(8, 218);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(96, 16);
            this.LabelControl13.Text = "Cod Grupo Ate:";
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl13.Guid = null;
            //
            //LabelControl14
            //
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 258, 96, 16);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Location = new System.Drawing.Point(8, 258);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(96, 16);
            this.LabelControl14.Text = "Cod Subgrupo De:";
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl14.Guid = null;
            //
            //LabelControl15
            //
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 290, 96, 16);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Location = new System.Drawing.Point(8, 290);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(96, 16);
            this.LabelControl15.Text = "Cod Subgrupo Ate:";
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl15.Guid = null;
            //
            //GroupBoxControl2
            //
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // The order-type box spans x 384 to 544 and y 270 to 334. The grouping box beside it
            // spans x 160 to 320 and y 272 to 336, so their tops differ by 2 pixels. Both end
            // above the OK and Cancel row at y = 352.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(384, 270, 160, 64);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Location = new System.Drawing.Point(384, 270);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(160, 64);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            //
            //rbAscending
            //
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // rbAscending starts checked and rbDescending does not. Both sit in GroupBoxControl2,
            // so, as with Windows Forms radio buttons in one container, only one of them is
            // checked at a time, and ascending is the default order.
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
            //rbDescending
            //
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 40, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(24, 40);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending.Guid = null;
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Guid = null;
            //
            //GroupBoxControl3
            //
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 272, 160, 64);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Guid = "2b0e201f7ead4de09791d152f9ecf433";
            this.GroupBoxControl3.Location = new System.Drawing.Point(160, 272);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(160, 64);
            this.GroupBoxControl3.Text = "Tipo de Agrupamento";
            //
            //rbData
            //
            this.rbData = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbData.BackColor = System.Drawing.SystemColors.Control;
            // rbData starts checked within GroupBoxControl3, so grouping defaults to Data. Its
            // group box is separate from the one holding rbAscending and rbDescending, so picking
            // a grouping never clears the order choice. Moving a radio button into the other box
            // would change which buttons it excludes.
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
            //rbProduto
            //
            this.rbProduto = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbProduto.BackColor = System.Drawing.SystemColors.Control;
            this.rbProduto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 40, 96, 16);
            this.rbProduto.ForeColor = System.Drawing.Color.Black;
            this.rbProduto.Guid = "e54ab4dcd8e64bc88c3a8e3ae406a2d7";
            this.rbProduto.Location = new System.Drawing.Point(24, 40);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(96, 16);
            this.rbProduto.Text = "Produto";
            this.rbProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Form1_LoadForm runs when the dialog loads. It is the only form-level event wired in
            // this method.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // This handler is attached to the report itself rather than to a band, so it runs when
            // rendering of the whole report ends.
            this.EndRender += new System.EventHandler(this.Estoque___Movimentação_CronológicaWordsToEnd__EndRender);
            #endregion StiReport Initializing
            //
            //Estoque - Movimentação Cronológica
            //
            this.Estoque___Movimentação_Cronológica_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Print Settings
            this.PrinterSettings = Estoque___Movimentação_Cronológica_PrinterSettings;
            //
            //Page1
            //
            this.Page1.Page = this.Page1;
            // Page1 names itself as its Page and this report as its Report. Every band and text
            // component below then points its Page at Page1.
            this.Page1.Report = this;
            // Only here does the watermark built earlier become Page1's watermark.
            this.Page1.Watermark = this.Page1_Watermark;
            //
            //PageFooterBand1
            //
            this.PageFooterBand1.Page = this.Page1;
            // Each component gets two links: Page names the page it renders on, and Parent names
            // the container it sits in. Setting Parent does not add the component to that
            // container's Components list; the Clear/AddRange blocks further down do that. The two
            // have to name the same container.
            this.PageFooterBand1.Parent = this.Page1;
            //
            //Text6
            //
            this.Text6.Page = this.Page1;
            // Text6, Text7 and Text37 all take PageFooterBand1 as Parent, matching the three
            // entries of that band's Components list below.
            this.Text6.Parent = this.PageFooterBand1;
            //
            //Text7
            //
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            //
            //Text37
            //
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.PageFooterBand1;
            //
            //ReportTitleBand1
            //
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            //
            //Text13
            //
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            //
            //Text5
            //
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            //
            //Text34
            //
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            //
            //GH1
            //
            this.GH1.BeginRender += new System.EventHandler(this.GH1__BeginRender);
            this.GH1.EndRender += new System.EventHandler(this.GH1__EndRender);
            this.GH1.Rendering += new System.EventHandler(this.GH1__Rendering);
            this.GH1.Page = this.Page1;
            this.GH1.Parent = this.Page1;
            //
            //txtG1Conteudo
            //
            this.txtG1Conteudo.Page = this.Page1;
            // txtG1Conteudo, txtG1Descricao and Container1 are GH1's children, and its Components
            // list below holds exactly these three.
            this.txtG1Conteudo.Parent = this.GH1;
            //
            //txtG1Descricao
            //
            this.txtG1Descricao.Page = this.Page1;
            this.txtG1Descricao.Parent = this.GH1;
            //
            //Container1
            //
            this.Container1.Page = this.Page1;
            this.Container1.Parent = this.GH1;
            //
            //GH2
            //
            this.GH2.BeginRender += new System.EventHandler(this.GH2__BeginRender);
            this.GH2.EndRender += new System.EventHandler(this.GH2__EndRender);
            this.GH2.Rendering += new System.EventHandler(this.GH2__Rendering);
            this.GH2.Page = this.Page1;
            this.GH2.Parent = this.Page1;
            //
            //txtG2Conteudo
            //
            this.txtG2Conteudo.Page = this.Page1;
            // GH2 takes eleven children: txtG2Conteudo, txtG2Descricao and nine text cells. All
            // eleven reappear, in the same order, in GH2's Components list.
            this.txtG2Conteudo.Parent = this.GH2;
            //
            //txtG2Descricao
            //
            this.txtG2Descricao.Page = this.Page1;
            this.txtG2Descricao.Parent = this.GH2;
            //
            //Text35
            //
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GH2;
            //
            //Text38
            //
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GH2;
            //
            //Text40
            //
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GH2;
            //
            //Text41
            //
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GH2;
            //
            //Text42
            //
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GH2;
            //
            //Text43
            //
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GH2;
            //
            //Text44
            //
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GH2;
            //
            //Text45
            //
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GH2;
            //
            //Text26
            //
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GH2;
            //
            //DBProdutos
            //
            this.DBProdutos.BeginRender += new System.EventHandler(this.DBProdutos__BeginRender);
            this.DBProdutos.EndRender += new System.EventHandler(this.DBProdutos__EndRender);
            this.DBProdutos.Rendering += new System.EventHandler(this.DBProdutos__Rendering);
            this.DBProdutos.Page = this.Page1;
            this.DBProdutos.Parent = this.Page1;
            //
            //Text1
            //
            this.Text1.Page = this.Page1;
            // The nine children of DBProdutos, including txtEstoAtu and txtEstoApos, take it as
            // Parent and are listed in that order in its Components list below.
            this.Text1.Parent = this.DBProdutos;
            //
            //Text4
            //
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DBProdutos;
            //
            //Text9
            //
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DBProdutos;
            //
            //txtEstoAtu
            //
            this.txtEstoAtu.Page = this.Page1;
            this.txtEstoAtu.Parent = this.DBProdutos;
            //
            //Text19
            //
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DBProdutos;
            //
            //txtEstoApos
            //
            this.txtEstoApos.Page = this.Page1;
            this.txtEstoApos.Parent = this.DBProdutos;
            //
            //Text32
            //
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.DBProdutos;
            //
            //Text10
            //
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DBProdutos;
            //
            //Text27
            //
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.DBProdutos;
            //
            //GF2
            //
            this.GF2.Page = this.Page1;
            // GF2 precedes GF1 in Page1's band list, the reverse of GH1 before GH2, so the footers
            // close the groups in the opposite order to the headers.
            this.GF2.Parent = this.Page1;
            //
            //Text25
            //
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GF2;
            //
            //Container2
            //
            this.Container2.Page = this.Page1;
            this.Container2.Parent = this.GF2;
            //
            //Text2
            //
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GF2;
            //
            //txtGF1Contador
            //
            this.txtGF1Contador.Page = this.Page1;
            // txtGF1Contador's Parent is GF2, and txtGF2Contador's Parent is GF1. Each appears in
            // the Components list of the band named in its Parent.
            this.txtGF1Contador.Parent = this.GF2;
            //
            //Text14
            //
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GF2;
            //
            //Text11
            //
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GF2;
            //
            //Text15
            //
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GF2;
            //
            //Text16
            //
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GF2;
            //
            //GF1
            //
            this.GF1.Page = this.Page1;
            this.GF1.Parent = this.Page1;
            //
            //Text8
            //
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GF1;
            //
            //Container3
            //
            this.Container3.Page = this.Page1;
            this.Container3.Parent = this.GF1;
            //
            //Text3
            //
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GF1;
            //
            //txtGF2Contador
            //
            this.txtGF2Contador.Page = this.Page1;
            this.txtGF2Contador.Parent = this.GF1;
            //
            //Text28
            //
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GF1;
            //
            //Text17
            //
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GF1;
            //
            //Text18
            //
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GF1;
            //
            //Text20
            //
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GF1;
            //
            //FooterBand1
            //
            this.FooterBand1.Page = this.Page1;
            // FooterBand1 is the last band on Page1 and holds Text12, Text29, Text30 and the three
            // totals cells Text21, Text22 and Text23.
            this.FooterBand1.Parent = this.Page1;
            //
            //Text12
            //
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            //
            //Text29
            //
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.FooterBand1;
            //
            //Text30
            //
            this.Text30.Page = this.Page1;
            // Text30 is restyled at the top of this method but only gets its Page and Parent here,
            // alongside the totals cells.
            this.Text30.Parent = this.FooterBand1;
            //
            //Text21
            //
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.FooterBand1;
            //
            //Text22
            //
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.FooterBand1;
            //
            //Text23
            //
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.FooterBand1;
            //
            //Form1
            //
            this.Form1.Page = this.Form1;
            // Form1 is its own Page and points back at this report, like Page1. Every dialog
            // control below gets Page = Form1, including those nested in group boxes, whose Parent
            // is the group box instead.
            this.Form1.Report = this;
            //
            //DataInicial
            //
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            //
            //DataFinal
            //
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            //
            //CodBarraDe
            //
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            //
            //LkpCodBarraDe
            //
            this.LkpCodBarraDe.Page = this.Form1;
            this.LkpCodBarraDe.Parent = this.Form1;
            //
            //CodBarraAte
            //
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            //
            //LkpCodBarraAte
            //
            this.LkpCodBarraAte.Page = this.Form1;
            this.LkpCodBarraAte.Parent = this.Form1;
            //
            //CodGeneroDe
            //
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            //
            //CodGeneroAte
            //
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            //
            //CodGrupoDe
            //
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            //
            //CodGrupoAte
            //
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            //
            //CodSubGrupoDe
            //
            this.CodSubGrupoDe.Page = this.Form1;
            this.CodSubGrupoDe.Parent = this.Form1;
            //
            //CodSubGrupoAte
            //
            this.CodSubGrupoAte.Page = this.Form1;
            this.CodSubGrupoAte.Parent = this.Form1;
            //
            //GroupBoxControl1
            //
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            //
            //lbSortingColumns
            //
            this.lbSortingColumns.Page = this.Form1;
            // The list boxes and arrow buttons take GroupBoxControl1 as Parent, which is why their
            // coordinates above are relative to that box.
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            //
            //lbAvailableColumns
            //
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            //
            //btLeftAll
            //
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            //
            //btLeft
            //
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            //
            //btRight
            //
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            //
            //btRightAll
            //
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            //
            //ButtonControl1
            //
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            //
            //ButtonControl2
            //
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            //
            //LabelControl1
            //
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            //
            //LabelControl2
            //
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            //
            //LabelControl3
            //
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            //
            //LabelControl4
            //
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            //
            //LabelControl5
            //
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            //
            //LabelControl10
            //
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            //
            //LabelControl11
            //
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            //
            //LabelControl12
            //
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            //
            //LabelControl13
            //
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            //
            //LabelControl14
            //
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            //
            //LabelControl15
            //
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            //
            //GroupBoxControl2
            //
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            //
            //rbAscending
            //
            this.rbAscending.Page = this.Form1;
            // Both order radios take GroupBoxControl2 as Parent; this shared container is what
            // groups them for mutual exclusion.
            this.rbAscending.Parent = this.GroupBoxControl2;
            //
            //rbDescending
            //
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            //
            //GroupBoxControl3
            //
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.Form1;
            //
            //rbData
            //
            this.rbData.Page = this.Form1;
            // Both grouping radios take GroupBoxControl3 as Parent, keeping them apart from the
            // order radios.
            this.rbData.Parent = this.GroupBoxControl3;
            //
            //rbProduto
            //
            this.rbProduto.Page = this.Form1;
            this.rbProduto.Parent = this.GroupBoxControl3;
            //PageFooterBand1
            //
            ((System.Collections.CollectionBase)(this.PageFooterBand1.Components)).Clear();
            // Each Components collection is cleared through its CollectionBase view and then
            // refilled. Running this method again therefore replaces the children instead of
            // appending duplicates. Without the Clear, AddRange would add the three footer texts a
            // second time.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text37});
            //ReportTitleBand1
            //
            ((System.Collections.CollectionBase)(this.ReportTitleBand1.Components)).Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34});
            //
            //GH2
            //
            ((System.Collections.CollectionBase)(this.GH2.Components)).Clear();
            // GH2's list holds the same eleven components, in the same order, that were given GH2
            // as Parent above.
            this.GH2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.txtG2Conteudo,
                    this.txtG2Descricao,
                    this.Text35,
                    this.Text38,
                    this.Text40,
                    this.Text41,
                    this.Text42,
                    this.Text43,
                    this.Text44,
                    this.Text45,
                    this.Text26});
            //GH1
            //
            ((System.Collections.CollectionBase)(this.GH1.Components)).Clear();
            // GH1 ends up with exactly the three children whose Parent was set to GH1.
            this.GH1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.txtG1Conteudo,
                    this.txtG1Descricao,
                    this.Container1});
            //DBProdutos
            //
            ((System.Collections.CollectionBase)(this.DBProdutos.Components)).Clear();
            // DBProdutos receives the same nine children that were given it as Parent above.
            this.DBProdutos.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text4,
                    this.Text9,
                    this.txtEstoAtu,
                    this.Text19,
                    this.txtEstoApos,
                    this.Text32,
                    this.Text10,
                    this.Text27});
            //GF2
            //
            ((System.Collections.CollectionBase)(this.GF2.Components)).Clear();
            this.GF2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text25,
                    this.Container2,
                    this.Text2,
                    this.txtGF1Contador,
                    this.Text14,
                    this.Text11,
                    this.Text15,
                    this.Text16});
            //GF1
            //
            ((System.Collections.CollectionBase)(this.GF1.Components)).Clear();
            this.GF1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Container3,
                    this.Text3,
                    this.txtGF2Contador,
                    this.Text28,
                    this.Text17,
                    this.Text18,
                    this.Text20});
            //FooterBand1
            //
            ((System.Collections.CollectionBase)(this.FooterBand1.Components)).Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12,
                    this.Text29,
                    this.Text30,
                    this.Text21,
                    this.Text22,
                    this.Text23});
            //Page1
            //
            ((System.Collections.CollectionBase)(this.Page1.Components)).Clear();
            // Page1's band order is PageFooterBand1, ReportTitleBand1, GH1, GH2, DBProdutos, GF2,
            // GF1, FooterBand1. GH1 comes before GH2 and GF2 before GF1, so the second group sits
            // inside the first and DBProdutos sits inside both. Reordering entries changes that
            // nesting.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GH1,
                    this.GH2,
                    this.DBProdutos,
                    this.GF2,
                    this.GF1,
                    this.FooterBand1});
            //GroupBoxControl1
            //
            ((System.Collections.CollectionBase)(this.GroupBoxControl1.Components)).Clear();
            // GroupBoxControl1 holds six children, the two list boxes and the four arrow buttons,
            // matching the Parent links set on each.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            //GroupBoxControl2
            //
            ((System.Collections.CollectionBase)(this.GroupBoxControl2.Components)).Clear();
            // GroupBoxControl2 holds only the two order radios, so they are the only pair that
            // exclude each other.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            //GroupBoxControl3
            //
            ((System.Collections.CollectionBase)(this.GroupBoxControl3.Components)).Clear();
            // GroupBoxControl3 holds only rbData and rbProduto.
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbData,
                    this.rbProduto});
            //Form1
            //
            ((System.Collections.CollectionBase)(this.Form1.Components)).Clear();
            // Form1 lists 28 direct children: twelve input controls, GroupBoxControl1, the two
            // buttons, eleven labels and the other two group boxes. The ten controls nested in
            // group boxes are absent here, so each control appears in exactly one Components list,
            // the one matching its Parent.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.CodBarraDe,
                    this.LkpCodBarraDe,
                    this.CodBarraAte,
                    this.LkpCodBarraAte,
                    this.CodGeneroDe,
                    this.CodGeneroAte,
                    this.CodGrupoDe,
                    this.CodGrupoAte,
                    this.CodSubGrupoDe,
                    this.CodSubGrupoAte,
                    this.GroupBoxControl1,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.LabelControl10,
                    this.LabelControl11,
                    this.LabelControl12,
                    this.LabelControl13,
                    this.LabelControl14,
                    this.LabelControl15,
                    this.GroupBoxControl2,
                    this.GroupBoxControl3});
            //Pages
            //
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            // Pages is cleared and given Page1, then Form1, so the printed page and the criteria
            // dialog are both pages of this report. Form1 is a StiForm, which makes it a dialog
            // rather than printed output.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            #region DataSources
            // Produtos gets 21 columns, each with identical source name, name and alias. DATA is
            // typed DateTime while HORA is a string, so date and time come from separate fields.
            // The quantities, stock levels, cost and the First, Last, Sum and Total values are
            // decimal, and IDTELAS is int.
            Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DATA", "DATA", "DATA", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO_MOVIMENTO", "TIPO_MOVIMENTO", "TIPO_MOVIMENTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO_BARRA", "CODIGO_BARRA", "CODIGO_BARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_PRODUTO", "QTDE_PRODUTO", "QTDE_PRODUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUE_ANTERIOR", "ESTOQUE_ANTERIOR", "ESTOQUE_ANTERIOR", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ORIGEM", "ORIGEM", "ORIGEM", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("USUARIO", "USUARIO", "USUARIO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("OBSERVACAO", "OBSERVACAO", "OBSERVACAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECO_CUSTO", "PRECO_CUSTO", "PRECO_CUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HORA", "HORA", "HORA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUE_APOS_MOVIMENTO", "ESTOQUE_APOS_MOVIMENTO", "ESTOQUE_APOS_MOVIMENTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FirstValue", "FirstValue", "FirstValue", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("LastValue", "LastValue", "LastValue", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SumFirstValueByDate", "SumFirstValueByDate", "SumFirstValueByDate", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SumLastValueByDate", "SumLastValueByDate", "SumLastValueByDate", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TotalFirstValue", "TotalFirstValue", "TotalFirstValue", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TotalLastValue", "TotalLastValue", "TotalLastValue", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CUSTO_TOTAL", "CUSTO_TOTAL", "CUSTO_TOTAL", typeof(decimal))});
            // The columns are filled before the source is added to DataSources. Produtos itself is
            // not constructed in this method.
            this.DataSources.Add(Produtos);
            Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa declares only two string columns, CODLOJA and FANTASIA.
            this.DataSources.Add(Empresa);
            // LstProd declares exactly the CODBARRA and DESCRICAO columns that both barcode
            // lookups bind to, as keys and as displayed items.
            LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(LstProd);
            // LstOrigem declares IDTELAS as int, the same type Produtos uses for its IDTELAS
            // column, so values from the two can be compared without conversion.
            LstOrigem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstOrigem is the fourth and last source added. After it come the database entry, one
            // Connecting handler per source, and the twelve aggregate fields.
            this.DataSources.Add(LstOrigem);
            #endregion DataSources
            //
            //Dictionary
            //
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=localhost;Initial Catalog=LanveNex_NFE;User ID=draberix;Password=<password>", false));
            #region ReportInitialize
            //
            //GetProdutos
            //
            Produtos.Connecting += new System.EventHandler(GetProdutos_SqlCommand);
            //
            //GetEmpresa
            //
            Empresa.Connecting += new System.EventHandler(GetEmpresa_SqlCommand);
            //
            //GetLstProd
            //
            LstProd.Connecting += new System.EventHandler(GetLstProd_SqlCommand);
            //
            //GetLstOrigem
            //
            LstOrigem.Connecting += new System.EventHandler(GetLstOrigem_SqlCommand);
            //
            //Aggregate functions
            //
            this.AggregateFunctions = new object[] {
                    Text25_Sum,
                    Text2_Count,
                    Text11_Sum1,
                    Text11_Sum2,
                    Text8_Sum,
                    Text3_Count,
                    Text17_Sum1,
                    Text17_Sum2,
                    Text12_Count,
                    Text29_Sum,
                    Text21_Sum1,
                    Text21_Sum2};
            #endregion ReportInitialize
        }
    }
}
