/*
 * Builds the rest of a Stimulsoft report's object graph. It finishes the dialog page Form1 with a
 * Cancel button, caption labels, a hidden text box and an ascending/descending radio pair. It then
 * ties every band, text box and dialog control to its page and parent container. It wires render
 * handlers on the group header and data bands, the report's EndRender, Form1's LoadForm and
 * ButtonControl1's Click, and registers the six footer totals as aggregate objects. Component
 * collections are filled from the innermost containers up to the report's two pages. Finally the
 * three data sources get their column schemas, the SQL database entry and their Connecting
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all of its work is assignment to the report's
        /// fields. Some objects are created here: ButtonControl2, the LabelControl fields,
        /// Operando, GroupBoxControl2, both radio buttons and Report_PrinterSettings. Every other
        /// field it touches is only assigned properties, so a null one throws
        /// NullReferenceException on its first use here. That covers ButtonControl1, Form1, Page1,
        /// the bands, the Text fields, the dialog inputs and the data sources, which must already
        /// be constructed when this runs.
        /// </summary>
        public void InitializeComponent2()
        {
            // ButtonControl1 is not constructed here; only its image is cleared and its click
            // handler attached before the new controls are built.
            this.ButtonControl1.Image = null;
            // Attached with +=, so ButtonControl1_Click runs on each press; a second call of this
            // method on the same report would attach it again and run it twice per click.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 sits at (288, 448), the same row used for the form's buttons, and is
            // the only button this method creates.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel marks this as the form's cancel button, and the DialogResult set just below
            // is the result it hands back when pressed, so a caller testing for
            // DialogResult.Cancel sees this button.
            this.ButtonControl2.Cancel = true;
            // ClientRectangle repeats Location and Size: (288, 448, 96, 24) is Location (288, 448)
            // plus Size (96, 24). Every control below keeps the two in agreement, so moving or
            // resizing a control means editing both settings together.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 448, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(288, 448);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the letter after it as the keyboard access key, as in Windows
            // Forms, and is not drawn as a character.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // LabelControl1 and LabelControl2 are 24 tall and sit at y = 8 and y = 40, a 32-unit
            // step that the later caption pairs repeat.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Captions in the left column start at x = 8 with width 96 and so end at x = 104.
            // Operando at x = 112 therefore clears LabelControl8 on the same row.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            this.LabelControl1.Text = "Dt Movimento De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            this.LabelControl2.Text = "Dt Movimento Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // At y = 488 this label starts below the Cancel button, whose rectangle ends at y =
            // 472 (448 + 24), so the two do not overlap.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 488, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 488);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The barcode captions are 16 tall instead of 24, but their rows at y = 80 and y = 112
            // keep the same 32-unit step as the date captions.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 80);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Cod. Barra De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 112);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Cod. Barra Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl6 and LabelControl7 share row y = 200 side by side. The first spans x
            // 232 to 328 (232 + 96), leaving a 56-unit gap before the second starts at x = 384.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 200, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(232, 200);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Tipo (S) ou (E):";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(384, 200, 96, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(384, 200);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "e Tipo (S) ou (E):";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl8 shares row y = 152 with Operando.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Location = new System.Drawing.Point(8, 152);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Cod. Forn. De:";
            // Both LabelControl8 and Operando start hidden, so making only one of them visible
            // would show a caption without its box, or a box without its caption.
            this.LabelControl8.Visible = false;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl8.Guid = null;
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            // The Genero, Grupo and Subgrupo captions continue the left column in pairs 32 apart
            // (216/248, 288/320, 360/392), with 40 units between one pair and the next.
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 96, 16);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Location = new System.Drawing.Point(8, 216);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(96, 16);
            this.LabelControl10.Text = "Cod Genero De:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl10.Guid = null;
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 248, 96, 16);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Location = new System.Drawing.Point(8, 248);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(96, 16);
            this.LabelControl11.Text = "Cod Genero Ate:";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl11.Guid = null;
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 96, 16);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Location = new System.Drawing.Point(8, 288);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(96, 16);
            this.LabelControl12.Text = "Cod Grupo De:";
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl12.Guid = null;
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 320, 96, 16);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Location = new System.Drawing.Point(8, 320);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(96, 16);
            this.LabelControl13.Text = "Cod Grupo Ate:";
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl13.Guid = null;
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 360, 96, 16);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Location = new System.Drawing.Point(8, 360);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(96, 16);
            this.LabelControl14.Text = "Cod Subgrupo De:";
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl14.Guid = null;
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 392, 96, 16);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Location = new System.Drawing.Point(8, 392);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(96, 16);
            this.LabelControl15.Text = "Cod Subgrupo Ate:";
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl15.Guid = null;
            // Operando is a 40 by 20 text box that is created invisible, so the user cannot edit
            // it.
            this.Operando = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.Operando.BackColor = System.Drawing.SystemColors.Window;
            this.Operando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 152, 40, 20);
            this.Operando.ForeColor = System.Drawing.Color.Black;
            this.Operando.Location = new System.Drawing.Point(112, 152);
            this.Operando.Name = "Operando";
            this.Operando.Size = new System.Drawing.Size(40, 20);
            // Any code that reads Operando.Text gets this preset string "<>" unless something
            // assigns it first.
            this.Operando.Text = "<>";
            this.Operando.Visible = false;
            this.Operando.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Operando.Guid = null;
            // GroupBoxControl2 is the parent of both radio buttons. Sharing one parent makes them
            // a single exclusive choice. Their coordinates are relative to the box at (234, 382),
            // not to the form.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // The box spans x 234 to 514 and y 382 to 422. Its y range overlaps the Subgrupo
            // captions (360 to 408), but their x range ends at 104, and the box ends above the
            // button row at y = 448.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(234, 382, 280, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Location = new System.Drawing.Point(234, 382);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Only rbAscending starts checked, so ascending is the default order and exactly one
            // of the pair is selected when the form opens.
            this.rbAscending.Checked = true;
            // Relative to the box, (8, 16) puts this button at form position (242, 398).
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbAscending.Guid = null;
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // At x = 152 with width 96 this button ends at 248, inside the box's width of 280.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbDescending.Guid = null;
            // The group box's font and Guid are set after its children are created; nothing in
            // between reads them, so the position of these lines has no effect.
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Guid = null;
            // Form1 is built elsewhere; here it only gets an empty ExcelSheetValue, its font and
            // its load handler.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when the dialog form loads, which is before the user can touch
            // any of the inputs listed for Form1 below.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new printer-settings object is created, and the PrinterSettings assignment below
            // makes it the report's printer settings, so both names refer to the same instance.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // Each page names itself as its own Page. Every band, text box and control then gets
            // both the page it belongs to (Page) and its direct container (Parent). The Parent set
            // here is the same container whose Components collection lists the item further down,
            // so moving an item means changing both places.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // PageFooterBand1's parent is the page itself, while its texts Text6 and Text7 have
            // the band as parent; the other bands and their texts follow this same two-level
            // pattern.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand3;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand2;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand2;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.FooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.FooterBand1;
            // Every dialog input, label and button below has Page = Form1, including those whose
            // Parent is a group box rather than the form.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.LkpCodBarraDe.Page = this.Form1;
            this.LkpCodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.LkpCodBarraAte.Page = this.Form1;
            this.LkpCodBarraAte.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.CodSubGrupoDe.Page = this.Form1;
            this.CodSubGrupoDe.Parent = this.Form1;
            this.CodSubGrupoAte.Page = this.Form1;
            this.CodSubGrupoAte.Parent = this.Form1;
            this.TipoMov1.Page = this.Form1;
            this.TipoMov1.Parent = this.Form1;
            this.TipoMov2.Page = this.Form1;
            this.TipoMov2.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.lbSortingColumns.Page = this.Form1;
            // The two sorting list boxes and the four arrow buttons have GroupBoxControl1 as
            // parent, so they appear in that box's collection and not in Form1's.
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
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
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            this.Operando.Page = this.Form1;
            this.Operando.Parent = this.Form1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            this.rbAscending.Page = this.Form1;
            // The radio buttons belong to GroupBoxControl2, which is what ties their positions and
            // their exclusive selection to that box.
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // GroupHeaderBand1, GroupHeaderBand3 and DataBand1 each get three handlers:
            // BeginRender, EndRender and Rendering. All are attached with +=, so calling this
            // method twice on one report would run each handler twice per event.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering handlers are attached after the Begin/EndRender ones. Subscription
            // order across different events does not decide the order in which the engine raises
            // them.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This EndRender handler is attached to the report itself (this), not to a band.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Six aggregate objects give a count and a sum for each of three footers. The
            // Components lists below show Text22/Text23 in GroupFooterBand1, Text39/Text25 in
            // GroupFooterBand2 and Text12/Text29 in FooterBand1. That gives one pair of totals per
            // inner group, per outer group and for the whole report.
            this.AggregateFunctions = new object[] {
        this.Text22_Count,
        this.Text23_Sum,
        this.Text39_Count,
        this.Text25_Sum,
        this.Text12_Count,
        this.Text29_Sum};
            // Each Components collection is cleared before AddRange, so entries already present
            // are not listed twice. Each array matches the Parent assignments above one for one.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text21});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text18,
            this.Text19,
            this.Text20,
            this.Text26,
            this.Text27,
            this.Text8,
            this.Text17,
            this.Text3});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text10,
            this.Text11,
            this.Text1,
            this.Text15,
            this.Text9,
            this.Text4});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22,
            this.Text23,
            this.Text24});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text25,
            this.Text28});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text29,
            this.Text30});
            // The order of this array is the order of the bands on the page. GroupHeaderBand3
            // comes before GroupHeaderBand1 above DataBand1, so band 3 is the outer group and band
            // 1 the inner. Below the data, GroupFooterBand1 closes the inner group before
            // GroupFooterBand2 closes the outer. Swapping entries changes the grouping and which
            // footer totals which level.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.FooterBand1});
            // Only the six sorting controls are listed here, matching the controls whose Parent is
            // GroupBoxControl1.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            // Only Form1's direct children are listed; the sorting controls and radio buttons are
            // reached through GroupBoxControl1 and GroupBoxControl2.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.LkpCodBarraDe,
            this.CodBarraAte,
            this.LkpCodBarraAte,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodGeneroDe,
            this.CodGeneroAte,
            this.CodGrupoDe,
            this.CodGrupoAte,
            this.CodSubGrupoDe,
            this.CodSubGrupoAte,
            this.TipoMov1,
            this.TipoMov2,
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl8,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl12,
            this.LabelControl13,
            this.LabelControl14,
            this.LabelControl15,
            this.Operando,
            this.GroupBoxControl2});
            // Pages is emptied and refilled with exactly two pages, in order: the printed Page1
            // and then the dialog Form1.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Each column passes the same string three times plus the .NET type its values carry.
            // DTMOVIMENTO is DateTime, QTDE and PRECOCUSTO are decimal, and the rest are string.
            // An expression reading Produtos.QTDE, for example, therefore receives a decimal.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVIMENTO", "DTMOVIMENTO", "DTMOVIMENTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO", "TIPO", "TIPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("LOGINUSUARIO", "LOGINUSUARIO", "LOGINUSUARIO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            // Produtos is added to the data sources only after its columns are in place, and
            // LstProd and LstForn follow the same order.
            this.DataSources.Add(this.Produtos);
            // LstProd repeats four of Produtos' columns (CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO)
            // with the same names and types.
            this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            this.DataSources.Add(this.LstProd);
            // In LstForn, CODFORN is typed int, unlike the string codes in the other two sources.
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.LstForn);
            // Every data source refers to this connection by the name "LanveNexConnection", so
            // renaming it requires renaming it everywhere it is used.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=db-server.example\\sqlexpress;Initial Catalog=LanveNex_cerveja;User ID=<user>;Passwor"+
                    "d=<password>", false));
            // Each source runs its own handler when it starts connecting: Produtos runs
            // GetProdutos_SqlCommand, LstProd runs GetLstProd_SqlCommand and LstForn runs
            // GetLstForn_SqlCommand. Whatever those handlers set therefore takes effect at
            // connection time, not while this method runs.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            this.LstForn.Connecting += new System.EventHandler(this.GetLstForn_SqlCommand);
        }
    }
}
