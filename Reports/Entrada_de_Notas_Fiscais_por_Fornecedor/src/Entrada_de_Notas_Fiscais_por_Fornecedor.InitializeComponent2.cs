/*
 * Builds the object tree of a Stimulsoft report with two pages: a parameter dialog (Form1) and a
 * print page (Sintético). The dialog's labels, date-type combo box, CFOP range boxes and OK/Cancel
 * buttons are created and laid out, and the print page's bands and text fields get their page and
 * parent links. It then subscribes render handlers and data-source Connecting handlers defined on
 * this partial class, registers ten sum aggregates, and fills each container's component list.
 * Finally it orders the pages and declares the columns of three data sources and one SQL database.
 * The method only reads the page, bands, text fields, Form1, the date and supplier inputs and the
 * data-source objects, so they must already be assigned before it runs, or the first access throws
 * NullReferenceException.
 */
namespace Reports
{
    
    /// <summary>
    /// Relatório Sintético de Notas Fiscais de Entrada por Fornecedor por CFOP
    /// </summary> 
    /// <remarks>
    /// O relatório é feito por meio da API Stimulsoft Reports e deve estar inserida no contexto do form
    /// </remarks>
	public partial class Entrada_de_Notas_Fiscais_por_Fornecedor : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Inicializar componentes
        /// </summary>
        public void InitializeComponent2()
        {
            #region StiReport Initializing		
						
			//
			// LabelControl3
			//
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// The dialog uses a two-column grid: labels at x = 8 with width 128, inputs at x = 144
			// with width 96. Rows sit about 32 units apart, at y = 8/12, 48, 80, 120, 152, 184 and
			// 216, so a new row fits between or after these by keeping that step.
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// ClientRectangle and the Location/Size pair below carry the same numbers (8, 120,
			// 128, 16). Change both together, or the designer and the running form can place the
			// control differently.
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 128, 16);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 120);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(128, 16);
			// Caption for the lower bound of the supplier code range. The input it describes is
			// placed on the same row by its own code.
			this.LabelControl3.Text = "Cód. Fornecedor De :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
						
			//
			// LabelControl1
			//
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// Second supplier row, 32 units below LabelControl3 (120 + 32 = 152). It captions the
			// upper bound of the supplier range.
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 128, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 152);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(128, 16);
			this.LabelControl1.Text = "Cód. do Fornecedor Até :";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
						
			//
			// LabelControl4
			//
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// The date range labels sit on rows 48 and 80, directly under the date-type combo box
			// on row 8. The user picks which date the range applies to before typing the bounds.
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 128, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 48);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(128, 16);
			this.LabelControl4.Text = "Data De :";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// A null Guid leaves this label without a stored identifier, unlike the controls
			// further down, which carry fixed Guid strings.
			this.LabelControl4.Guid = null;
						
			//
			// LabelControl5
			//
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 128, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(8, 80);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(128, 16);
			this.LabelControl5.Text = "Data Até :";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl5.Guid = null;
						
			//
			// CBdata
			//
			this.CBdata = new Stimulsoft.Report.Dialogs.StiComboBoxControl();
			// CBdata is the only combo box on the dialog. Its items are filled near the end of
			// this method, after every page's component list is built.
			this.CBdata.BackColor = System.Drawing.SystemColors.Window;
			this.CBdata.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 8, 96, 20);
			// DropDownList stops free typing, so the value can only be one of the three items
			// added later, or empty while nothing is chosen.
			this.CBdata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBdata.ForeColor = System.Drawing.Color.Black;
			this.CBdata.Guid = "a2dafaf65e844fe68d012c630e393d19";
			this.CBdata.Location = new System.Drawing.Point(144, 8);
			this.CBdata.Name = "CBdata";
			this.CBdata.Size = new System.Drawing.Size(96, 20);
			// An empty Text means this code selects no item. A default date type, if any, has to
			// come from another place.
			this.CBdata.Text = "";
			this.CBdata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// LabelControl6
			//
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			// This label sits at y = 12, four units lower than the combo box at y = 8. This
			// centres its 16-unit height beside the 20-unit-high combo box, since 8 + 20/2 = 12 +
			// 16/2 = 18.
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 12, 128, 16);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "096389528f95467b93e2ffbca72e4307";
			this.LabelControl6.Location = new System.Drawing.Point(8, 12);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(128, 16);
			this.LabelControl6.Text = "Tipo de Data";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// txtCfopDe
			//
			this.txtCfopDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			// Lower CFOP bound, on the row at y = 184 beside lblCfopDe.
			this.txtCfopDe.BackColor = System.Drawing.SystemColors.Window;
			this.txtCfopDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 184, 96, 20);
			this.txtCfopDe.ForeColor = System.Drawing.Color.Black;
			this.txtCfopDe.Guid = "9fe452ef44834ee2ab53dce84c7cd32d";
			this.txtCfopDe.Location = new System.Drawing.Point(144, 184);
			// MaxLength 9 caps the entry at nine characters. Nine digits stay below Int32.MaxValue
			// (999,999,999 < 2,147,483,647), which matches the Int32 type of the CFOP column in
			// Notas.
			this.txtCfopDe.MaxLength = 9;
			this.txtCfopDe.Name = "txtCfopDe";
			this.txtCfopDe.Size = new System.Drawing.Size(96, 20);
			// The default lower bound of "1", together with the default upper bound of "9999",
			// spans every CFOP value of up to four digits. The report therefore starts unfiltered
			// by CFOP until the user narrows it.
			this.txtCfopDe.Text = "1";
			this.txtCfopDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// lblCfopDe
			//
			this.lblCfopDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// Caption for txtCfopDe, on the same y = 184 row, so the two move together when the
			// row shifts.
			this.lblCfopDe.BackColor = System.Drawing.SystemColors.Control;
			this.lblCfopDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 128, 16);
			this.lblCfopDe.ForeColor = System.Drawing.Color.Black;
			this.lblCfopDe.Guid = "3856a887dab140d1ac769248857b8a1a";
			this.lblCfopDe.Location = new System.Drawing.Point(8, 184);
			this.lblCfopDe.Name = "lblCfopDe";
			this.lblCfopDe.Size = new System.Drawing.Size(128, 16);
			this.lblCfopDe.Text = "CFOP do Item De:";
			this.lblCfopDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// txtCfopAte
			//
			this.txtCfopAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.txtCfopAte.BackColor = System.Drawing.SystemColors.Window;
			// Upper CFOP bound, one 32-unit row below the lower bound (184 + 32 = 216), with the
			// same nine-character cap.
			this.txtCfopAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 216, 96, 20);
			this.txtCfopAte.ForeColor = System.Drawing.Color.Black;
			this.txtCfopAte.Guid = "f28b1b7820d84afbbb05b808ca0001a4";
			this.txtCfopAte.Location = new System.Drawing.Point(144, 216);
			this.txtCfopAte.MaxLength = 9;
			this.txtCfopAte.Name = "txtCfopAte";
			this.txtCfopAte.Size = new System.Drawing.Size(96, 20);
			// The default "9999" is the largest four-digit value. Paired with "1", it selects
			// every CFOP unless the user edits either box.
			this.txtCfopAte.Text = "9999";
			this.txtCfopAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// lblCfopAte
			//
			this.lblCfopAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// Caption for txtCfopAte. It keeps the label column's x = 8 and width 128.
			this.lblCfopAte.BackColor = System.Drawing.SystemColors.Control;
			this.lblCfopAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 128, 16);
			this.lblCfopAte.ForeColor = System.Drawing.Color.Black;
			this.lblCfopAte.Guid = "ea1504329b02447a9e6aaead087f5000";
			this.lblCfopAte.Location = new System.Drawing.Point(8, 216);
			this.lblCfopAte.Name = "lblCfopAte";
			this.lblCfopAte.Size = new System.Drawing.Size(128, 16);
			this.lblCfopAte.Text = "CFOP do Item Até :";
			this.lblCfopAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// ButtonControl1
			//
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// The buttons share the bottom row at y = 264, below the last input row (216 + 20 =
			// 236).
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 264, 96, 24);
			// DialogResult.OK makes a click close the dialog with an OK result, in addition to
			// running ButtonControl1_Click, which is subscribed below.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "bada847b91994e17837e37fadaff32ed";
			this.ButtonControl1.Location = new System.Drawing.Point(256, 264);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand marks O as the keyboard mnemonic, so Alt+O presses this button.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
			// ButtonControl1_Click is subscribed here, next to the control's creation, not in the
			// Events region below, so its handler must exist on this partial class for the code to
			// compile.
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
						
			//
			// ButtonControl2
			//
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel = true lets the Esc key trigger this button. Because its DialogResult is
			// Cancel, no click handler is needed to close the dialog.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(432, 264, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "3310881c545d45818505042a7c4f04fd";
			this.ButtonControl2.Location = new System.Drawing.Point(432, 264);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			// The mnemonic C gives Alt+C for cancel.
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
						
			//
			// LabelControl2
			//
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			// This label is 136 wide instead of 128, and it sits at y = 272 on the button row,
			// left of the OK button at x = 256.
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 272, 136, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "940019c06cf64f9683a5a236e8b86d8b";
			this.LabelControl2.Location = new System.Drawing.Point(8, 272);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(136, 16);
			this.LabelControl2.Text = "(c) DRABERIX Solus Report";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// Form1
			//
			this.Form1.ExcelSheetValue = null;
			// Form1 is used here before any code in this method assigns it, so it must already
			// exist. Its Page and Report links are set later, in the Form1 region.
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
						
			//
			// Entrada_de_Notas_Fiscais_por_Fornecedor_PrinterSettings
			//
			this.Entrada_de_Notas_Fiscais_por_Fornecedor_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Entrada_de_Notas_Fiscais_por_Fornecedor_PrinterSettings;
			
            #region Sintético

            // A page is its own Page, and its Report link points back to this report. These links
            // let the components below resolve their owning page and report.
            this.Sintético.Page = this.Sintético;
            this.Sintético.Report = this;
            // The watermark comes from a field assigned before this method runs. A null value
            // there is stored as is.
            this.Sintético.Watermark = this.Sintético_Watermark;

            #region PageHeaderBand2

            // Each band gets two links: Page, the page it prints on, and Parent, the container it
            // sits in. For top-level bands both are Sintético.
            this.PageHeaderBand2.Page = this.Sintético;
            this.PageHeaderBand2.Parent = this.Sintético;
            #region Text27

            this.Text27.Page = this.Sintético;
            // Text components inside a band keep Page = Sintético but take the band as Parent.
            // This is how the tree is expressed.
            this.Text27.Parent = this.PageHeaderBand2;
            #endregion

            #region Text28

            this.Text28.Page = this.Sintético;
            this.Text28.Parent = this.PageHeaderBand2;
            #endregion

            #region Text29

            this.Text29.Page = this.Sintético;
            this.Text29.Parent = this.PageHeaderBand2;
            #endregion

            #endregion

            #region PageFooterBand1

            // Page footer band with three text fields. It is listed second in the page's component
            // list later on.
            this.PageFooterBand1.Page = this.Sintético;
            this.PageFooterBand1.Parent = this.Sintético;
            #region Text9

            this.Text9.Page = this.Sintético;
            this.Text9.Parent = this.PageFooterBand1;
            #endregion

            #region Text11

            this.Text11.Page = this.Sintético;
            this.Text11.Parent = this.PageFooterBand1;
            #endregion

            #region Text31

            this.Text31.Page = this.Sintético;
            this.Text31.Parent = this.PageFooterBand1;
            #endregion

            #endregion

            #region GroupHeaderBand5

            // GroupHeaderBand5 holds only Text58. Its three render events are subscribed in the
            // Events region.
            this.GroupHeaderBand5.Page = this.Sintético;
            this.GroupHeaderBand5.Parent = this.Sintético;
            #region Text58

            this.Text58.Page = this.Sintético;
            this.Text58.Parent = this.GroupHeaderBand5;
            #endregion

            #endregion

            #region GroupHeaderBand3

            // GroupHeaderBand3 nests one level deeper: Container2 is its child, and Text20 to
            // Text16 are children of Container2, not of the band.
            this.GroupHeaderBand3.Page = this.Sintético;
            this.GroupHeaderBand3.Parent = this.Sintético;
            #region Container2

            this.Container2.Page = this.Sintético;
            // Container2's Parent is the group header band, while its Page stays Sintético, like
            // every component on this page.
            this.Container2.Parent = this.GroupHeaderBand3;
            #region Text20

            this.Text20.Page = this.Sintético;
            // Text20, Text23, Text24, Text25, Text7, Text12 and Text16 all take Container2 as
            // Parent. Moving one out means changing both this Parent and the Container2 component
            // list below.
            this.Text20.Parent = this.Container2;
            #endregion

            #region Text23

            this.Text23.Page = this.Sintético;
            this.Text23.Parent = this.Container2;
            #endregion

            #region Text24

            this.Text24.Page = this.Sintético;
            this.Text24.Parent = this.Container2;
            #endregion

            #region Text25

            this.Text25.Page = this.Sintético;
            this.Text25.Parent = this.Container2;
            #endregion

            #region Text7

            this.Text7.Page = this.Sintético;
            this.Text7.Parent = this.Container2;
            #endregion

            #region Text12

            this.Text12.Page = this.Sintético;
            this.Text12.Parent = this.Container2;
            #endregion

            #region Text16

            this.Text16.Page = this.Sintético;
            this.Text16.Parent = this.Container2;
            #endregion

            #endregion

            #region Text26

            // Text26, Text30, Text32, Text33 and Text34 hang directly on GroupHeaderBand3, beside
            // Container2.
            this.Text26.Page = this.Sintético;
            this.Text26.Parent = this.GroupHeaderBand3;
            #endregion

            #region Text30

            this.Text30.Page = this.Sintético;
            this.Text30.Parent = this.GroupHeaderBand3;
            #endregion

            #region Text32

            this.Text32.Page = this.Sintético;
            this.Text32.Parent = this.GroupHeaderBand3;
            #endregion

            #region Text33

            this.Text33.Page = this.Sintético;
            this.Text33.Parent = this.GroupHeaderBand3;
            #endregion

            #region Text34

            this.Text34.Page = this.Sintético;
            this.Text34.Parent = this.GroupHeaderBand3;
            #endregion

            #endregion

            #region DataBandSintetico

            // The data band repeats once per row it is bound to. Its seven text fields form the
            // detail line of the report.
            this.DataBandSintetico.Page = this.Sintético;
            this.DataBandSintetico.Parent = this.Sintético;
            #region Text14

            this.Text14.Page = this.Sintético;
            this.Text14.Parent = this.DataBandSintetico;
            #endregion

            #region Text15

            this.Text15.Page = this.Sintético;
            this.Text15.Parent = this.DataBandSintetico;
            #endregion

            #region Text3

            this.Text3.Page = this.Sintético;
            this.Text3.Parent = this.DataBandSintetico;
            #endregion

            #region Text6

            this.Text6.Page = this.Sintético;
            this.Text6.Parent = this.DataBandSintetico;
            #endregion

            #region Text10

            this.Text10.Page = this.Sintético;
            this.Text10.Parent = this.DataBandSintetico;
            #endregion

            #region Text13

            this.Text13.Page = this.Sintético;
            this.Text13.Parent = this.DataBandSintetico;
            #endregion

            #region Text19

            this.Text19.Page = this.Sintético;
            this.Text19.Parent = this.DataBandSintetico;
            #endregion

            #endregion

            #region GroupFooterBand5

            // GroupFooterBand5 holds five text fields. Four of them (Text62, Text17, Text2,
            // Text36) have sum aggregates registered below; Text18 has none.
            this.GroupFooterBand5.Page = this.Sintético;
            this.GroupFooterBand5.Parent = this.Sintético;
            #region Text62

            this.Text62.Page = this.Sintético;
            this.Text62.Parent = this.GroupFooterBand5;
            #endregion

            #region Text17

            this.Text17.Page = this.Sintético;
            this.Text17.Parent = this.GroupFooterBand5;
            #endregion

            #region Text18

            this.Text18.Page = this.Sintético;
            this.Text18.Parent = this.GroupFooterBand5;
            #endregion

            #region Text2

            this.Text2.Page = this.Sintético;
            this.Text2.Parent = this.GroupFooterBand5;
            #endregion

            #region Text36

            this.Text36.Page = this.Sintético;
            this.Text36.Parent = this.GroupFooterBand5;
            #endregion

            #endregion

            #region GroupFooterBand1

            // GroupFooterBand1 also holds five text fields, with sums for Text1, Text4, Text35 and
            // Text37; Text5 has none.
            this.GroupFooterBand1.Page = this.Sintético;
            this.GroupFooterBand1.Parent = this.Sintético;
            #region Text1

            this.Text1.Page = this.Sintético;
            this.Text1.Parent = this.GroupFooterBand1;
            #endregion

            #region Text4

            this.Text4.Page = this.Sintético;
            this.Text4.Parent = this.GroupFooterBand1;
            #endregion

            #region Text5

            this.Text5.Page = this.Sintético;
            this.Text5.Parent = this.GroupFooterBand1;
            #endregion

            #region Text35

            this.Text35.Page = this.Sintético;
            this.Text35.Parent = this.GroupFooterBand1;
            #endregion

            #region Text37

            this.Text37.Page = this.Sintético;
            this.Text37.Parent = this.GroupFooterBand1;
            #endregion

            #endregion

            #region FooterBand1

            // FooterBand1 holds four text fields, with sums for Text8 and Text21 only.
            this.FooterBand1.Page = this.Sintético;
            this.FooterBand1.Parent = this.Sintético;
            #region Text8

            this.Text8.Page = this.Sintético;
            this.Text8.Parent = this.FooterBand1;
            #endregion

            #region Text65

            this.Text65.Page = this.Sintético;
            this.Text65.Parent = this.FooterBand1;
            #endregion

            #region Text21

            this.Text21.Page = this.Sintético;
            this.Text21.Parent = this.FooterBand1;
            #endregion

            #region Text22

            this.Text22.Page = this.Sintético;
            this.Text22.Parent = this.FooterBand1;
            #endregion

            #endregion

            #endregion

            #region Form1

            // Like Sintético, the dialog page is its own Page and points back to this report.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            #region DataEmissaoDe

            // Every dialog control gets Form1 as both Page and Parent, since the dialog has no
            // nested containers. This includes the date and supplier inputs, which are not created
            // in this method.
            this.DataEmissaoDe.Page = this.Form1;
            this.DataEmissaoDe.Parent = this.Form1;
            #endregion

            #region DataEmissaoAte

            this.DataEmissaoAte.Page = this.Form1;
            this.DataEmissaoAte.Parent = this.Form1;
            #endregion

            #region CodFornDe

            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            #endregion

            #region LkpCodFornDe

            // The lookup controls sit next to their code fields in the component list. This keeps
            // each lookup and its code together in the dialog's order.
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            #endregion

            #region CodFornAte

            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            #endregion

            #region LkpCodFornAte

            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            #endregion

            #region LabelControl3

            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            #endregion

            #region LabelControl1

            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            #endregion

            #region LabelControl4

            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            #endregion

            #region LabelControl5

            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            #endregion

            #region CBdata

            this.CBdata.Page = this.Form1;
            this.CBdata.Parent = this.Form1;
            #endregion

            #region LabelControl6

            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            #endregion

            #region txtCfopDe

            this.txtCfopDe.Page = this.Form1;
            this.txtCfopDe.Parent = this.Form1;
            #endregion

            #region lblCfopDe

            this.lblCfopDe.Page = this.Form1;
            this.lblCfopDe.Parent = this.Form1;
            #endregion

            #region txtCfopAte

            this.txtCfopAte.Page = this.Form1;
            this.txtCfopAte.Parent = this.Form1;
            #endregion

            #region lblCfopAte

            this.lblCfopAte.Page = this.Form1;
            this.lblCfopAte.Parent = this.Form1;
            #endregion

            #region ButtonControl1

            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            #endregion

            #region ButtonControl2

            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            #endregion

            #region LabelControl2

            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            #endregion

            #endregion

            #endregion

			#region Events
            
            // Handlers are attached with +=, so running this method twice on one report would
            // attach each one twice. Unlike the component lists, which are cleared before they are
            // refilled, nothing here removes an earlier subscription.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.DataBandSintetico.EndRender += new System.EventHandler(this.DataBandSintetico__EndRender);
            this.DataBandSintetico.BeginRender += new System.EventHandler(this.DataBandSintetico__BeginRender);
            
            // Rendering handlers are attached for the same three bands that get BeginRender and
            // EndRender, so each of these bands has three hooks.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.DataBandSintetico.Rendering += new System.EventHandler(this.DataBandSintetico__Rendering);
            
            
            // A report-level EndRender handler runs once the whole report finishes rendering,
            // after the band-level events above.
            this.EndRender += new System.EventHandler(this.Entrada_de_Notas_Fiscais_por_FornecedorWordsToEnd__EndRender);
			#endregion Events
			
			// Ten sum objects are registered: four for GroupFooterBand5, four for GroupFooterBand1
			// and two for FooterBand1, so 4 + 4 + 2 = 10. Adding a total field means adding its
			// sum object here too.
			this.AggregateFunctions = new object[] {
									this.Text62_Sum,
									this.Text17_Sum,
									this.Text2_Sum,
									this.Text36_Sum,
									this.Text1_Sum,
									this.Text4_Sum,
									this.Text35_Sum,
									this.Text37_Sum,
									this.Text8_Sum,
									this.Text21_Sum};
			
            #region Sintético

            #region PageHeaderBand2

            // Clear before AddRange makes each component list hold exactly the listed children,
            // even if it already had entries. The Parent links set above should name the same
            // container as the list each component lands in.
            this.PageHeaderBand2.Components.Clear();
            this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text27,
                                                this.Text28,
                                                this.Text29});
            #endregion

            #region PageFooterBand1

            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text9,
                                                this.Text11,
                                                this.Text31});
            #endregion

            #region GroupHeaderBand5

            this.GroupHeaderBand5.Components.Clear();
            this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text58});
            #endregion

            #region GroupHeaderBand3

            #region Container2

            // Container2 is filled before GroupHeaderBand3, so the container already holds its
            // seven fields when it is added to the band.
            this.Container2.Components.Clear();
            this.Container2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text20,
                                                this.Text23,
                                                this.Text24,
                                                this.Text25,
                                                this.Text7,
                                                this.Text12,
                                                this.Text16});
            #endregion

            // Container2 comes first in this list, ahead of the five loose text fields of the
            // band.
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Container2,
                                                this.Text26,
                                                this.Text30,
                                                this.Text32,
                                                this.Text33,
                                                this.Text34});
            #endregion

            #region DataBandSintetico

            // The seven detail fields of the data band. This list and the Parent links above must
            // name the same components.
            this.DataBandSintetico.Components.Clear();
            this.DataBandSintetico.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text14,
                                                this.Text15,
                                                this.Text3,
                                                this.Text6,
                                                this.Text10,
                                                this.Text13,
                                                this.Text19});
            #endregion

            #region GroupFooterBand5

            // Group footer text fields are listed in the same order as their Parent assignments
            // above.
            this.GroupFooterBand5.Components.Clear();
            this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text62,
                                                this.Text17,
                                                this.Text18,
                                                this.Text2,
                                                this.Text36});
            #endregion

            #region GroupFooterBand1

            // GroupFooterBand1's five fields. Text5 is the one without a registered sum.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text1,
                                                this.Text4,
                                                this.Text5,
                                                this.Text35,
                                                this.Text37});
            #endregion

            #region FooterBand1

            // FooterBand1 holds Text8 and Text21, which have sums, and Text65 and Text22, which
            // have none.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.Text8,
                                                this.Text65,
                                                this.Text21,
                                                this.Text22});
            #endregion

            // The bands are listed in page order: page header and footer, then two group headers,
            // the data band, two group footers and the report footer. The relative order of the
            // group headers before the data band and the footers after it sets how groups wrap the
            // detail rows, so reordering changes the grouping.
            this.Sintético.Components.Clear();
            this.Sintético.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.PageHeaderBand2,
                                                this.PageFooterBand1,
                                                this.GroupHeaderBand5,
                                                this.GroupHeaderBand3,
                                                this.DataBandSintetico,
                                                this.GroupFooterBand5,
                                                this.GroupFooterBand1,
                                                this.FooterBand1});
            #endregion
			
			// The three choices are column-style names. DTENTRADA and DTEMISSAO match DateTime
			// columns declared in Notas below.
			this.CBdata.Items.Clear();
            this.CBdata.Items.AddRange(new object[] {"DTENTRADA",
                                                "DTEMISSAO",
                                                "DTINCLUSAO"});
			
            #region Form1

            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                this.DataEmissaoDe,
                                                this.DataEmissaoAte,
                                                this.CodFornDe,
                                                this.LkpCodFornDe,
                                                this.CodFornAte,
                                                this.LkpCodFornAte,
                                                this.LabelControl3,
                                                this.LabelControl1,
                                                this.LabelControl4,
                                                this.LabelControl5,
                                                this.CBdata,
                                                this.LabelControl6,
                                                this.txtCfopDe,
                                                this.lblCfopDe,
                                                this.txtCfopAte,
                                                this.lblCfopAte,
                                                this.ButtonControl1,
                                                this.ButtonControl2,
                                                this.LabelControl2});
            #endregion

            // Sintético is added before Form1, so the print page is the first page in the report's
            // Pages collection.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                this.Sintético,
                                                this.Form1});
			#region DataSource
			// Each column passes the same string three times, so its name, source name and alias
			// agree. The Int32, String, DateTime and Decimal types set how values are typed, and
			// PERCICMSCR is the only nullable column, so expressions using it must allow null.
			this.Notas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("IDENF", "IDENF", "IDENF", typeof(System.Int32)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(System.Int32)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(System.Int32)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("SERIE", "SERIE", "SERIE", typeof(System.String)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("SUBSERIE", "SUBSERIE", "SUBSERIE", typeof(System.String)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("DTENTRADA", "DTENTRADA", "DTENTRADA", typeof(System.DateTime)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("DOCUMENTO", "DOCUMENTO", "DOCUMENTO", typeof(System.String)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQICMS", "ALIQICMS", "ALIQICMS", typeof(System.Decimal)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("VLRICMS", "VLRICMS", "VLRICMS", typeof(System.Decimal)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("CFOP", "CFOP", "CFOP", typeof(System.Int32)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(System.Decimal)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("PERCICMSCR", "PERCICMSCR", "PERCICMSCR", typeof(System.Nullable<System.Decimal>)),
                                                                                          new Stimulsoft.Report.Dictionary.StiDataColumn("VLRICMSCR", "VLRICMSCR", "VLRICMSCR", typeof(System.Decimal))});
			// Each data source is added to DataSources only after its columns are declared. Like
			// the events, these AddRange and Add calls do not clear first.
			this.DataSources.Add(this.Notas);
			// The supplier list shares CODFORN and RAZAOSOCIAL, with the same types, with Notas,
			// and adds FANTASIA.
			this.ListFornecedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
                                                                                                     new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(System.Int32)),
                                                                                                     new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
                                                                                                     new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
			this.DataSources.Add(this.ListFornecedores);
			// Empresa has two string columns, CODLOJA and FANTASIA. CODLOJA is typed String here,
			// while the code columns of the other sources are Int32.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
                                                                                             new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(System.String)),
                                                                                             new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
			this.DataSources.Add(this.Empresa);
			// The connection is registered under the name "LanveNexConnection". Data sources find
			// their database by that name, so renaming it here means every data source that points
			// to it must be renamed too.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection","", "Data Source=dbserver.example\\dev02;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));			
			// Each data source gets its own Connecting handler defined on this partial class.
			// These are attached after the database entry is registered, once per call, like the
			// render events.
			this.Notas.Connecting += new System.EventHandler(this.GetNotas_SqlCommand);
			this.ListFornecedores.Connecting += new System.EventHandler(this.GetListFornecedores_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			#endregion
        }
    }
    
}
