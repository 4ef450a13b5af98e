/*
 * Finishes building the report in two stages. First it creates the remaining dialog controls,
 * gives them position, size and text, and wires their handlers: the pair of sort-column lists with
 * four move buttons, OK and Cancel, the filter captions, the ascending/descending pair, and the
 * upper origin box with its lookup. Then it ties each band and text box to Page1 and each dialog
 * control to Form1 through Page and Parent, and fills every container's Components list to match.
 * Last it registers render events, aggregates, pages, the origin relation, column schemas, the
 * connection and the Connecting handlers that write each query.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
namespace Reports
{
    /// <summary>
    /// Class for report.
    /// </summary>
    public partial class Estoque___Movimentação_Detalhada : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Second half of the report's setup. It configures and wires controls, bands and data
        /// sources. Some of them, such as lbSortingColumns, GroupBoxControl1, Form1, Page1 and its
        /// bands, and the data sources, are not constructed here, so they must already exist before
        /// this method runs.
        /// </summary>
        public void InitializeComponent2()
        {
            // lbSortingColumns lists the columns chosen for ordering, and lbAvailableColumns to
            // its right lists the rest. The four buttons between them move entries across.
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            // Name is the key the report uses to find this control, so it must not clash with any
            // other control name on Form1.
            this.lbSortingColumns.Name = "lbSortingColumns";
            // Both lists are 112 by 128. With this one at x 8 it ends at 120, the button column
            // fills 128 to 152, and the second list starts at 160, so there is an 8-pixel gap on
            // each side of the buttons.
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 128);
            // Each control gets its own new Font instance of the same face and 8-point size rather
            // than sharing one object, so changing one control's font leaves the others alone.
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Guid is left null on every dialog control here, so the controls are told apart by
            // Name alone. Each Name must stay unique within the form.
            this.lbSortingColumns.Guid = null;
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            // The Window system colour gives the list the same editable-looking background as the
            // text boxes and lookups, while the labels and group boxes use the Control colour.
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location carry the same position in two forms. Change both
            // together, or the designer and the runtime form may place the control differently.
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 128);
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            // Size repeats the width and height in ClientRectangle (112 by 128). It should change
            // together with that rectangle, as Location does.
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 128);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = null;
            // 
            // btLeftAll
            // 
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The four move buttons sit in one column at x 128, spaced 32 apart (24, 56, 88, 120).
            // Each is 24 high, which leaves an 8-pixel gap between them.
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 24, 24, 24);
            // The text colour is fixed black instead of a system colour, so it does not follow the
            // user's theme. The image carries the visible cue anyway.
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            // The icon is decoded from the embedded string when the button is built. Changing the
            // picture means replacing the whole string.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
            this.btLeftAll.Location = new System.Drawing.Point(128, 24);
            this.btLeftAll.Name = "btLeftAll";
            // The 24 by 24 size matches the ClientRectangle above and leaves room for the icon
            // with a small margin.
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            // The text is empty because the embedded image alone marks the direction.
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Guid = null;
            // The handler is attached right after the button is set up. Without this line the
            // button would still draw but clicking it would do nothing.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            // 
            // btLeft
            // 
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Second button in the column: y 56 is 24 plus the 32-pixel step.
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 56, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            // Each move button has its own embedded icon string, which is the only thing that
            // tells the four apart on screen, since all their Text values are empty.
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 56);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeft.Guid = null;
            // Each move button has its own handler (btLeftAll_Click, btLeft_Click, btRight_Click,
            // btRightAll_Click). Wiring two buttons to the same handler would make them act the
            // same.
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btRight
            // 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Third button: 88 is 56 plus 32.
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 88, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
            this.btRight.Location = new System.Drawing.Point(128, 88);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRight.Guid = null;
            // Wires the third of the four move handlers.
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btRightAll
            // 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Last button: y 120 with height 24 ends at 144, which equals the bottom of both lists
            // (16 + 128). The button column therefore ends level with the lists.
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 120, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
            this.btRightAll.Location = new System.Drawing.Point(128, 120);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Guid = null;
            // Wires the last of the four move handlers. All four buttons and both lists are
            // children of GroupBoxControl1, so their coordinates are relative to that box.
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // GroupBoxControl1 is created elsewhere, so only its font and Guid are set at this
            // point.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Like the other controls, the box gets its own new Font and a null Guid, even though
            // it was constructed earlier.
            this.GroupBoxControl1.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // OK sits at x 167 and is 96 wide, so it ends at 263. Cancel starts at 288, which
            // leaves a 25-pixel gap on the shared row at y 456.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(167, 456, 96, 24);
            // DialogResult OK closes the form as accepted. The Click handler below runs as well,
            // so any work it does happens before the form closes.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(167, 456);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the next letter as the keyboard access key in the usual Windows
            // Forms way. It is not drawn as a character.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            // A null Image means this button shows only its caption, unlike the icon-only move
            // buttons.
            this.ButtonControl1.Image = null;
            // This is the only handler attached to the OK button here. Whatever confirming or
            // checking the dialog needs happens inside it.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true binds the Escape key to this button. Together with DialogResult
            // Cancel, the dialog then closes without accepting.
            this.ButtonControl2.Cancel = true;
            // Same size as OK (96 by 24) and on the same row. Its x of 288 puts it to the right of
            // OK's right edge at 263.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 456, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(288, 456);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The access-key letter here is C, distinct from OK's O, so the two shortcuts do not
            // collide.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            // No Click handler is attached to this button in this method. Its whole behaviour
            // comes from its Cancel and DialogResult settings.
            this.ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // Labels use the Control system colour so they blend into the form surface instead of
            // looking like input fields.
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // The caption column starts at x 8 and is 96 wide, ending at 104. Input controls such
            // as CodOrigemAte start at 112, so each caption sits 8 pixels left of its field.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            // Caption for the lower date bound. The matching field, DataInicial, feeds the >= side
            // of the date test in GetProdutos_SqlCommand.
            this.LabelControl1.Text = "Dt Movimento De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            // The upper-date caption sits one 32-pixel step below the lower one (8 + 32 = 40).
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            // DataFinal, which this caption describes, supplies the <= side of the date range, so
            // a movement dated exactly on this day is still included.
            this.LabelControl2.Text = "Dt Movimento Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // This label sits at y 488, below the OK and Cancel row at y 456, which keeps it clear
            // of the buttons.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 488, 136, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 488);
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
            // From this row down the captions are 16 high instead of the date captions' 24, while
            // the 32-pixel step between the two captions of a pair stays the same.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 80);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            // The barcode fields this caption labels are compared as text in the query. For
            // example, De "100" and Ate "200" also match a code such as "1500", because "1500"
            // sorts between them as a string.
            this.LabelControl4.Text = "Cod. Barra De:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // Second barcode caption: 112 is 80 plus 32.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 112);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Cod. Barra Ate:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // Origin captions start at 152, 40 pixels below the barcode pair at 112. The matching
            // upper-origin caption, LabelControl9, is built near the end of this method at y 184.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Location = new System.Drawing.Point(8, 152);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Cod. Origem De:";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl8.Guid = null;
            // 
            // LabelControl10
            // 
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            // The genre pair starts at 240, which is 56 below the upper origin row at 184, a wider
            // gap than the 40 used between the other pairs.
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 240, 96, 16);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Location = new System.Drawing.Point(8, 240);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(96, 16);
            // The genre bounds filter on p.codgenero from the product table, not on the movement
            // row, so they narrow results by product attribute.
            this.LabelControl10.Text = "Cod Genero De:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl10.Guid = null;
            // 
            // LabelControl11
            // 
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            // 272 is 240 plus 32, keeping the in-pair step.
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 272, 96, 16);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Location = new System.Drawing.Point(8, 272);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(96, 16);
            this.LabelControl11.Text = "Cod Genero Ate:";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl11.Guid = null;
            // 
            // LabelControl12
            // 
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            // Group captions at 312 and 344 follow the genre pair with the usual 40-pixel gap (272
            // + 40 = 312).
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 312, 96, 16);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Location = new System.Drawing.Point(8, 312);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(96, 16);
            this.LabelControl12.Text = "Cod Grupo De:";
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl12.Guid = null;
            // 
            // LabelControl13
            // 
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            // The group upper bound pairs with p.codgrupo <= in the query. Both group bounds apply
            // together with every other range.
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 344, 96, 16);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Location = new System.Drawing.Point(8, 344);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(96, 16);
            this.LabelControl13.Text = "Cod Grupo Ate:";
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl13.Guid = null;
            // 
            // LabelControl14
            // 
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            // Subgroup captions at 384 and 416 are the last filter rows before the button row at
            // 456.
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 384, 96, 16);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Location = new System.Drawing.Point(8, 384);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(96, 16);
            this.LabelControl14.Text = "Cod Subgrupo De:";
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl14.Guid = null;
            // 
            // LabelControl15
            // 
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            // 416 plus the 16-pixel height ends at 432, 24 pixels above the OK and Cancel row.
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 416, 96, 16);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Location = new System.Drawing.Point(8, 416);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(96, 16);
            this.LabelControl15.Text = "Cod Subgrupo Ate:";
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl15.Guid = null;
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            // The box background uses the Control colour, matching the form and the labels.
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // This box holds the two direction radio buttons. Their coordinates are relative to
            // the box, not to the form.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(234, 390, 280, 40);
            // The frame text is black like the other captions, even though the background follows
            // the system colour.
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            // The box covers x 234 to 514 and y 390 to 430. That places it to the right of the
            // subgroup fields and ends it above the buttons at 456.
            this.GroupBoxControl2.Location = new System.Drawing.Point(234, 390);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            // The box caption is drawn on its frame.
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // 
            // rbAscending
            // 
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            // The radio background matches its group box, so the button blends into the frame.
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Ascending is the default order. Exactly one of the two radio buttons in this box is
            // meant to be checked at a time.
            this.rbAscending.Checked = true;
            // At (8, 16) inside a box placed at (234, 390), this button appears on the form at
            // about (242, 406), below the frame caption.
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            // The visible label is all that is shown here. Which value the report reads from this
            // choice is decided by the code that checks rbAscending and rbDescending.
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbAscending.Guid = null;
            // 
            // rbDescending
            // 
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // Descending sits at x 152 inside the box, 48 pixels after ascending ends at 104. It
            // ends at 248, inside the 280-wide frame.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            // Checked is not set on this button, so at creation only rbAscending is marked as
            // checked.
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending.Guid = null;
            // The box's own font and Guid are set here, after both of its radio buttons are
            // configured.
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Guid = null;
            // 
            // CodOrigemAte
            // 
            this.CodOrigemAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // The Window colour marks this as an editable field, like the list boxes.
            this.CodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
            // CodOrigemAte is positioned at y 184 beside LkpCodOrigemAte. Together they form the
            // upper end of the origin range.
            this.CodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 184, 40, 20);
            this.CodOrigemAte.ForeColor = System.Drawing.Color.Black;
            this.CodOrigemAte.Location = new System.Drawing.Point(112, 184);
            this.CodOrigemAte.Name = "CodOrigemAte";
            // 40 pixels is enough for a short code. The field ends at 152, and its lookup starts
            // at 160, 8 pixels to the right.
            this.CodOrigemAte.Size = new System.Drawing.Size(40, 20);
            // The default upper bound of the origin range is "999". Used with a lower bound, this
            // covers every origin code up to that value unless the user narrows it. The value is
            // text, so whatever reads it must convert it to a number.
            this.CodOrigemAte.Text = "999";
            // Whatever the user types or the lookup handler writes here is placed into the
            // Produtos query as the upper bound for mov.idtelas.
            this.CodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodOrigemAte.Guid = null;
            // 
            // LkpCodOrigemAte
            // 
            this.LkpCodOrigemAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodOrigemAte.BackColor = System.Drawing.SystemColors.Window;
            // The lookup runs from x 160 to 488 on the same row as CodOrigemAte, so the code and
            // its description read as one line.
            this.LkpCodOrigemAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 184, 328, 20);
            // Text colour is black, the same as the other dialog inputs.
            this.LkpCodOrigemAte.ForeColor = System.Drawing.Color.Black;
            // The lookup shows LstOrigem.DESCRICAO and returns LstOrigem.IDTELAS as its key. Both
            // bindings must name columns that LstOrigem declares further down.
            this.LkpCodOrigemAte.ItemsBinding = "LstOrigem.DESCRICAO";
            // IDTELAS is declared as int in LstOrigem, while the text box beside it holds a
            // string. A chosen key therefore becomes text by the time it sits in CodOrigemAte.
            this.LkpCodOrigemAte.KeysBinding = "LstOrigem.IDTELAS";
            this.LkpCodOrigemAte.Location = new System.Drawing.Point(160, 184);
            this.LkpCodOrigemAte.Name = "LkpCodOrigemAte";
            // Both selected bindings are "Null", so the choice is not written to any report
            // variable. It only reaches the rest of the report through the SelectedIndexChanged
            // handler.
            this.LkpCodOrigemAte.SelectedItemBinding = "Null";
            this.LkpCodOrigemAte.SelectedKeyBinding = "Null";
            this.LkpCodOrigemAte.Size = new System.Drawing.Size(328, 20);
            // An empty Text means no description is shown until the user picks an entry.
            this.LkpCodOrigemAte.Text = "";
            this.LkpCodOrigemAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The lookup gets a null Guid too, so it is identified by its name alone.
            this.LkpCodOrigemAte.Guid = null;
            // This handler is the link between the origin lookup and the rest of the dialog.
            // Removing it leaves the lookup with no effect.
            this.LkpCodOrigemAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodOrigemAte_SelectedIndexChanged);
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            // This caption shares row 184 with CodOrigemAte and its lookup. Its x and width match
            // the other captions, so the label column stays straight.
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 96, 16);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Location = new System.Drawing.Point(8, 184);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 16);
            // This caption completes the origin pair begun by LabelControl8 at y 152.
            this.LabelControl9.Text = "Cod. Origem Ate:";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl9.Guid = null;
            // ExcelSheetValue null means no sheet name is forced for Excel export from the form
            // page.
            this.Form1.ExcelSheetValue = null;
            // The form gets its own 8-point font. The same face and size are set on each control
            // individually as well.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // LoadForm runs when the dialog opens, before the user edits anything, so defaults set
            // there override those given above.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // 
            // Estoque___Movimentação_Detalhada_PrinterSettings
            // 
            this.Estoque___Movimentação_Detalhada_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report's PrinterSettings object is this instance, so any printer options are set
            // on this one object.
            this.PrinterSettings = this.Estoque___Movimentação_Detalhada_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            // Report points back to this report, so the page can reach the report's dictionary and
            // variables while it renders.
            this.Page1.Report = this;
            // The watermark object is assigned, not created, here. It must exist before this line
            // runs.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = this.Page1;
            // Page and Parent must agree with the Components lists filled further down, or the
            // designer and the engine will see different trees.
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            // Each text box gets two links. Page always names the printed page, while Parent names
            // the band that contains it. Both must agree with that band's Components list built
            // later.
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.PageFooterBand1;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            // The title text boxes Text13, Text5 and Text34 belong to the report title band, which
            // prints once at the start of the report rather than on each page.
            this.Text13.Parent = this.ReportTitleBand1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            // 
            // Text34
            // 
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Page = this.Page1;
            // Three group headers sit directly on the page in the order 3, 1, 2. That order
            // decides how the groups nest, from outermost to innermost.
            this.GroupHeaderBand3.Parent = this.Page1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            // Text16 and Text21 are the only two components of the outermost group header.
            this.Text16.Parent = this.GroupHeaderBand3;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            // Text18 and Text19 make up the middle group header, which nests inside
            // GroupHeaderBand3.
            this.Text18.Parent = this.GroupHeaderBand1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // Text31
            // 
            this.Text31.Page = this.Page1;
            // GroupHeaderBand2 is the innermost header and holds ten text boxes, more than any
            // other band here.
            this.Text31.Parent = this.GroupHeaderBand2;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand2;
            // 
            // Text20
            // 
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand2;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand2;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand2;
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
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand2;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand2;
            // 
            // Text36
            // 
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand2;
            // 
            // DataBand1
            // 
            this.DataBand1.Page = this.Page1;
            // DataBand1 holds the detail rows, one per movement. Its text boxes Text2 through
            // Text35 print the row fields.
            this.DataBand1.Parent = this.Page1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            // Every detail text box has DataBand1 as Parent, so it repeats once per data row.
            this.Text2.Parent = this.DataBand1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            // 
            // Text1
            // 
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand1;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Page = this.Page1;
            // GroupFooterBand1 and GroupFooterBand2 hold the Count and Sum aggregates listed in
            // AggregateFunctions. FooterBand1 holds the grand totals.
            this.GroupFooterBand1.Parent = this.Page1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            // GroupFooterBand1 holds Text22, Text23 and Text24. The first two pair with the
            // aggregates Text22_Count and Text23_Sum registered below.
            this.Text22.Parent = this.GroupFooterBand1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page1;
            // Text39 and Text25 in GroupFooterBand2 pair with Text39_Count and Text25_Sum.
            this.Text39.Parent = this.GroupFooterBand2;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand2;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand2;
            // 
            // FooterBand1
            // 
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // 
            // Text12
            // 
            this.Text12.Page = this.Page1;
            // Text12 and Text29 in the report footer pair with Text12_Count and Text29_Sum, which
            // give the totals over the whole data set.
            this.Text12.Parent = this.FooterBand1;
            // 
            // Text29
            // 
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.FooterBand1;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.FooterBand1;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            // Like Page1, the dialog page refers to itself as its Page and to this report as its
            // Report.
            this.Form1.Report = this;
            // 
            // DataInicial
            // 
            this.DataInicial.Page = this.Form1;
            // The date pickers are children of the form directly, not of a group box, so their
            // coordinates are form coordinates.
            this.DataInicial.Parent = this.Form1;
            // 
            // DataFinal
            // 
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            // 
            // CodBarraDe
            // 
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            // 
            // LkpCodBarraDe
            // 
            this.LkpCodBarraDe.Page = this.Form1;
            this.LkpCodBarraDe.Parent = this.Form1;
            // 
            // CodBarraAte
            // 
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            // 
            // LkpCodBarraAte
            // 
            this.LkpCodBarraAte.Page = this.Form1;
            this.LkpCodBarraAte.Parent = this.Form1;
            // 
            // CodOrigemDe
            // 
            this.CodOrigemDe.Page = this.Form1;
            this.CodOrigemDe.Parent = this.Form1;
            // 
            // LkpCodOrigemDe
            // 
            this.LkpCodOrigemDe.Page = this.Form1;
            this.LkpCodOrigemDe.Parent = this.Form1;
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            // 
            // CodSubGrupoDe
            // 
            this.CodSubGrupoDe.Page = this.Form1;
            this.CodSubGrupoDe.Parent = this.Form1;
            // 
            // CodSubGrupoAte
            // 
            this.CodSubGrupoAte.Page = this.Form1;
            this.CodSubGrupoAte.Parent = this.Form1;
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Page = this.Form1;
            // GroupBoxControl1 is itself a child of Form1. The six sorting controls are children
            // of the box, which gives a two-level tree on the form.
            this.GroupBoxControl1.Parent = this.Form1;
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns.Page = this.Form1;
            // The list boxes and move buttons have GroupBoxControl1 as Parent, so their positions
            // are relative to that box.
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            // 
            // btLeftAll
            // 
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            // 
            // btLeft
            // 
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            // 
            // btRight
            // 
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            // 
            // btRightAll
            // 
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // 
            // LabelControl8
            // 
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            // 
            // LabelControl10
            // 
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            // 
            // LabelControl11
            // 
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            // 
            // LabelControl12
            // 
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            // 
            // LabelControl13
            // 
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            // 
            // LabelControl14
            // 
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            // 
            // LabelControl15
            // 
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            // 
            // rbAscending
            // 
            this.rbAscending.Page = this.Form1;
            // Both radio buttons have GroupBoxControl2 as Parent, which is why their coordinates
            // are relative to that box.
            this.rbAscending.Parent = this.GroupBoxControl2;
            // 
            // rbDescending
            // 
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // 
            // CodOrigemAte
            // 
            this.CodOrigemAte.Page = this.Form1;
            // The upper-origin controls get their Page and Parent last, matching their position at
            // the end of Form1's component list.
            this.CodOrigemAte.Parent = this.Form1;
            // 
            // LkpCodOrigemAte
            // 
            this.LkpCodOrigemAte.Page = this.Form1;
            this.LkpCodOrigemAte.Parent = this.Form1;
            // 
            // LabelControl9
            // 
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            // 
            // Events
            // 
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            // GroupHeaderBand2, GroupHeaderBand1 and DataBand1 each get a BeginRender, an
            // EndRender and a Rendering handler. GroupHeaderBand3 and the footers get no handlers
            // in this method.
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // The detail band's BeginRender and EndRender handlers surround the output of its
            // rows. Any state they share with the group header handlers is set up by those
            // handlers themselves.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering handlers are attached after the Begin and End handlers, but the engine
            // decides when each fires by event type, not by the order in which they are attached.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender runs once, after all pages are built.
            this.EndRender += new System.EventHandler(this.Estoque___Movimentação_DetalhadaWordsToEnd__EndRender);
            // These are the aggregate objects behind the Count and Sum text boxes in the group and
            // report footers. An aggregate left out of this array is not registered with the
            // engine.
            this.AggregateFunctions = new object[] {
                    Text22_Count,
                    Text23_Sum,
                    Text39_Count,
                    Text25_Sum,
                    Text12_Count,
                    Text29_Sum};
            // Each band's list is cleared before it is filled, so running this method again does
            // not add the same text box twice.
            this.PageFooterBand1.Components.Clear();
            // These three text boxes are the same three whose Parent was set to PageFooterBand1
            // above. A box missing from this list would have a Parent but would not be part of the
            // band.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text37});
            this.ReportTitleBand1.Components.Clear();
            // The title band holds Text13, Text5 and Text34, matching their Parent settings.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34});
            this.GroupHeaderBand3.Components.Clear();
            // Two components for the outermost group header, Text16 and Text21.
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text21});
            this.GroupHeaderBand1.Components.Clear();
            // Two components for the middle group header, Text18 and Text19.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text18,
            this.Text19});
            this.GroupHeaderBand2.Components.Clear();
            // Ten components for the innermost group header, listed in the same order as their
            // Parent assignments above.
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text31,
            this.Text32,
            this.Text20,
            this.Text26,
            this.Text27,
            this.Text8,
            this.Text14,
            this.Text17,
            this.Text3,
            this.Text36});
            this.DataBand1.Components.Clear();
            // The eight detail text boxes are listed in the order Text2, Text10, Text11, Text1,
            // Text4, Text15, Text9, Text35, not in numeric order. The list follows the same
            // sequence as their Parent settings above.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text10,
            this.Text11,
            this.Text1,
            this.Text4,
            this.Text15,
            this.Text9,
            this.Text35});
            this.GroupFooterBand1.Components.Clear();
            // Text24 is the one box in this footer that has no matching aggregate in
            // AggregateFunctions.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22,
            this.Text23,
            this.Text24});
            this.GroupFooterBand2.Components.Clear();
            // Likewise Text28 has no aggregate, while Text39 and Text25 do.
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text25,
            this.Text28});
            this.FooterBand1.Components.Clear();
            // Text30 is the grand-total footer's box without an aggregate. The count and sum come
            // from Text12 and Text29.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text29,
            this.Text30});
            // The order of bands in this list drives layout. The title comes first, then headers
            // 3, 1 and 2 from outermost to innermost, then the data band, and then footers 1 and 2
            // closing from the innermost group outward. The report footer comes last. Reordering
            // the list changes both grouping and totals.
            this.Page1.Components.Clear();
            // PageFooterBand1 heads this list even though it is a page footer. The other eight
            // bands follow in the nesting order the earlier comment describes.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            // These six children match the six controls whose Parent was set to GroupBoxControl1:
            // both lists and the four move buttons.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            // Only the two radio buttons go into this box.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            // The dialog's control list must include every control whose Parent is Form1. Controls
            // inside a group box are listed in that box's own list instead.
            this.Form1.Components.Clear();
            // Thirty-three entries. The last three are the upper-origin caption, text box and
            // lookup built in this method, appended after GroupBoxControl2.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.LkpCodBarraDe,
            this.CodBarraAte,
            this.LkpCodBarraAte,
            this.CodOrigemDe,
            this.LkpCodOrigemDe,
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
            this.LabelControl8,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl12,
            this.LabelControl13,
            this.LabelControl14,
            this.LabelControl15,
            this.GroupBoxControl2,
            this.CodOrigemAte,
            this.LkpCodOrigemAte,
            this.LabelControl9});
            // Page1 is the printed page and Form1 is the dialog shown before rendering. Both live
            // in the report's single page collection.
            this.Pages.Clear();
            // Page1 comes before Form1 in this list. The dialog still shows before rendering
            // because Form1 is a form page, not because of its position here.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // ParentOrigem is registered in the dictionary here. The data sources it joins must
            // also be registered for the relation to resolve.
            this.Dictionary.Relations.Add(this.ParentOrigem);
            // Column names and types must match what the SQL for Produtos returns. DTMOVIMENTO and
            // HRMOVIMENTO are both DateTime, and QTDE, ESTOATU and PRECOCUSTO are decimal. A
            // mismatched type can fail or convert wrongly when data is read.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVIMENTO", "DTMOVIMENTO", "DTMOVIMENTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO", "TIPO", "TIPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("LOGINUSUARIO", "LOGINUSUARIO", "LOGINUSUARIO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRMOVIMENTO", "HRMOVIMENTO", "HRMOVIMENTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            // Produtos is added only after its twelve columns are defined, so the dictionary sees
            // its full schema when it registers it.
            this.DataSources.Add(this.Produtos);
            // LstProd provides the product list for the barcode lookups. CODBARRA is the key and
            // DESCRICAO the shown text.
            this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal))});
            // LstProd carries the same CODBARRA, DESCRICAO, UNIDADE and PRECOCUSTO types as the
            // matching Produtos columns, so values copied from a lookup keep their types.
            this.DataSources.Add(this.LstProd);
            // CODFORN is declared int here, while the other code columns in this report are
            // strings.
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Registers the supplier list in the same way as the other sources.
            this.DataSources.Add(this.LstForn);
            // LstOrigem must declare IDTELAS and DESCRICAO, because both origin lookups bind to
            // these two names.
            this.LstOrigem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // Registers the origin list, which both the origin lookups and the ParentOrigem
            // relation rely on.
            this.DataSources.Add(this.LstOrigem);
            // CODLOJA is declared as string, matching the column list of the Empresa query.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // The company source is the last one registered, just before the connection it uses is
            // added.
            this.DataSources.Add(this.Empresa);
            // "LanveNexConnection" is the name the data sources use to find this connection.
            // Renaming it breaks every source that refers to it.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_DRABERIX;User ID=draberix;Password=<password>", false));
            // Each source builds its SQL text in its Connecting handler, just before it opens. The
            // query can therefore use values the user entered in the dialog.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            // Produtos uses GetProdutos_SqlCommand, which reads DataInicial, DataFinal and the
            // code text boxes at connect time. For example, with CodOrigemAte left at "999", the
            // query's origin range ends with mov.idtelas <= '999'.
            this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            // The supplier query is fixed text, but it is still set at connect time in the same
            // way as the others.
            this.LstForn.Connecting += new System.EventHandler(this.GetLstForn_SqlCommand);
            // LstOrigem's query has no WHERE or ORDER BY, so the origin lookups list every row of
            // cdtelas.
            this.LstOrigem.Connecting += new System.EventHandler(this.GetLstOrigem_SqlCommand);
            // Empresa's handler sets a fixed two-column query. Hooking it here keeps all five
            // sources on the same connect-time pattern.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
