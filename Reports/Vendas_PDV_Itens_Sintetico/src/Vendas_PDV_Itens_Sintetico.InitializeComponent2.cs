/*
 * Finishes assembling a Stimulsoft report object with two pages: a printed layout (Page1) and a
 * parameter dialog (Form1). It first creates the left-column range labels, a footer label and a
 * sort-order group box with two radio buttons. It then links every band, container, text box and
 * dialog control to its owning page and immediate parent, and subscribes render and form events to
 * handler methods on this class. Child collections are filled from the innermost containers
 * outward to the page, the form and the report's Pages list. Finally it declares the columns of
 * four data sources, registers an SQL database entry and hooks a Connecting handler onto each
 * source.
 */
namespace Reports {
    public partial class Vendas_PDV___Itens_Sintético : Stimulsoft.Report.StiReport {
        /// <summary>
        /// Only assigns properties and collections on fields of this report, so Page1, Form1, the
        /// bands, text boxes, aggregate objects, data sources and the controls it does not create
        /// itself must already exist when it runs. A null in any of them makes the first member
        /// access on it throw. Component collections are cleared before they are refilled, so a
        /// second call leaves the same children. Event handlers, however, are attached with +=, so
        /// each further call adds one more subscription and every handler then runs once more per
        /// event.
        /// </summary>
        public void InitializeComponent2() {
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Guid = null;
            // LabelControl2 sits on the top row at x=344, y=10, with a 96 by 16 box.
            // ClientRectangle and Location/Size hold the same numbers, (344, 10, 96, 16) versus
            // (344, 10) plus (96, 16); moving or resizing the label means changing both so they
            // stay in agreement. The same pairing is repeated for every dialog control below.
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(344d, 10d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Location = new System.Drawing.Point(344, 10);
            ((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Size = new System.Drawing.Size(96, 16);
            // The caption is display text only. Whatever the user enters is held by a separate
            // input control on Form1, so editing this string changes nothing but what the dialog
            // shows.
            this.LabelControl2.Text = "Dt Movimento Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Guid = null;
            // LabelControl3 goes at y=356, below GroupBoxControl2, whose box runs from y=270 to
            // 270+64=334, so there is a 22-unit gap. Its width is 136 instead of the 96 used by
            // the other labels, which gives its longer caption room on one line.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 356d, 136d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 356);
            ((Stimulsoft.Report.StiBase)(this.LabelControl3)).Name = "LabelControl3";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Size = new System.Drawing.Size(136, 16);
            // Static caption with no data binding; nothing in the report reads or changes it after
            // this assignment.
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Guid = null;
            // LabelControl4 opens the left column of labels at x=8, y=50. The labels that follow
            // keep x=8 and the 96 by 16 size and step down 32 units each, giving y values 50, 82,
            // 114, 146, 178, 210, 242 and 274 for eight labels. Inserting a new row means shifting
            // every later label by 32 in both ClientRectangle and Location.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 50d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 50);
            ((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Size = new System.Drawing.Size(96, 16);
            // Caption for the lower end of the CodBarra range. The following label supplies the
            // matching upper caption one row down, so the two read as a pair in the dialog.
            this.LabelControl4.Text = "Cod. Barra De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Guid = null;
            // Second row of the column: 50 + 32 = 82, with the same 96 by 16 size as the row
            // above.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 82d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Location = new System.Drawing.Point(8, 82);
            ((Stimulsoft.Report.StiBase)(this.LabelControl5)).Name = "LabelControl5";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Size = new System.Drawing.Size(96, 16);
            // Upper-bound caption for the CodBarra range. Its wording and the colon follow the
            // same pattern as the other range captions, so the left column keeps a uniform look.
            this.LabelControl5.Text = "Cod. Barra Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Guid = null;
            // LabelControl10 continues the column even though its numeric suffix jumps from 5.
            // Only its position ties it to its row: y=114, which is 82 + 32.
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl10)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 114d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl10)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl10)).Location = new System.Drawing.Point(8, 114);
            ((Stimulsoft.Report.StiBase)(this.LabelControl10)).Name = "LabelControl10";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl10)).Size = new System.Drawing.Size(96, 16);
            // Lower-bound caption for the CodGenero range, matching the CodGeneroDe input that is
            // listed among Form1's children below.
            this.LabelControl10.Text = "Cod Genero De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl10)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl10).Guid = null;
            // Fourth row of the column at y=146, which is 114 + 32.
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 146d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Location = new System.Drawing.Point(8, 146);
            ((Stimulsoft.Report.StiBase)(this.LabelControl11)).Name = "LabelControl11";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Size = new System.Drawing.Size(96, 16);
            // Upper-bound caption for the CodGenero range, paired with the CodGeneroAte input that
            // Form1 also receives as a child.
            this.LabelControl11.Text = "Cod Genero Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl11).Guid = null;
            // Fifth row of the column at y=178, which is 146 + 32.
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl12)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 178d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl12)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl12)).Location = new System.Drawing.Point(8, 178);
            ((Stimulsoft.Report.StiBase)(this.LabelControl12)).Name = "LabelControl12";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl12)).Size = new System.Drawing.Size(96, 16);
            // Lower-bound caption for the CodGrupo range, which lines up with the CodGrupoDe input
            // on the same form.
            this.LabelControl12.Text = "Cod Grupo De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl12)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl12).Guid = null;
            // Sixth row of the column at y=210, which is 178 + 32.
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 210d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Location = new System.Drawing.Point(8, 210);
            ((Stimulsoft.Report.StiBase)(this.LabelControl13)).Name = "LabelControl13";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Size = new System.Drawing.Size(96, 16);
            // Upper-bound caption for the CodGrupo range, matched with the CodGrupoAte input.
            this.LabelControl13.Text = "Cod Grupo Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl13).Guid = null;
            // Seventh row of the column at y=242, which is 210 + 32.
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl14)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 242d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl14)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl14)).Location = new System.Drawing.Point(8, 242);
            ((Stimulsoft.Report.StiBase)(this.LabelControl14)).Name = "LabelControl14";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl14)).Size = new System.Drawing.Size(96, 16);
            // Lower-bound caption for the CodSubGrupo range, matched with the CodSubGrupoDe input.
            this.LabelControl14.Text = "Cod Subgrupo De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl14)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl14).Guid = null;
            // Last row of the label column at y=274, which is 242 + 32. The label spans x=8 to
            // 8+96=104, so it does not overlap GroupBoxControl2, which starts at x=160 on almost
            // the same row (y=270).
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl15)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 274d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl15)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl15)).Location = new System.Drawing.Point(8, 274);
            ((Stimulsoft.Report.StiBase)(this.LabelControl15)).Name = "LabelControl15";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl15)).Size = new System.Drawing.Size(96, 16);
            // Upper-bound caption for the CodSubGrupo range, the last of the four De/Ate caption
            // pairs in the column.
            this.LabelControl15.Text = "Cod Subgrupo Ate:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl15)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl15).Guid = null;
            // GroupBoxControl2 covers x=160 to 160+384=544 and y=270 to 270+64=334. Further down,
            // its Components list is set to the two radio buttons and they take it as Parent, so
            // the box visually frames the ascending/descending choice.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160d, 270d, 384d, 64d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Location = new System.Drawing.Point(160, 270);
            ((Stimulsoft.Report.StiBase)(this.GroupBoxControl2)).Name = "GroupBoxControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Size = new System.Drawing.Size(384, 64);
            // The group box text is its frame caption. Whatever handler reads the sort direction
            // uses the radio buttons' state, not this string.
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // rbAscending is placed at (24, 16) and its partner at (24, 40), 24 units lower. The
            // lower button ends at 40+16=56, which is inside the group box's 64-unit height once
            // the box becomes their parent.
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).BackColor = System.Drawing.SystemColors.Control;
            // Ascending is the preselected choice when the form opens; rbDescending is left
            // unchecked. Any code that reads these buttons sees ascending unless the user changes
            // it.
            this.rbAscending.Checked = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24d, 16d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Location = new System.Drawing.Point(24, 16);
            ((Stimulsoft.Report.StiBase)(this.rbAscending)).Name = "rbAscending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Size = new System.Drawing.Size(96, 16);
            // Caption shown next to the radio button; it carries no value by itself, since only
            // the Checked state distinguishes the two options.
            this.rbAscending.Text = "Ascendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbAscending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Guid = null;
            // rbDescending mirrors rbAscending in size, font and colors, differing only in its y
            // offset of 40 and its caption, so restyling one usually means restyling the other.
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24d, 40d, 96d, 16d);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Location = new System.Drawing.Point(24, 40);
            ((Stimulsoft.Report.StiBase)(this.rbDescending)).Name = "rbDescending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Size = new System.Drawing.Size(96, 16);
            // Caption for the second sort option. It is the only visible cue that tells it apart
            // from the ascending button.
            this.rbDescending.Text = "Descendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.rbDescending)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Guid = null;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Guid = null;
            ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
            // The form's font matches the 8-point font each control sets on itself. Because every
            // control assigns its own font explicitly, changing only this line does not restyle
            // the controls.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm is called when the dialog form loads, so setup that depends on the
            // controls and their parents (all linked further down) happens at that point, not in
            // this constructor-time code.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A fresh StiPrinterSettings object is stored in a field named after the report.
            this.Vendas_PDV___Itens_Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report's PrinterSettings property and the field point to the same instance, so a
            // change made through either one is seen through the other.
            this.PrinterSettings = this.Vendas_PDV___Itens_Sintético_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
            // Page1's watermark comes from the Page1_Watermark field, which must already be built,
            // otherwise the page simply gets a null watermark. The assignments that follow give
            // every component its Page (the page it renders on) and its Parent (its direct
            // container): report bands and text boxes belong to Page1, and dialog controls belong
            // to Form1. The radio buttons are parented to GroupBoxControl2, and the column list
            // boxes and arrow buttons to GroupBoxControl1.
            this.Page1.Watermark = this.Page1_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = this.PageFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.PageFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.PageFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container2)).Parent = this.GroupHeaderBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88888)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88888)).Parent = this.Container2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.Container2;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container1)).Parent = this.GroupHeaderBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33333)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33333)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.Container1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DBProdutos)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DBProdutos)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.DBProdutos;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.DBProdutos;
            ((Stimulsoft.Report.Components.StiComponent)(this.txtObs)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.txtObs)).Parent = this.DBProdutos;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.DBProdutos;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container3)).Parent = this.GroupFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.Container3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.Container3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.Container3;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Container4)).Parent = this.GroupFooterBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = this.Container4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.Container4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = this.Container4;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = this;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodBarraDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodBarraDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodBarraAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodBarraAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LkpCodBarraAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubGrupoAte)).Parent = this.Form1;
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
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Parent = this.GroupBoxControl2;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Parent = this.GroupBoxControl2;
            // Render events for the second group header go to methods on this class. BeginRender
            // and EndRender bracket the band's processing, and Rendering, attached further down,
            // fires as the band is rendered for its data.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            // Same BeginRender and EndRender pairing for the first group header. Each header has
            // its own handler pair, so per-group state in one set of handlers does not cross over
            // to the other group.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // DBProdutos, the data band holding Text1, Text2, txtObs and Text9, gets its own
            // Begin/End handler pair.
            this.DBProdutos.BeginRender += new System.EventHandler(this.DBProdutos__BeginRender);
            this.DBProdutos.EndRender += new System.EventHandler(this.DBProdutos__EndRender);
            // Rendering handlers are added after all the Begin/End subscriptions. Subscription
            // order only matters among handlers on the same event, and each event here has exactly
            // one handler.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            // DBProdutos__Rendering runs as the data band renders its rows, making it the per-row
            // hook, while the Begin/End handlers wrap the band as a whole.
            this.DBProdutos.Rendering += new System.EventHandler(this.DBProdutos__Rendering);
            // Report-level EndRender runs once when rendering of the whole report finishes, after
            // the band-level events above.
            this.EndRender += new System.EventHandler(this.Vendas_PDV___Itens_SintéticoWordsToEnd__EndRender);
            // Nine aggregate objects in three groups of Count, Sum, Sum. Text16–18 sit in
            // Container3 under GroupFooterBand1, Text19–21 in Container4 under GroupFooterBand2,
            // and Text4, Text8 and Text11 directly in FooterBand1, as the collections below set
            // up. That gives 3 footers × 3 totals = 9 entries. Adding a new total text box needs a
            // matching entry here.
            this.AggregateFunctions = new object [] {
                    this.Text16_Count,
                    this.Text17_Sum,
                    this.Text18_Sum,
                    this.Text19_Count,
                    this.Text20_Sum,
                    this.Text21_Sum,
                    this.Text4_Count,
                    this.Text8_Sum,
                    this.Text11_Sum};
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text37});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34});
            ((System.Collections.CollectionBase)(this.Container2.Components)).Clear();
            // Every container is cleared before AddRange. Without the Clear, a second run of this
            // method would leave Container2 with four children, Text88888 and Text10 twice. The
            // inner container is filled before the band that holds it.
            this.Container2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text88888,
                    this.Text10});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Container2});
            ((System.Collections.CollectionBase)(this.Container1.Components)).Clear();
            // Container1 holds six text boxes and is then the only child of GroupHeaderBand2.
            // Moving a header field between headers means changing both this list and the
            // Page/Parent assignments above.
            this.Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text14,
                    this.Text15,
                    this.Text41,
                    this.Text33333,
                    this.Text3,
                    this.Text35});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Container1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DBProdutos)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.DBProdutos)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text2,
                    this.txtObs,
                    this.Text9});
            ((System.Collections.CollectionBase)(this.Container3.Components)).Clear();
            // Container3 collects the first footer's three totals (Text16, Text17, Text18), whose
            // aggregate objects are the first three entries of AggregateFunctions.
            this.Container3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text16,
                    this.Text17,
                    this.Text18});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Container3});
            ((System.Collections.CollectionBase)(this.Container4.Components)).Clear();
            // Container4 holds the second footer's three totals. After this, the page's list puts
            // the group headers before DBProdutos and the group footers after it; the position of
            // a band in that list decides where it is laid out, so reordering it changes the
            // printed structure.
            this.Container4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text19,
                    this.Text20,
                    this.Text21});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Container4});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text4,
                    this.Text8,
                    this.Text11});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.DBProdutos,
                    this.GroupFooterBand1,
                    this.GroupFooterBand2,
                    this.FooterBand1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
                    this.GroupBoxControl2});
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            // The report's Pages list is rebuilt with the printed page first and the dialog form
            // second. Form1 is treated as a page here (it is cast to StiPage above), which is why
            // its controls use it as their Page.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Produtos)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO_BARRA", "CODIGO_BARRA", "CODIGO_BARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_PRODUTO", "QTDE_PRODUTO", "QTDE_PRODUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string))});
            // Produtos gets nine columns: two integer codes (CODGENERO, CODGRUPO), their text
            // names, the barcode, the product description, two decimals for quantity and total
            // cost, and the unit. Each column repeats one string as name, source name and alias,
            // so expressions in the report refer to the columns by exactly these names.
            this.DataSources.Add(this.Produtos);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Empresa)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa has two text columns, CODLOJA and FANTASIA. CODLOJA is typed as string even
            // though it holds a code, so any comparison against it is a text comparison, not a
            // numeric one.
            this.DataSources.Add(this.Empresa);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.LstProd)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstProd pairs CODBARRA with DESCRICAO. CODBARRA here and CODIGO_BARRA in Produtos
            // are different column names, so expressions must use the name that belongs to the
            // source they read.
            this.DataSources.Add(this.LstProd);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.LstOrigem)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstOrigem pairs an integer IDTELAS with a DESCRICAO text column. It is the only list
            // source whose key column is numeric.
            this.DataSources.Add(this.LstOrigem);
            // Adds one SQL database entry to the dictionary; its name and alias are the same
            // string, and its connection string is fixed here. Then each of the four data sources
            // gets a Connecting handler (GetProdutos_SqlCommand, GetEmpresa_SqlCommand,
            // GetLstProd_SqlCommand, GetLstOrigem_SqlCommand) that runs when that source connects.
            // The columns declared above must match what those sources return, or bound
            // expressions find no data.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.140;Initial Catalog=LanveNex_nfe;User ID=<user>;Password=<password>", false));
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Produtos)).Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Empresa)).Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.LstProd)).Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.LstOrigem)).Connecting += new System.EventHandler(this.GetLstOrigem_SqlCommand);
        }
    }
}
