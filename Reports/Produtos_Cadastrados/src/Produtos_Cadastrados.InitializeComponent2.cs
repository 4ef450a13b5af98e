/*
 * Finishes building a Stimulsoft report in code, with two dialog forms and one printed page. Form1
 * collects from/to ranges and sort settings and closes through OK and Cancel buttons; Form2 offers
 * eleven check boxes, all starting checked, whose suffixes match the eleven header cells and
 * eleven data cells on Page1. The method first constructs and styles controls, then gives every
 * band, text cell and control its Page and Parent, then fills each container's Components list,
 * and finally registers the pages, both data sources and the SQL database entry. Render events on
 * GroupHeaderBand3, DataBand1 and the report itself, and the Connecting events of both data
 * sources, are wired to handler methods of this class, so those handlers supply the SQL and the
 * per-row behaviour.
 */
using System;

namespace Reports
{
	public partial class Produtos_Cadastrados : Stimulsoft.Report.StiReport
	{
		#region InitializeComponent

		/// <summary>
		/// Must run after the components it only configures already exist: rbDescending,
		/// GroupBoxControl2, Form1, Page1, every band and text cell, and Form1's list boxes and
		/// radio buttons are read through this, never created here. If any of them is still null,
		/// the first cast-and-assign on it throws a NullReferenceException. Form2,
		/// GroupBoxControl3, the eleven check boxes, ButtonControl1, ButtonControl2, btOk, btCancel
		/// and the seven labels are created inside this method, so those can be set up in any order
		/// before the Page/Parent section below.
		/// </summary>
		public void InitializeComponent2()
		{
			
			#region rbDescending
			
			((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Guid = null;
			
			#endregion
			
			#region GroupBoxControl2
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Guid = null;
			
			#endregion
			
			#region ButtonControl1
			
			// ButtonControl1 occupies x 32..128 and y 400..424. ClientRectangle, Location and Size
			// repeat the same numbers (32, 400, 96, 24), so a move or resize has to change all
			// three to keep them in step.
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 400, 96, 24);
			// Pressing this button both ends Form1 with DialogResult.OK and raises
			// ButtonControl1_Click, which is attached a few lines below; any checks made in that
			// handler run on the same press that accepts the form.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Location = new System.Drawing.Point(32, 400);
			((Stimulsoft.Report.StiBase)this.ButtonControl1).Name = "ButtonControl1";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Size = new System.Drawing.Size(96, 24);
			// The ampersand makes the following letter the keyboard access key and is not drawn,
			// so the caption shows OK with the O underlined.
			this.ButtonControl1.Text = "&OK";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Guid = null;
			// No image is set, so the button shows only its caption.
			this.ButtonControl1.Image = null;
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Click += new System.EventHandler(this.ButtonControl1_Click);
			
			#endregion
			
			#region ButtonControl2
			
			// ButtonControl2 sits on the same row as ButtonControl1: its left edge at 152 leaves a
			// 24-pixel gap after ButtonControl1's right edge at 32 + 96 = 128.
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			
			// Cancel together with DialogResult.Cancel makes this the dismissing button of Form1;
			// unlike ButtonControl1 it has no Click handler, so pressing it only closes the form
			// with the Cancel result.
			this.ButtonControl2.Cancel = true;
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 400, 96, 24);
			// The Cancel result is what lets code that opened Form1 tell a dismissal apart from
			// the OK result set on ButtonControl1.
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Location = new System.Drawing.Point(152, 400);
			((Stimulsoft.Report.StiBase)this.ButtonControl2).Name = "ButtonControl2";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Size = new System.Drawing.Size(96, 24);
			// Same access-key convention as ButtonControl1: the ampersand is hidden and the C is
			// underlined.
			this.ButtonControl2.Text = "&Cancelar";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Guid = null;
			// Text-only button, matching ButtonControl1.
			this.ButtonControl2.Image = null;
			
			#endregion
			
			#region LabelControl1
			
			// The range labels stand in one column at x = 8, each 96 wide and 16 tall, 32 pixels
			// apart: 8, 40, 72, 104 for LabelControl1 to LabelControl4, then 136 and 168 for
			// LabelControl6 and LabelControl7. LabelControl5 is placed apart from this column near
			// the bottom of the form.
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Location = new System.Drawing.Point(8, 8);
			((Stimulsoft.Report.StiBase)this.LabelControl1).Name = "LabelControl1";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Size = new System.Drawing.Size(96, 16);
			// The captions come in from/to pairs ("De" is from, "Até" is to) for three levels,
			// Gênero, Grupo and SubGrupo, matching the pairs GeneroDe/GeneroAte, GrupoDe/GrupoAte
			// and SubgrupoDe/SubgrupoAte added to Form1 below.
			this.LabelControl1.Text = "Gênero De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Guid = null;
			
			#endregion
			
			#region LabelControl2
			
			// Second row of the column, at y = 8 + 32 = 40, the upper bound of the first pair.
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Location = new System.Drawing.Point(8, 40);
			((Stimulsoft.Report.StiBase)this.LabelControl2).Name = "LabelControl2";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Size = new System.Drawing.Size(96, 16);
			// Upper-bound caption for the Gênero pair.
			this.LabelControl2.Text = "Gênero Até:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Guid = null;
			
			#endregion
			
			#region LabelControl3
			
			// Third row, y = 72, opening the Grupo pair.
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl3).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl3).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl3).Location = new System.Drawing.Point(8, 72);
			((Stimulsoft.Report.StiBase)this.LabelControl3).Name = "LabelControl3";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl3).Size = new System.Drawing.Size(96, 16);
			// Lower-bound caption for the Grupo pair.
			this.LabelControl3.Text = "Grupo De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Guid = null;
			
			#endregion
			
			#region LabelControl4
			
			// Fourth row, y = 104, closing the Grupo pair.
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Location = new System.Drawing.Point(8, 104);
			((Stimulsoft.Report.StiBase)this.LabelControl4).Name = "LabelControl4";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Size = new System.Drawing.Size(96, 16);
			// Upper-bound caption for the Grupo pair.
			this.LabelControl4.Text = "Grupo Até:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Guid = null;
			
			#endregion
			
			#region LabelControl5
			
			// LabelControl5 is wider than the others (136 instead of 96) and sits at y = 440,
			// which is 16 pixels below the bottom of the button row (400 + 24 = 424).
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 440, 136, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Location = new System.Drawing.Point(8, 440);
			((Stimulsoft.Report.StiBase)this.LabelControl5).Name = "LabelControl5";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Size = new System.Drawing.Size(136, 16);
			// A static caption under the buttons; no event handler is attached to it.
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Guid = null;
			
			#endregion
			
			#region LabelControl6
			
			// Fifth row, y = 136, which is why this label is numbered 6 while the caption at the
			// bottom is 5: the names do not follow screen order.
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Location = new System.Drawing.Point(8, 136);
			((Stimulsoft.Report.StiBase)this.LabelControl6).Name = "LabelControl6";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Size = new System.Drawing.Size(96, 16);
			// Lower-bound caption for the SubGrupo pair.
			this.LabelControl6.Text = "SubGrupo De:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Guid = null;
			
			#endregion
			
			#region LabelControl7
			
			// Sixth and last row, y = 168, 32 below LabelControl6.
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 168, 96, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Location = new System.Drawing.Point(8, 168);
			((Stimulsoft.Report.StiBase)this.LabelControl7).Name = "LabelControl7";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Size = new System.Drawing.Size(96, 16);
			// Upper-bound caption for the SubGrupo pair.
			this.LabelControl7.Text = "SubGrupo Até:";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Guid = null;
			
			#endregion
			
			#region Form1
			
			((Stimulsoft.Report.Components.StiPage)this.Form1).ExcelSheetValue = null;
			// Form1 is not constructed in this method; it only gets a font, an empty
			// ExcelSheetValue and a load handler here, so it must already exist when this method
			// runs.
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Form1_LoadForm runs when the dialog form loads, which is the point where the from/to
			// fields and the sort lists can be filled before the user edits them.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			
			#endregion
			
			#region Form2
			
			// Form2 is the second dialog: a column picker whose check boxes select which of the
			// eleven report columns are printed.
			this.Form2 = new Stimulsoft.Report.Dialogs.StiForm();
			
			// Among the components styled in this method, only Form2 receives a fixed Guid (next
			// line); every other control here has its Guid set to null.
			this.Form2.BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.Form2).Guid = "bb84528f96e34a6eae4df48cd25088f2";
			// Form2 is placed at the origin.
			this.Form2.Location = new System.Drawing.Point(0, 0);
			((Stimulsoft.Report.StiBase)this.Form2).Name = "Form2";
			// The 320 by 272 client area holds the group box (x 8..304, y 8..208) and the button
			// row (y 216..240), leaving 32 pixels below the buttons.
			this.Form2.Size = new System.Drawing.Size(320, 272);
			// The title asks the user to select the fields to print, which is the only instruction
			// Form2 shows.
			this.Form2.Text = "Selecione abaixo os campos que deseja imprimir";
			
			#endregion
			
			#region GroupBoxControl3
			
			// GroupBoxControl3 holds all eleven check boxes; it spans x 8..304 and y 8..208, so
			// its right edge lines up with btCancel's right edge at 208 + 96 = 304.
			this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).BackColor = System.Drawing.SystemColors.Control;
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 296, 200);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).Location = new System.Drawing.Point(8, 8);
			((Stimulsoft.Report.StiBase)this.GroupBoxControl3).Name = "GroupBoxControl3";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).Size = new System.Drawing.Size(296, 200);
			// Caption drawn on the group box frame.
			this.GroupBoxControl3.Text = "Campos disponíveis :";
			
			#endregion
			
			#region cbCodBarra
			
			// The check boxes form one column at x = 8, each 256 wide and 16 tall, with y running
			// 16, 32, 48 … 176 in steps of 16; the eleventh ends at 176 + 16 = 192, inside the
			// box's 200-pixel height.
			this.cbCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodBarra).BackColor = System.Drawing.SystemColors.Control;
			// Every check box in this method starts checked, so accepting Form2 without changes
			// keeps all eleven columns selected.
			this.cbCodBarra.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodBarra).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodBarra).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodBarra).Location = new System.Drawing.Point(8, 16);
			((Stimulsoft.Report.StiBase)this.cbCodBarra).Name = "cbCodBarra";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodBarra).Size = new System.Drawing.Size(256, 16);
			// Its suffix, CodBarra, matches headerCodBarra in Header1 and textCodBarra in
			// DataBand1.
			this.cbCodBarra.Text = "Código de Barra";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodBarra).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbCodBarra).Guid = null;
			
			#endregion
			
			#region cbCodFabric
			
			// Second row, y = 32.
			this.cbCodFabric = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodFabric).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked, like every other box in the column.
			this.cbCodFabric.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodFabric).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 32, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodFabric).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodFabric).Location = new System.Drawing.Point(8, 32);
			((Stimulsoft.Report.StiBase)this.cbCodFabric).Name = "cbCodFabric";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodFabric).Size = new System.Drawing.Size(256, 16);
			// Matches headerCodFabric and textCodFabric by suffix.
			this.cbCodFabric.Text = "Código de Fabricação";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodFabric).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbCodFabric).Guid = null;
			
			#endregion
			
			#region cbDescricao
			
			// Third row, y = 48.
			this.cbDescricao = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbDescricao).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbDescricao.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbDescricao).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbDescricao).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbDescricao).Location = new System.Drawing.Point(8, 48);
			((Stimulsoft.Report.StiBase)this.cbDescricao).Name = "cbDescricao";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbDescricao).Size = new System.Drawing.Size(256, 16);
			// Matches headerDescricao and textDescricao by suffix.
			this.cbDescricao.Text = "Descrição Produto";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbDescricao).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbDescricao).Guid = null;
			
			#endregion
			
			#region cbUnidade
			
			// Fourth row, y = 64.
			this.cbUnidade = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbUnidade).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbUnidade.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbUnidade).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbUnidade).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbUnidade).Location = new System.Drawing.Point(8, 64);
			((Stimulsoft.Report.StiBase)this.cbUnidade).Name = "cbUnidade";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbUnidade).Size = new System.Drawing.Size(256, 16);
			// Matches headerUnidade and textUnidade by suffix.
			this.cbUnidade.Text = "Unidade";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbUnidade).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbUnidade).Guid = null;
			
			#endregion
			
			#region cbPrecoCusto
			
			// Fifth row, y = 80.
			this.cbPrecoCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoCusto).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbPrecoCusto.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoCusto).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoCusto).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoCusto).Location = new System.Drawing.Point(8, 80);
			((Stimulsoft.Report.StiBase)this.cbPrecoCusto).Name = "cbPrecoCusto";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoCusto).Size = new System.Drawing.Size(256, 16);
			// Matches headerPrecoCusto and textPrecoCusto by suffix.
			this.cbPrecoCusto.Text = "Custo";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoCusto).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoCusto).Guid = null;
			
			#endregion
			
			#region cbPrecoVenda
			
			// Sixth row, y = 96.
			this.cbPrecoVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoVenda).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbPrecoVenda.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoVenda).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoVenda).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoVenda).Location = new System.Drawing.Point(8, 96);
			((Stimulsoft.Report.StiBase)this.cbPrecoVenda).Name = "cbPrecoVenda";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoVenda).Size = new System.Drawing.Size(256, 16);
			// Matches headerPrecoVenda and textPrecoVenda by suffix.
			this.cbPrecoVenda.Text = "Preco de Venda";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbPrecoVenda).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoVenda).Guid = null;
			
			#endregion
			
			#region cbMargBruta
			
			// Seventh row, y = 112.
			this.cbMargBruta = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbMargBruta).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbMargBruta.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbMargBruta).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbMargBruta).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbMargBruta).Location = new System.Drawing.Point(8, 112);
			((Stimulsoft.Report.StiBase)this.cbMargBruta).Name = "cbMargBruta";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbMargBruta).Size = new System.Drawing.Size(256, 16);
			// Matches headerMargBruta and textMargBruta by suffix.
			this.cbMargBruta.Text = "% Margem Bruta";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbMargBruta).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbMargBruta).Guid = null;
			
			#endregion
			
			#region cbAliqECF
			
			// Eighth row, y = 128.
			this.cbAliqECF = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqECF).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbAliqECF.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqECF).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqECF).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqECF).Location = new System.Drawing.Point(8, 128);
			((Stimulsoft.Report.StiBase)this.cbAliqECF).Name = "cbAliqECF";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqECF).Size = new System.Drawing.Size(256, 16);
			// Matches headerAliqECF and textAliqECF by suffix.
			this.cbAliqECF.Text = "% Aliquota ECF";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqECF).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqECF).Guid = null;
			
			#endregion
			
			#region cbAliqNF
			
			// Ninth row, y = 144.
			this.cbAliqNF = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqNF).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbAliqNF.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqNF).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqNF).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqNF).Location = new System.Drawing.Point(8, 144);
			((Stimulsoft.Report.StiBase)this.cbAliqNF).Name = "cbAliqNF";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqNF).Size = new System.Drawing.Size(256, 16);
			// Matches headerAliqNF and textAliqNF by suffix.
			this.cbAliqNF.Text = "% Aliquota NF";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbAliqNF).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqNF).Guid = null;
			
			#endregion
			
			#region cbCodTrib
			
			// Tenth row, y = 160.
			this.cbCodTrib = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodTrib).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbCodTrib.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodTrib).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodTrib).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodTrib).Location = new System.Drawing.Point(8, 160);
			((Stimulsoft.Report.StiBase)this.cbCodTrib).Name = "cbCodTrib";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodTrib).Size = new System.Drawing.Size(256, 16);
			// Matches headerCodTrib and textCodTrib by suffix.
			this.cbCodTrib.Text = "Código de Tributação";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCodTrib).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbCodTrib).Guid = null;
			
			#endregion
			
			#region cbCorredor
			
			// Eleventh and last row, y = 176; a twelfth box at this spacing would end at 208 and
			// overflow the 200-high group box, so adding one means resizing the box and shifting
			// the buttons.
			this.cbCorredor = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCorredor).BackColor = System.Drawing.SystemColors.Control;
			// Starts checked.
			this.cbCorredor.Checked = true;
			((Stimulsoft.Report.Components.StiComponent)this.cbCorredor).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 256, 16);
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCorredor).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCorredor).Location = new System.Drawing.Point(8, 176);
			((Stimulsoft.Report.StiBase)this.cbCorredor).Name = "cbCorredor";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCorredor).Size = new System.Drawing.Size(256, 16);
			// After the last check box this region also gives GroupBoxControl3 its font and a null
			// Guid, so the container is finished only once all its children are styled.
			this.cbCorredor.Text = "Corredor";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.cbCorredor).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.cbCorredor).Guid = null;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).Guid = null;
			
			#endregion
			
			#region btOk
			
			// btOk sits at x 104..200 on the row y 216..240, 8 pixels below the group box's bottom
			// edge at 208.
			this.btOk = new Stimulsoft.Report.Dialogs.StiButtonControl();
			
			((Stimulsoft.Report.Components.StiComponent)this.btOk).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 216, 96, 24);
			// Of the four buttons built in this method, btOk is the only one with Default set.
			this.btOk.Default = true;
			// Like ButtonControl1 on Form1, this button both returns OK and raises a Click
			// handler, btOk_Click, attached below.
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btOk).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btOk).Location = new System.Drawing.Point(104, 216);
			((Stimulsoft.Report.StiBase)this.btOk).Name = "btOk";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btOk).Size = new System.Drawing.Size(96, 24);
			// No ampersand, so this caption has no access key, unlike the buttons on Form1.
			this.btOk.Text = "Ok";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btOk).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.btOk).Guid = null;
			// Text-only button.
			this.btOk.Image = null;
			((Stimulsoft.Report.Components.StiComponent)this.btOk).Click += new System.EventHandler(this.btOk_Click);
			
			#endregion
			
			#region btCancel
			
			// btCancel starts at 208, 8 pixels after btOk's right edge at 104 + 96 = 200.
			this.btCancel = new Stimulsoft.Report.Dialogs.StiButtonControl();
			
			// Paired with DialogResult.Cancel below; no Click handler is attached to it.
			this.btCancel.Cancel = true;
			((Stimulsoft.Report.Components.StiComponent)this.btCancel).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 216, 96, 24);
			// Closing Form2 this way yields the Cancel result, distinct from btOk's OK.
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btCancel).ForeColor = System.Drawing.Color.Black;
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btCancel).Location = new System.Drawing.Point(208, 216);
			((Stimulsoft.Report.StiBase)this.btCancel).Name = "btCancel";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btCancel).Size = new System.Drawing.Size(96, 24);
			// Plain caption without an access key.
			this.btCancel.Text = "Cancel";
			((Stimulsoft.Report.Dialogs.StiReportControl)this.btCancel).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			((Stimulsoft.Report.Components.StiComponent)this.btCancel).Guid = null;
			// This region also finishes Form2 itself, an empty ExcelSheetValue and its font, after
			// both of its buttons exist.
			this.btCancel.Image = null;
			((Stimulsoft.Report.Components.StiPage)this.Form2).ExcelSheetValue = null;
			// Form2's font is set last, once all of its controls are built.
			this.Form2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			
			#endregion
			
			#region Produtos_Cadastrados_PrinterSettings
			// A fresh printer-settings object is created on every run of this method.
			this.Produtos_Cadastrados_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// The report's PrinterSettings is given the object just stored in
			// Produtos_CadastradosPrinterSettings's field, so both refer to what was created on
			// the line above.
			this.PrinterSettings = this.Produtos_Cadastrados_PrinterSettings;
			#endregion
			
			#region Page1
			((Stimulsoft.Report.Components.StiComponent)this.Page1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Page1).Report = this;
			// Page1's watermark comes from the Page1_Watermark field, which is not created in this
			// method and must already be set.
			this.Page1.Watermark = this.Page1_Watermark;
			
			#endregion
			
			#region PageFooterBand1
			((Stimulsoft.Report.Components.StiComponent)this.PageFooterBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.PageFooterBand1).Parent = this.Page1;
			
			#endregion
			
			#region Text6
			((Stimulsoft.Report.Components.StiComponent)this.Text6).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text6).Parent = this.PageFooterBand1;
			
			#endregion
			
			#region Text7
			((Stimulsoft.Report.Components.StiComponent)this.Text7).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text7).Parent = this.PageFooterBand1;
			
			#endregion
			
			#region Text2
			((Stimulsoft.Report.Components.StiComponent)this.Text2).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text2).Parent = this.PageFooterBand1;
			
			#endregion
			
			#region ReportTitleBand1
			((Stimulsoft.Report.Components.StiComponent)this.ReportTitleBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.ReportTitleBand1).Parent = this.Page1;
			
			#endregion
			
			#region Text13
			((Stimulsoft.Report.Components.StiComponent)this.Text13).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text13).Parent = this.ReportTitleBand1;
			
			#endregion
			
			#region Text5
			((Stimulsoft.Report.Components.StiComponent)this.Text5).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text5).Parent = this.ReportTitleBand1;
			
			#endregion
			
			#region Text34
			((Stimulsoft.Report.Components.StiComponent)this.Text34).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text34).Parent = this.ReportTitleBand1;
			
			#endregion
			
			#region GroupHeaderBand1
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand1).Parent = this.Page1;
			
			#endregion
			
			#region Text3
			((Stimulsoft.Report.Components.StiComponent)this.Text3).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text3).Parent = this.GroupHeaderBand1;
			
			#endregion
			
			#region Text4
			((Stimulsoft.Report.Components.StiComponent)this.Text4).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text4).Parent = this.GroupHeaderBand1;
			
			#endregion
			
			#region Text9
			((Stimulsoft.Report.Components.StiComponent)this.Text9).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text9).Parent = this.GroupHeaderBand1;
			
			#endregion
			
			#region GroupHeaderBand2
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand2).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand2).Parent = this.Page1;
			
			#endregion
			
			#region Text8
			((Stimulsoft.Report.Components.StiComponent)this.Text8).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text8).Parent = this.GroupHeaderBand2;
			
			#endregion
			
			#region Text14
			((Stimulsoft.Report.Components.StiComponent)this.Text14).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text14).Parent = this.GroupHeaderBand2;
			
			#endregion
			
			#region Text15
			((Stimulsoft.Report.Components.StiComponent)this.Text15).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text15).Parent = this.GroupHeaderBand2;
			
			#endregion
			
			#region GroupHeaderBand3
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand3).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand3).Parent = this.Page1;
			
			#endregion
			
			#region Text16
			((Stimulsoft.Report.Components.StiComponent)this.Text16).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text16).Parent = this.GroupHeaderBand3;
			
			#endregion
			
			#region Text18
			((Stimulsoft.Report.Components.StiComponent)this.Text18).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text18).Parent = this.GroupHeaderBand3;
			
			#endregion
			
			#region Text21
			((Stimulsoft.Report.Components.StiComponent)this.Text21).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text21).Parent = this.GroupHeaderBand3;
			
			#endregion
			
			#region Header1
			((Stimulsoft.Report.Components.StiComponent)this.Header1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Header1).Parent = this.Page1;
			
			#endregion
			
			#region headerUnidade
			((Stimulsoft.Report.Components.StiComponent)this.headerUnidade).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerUnidade).Parent = this.Header1;
			
			#endregion
			
			#region headerPrecoCusto
			((Stimulsoft.Report.Components.StiComponent)this.headerPrecoCusto).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerPrecoCusto).Parent = this.Header1;
			
			#endregion
			
			#region headerPrecoVenda
			((Stimulsoft.Report.Components.StiComponent)this.headerPrecoVenda).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerPrecoVenda).Parent = this.Header1;
			
			#endregion
			
			#region headerMargBruta
			((Stimulsoft.Report.Components.StiComponent)this.headerMargBruta).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerMargBruta).Parent = this.Header1;
			
			#endregion
			
			#region headerAliqECF
			((Stimulsoft.Report.Components.StiComponent)this.headerAliqECF).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerAliqECF).Parent = this.Header1;
			
			#endregion
			
			#region headerCodTrib
			((Stimulsoft.Report.Components.StiComponent)this.headerCodTrib).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerCodTrib).Parent = this.Header1;
			
			#endregion
			
			#region headerAliqNF
			((Stimulsoft.Report.Components.StiComponent)this.headerAliqNF).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerAliqNF).Parent = this.Header1;
			
			#endregion
			
			#region headerCodBarra
			((Stimulsoft.Report.Components.StiComponent)this.headerCodBarra).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerCodBarra).Parent = this.Header1;
			
			#endregion
			
			#region headerDescricao
			((Stimulsoft.Report.Components.StiComponent)this.headerDescricao).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerDescricao).Parent = this.Header1;
			
			#endregion
			
			#region headerCodFabric
			((Stimulsoft.Report.Components.StiComponent)this.headerCodFabric).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerCodFabric).Parent = this.Header1;
			
			#endregion
			
			#region headerCorredor
			((Stimulsoft.Report.Components.StiComponent)this.headerCorredor).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.headerCorredor).Parent = this.Header1;
			
			#endregion
			
			#region DataBand1
			((Stimulsoft.Report.Components.StiComponent)this.DataBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.DataBand1).Parent = this.Page1;
			
			#endregion
			
			#region textCodBarra
			((Stimulsoft.Report.Components.StiComponent)this.textCodBarra).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textCodBarra).Parent = this.DataBand1;
			
			#endregion
			
			#region textDescricao
			((Stimulsoft.Report.Components.StiComponent)this.textDescricao).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textDescricao).Parent = this.DataBand1;
			
			#endregion
			
			#region textPrecoCusto
			((Stimulsoft.Report.Components.StiComponent)this.textPrecoCusto).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textPrecoCusto).Parent = this.DataBand1;
			
			#endregion
			
			#region textPrecoVenda
			((Stimulsoft.Report.Components.StiComponent)this.textPrecoVenda).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textPrecoVenda).Parent = this.DataBand1;
			
			#endregion
			
			#region textMargBruta
			((Stimulsoft.Report.Components.StiComponent)this.textMargBruta).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textMargBruta).Parent = this.DataBand1;
			
			#endregion
			
			#region textAliqECF
			((Stimulsoft.Report.Components.StiComponent)this.textAliqECF).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textAliqECF).Parent = this.DataBand1;
			
			#endregion
			
			#region textCodTrib
			((Stimulsoft.Report.Components.StiComponent)this.textCodTrib).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textCodTrib).Parent = this.DataBand1;
			
			#endregion
			
			#region textUnidade
			((Stimulsoft.Report.Components.StiComponent)this.textUnidade).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textUnidade).Parent = this.DataBand1;
			
			#endregion
			
			#region textCodFabric
			((Stimulsoft.Report.Components.StiComponent)this.textCodFabric).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textCodFabric).Parent = this.DataBand1;
			
			#endregion
			
			#region textAliqNF
			((Stimulsoft.Report.Components.StiComponent)this.textAliqNF).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textAliqNF).Parent = this.DataBand1;
			
			#endregion
			
			#region textCorredor
			((Stimulsoft.Report.Components.StiComponent)this.textCorredor).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.textCorredor).Parent = this.DataBand1;
			
			#endregion
			
			#region GroupFooterBand1
			((Stimulsoft.Report.Components.StiComponent)this.GroupFooterBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupFooterBand1).Parent = this.Page1;
			
			#endregion
			
			#region Text1
			((Stimulsoft.Report.Components.StiComponent)this.Text1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text1).Parent = this.GroupFooterBand1;
			
			#endregion
			
			#region FooterBand1
			((Stimulsoft.Report.Components.StiComponent)this.FooterBand1).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.FooterBand1).Parent = this.Page1;
			
			#endregion
			
			#region Text12
			((Stimulsoft.Report.Components.StiComponent)this.Text12).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)this.Text12).Parent = this.FooterBand1;
			
			#endregion
			
			#region Form1
			((Stimulsoft.Report.Components.StiComponent)this.Form1).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.Form1).Report = this;
			
			#endregion
			
			#region GeneroDe
			((Stimulsoft.Report.Components.StiComponent)this.GeneroDe).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GeneroDe).Parent = this.Form1;
			
			#endregion
			
			#region GeneroAte
			((Stimulsoft.Report.Components.StiComponent)this.GeneroAte).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GeneroAte).Parent = this.Form1;
			
			#endregion
			
			#region GrupoDe
			((Stimulsoft.Report.Components.StiComponent)this.GrupoDe).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GrupoDe).Parent = this.Form1;
			
			#endregion
			
			#region GrupoAte
			((Stimulsoft.Report.Components.StiComponent)this.GrupoAte).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GrupoAte).Parent = this.Form1;
			
			#endregion
			
			#region SubgrupoDe
			((Stimulsoft.Report.Components.StiComponent)this.SubgrupoDe).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.SubgrupoDe).Parent = this.Form1;
			
			#endregion
			
			#region SubgrupoAte
			((Stimulsoft.Report.Components.StiComponent)this.SubgrupoAte).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.SubgrupoAte).Parent = this.Form1;
			
			#endregion
			
			#region GroupBoxControl1
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).Parent = this.Form1;
			
			#endregion
			
			#region lbSortingColumns
			((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region lbAvailableColumns
			((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region btLeftAll
			((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region btLeft
			((Stimulsoft.Report.Components.StiComponent)this.btLeft).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.btLeft).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region btRight
			((Stimulsoft.Report.Components.StiComponent)this.btRight).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.btRight).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region btRightAll
			((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Parent = this.GroupBoxControl1;
			
			#endregion
			
			#region GroupBoxControl2
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Parent = this.Form1;
			
			#endregion
			
			#region rbAscending
			((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Parent = this.GroupBoxControl2;
			
			#endregion
			
			#region rbDescending
			((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Parent = this.GroupBoxControl2;
			
			#endregion
			
			#region ButtonControl1
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Parent = this.Form1;
			
			#endregion
			
			#region ButtonControl2
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl1
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl2
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl3
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl4
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl5
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl6
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Parent = this.Form1;
			
			#endregion
			
			#region LabelControl7
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Page = this.Form1;
			((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Parent = this.Form1;
			
			#endregion
			
			#region Form2
			((Stimulsoft.Report.Components.StiComponent)this.Form2).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.Form2).Report = this;
			
			#endregion
			
			#region GroupBoxControl3
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).Parent = this.Form2;
			
			#endregion
			
			#region cbCodBarra
			((Stimulsoft.Report.Components.StiComponent)this.cbCodBarra).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodBarra).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbCodFabric
			((Stimulsoft.Report.Components.StiComponent)this.cbCodFabric).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodFabric).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbDescricao
			((Stimulsoft.Report.Components.StiComponent)this.cbDescricao).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbDescricao).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbUnidade
			((Stimulsoft.Report.Components.StiComponent)this.cbUnidade).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbUnidade).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbPrecoCusto
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoCusto).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoCusto).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbPrecoVenda
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoVenda).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbPrecoVenda).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbMargBruta
			((Stimulsoft.Report.Components.StiComponent)this.cbMargBruta).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbMargBruta).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbAliqECF
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqECF).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqECF).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbAliqNF
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqNF).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbAliqNF).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbCodTrib
			((Stimulsoft.Report.Components.StiComponent)this.cbCodTrib).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbCodTrib).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region cbCorredor
			((Stimulsoft.Report.Components.StiComponent)this.cbCorredor).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.cbCorredor).Parent = this.GroupBoxControl3;
			
			#endregion
			
			#region btOk
			((Stimulsoft.Report.Components.StiComponent)this.btOk).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.btOk).Parent = this.Form2;
			
			#endregion
			
			#region btCancel
			((Stimulsoft.Report.Components.StiComponent)this.btCancel).Page = this.Form2;
			((Stimulsoft.Report.Components.StiComponent)this.btCancel).Parent = this.Form2;
			
			#endregion
		
			// GroupHeaderBand3 and DataBand1 are the only bands that get render handlers here,
			// each for BeginRender, EndRender and Rendering; GroupHeaderBand1, GroupHeaderBand2
			// and the footer bands render with no handler attached by this method.
			this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			// Paired with BeginRender above, so the handler methods can bracket each rendering of
			// the third group header.
			this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			// DataBand1 is the detail band holding the eleven text cells, so these handlers run
			// around each detail row.
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			// Closing half of the DataBand1 pair.
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			// Rendering is attached after BeginRender and EndRender; the order of these
			// assignments does not change the order in which the events fire.
			this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
			// Rendering handler for the detail band, alongside its BeginRender and EndRender
			// handlers.
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// The report-level EndRender handler runs once the whole report has rendered, after
			// the band handlers above.
			this.EndRender += new System.EventHandler(this.Produtos_CadastradosWordsToEnd__EndRender);
			// Two aggregates are registered: Text1 sits in GroupFooterBand1 and Text12 in
			// FooterBand1, so Text1_Count serves the group footer and Text12_Count the report
			// footer; both objects must already exist.
			this.AggregateFunctions = new object[] {
				this.Text1_Count,
				this.Text12_Count};
			
			#region PageFooterBand1
			// Each container is cleared before AddRange, so running this method a second time
			// lists each child once instead of twice. The names here match the Parent references
			// set above: Text6, Text7 and Text2 all have PageFooterBand1 as Parent.
			this.PageFooterBand1.Components.Clear();
			// The page footer holds three text cells.
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text6,
				this.Text7,
				this.Text2});
			#endregion
			
			#region ReportTitleBand1
			// Cleared before refilling, as with every container below.
			this.ReportTitleBand1.Components.Clear();
			// Text13, Text5 and Text34 form the report title, all with ReportTitleBand1 as Parent.
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text13,
				this.Text5,
				this.Text34});
			#endregion
			
			#region GroupHeaderBand1
			// First of three group header bands, each holding three text cells.
			this.GroupHeaderBand1.Components.Clear();
			// Text3, Text4 and Text9 belong to the first grouping level.
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text3,
				this.Text4,
				this.Text9});
			#endregion
			
			#region GroupHeaderBand2
			// Second group header, filled the same way.
			this.GroupHeaderBand2.Components.Clear();
			// Text8, Text14 and Text15 belong to the second grouping level.
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text8,
				this.Text14,
				this.Text15});
			#endregion
			
			#region GroupHeaderBand3
			// Third group header, the one whose render events are wired above.
			this.GroupHeaderBand3.Components.Clear();
			// Text16, Text18 and Text21 are the cells rendered inside the handlers attached to
			// GroupHeaderBand3.
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text16,
				this.Text18,
				this.Text21});
			#endregion
			
			#region Header1
			// Header1 holds eleven column captions, one per Form2 check box; the list order here
			// is not the order of the check boxes, so match them by suffix, not position.
			this.Header1.Components.Clear();
			// Column captions, each with Header1 as Parent.
			this.Header1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.headerUnidade,
				this.headerPrecoCusto,
				this.headerPrecoVenda,
				this.headerMargBruta,
				this.headerAliqECF,
				this.headerCodTrib,
				this.headerAliqNF,
				this.headerCodBarra,
				this.headerDescricao,
				this.headerCodFabric,
				this.headerCorredor});
			#endregion
			
			#region DataBand1
			// DataBand1 holds the eleven value cells, again one per check box and matched by
			// suffix: textCodBarra goes with headerCodBarra and cbCodBarra.
			this.DataBand1.Components.Clear();
			// Value cells for each detail row.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.textCodBarra,
				this.textDescricao,
				this.textPrecoCusto,
				this.textPrecoVenda,
				this.textMargBruta,
				this.textAliqECF,
				this.textCodTrib,
				this.textUnidade,
				this.textCodFabric,
				this.textAliqNF,
				this.textCorredor});
			#endregion
			
			#region GroupFooterBand1
			// The single group footer holds only Text1, the cell behind Text1_Count.
			this.GroupFooterBand1.Components.Clear();
			// One child only.
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text1});
			#endregion
			
			#region FooterBand1
			// The report footer holds only Text12, the cell behind Text12_Count.
			this.FooterBand1.Components.Clear();
			// One child only.
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text12});
			#endregion
			
			#region Page1
			// Band order on Page1 matters to the layout: the three group headers come before
			// Header1 and DataBand1, giving three nested grouping levels ahead of the detail rows,
			// followed by one group footer and then the report footer.
			this.Page1.Components.Clear();
			// PageFooterBand1 is listed first; page bands are positioned by their kind rather than
			// by their place in this list.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageFooterBand1,
				this.ReportTitleBand1,
				this.GroupHeaderBand1,
				this.GroupHeaderBand2,
				this.GroupHeaderBand3,
				this.Header1,
				this.DataBand1,
				this.GroupFooterBand1,
				this.FooterBand1});
			#endregion
			
			#region GroupBoxControl1
			// GroupBoxControl1 on Form1 holds two list boxes (available and sorting columns) and
			// four move buttons, btLeftAll, btLeft, btRight and btRightAll.
			this.GroupBoxControl1.Components.Clear();
			// These six children all have GroupBoxControl1 as Parent in the section above.
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.lbSortingColumns,
				this.lbAvailableColumns,
				this.btLeftAll,
				this.btLeft,
				this.btRight,
				this.btRightAll});
			#endregion
			
			#region GroupBoxControl2
			// The two radio buttons for ascending and descending order share GroupBoxControl2 as
			// their container.
			this.GroupBoxControl2.Components.Clear();
			// Two children only.
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.rbAscending,
				this.rbDescending});
			#endregion
			
			#region Form1
			// Form1 gets seventeen direct children: the six from/to fields, two group boxes, two
			// buttons and seven labels; the list boxes, move buttons and radio buttons reach the
			// form only through their group boxes.
			this.Form1.Components.Clear();
			// Every child here has Form1 as both Page and Parent.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.GeneroDe,
				this.GeneroAte,
				this.GrupoDe,
				this.GrupoAte,
				this.SubgrupoDe,
				this.SubgrupoAte,
				this.GroupBoxControl1,
				this.GroupBoxControl2,
				this.ButtonControl1,
				this.ButtonControl2,
				this.LabelControl1,
				this.LabelControl2,
				this.LabelControl3,
				this.LabelControl4,
				this.LabelControl5,
				this.LabelControl6,
				this.LabelControl7});
			#endregion
			
			#region GroupBoxControl3
			// The eleven check boxes are added in the same order as they were created and stacked,
			// top to bottom from cbCodBarra to cbCorredor.
			this.GroupBoxControl3.Components.Clear();
			// Eleven children, matching Header1 and DataBand1's eleven cells.
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.cbCodBarra,
				this.cbCodFabric,
				this.cbDescricao,
				this.cbUnidade,
				this.cbPrecoCusto,
				this.cbPrecoVenda,
				this.cbMargBruta,
				this.cbAliqECF,
				this.cbAliqNF,
				this.cbCodTrib,
				this.cbCorredor});
			#endregion
			
			#region Form2
			// Form2 holds only the group box and its two buttons; the check boxes reach Form2
			// through GroupBoxControl3.
			this.Form2.Components.Clear();
			// Three direct children.
			this.Form2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.GroupBoxControl3,
				this.btOk,
				this.btCancel});
			#endregion
			
			#region Pages
			// Pages are registered in the order Page1, Form1, Form2; Form1 and Form2 are dialog
			// pages next to the single printed page.
			this.Pages.Clear();
			// Registration happens only after every page's Components list is filled.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1,
				this.Form1,
				this.Form2});
			#endregion
			
			#region Produtos
			// Produtos declares 19 columns: five int (CODGENERO, CODGRUPO, CODSUBGRUPO, CODALIQ,
			// CODALIQNF), five decimal (PRECOVEND, MARGBRUT, PRECOCUSTO, PERCALIQECF, PERCALIQNF)
			// and nine string. Each column passes its name three times. Expressions in the report
			// see each field with the type declared here, so a column returned under a different
			// name or type by the query behind GetProdutos_SqlCommand will not line up with these
			// definitions.
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODALIQ", "CODALIQ", "CODALIQ", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODALIQNF", "CODALIQNF", "CODALIQNF", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODFABRIC", "CODFABRIC", "CODFABRIC", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PERCALIQECF", "PERCALIQECF", "PERCALIQECF", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PERCALIQNF", "PERCALIQNF", "PERCALIQNF", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CORREDOR", "CORREDOR", "CORREDOR", typeof(string))});
			// The source joins the report's data sources only after its columns are declared.
			this.DataSources.Add(this.Produtos);
			#endregion
			
			#region Empresa
			// Empresa declares just two string columns, CODLOJA and FANTASIA.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			// Registered second, after Produtos.
			this.DataSources.Add(this.Empresa);
			#endregion
			
			#region Connect string
			// Both data sources bind to this database entry by its name, LanveNexConnection.
			// Renaming it breaks them both. The final false argument is passed through as given.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=localhost\\sqlexpress;Initial Catalog=LANVENEX_nfe;User ID=report_user;Password=<password>" +
				"", false));
			#endregion
				
			#region Produtos
			// The SQL for Produtos is supplied by GetProdutos_SqlCommand, which runs on the
			// source's Connecting event, before its rows are read.
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			#endregion
			
			#region Empresa
			// Empresa gets its SQL the same way, through GetEmpresa_SqlCommand on its own
			// Connecting event.
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			#endregion
			
			
		}
		#endregion
	}
}
