/*
 * Builds the rest of the report's filter dialog, then attaches every report and dialog component
 * to its page and container, and registers the pages, events, SQL connection, data sources and
 * columns. The method first creates and styles the percentage and credit-nature text boxes, their
 * labels and the OK and Cancel buttons. After that it gives each component its Page and Parent and
 * refills each owner's Components list. Form1 collects range filters in rows of label and box,
 * while Page1 arranges header, data, footer and page-footer bands. Every field used in the wiring
 * must already hold an object, because the whole method runs straight through without null checks.
 */
namespace Reports
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;

    public partial class Relatório : StiReport
    {
        /// <summary>
        /// Runs top to bottom with no branching or checks. It reads fields it does not create, such
        /// as GeneroDe, Page1, Form1, Produtos and Empresa, so each must be non-null before the
        /// call, or the first member access on it throws NullReferenceException. The Components and
        /// Pages lists are cleared before they are refilled, so they come out the same on a second
        /// call. Event subscriptions, the database entry and the data sources are added with += and
        /// Add, so calling the method twice would register each of them a second time.
        /// </summary>
        public void InitializeComponent2()
        {
            // Right-hand text boxes all sit at x 392 with width 104 and height 20, in rows spaced
            // 32 apart from y 8. This box is row 0 at y 8, PercPisCompraAte is row 1 at y 40, and
            // so on. Their right edge, 392 + 104 = 496, lines up with the right edge of the Cancel
            // button and of the bottom caption.
            PercPisCompraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Text boxes take the system Window colour and labels the system Control colour, so
            // both follow the user's desktop colour scheme, while the text colour is fixed to
            // black.
            PercPisCompraDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats the Location and Size set below, as double values. All three
            // describe the same rectangle, so moving or resizing a control means changing both
            // places to the same numbers.
            PercPisCompraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 8D, 104D, 20D);
            PercPisCompraDe.ForeColor = System.Drawing.Color.Black;
            PercPisCompraDe.Guid = "0375b52e148b47ce92055a647e42601d";
            PercPisCompraDe.Location = new System.Drawing.Point(392, 8);
            PercPisCompraDe.Name = "PercPisCompraDe";
            PercPisCompraDe.Size = new System.Drawing.Size(104, 20);
            // The De box starts at 0 and the matching Até box at 999.9, so an untouched pair gives
            // the range 0 to 999.9. The value is held as text, and the user may type anything into
            // it.
            PercPisCompraDe.Text = "0";
            PercPisCompraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Upper bound of the first pair, one row lower at y 40. Its preset value 999.9 is
            // written with a dot as the decimal mark.
            PercPisCompraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercPisCompraAte.BackColor = System.Drawing.SystemColors.Window;
            PercPisCompraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 40D, 104D, 20D);
            PercPisCompraAte.ForeColor = System.Drawing.Color.Black;
            PercPisCompraAte.Guid = "b40284f26618485dab4e0e3e9712e62e";
            PercPisCompraAte.Location = new System.Drawing.Point(392, 40);
            PercPisCompraAte.Name = "PercPisCompraAte";
            PercPisCompraAte.Size = new System.Drawing.Size(104, 20);
            PercPisCompraAte.Text = "999.9";
            PercPisCompraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 2 at y 72. Beside it sits the label "% PIS Venda De:" at x 256 on the same y.
            PercPisVendaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercPisVendaDe.BackColor = System.Drawing.SystemColors.Window;
            PercPisVendaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 72D, 104D, 20D);
            PercPisVendaDe.ForeColor = System.Drawing.Color.Black;
            PercPisVendaDe.Guid = "4ac058e61cd44ae981662450b15a276d";
            PercPisVendaDe.Location = new System.Drawing.Point(392, 72);
            PercPisVendaDe.Name = "PercPisVendaDe";
            PercPisVendaDe.Size = new System.Drawing.Size(104, 20);
            PercPisVendaDe.Text = "0";
            PercPisVendaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 3 at y 104. Like the other percentage Até boxes, it starts at 999.9.
            PercPisVendaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercPisVendaAte.BackColor = System.Drawing.SystemColors.Window;
            PercPisVendaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 104D, 104D, 20D);
            PercPisVendaAte.ForeColor = System.Drawing.Color.Black;
            PercPisVendaAte.Guid = "17ef8f65aa2a4d1a95e1266e36cdd88b";
            PercPisVendaAte.Location = new System.Drawing.Point(392, 104);
            PercPisVendaAte.Name = "PercPisVendaAte";
            PercPisVendaAte.Size = new System.Drawing.Size(104, 20);
            PercPisVendaAte.Text = "999.9";
            PercPisVendaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 4 at y 136, the first of the Cofins percentage boxes. The two Cofins Venda boxes
            // come later in this method but sit lower, at y 200 and 232, because position comes
            // only from the coordinates and not from the order of creation.
            PercCofinsCompraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercCofinsCompraDe.BackColor = System.Drawing.SystemColors.Window;
            PercCofinsCompraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 136D, 104D, 20D);
            PercCofinsCompraDe.ForeColor = System.Drawing.Color.Black;
            PercCofinsCompraDe.Guid = "6640eaa8b7224969b8a88e0ccbaacaf2";
            PercCofinsCompraDe.Location = new System.Drawing.Point(392, 136);
            PercCofinsCompraDe.Name = "PercCofinsCompraDe";
            PercCofinsCompraDe.Size = new System.Drawing.Size(104, 20);
            PercCofinsCompraDe.Text = "0";
            PercCofinsCompraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 5 at y 168. It is the upper bound paired with PercCofinsCompraDe one row above.
            PercCofinsCompraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercCofinsCompraAte.BackColor = System.Drawing.SystemColors.Window;
            PercCofinsCompraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 168D, 104D, 20D);
            PercCofinsCompraAte.ForeColor = System.Drawing.Color.Black;
            PercCofinsCompraAte.Guid = "ae54c432c0bf4b3ea314a2ca588429cb";
            PercCofinsCompraAte.Location = new System.Drawing.Point(392, 168);
            PercCofinsCompraAte.Name = "PercCofinsCompraAte";
            PercCofinsCompraAte.Size = new System.Drawing.Size(104, 20);
            PercCofinsCompraAte.Text = "999.9";
            PercCofinsCompraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Left-hand labels sit at x 8 with width 128 and height 16, reaching x 136. They use
            // the same 32-pixel row spacing, from "Gênero De:" at y 8 down to "CST Cofins Venda
            // Até:" at y 424, giving fourteen rows.
            LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 128D, 16D);
            LabelControl1.ForeColor = System.Drawing.Color.Black;
            LabelControl1.Guid = "eb7501a2834243828402adcbdc9ed913";
            LabelControl1.Location = new System.Drawing.Point(8, 8);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(128, 16);
            LabelControl1.Text = "Gênero De:";
            LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Second left row at y 40. Each Até label sits one row, 32 pixels, below its De label.
            LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 40D, 128D, 16D);
            LabelControl2.ForeColor = System.Drawing.Color.Black;
            LabelControl2.Guid = "fcfdc55e403b427e84242e019437f9e5";
            LabelControl2.Location = new System.Drawing.Point(8, 40);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(128, 16);
            LabelControl2.Text = "Gênero Até:";
            LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Rows at y 72 and 104 carry the Grupo range labels, following the two Gênero rows.
            LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 72D, 128D, 16D);
            LabelControl3.ForeColor = System.Drawing.Color.Black;
            LabelControl3.Guid = "c90c72a835b8495e87650991113c090d";
            LabelControl3.Location = new System.Drawing.Point(8, 72);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(128, 16);
            LabelControl3.Text = "Grupo De:";
            LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 128D, 16D);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Guid = "dd86c7f270704729886012698799d42c";
            LabelControl4.Location = new System.Drawing.Point(8, 104);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(128, 16);
            LabelControl4.Text = "Grupo Até:";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Caption line at the very bottom of the form. It starts at x 8 with width 488, so it
            // ends at 496, the same right edge as the text boxes. Its top at y 480 equals the
            // buttons' top 456 plus their height 24, so it sits directly under them.
            LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 480D, 488D, 16D);
            LabelControl5.ForeColor = System.Drawing.Color.Black;
            LabelControl5.Guid = "c87154a2f7c54b14bcb1f8799691dfe6";
            LabelControl5.Location = new System.Drawing.Point(8, 480);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(488, 16);
            LabelControl5.Text = "(c) DRABERIX Solus Report";
            LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // SubGrupo range labels fill rows at y 136 and 168, continuing the 32-pixel spacing of
            // the left column.
            LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 136D, 128D, 16D);
            LabelControl6.ForeColor = System.Drawing.Color.Black;
            LabelControl6.Guid = "e29bb5d2e42248269eebdeb13fdc9573";
            LabelControl6.Location = new System.Drawing.Point(8, 136);
            LabelControl6.Name = "LabelControl6";
            LabelControl6.Size = new System.Drawing.Size(128, 16);
            LabelControl6.Text = "SubGrupo De:";
            LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 168D, 128D, 16D);
            LabelControl7.ForeColor = System.Drawing.Color.Black;
            LabelControl7.Guid = "731a77ef2e1c4a2084194279def8eb8a";
            LabelControl7.Location = new System.Drawing.Point(8, 168);
            LabelControl7.Name = "LabelControl7";
            LabelControl7.Size = new System.Drawing.Size(128, 16);
            LabelControl7.Text = "SubGrupo Até:";
            LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The field names do not follow the layout: after LabelControl7 come Label1 and
            // Label2, then LabelControl9 onward, while LabelControl8 and LabelControl13 are used
            // in the right-hand column. To find a label, go by its coordinates, not by the number
            // in its name.
            Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 200D, 128D, 16D);
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Guid = "fd4d2dd89456447a9a4f550d09cdc071";
            Label1.Location = new System.Drawing.Point(8, 200);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(128, 16);
            Label1.Text = "CST PIS Compra De:";
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row at y 232. It is the Até partner of Label1 directly above.
            Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 232D, 128D, 16D);
            Label2.ForeColor = System.Drawing.Color.Black;
            Label2.Guid = "4ac291a6ba904d5688163bf192dbb9f7";
            Label2.Location = new System.Drawing.Point(8, 232);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(128, 16);
            Label2.Text = "CST PIS Compra Até:";
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // CST PIS Venda labels take rows at y 264 and 296.
            LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 264D, 128D, 16D);
            LabelControl9.ForeColor = System.Drawing.Color.Black;
            LabelControl9.Guid = "4a66b9d569e4477cad3269882353e59a";
            LabelControl9.Location = new System.Drawing.Point(8, 264);
            LabelControl9.Name = "LabelControl9";
            LabelControl9.Size = new System.Drawing.Size(128, 16);
            LabelControl9.Text = "CST PIS Venda De:";
            LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 296D, 128D, 16D);
            LabelControl10.ForeColor = System.Drawing.Color.Black;
            LabelControl10.Guid = "9c5a266ee0bf4ff3b2f66309745b8271";
            LabelControl10.Location = new System.Drawing.Point(8, 296);
            LabelControl10.Name = "LabelControl10";
            LabelControl10.Size = new System.Drawing.Size(128, 16);
            LabelControl10.Text = "CST PIS Venda Até:";
            LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // CST Cofins Compra labels take rows at y 328 and 360.
            LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 328D, 128D, 16D);
            LabelControl11.ForeColor = System.Drawing.Color.Black;
            LabelControl11.Guid = "2ba5b7265342454a9045f6ab50d08253";
            LabelControl11.Location = new System.Drawing.Point(8, 328);
            LabelControl11.Name = "LabelControl11";
            LabelControl11.Size = new System.Drawing.Size(128, 16);
            LabelControl11.Text = "CST Cofins Compra De:";
            LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 360D, 128D, 16D);
            LabelControl12.ForeColor = System.Drawing.Color.Black;
            LabelControl12.Guid = "db2b62f4dac54a8292e2d1888fa3fed6";
            LabelControl12.Location = new System.Drawing.Point(8, 360);
            LabelControl12.Name = "LabelControl12";
            LabelControl12.Size = new System.Drawing.Size(128, 16);
            LabelControl12.Text = "CST Cofins Compra Até:";
            LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The field is text_ while its Name is "text". Anything that looks this label up by
            // Name must use "text", not the field name.
            text_ = new Stimulsoft.Report.Dialogs.StiLabelControl();
            text_.BackColor = System.Drawing.SystemColors.Control;
            text_.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 392D, 128D, 16D);
            text_.ForeColor = System.Drawing.Color.Black;
            text_.Guid = "d1d6532bf16649a2937bbd7db0d3e9d6";
            text_.Location = new System.Drawing.Point(8, 392);
            text_.Name = "text";
            text_.Size = new System.Drawing.Size(128, 16);
            text_.Text = "CST Cofins Venda De:";
            text_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Last left-hand row, at y 424, which is 8 + 13 × 32. The next free space down is the
            // button row at 456.
            LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 424D, 128D, 16D);
            LabelControl14.ForeColor = System.Drawing.Color.Black;
            LabelControl14.Guid = "7b80013136314e85a495f39dc0352bc8";
            LabelControl14.Location = new System.Drawing.Point(8, 424);
            LabelControl14.Name = "LabelControl14";
            LabelControl14.Size = new System.Drawing.Size(128, 16);
            LabelControl14.Text = "CST Cofins Venda Até:";
            LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Right-hand labels start at x 256. With width 128 they end at 384, leaving an 8-pixel
            // gap before the text boxes at x 392. Each label shares its y with the box it names,
            // here PercPisCompraDe at y 8.
            LabelControl16 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl16.BackColor = System.Drawing.SystemColors.Control;
            LabelControl16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 8D, 128D, 16D);
            LabelControl16.ForeColor = System.Drawing.Color.Black;
            LabelControl16.Guid = "d7dca1489405456b9a3e805000cb6246";
            LabelControl16.Location = new System.Drawing.Point(256, 8);
            LabelControl16.Name = "LabelControl16";
            LabelControl16.Size = new System.Drawing.Size(128, 16);
            LabelControl16.Text = "% PIS Compra De:";
            LabelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 40, level with PercPisCompraAte.
            LabelControl17 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl17.BackColor = System.Drawing.SystemColors.Control;
            LabelControl17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 40D, 128D, 16D);
            LabelControl17.ForeColor = System.Drawing.Color.Black;
            LabelControl17.Guid = "7da081ceacfb4bfd95c983c9f117ff27";
            LabelControl17.Location = new System.Drawing.Point(256, 40);
            LabelControl17.Name = "LabelControl17";
            LabelControl17.Size = new System.Drawing.Size(128, 16);
            LabelControl17.Text = "% PIS Compra Até:";
            LabelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 72, level with PercPisVendaDe.
            LabelControl18 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl18.BackColor = System.Drawing.SystemColors.Control;
            LabelControl18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 72D, 128D, 16D);
            LabelControl18.ForeColor = System.Drawing.Color.Black;
            LabelControl18.Guid = "bc387e694ae74cca86b03ab6bcdd1778";
            LabelControl18.Location = new System.Drawing.Point(256, 72);
            LabelControl18.Name = "LabelControl18";
            LabelControl18.Size = new System.Drawing.Size(128, 16);
            LabelControl18.Text = "% PIS Venda De:";
            LabelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 6 at y 200, created among the labels rather than next to the other percentage
            // boxes. Its label, LabelControl22, sits at x 256 on the same y.
            PercCofinsVendaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercCofinsVendaDe.BackColor = System.Drawing.SystemColors.Window;
            PercCofinsVendaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 200D, 104D, 20D);
            PercCofinsVendaDe.ForeColor = System.Drawing.Color.Black;
            PercCofinsVendaDe.Guid = "08edbd3766714ee793cacdaaf8413347";
            PercCofinsVendaDe.Location = new System.Drawing.Point(392, 200);
            PercCofinsVendaDe.Name = "PercCofinsVendaDe";
            PercCofinsVendaDe.Size = new System.Drawing.Size(104, 20);
            PercCofinsVendaDe.Text = "0";
            PercCofinsVendaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 104, level with PercPisVendaAte.
            LabelControl19 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl19.BackColor = System.Drawing.SystemColors.Control;
            LabelControl19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 104D, 128D, 16D);
            LabelControl19.ForeColor = System.Drawing.Color.Black;
            LabelControl19.Guid = "5cf67fd3f921446792d79acbcdb17341";
            LabelControl19.Location = new System.Drawing.Point(256, 104);
            LabelControl19.Name = "LabelControl19";
            LabelControl19.Size = new System.Drawing.Size(128, 16);
            LabelControl19.Text = "% PIS Venda Até:";
            LabelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 136 and y 168, together with LabelControl21, naming the two Cofins Compra
            // percentage boxes.
            LabelControl20 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl20.BackColor = System.Drawing.SystemColors.Control;
            LabelControl20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 136D, 128D, 16D);
            LabelControl20.ForeColor = System.Drawing.Color.Black;
            LabelControl20.Guid = "a1a90ecaaad64291a1385923501a66a4";
            LabelControl20.Location = new System.Drawing.Point(256, 136);
            LabelControl20.Name = "LabelControl20";
            LabelControl20.Size = new System.Drawing.Size(128, 16);
            LabelControl20.Text = "% Cofins Compra De:";
            LabelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl21 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl21.BackColor = System.Drawing.SystemColors.Control;
            LabelControl21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 168D, 128D, 16D);
            LabelControl21.ForeColor = System.Drawing.Color.Black;
            LabelControl21.Guid = "a14fe6dc232342329903b931939df000";
            LabelControl21.Location = new System.Drawing.Point(256, 168);
            LabelControl21.Name = "LabelControl21";
            LabelControl21.Size = new System.Drawing.Size(128, 16);
            LabelControl21.Text = "% Cofins Compra Até:";
            LabelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 7 at y 232, the upper bound for the Cofins Venda percentage. It starts at 999.9
            // like the other percentage Até boxes.
            PercCofinsVendaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            PercCofinsVendaAte.BackColor = System.Drawing.SystemColors.Window;
            PercCofinsVendaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 232D, 104D, 20D);
            PercCofinsVendaAte.ForeColor = System.Drawing.Color.Black;
            PercCofinsVendaAte.Guid = "5998f20ef20643adb4fcda6ccd3da75f";
            PercCofinsVendaAte.Location = new System.Drawing.Point(392, 232);
            PercCofinsVendaAte.Name = "PercCofinsVendaAte";
            PercCofinsVendaAte.Size = new System.Drawing.Size(104, 20);
            PercCofinsVendaAte.Text = "999.9";
            PercCofinsVendaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 200 and y 232, together with LabelControl23, level with PercCofinsVendaDe
            // and PercCofinsVendaAte.
            LabelControl22 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl22.BackColor = System.Drawing.SystemColors.Control;
            LabelControl22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 200D, 128D, 16D);
            LabelControl22.ForeColor = System.Drawing.Color.Black;
            LabelControl22.Guid = "e24974e59c4442ebb303fed7622ac0e7";
            LabelControl22.Location = new System.Drawing.Point(256, 200);
            LabelControl22.Name = "LabelControl22";
            LabelControl22.Size = new System.Drawing.Size(128, 16);
            LabelControl22.Text = "% Cofins Venda De:";
            LabelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl23 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl23.BackColor = System.Drawing.SystemColors.Control;
            LabelControl23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 232D, 128D, 16D);
            LabelControl23.ForeColor = System.Drawing.Color.Black;
            LabelControl23.Guid = "98a6e1d0b3744b418997fab80cdca94a";
            LabelControl23.Location = new System.Drawing.Point(256, 232);
            LabelControl23.Name = "LabelControl23";
            LabelControl23.Size = new System.Drawing.Size(128, 16);
            LabelControl23.Text = "% Cofins Venda Até:";
            LabelControl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 8 at y 264. The credit-nature boxes follow the same pattern of 0 for De, but
            // their Até value is 999 with no decimal part, unlike the percentage boxes.
            NatPisDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            NatPisDe.BackColor = System.Drawing.SystemColors.Window;
            NatPisDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 264D, 104D, 20D);
            NatPisDe.ForeColor = System.Drawing.Color.Black;
            NatPisDe.Guid = "b0451fa70b2b4488952593fc11cc2b3c";
            NatPisDe.Location = new System.Drawing.Point(392, 264);
            NatPisDe.Name = "NatPisDe";
            NatPisDe.Size = new System.Drawing.Size(104, 20);
            NatPisDe.Text = "0";
            NatPisDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 9 at y 296, the upper bound of the PIS credit-nature range.
            NatPisAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            NatPisAte.BackColor = System.Drawing.SystemColors.Window;
            NatPisAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 296D, 104D, 20D);
            NatPisAte.ForeColor = System.Drawing.Color.Black;
            NatPisAte.Guid = "5515e8750f08425586af36c11cfe75a6";
            NatPisAte.Location = new System.Drawing.Point(392, 296);
            NatPisAte.Name = "NatPisAte";
            NatPisAte.Size = new System.Drawing.Size(104, 20);
            NatPisAte.Text = "999";
            NatPisAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 264 and y 296, together with LabelControl13, naming NatPisDe and
            // NatPisAte.
            LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 264D, 128D, 16D);
            LabelControl8.ForeColor = System.Drawing.Color.Black;
            LabelControl8.Guid = "5a681c0603974c33877c241ae12b5904";
            LabelControl8.Location = new System.Drawing.Point(256, 264);
            LabelControl8.Name = "LabelControl8";
            LabelControl8.Size = new System.Drawing.Size(128, 16);
            LabelControl8.Text = "Nat. Crédito PIS De:";
            LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 296D, 128D, 16D);
            LabelControl13.ForeColor = System.Drawing.Color.Black;
            LabelControl13.Guid = "19cebe8475f8494695a44db6154ebb6d";
            LabelControl13.Location = new System.Drawing.Point(256, 296);
            LabelControl13.Name = "LabelControl13";
            LabelControl13.Size = new System.Drawing.Size(128, 16);
            LabelControl13.Text = "Nat. Crédito PIS Até:";
            LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Row 10 at y 328. NatCofinsAte at y 360 is the last right-hand row, so left-hand rows
            // 12 and 13 at y 392 and 424 have no box beside them in this column.
            NatCofinsDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            NatCofinsDe.BackColor = System.Drawing.SystemColors.Window;
            NatCofinsDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 328D, 104D, 20D);
            NatCofinsDe.ForeColor = System.Drawing.Color.Black;
            NatCofinsDe.Guid = "c9205de465fc46f1a9c6b5a23f8f688b";
            NatCofinsDe.Location = new System.Drawing.Point(392, 328);
            NatCofinsDe.Name = "NatCofinsDe";
            NatCofinsDe.Size = new System.Drawing.Size(104, 20);
            NatCofinsDe.Text = "0";
            NatCofinsDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            NatCofinsAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            NatCofinsAte.BackColor = System.Drawing.SystemColors.Window;
            NatCofinsAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(392D, 360D, 104D, 20D);
            NatCofinsAte.ForeColor = System.Drawing.Color.Black;
            NatCofinsAte.Guid = "4700ab642fe34a88ae3b39441618f72b";
            NatCofinsAte.Location = new System.Drawing.Point(392, 360);
            NatCofinsAte.Name = "NatCofinsAte";
            NatCofinsAte.Size = new System.Drawing.Size(104, 20);
            NatCofinsAte.Text = "999";
            NatCofinsAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Sits at y 328 and y 360, together with LabelControl24, naming the Cofins
            // credit-nature boxes.
            LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 328D, 128D, 16D);
            LabelControl15.ForeColor = System.Drawing.Color.Black;
            LabelControl15.Guid = "38e4aa10daac4f64826a4dff56b3eae6";
            LabelControl15.Location = new System.Drawing.Point(256, 328);
            LabelControl15.Name = "LabelControl15";
            LabelControl15.Size = new System.Drawing.Size(128, 16);
            LabelControl15.Text = "Nat. Crédito Cofins De:";
            LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl24 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl24.BackColor = System.Drawing.SystemColors.Control;
            LabelControl24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256D, 360D, 128D, 16D);
            LabelControl24.ForeColor = System.Drawing.Color.Black;
            LabelControl24.Guid = "c0f0ded8a4834f69a1879db41d04ffb6";
            LabelControl24.Location = new System.Drawing.Point(256, 360);
            LabelControl24.Name = "LabelControl24";
            LabelControl24.Size = new System.Drawing.Size(128, 16);
            LabelControl24.Text = "Nat. Crédito Cofins Até:";
            LabelControl24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // OK button from x 296 to 392, width 96. Cancel runs from 400 to 496, leaving an
            // 8-pixel gap, and both sit at y 456 with height 24. DialogResult.OK is the result
            // this button gives the form.
            ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(296D, 456D, 96D, 24D);
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Guid = "a9cd1cc370bc4eccb6dbf09d4912f971";
            ButtonControl1.Location = new System.Drawing.Point(296, 456);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // No image is set, so the button shows only its text. The & in "&OK" marks O as the
            // keyboard mnemonic.
            ButtonControl1.Image = null;
            // Besides giving the OK result, clicking runs ButtonControl1_Click. This handler is
            // the only Click subscription in this method.
            ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
            // Cancel is set to true and DialogResult to Cancel. No Click handler is attached, so
            // pressing it only gives the Cancel result.
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(400D, 456D, 96D, 24D);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Guid = "50613f6276664ea4a90217faa2493de7";
            ButtonControl2.Location = new System.Drawing.Point(400, 456);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl2.Image = null;
            // Only the font and ExcelSheetValue of Form1 are set here. The form object itself must
            // already exist when this line runs.
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Form1.ExcelSheetValue = null;
            // 
            // Relatório
            // 
            Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // A fresh StiPrinterSettings is stored both in the Relatório_PrinterSettings field and
            // in the report's PrinterSettings. Both then refer to the same object, so changes
            // through either one are seen by the other.
            this.PrinterSettings = Relatório_PrinterSettings;
            // A page is its own Page, and Report points back to this report. The watermark comes
            // from the Page1_Watermark field, which must already be set.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            // From here each component gets Page, the page it belongs to, and Parent, the
            // container that directly holds it. For band contents Page is Page1 and Parent is the
            // band. These must agree with the Components lists filled further down, so moving a
            // component means changing both.
            PageHeaderBand1.Page = Page1;
            PageHeaderBand1.Parent = Page1;
            // The five texts of the first page header band: Text5, Text34, Text36, Text4 and
            // Text38.
            Text5.Page = Page1;
            Text5.Parent = PageHeaderBand1;
            Text34.Page = Page1;
            Text34.Parent = PageHeaderBand1;
            Text36.Page = Page1;
            Text36.Parent = PageHeaderBand1;
            Text4.Page = Page1;
            Text4.Parent = PageHeaderBand1;
            Text38.Page = Page1;
            Text38.Parent = PageHeaderBand1;
            // The second header band holds the column headings headerCodBarra, headerDescricao and
            // headerUnidade, plus Text6, Text7, Text20 and Text22.
            PageHeaderBand3.Page = Page1;
            PageHeaderBand3.Parent = Page1;
            headerCodBarra.Page = Page1;
            headerCodBarra.Parent = PageHeaderBand3;
            headerDescricao.Page = Page1;
            headerDescricao.Parent = PageHeaderBand3;
            headerUnidade.Page = Page1;
            headerUnidade.Parent = PageHeaderBand3;
            Text6.Page = Page1;
            Text6.Parent = PageHeaderBand3;
            Text7.Page = Page1;
            Text7.Parent = PageHeaderBand3;
            Text20.Page = Page1;
            Text20.Parent = PageHeaderBand3;
            Text22.Page = Page1;
            Text22.Parent = PageHeaderBand3;
            // The page footer band holds Text8, Text9 and Text21.
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            Text8.Page = Page1;
            Text8.Parent = PageFooterBand1;
            Text9.Page = Page1;
            Text9.Parent = PageFooterBand1;
            Text21.Page = Page1;
            Text21.Parent = PageFooterBand1;
            // These five texts are parented to Page1 directly, not to a band. For that reason they
            // also appear in Page1.Components below, alongside the bands.
            Text16.Page = Page1;
            Text16.Parent = Page1;
            Text32.Page = Page1;
            Text32.Parent = Page1;
            Text33.Page = Page1;
            Text33.Parent = Page1;
            Text1.Page = Page1;
            Text1.Parent = Page1;
            Text10.Page = Page1;
            Text10.Parent = Page1;
            // Three handlers are attached to the data band: BeginRender, Rendering and EndRender.
            // They are subscribed with +=, so each call of this method adds them again.
            DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            // The 22 texts of the data band, from Text24 to Text40, all take DataBand1 as Parent.
            Text24.Page = Page1;
            Text24.Parent = DataBand1;
            Text28.Page = Page1;
            Text28.Parent = DataBand1;
            Text30.Page = Page1;
            Text30.Parent = DataBand1;
            Text31.Page = Page1;
            Text31.Parent = DataBand1;
            Text3.Page = Page1;
            Text3.Parent = DataBand1;
            Text17.Page = Page1;
            Text17.Parent = DataBand1;
            Text27.Page = Page1;
            Text27.Parent = DataBand1;
            Text29.Page = Page1;
            Text29.Parent = DataBand1;
            Text12.Page = Page1;
            Text12.Parent = DataBand1;
            Text23.Page = Page1;
            Text23.Parent = DataBand1;
            Text15.Page = Page1;
            Text15.Parent = DataBand1;
            Text35.Page = Page1;
            Text35.Parent = DataBand1;
            Text18.Page = Page1;
            Text18.Parent = DataBand1;
            Text14.Page = Page1;
            Text14.Parent = DataBand1;
            Text37.Page = Page1;
            Text37.Parent = DataBand1;
            Text25.Page = Page1;
            Text25.Parent = DataBand1;
            Text26.Page = Page1;
            Text26.Parent = DataBand1;
            Text19.Page = Page1;
            Text19.Parent = DataBand1;
            Text2.Page = Page1;
            Text2.Parent = DataBand1;
            Text11.Page = Page1;
            Text11.Parent = DataBand1;
            Text39.Page = Page1;
            Text39.Parent = DataBand1;
            Text40.Page = Page1;
            Text40.Parent = DataBand1;
            // FooterBand1 holds only Text13. Its count aggregate, Text13_Count, is registered with
            // the report further down.
            FooterBand1.Page = Page1;
            FooterBand1.Parent = Page1;
            Text13.Page = Page1;
            Text13.Parent = FooterBand1;
            // The dialog is a page of its own, with Page set to itself and Report set to this
            // report, like Page1. Every dialog control then gets Form1 as both Page and Parent.
            Form1.Page = Form1;
            Form1.Report = this;
            // The range controls for Gênero, Grupo, SubGrupo and CST are not created in this
            // method. They must already exist before these lines run.
            GeneroDe.Page = Form1;
            GeneroDe.Parent = Form1;
            GeneroAte.Page = Form1;
            GeneroAte.Parent = Form1;
            GrupoDe.Page = Form1;
            GrupoDe.Parent = Form1;
            GrupoAte.Page = Form1;
            GrupoAte.Parent = Form1;
            SubgrupoDe.Page = Form1;
            SubgrupoDe.Parent = Form1;
            SubgrupoAte.Page = Form1;
            SubgrupoAte.Parent = Form1;
            CstPisCompraDe.Page = Form1;
            CstPisCompraDe.Parent = Form1;
            CstPisCompraAte.Page = Form1;
            CstPisCompraAte.Parent = Form1;
            CstPisVendaDe.Page = Form1;
            CstPisVendaDe.Parent = Form1;
            CstPisVendaAte.Page = Form1;
            CstPisVendaAte.Parent = Form1;
            CstCofinsCompraDe.Page = Form1;
            CstCofinsCompraDe.Parent = Form1;
            CstCofinsCompraAte.Page = Form1;
            CstCofinsCompraAte.Parent = Form1;
            CstCofinsVendaDe.Page = Form1;
            CstCofinsVendaDe.Parent = Form1;
            CstCofinsVendaAte.Page = Form1;
            CstCofinsVendaAte.Parent = Form1;
            // Eight percentage boxes are attached to the form here: six in this block and the two
            // Cofins Venda boxes further down.
            PercPisCompraDe.Page = Form1;
            PercPisCompraDe.Parent = Form1;
            PercPisCompraAte.Page = Form1;
            PercPisCompraAte.Parent = Form1;
            PercPisVendaDe.Page = Form1;
            PercPisVendaDe.Parent = Form1;
            PercPisVendaAte.Page = Form1;
            PercPisVendaAte.Parent = Form1;
            PercCofinsCompraDe.Page = Form1;
            PercCofinsCompraDe.Parent = Form1;
            PercCofinsCompraAte.Page = Form1;
            PercCofinsCompraAte.Parent = Form1;
            // Labels are attached in the same order in which they appear in Form1.Components
            // below.
            LabelControl1.Page = Form1;
            LabelControl1.Parent = Form1;
            LabelControl2.Page = Form1;
            LabelControl2.Parent = Form1;
            LabelControl3.Page = Form1;
            LabelControl3.Parent = Form1;
            LabelControl4.Page = Form1;
            LabelControl4.Parent = Form1;
            LabelControl5.Page = Form1;
            LabelControl5.Parent = Form1;
            LabelControl6.Page = Form1;
            LabelControl6.Parent = Form1;
            LabelControl7.Page = Form1;
            LabelControl7.Parent = Form1;
            Label1.Page = Form1;
            Label1.Parent = Form1;
            Label2.Page = Form1;
            Label2.Parent = Form1;
            LabelControl9.Page = Form1;
            LabelControl9.Parent = Form1;
            LabelControl10.Page = Form1;
            LabelControl10.Parent = Form1;
            LabelControl11.Page = Form1;
            LabelControl11.Parent = Form1;
            LabelControl12.Page = Form1;
            LabelControl12.Parent = Form1;
            text_.Page = Form1;
            text_.Parent = Form1;
            LabelControl14.Page = Form1;
            LabelControl14.Parent = Form1;
            LabelControl16.Page = Form1;
            LabelControl16.Parent = Form1;
            LabelControl17.Page = Form1;
            LabelControl17.Parent = Form1;
            LabelControl18.Page = Form1;
            LabelControl18.Parent = Form1;
            PercCofinsVendaDe.Page = Form1;
            PercCofinsVendaDe.Parent = Form1;
            LabelControl19.Page = Form1;
            LabelControl19.Parent = Form1;
            LabelControl20.Page = Form1;
            LabelControl20.Parent = Form1;
            LabelControl21.Page = Form1;
            LabelControl21.Parent = Form1;
            PercCofinsVendaAte.Page = Form1;
            PercCofinsVendaAte.Parent = Form1;
            LabelControl22.Page = Form1;
            LabelControl22.Parent = Form1;
            LabelControl23.Page = Form1;
            LabelControl23.Parent = Form1;
            NatPisDe.Page = Form1;
            NatPisDe.Parent = Form1;
            NatPisAte.Page = Form1;
            NatPisAte.Parent = Form1;
            LabelControl8.Page = Form1;
            LabelControl8.Parent = Form1;
            LabelControl13.Page = Form1;
            LabelControl13.Parent = Form1;
            NatCofinsDe.Page = Form1;
            NatCofinsDe.Parent = Form1;
            NatCofinsAte.Page = Form1;
            NatCofinsAte.Parent = Form1;
            LabelControl15.Page = Form1;
            LabelControl15.Parent = Form1;
            LabelControl24.Page = Form1;
            LabelControl24.Parent = Form1;
            // Both buttons are attached last, matching the end of the Form1.Components list.
            ButtonControl1.Page = Form1;
            ButtonControl1.Parent = Form1;
            ButtonControl2.Page = Form1;
            ButtonControl2.Parent = Form1;

            ((System.Collections.CollectionBase)this.Pages).Clear();
            // The Clear just above leaves Pages empty, so the report ends up with exactly two
            // pages: Page1 at index 0 and Form1 at index 1. The cast to CollectionBase is what
            // gives access to Clear; if the collection did not derive from CollectionBase, the
            // cast would throw InvalidCastException.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    Page1,
                    Form1});

            // Each data source gets its own Connecting handler, GetProdutos_SqlCommand and
            // GetEmpresa_SqlCommand. These run when that source connects, and not during this
            // method.
            Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);

            // The report keeps one SQL Server connection named "LanveNexConnection", and the
            // Produtos and Empresa sources resolve their queries through it, so renaming it breaks
            // both. The credentials are written into the string as literal text and are read at
            // run time.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "User ID=draberix;Data Source=(local)\\SQLEXPRESS;Initial Catalog=LANVENEX;Integrated Security=False;Password=YOUR_PASSWORD", false));
            // The two data source objects come from fields and are registered after the database
            // entry. Their column lists are only filled at the end of this method.
            this.DataSources.Add(Produtos);
            this.DataSources.Add(Empresa);

            // A report-level EndRender handler is added with +=, alongside the three DataBand1
            // handlers above.
            this.EndRender += new System.EventHandler(RelatórioWordsToEnd__EndRender);
            // Text13_Count is the only aggregate registered. It belongs to Text13 in FooterBand1,
            // and the report keeps it in this array so that it can be updated while rendering.
            this.AggregateFunctions = new object[] {
                    Text13_Count};
            ((System.Collections.CollectionBase)PageHeaderBand1.Components).Clear();
            // After the Clear just above, the first header band holds exactly the five texts
            // parented to it earlier.
            PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    Text5,
                    Text34,
                    Text36,
                    Text4,
                    Text38});
            ((System.Collections.CollectionBase)PageHeaderBand3.Components).Clear();
            // Seven headings fill the second header band, the same seven given PageHeaderBand3 as
            // Parent above.
            PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    headerCodBarra,
                    headerDescricao,
                    headerUnidade,
                    Text6,
                    Text7,
                    Text20,
                    Text22});
            ((System.Collections.CollectionBase)PageFooterBand1.Components).Clear();
            // Three texts fill the page footer band, matching the Parent assignments above.
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    Text8,
                    Text9,
                    Text21});
            ((System.Collections.CollectionBase)DataBand1.Components).Clear();
            // 22 texts make up the data band. A data band prints its components once for each row
            // it is given, so these texts are repeated per record. This list must match the 22
            // Parent assignments to DataBand1 above.
            DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    Text24,
                    Text28,
                    Text30,
                    Text31,
                    Text3,
                    Text17,
                    Text27,
                    Text29,
                    Text12,
                    Text23,
                    Text15,
                    Text35,
                    Text18,
                    Text14,
                    Text37,
                    Text25,
                    Text26,
                    Text19,
                    Text2,
                    Text11,
                    Text39,
                    Text40});
            ((System.Collections.CollectionBase)FooterBand1.Components).Clear();
            // Only Text13 is placed in the footer band, where its count aggregate is shown.
            FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    Text13});
            ((System.Collections.CollectionBase)Page1.Components).Clear();
            // Page1 holds ten entries: the five bands PageHeaderBand1, PageHeaderBand3,
            // PageFooterBand1, DataBand1 and FooterBand1, and the five free-standing texts Text16,
            // Text32, Text33, Text1 and Text10.
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    PageHeaderBand1,
                    PageHeaderBand3,
                    PageFooterBand1,
                    Text16,
                    Text32,
                    Text33,
                    Text1,
                    Text10,
                    DataBand1,
                    FooterBand1});
            ((System.Collections.CollectionBase)Form1.Components).Clear();
            // The list holds 55 controls, the same 55 whose Parent was set to Form1 above. A new
            // dialog control needs both a Page and Parent assignment and an entry here.
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    GeneroDe,
                    GeneroAte,
                    GrupoDe,
                    GrupoAte,
                    SubgrupoDe,
                    SubgrupoAte,
                    CstPisCompraDe,
                    CstPisCompraAte,
                    CstPisVendaDe,
                    CstPisVendaAte,
                    CstCofinsCompraDe,
                    CstCofinsCompraAte,
                    CstCofinsVendaDe,
                    CstCofinsVendaAte,
                    PercPisCompraDe,
                    PercPisCompraAte,
                    PercPisVendaDe,
                    PercPisVendaAte,
                    PercCofinsCompraDe,
                    PercCofinsCompraAte,
                    LabelControl1,
                    LabelControl2,
                    LabelControl3,
                    LabelControl4,
                    LabelControl5,
                    LabelControl6,
                    LabelControl7,
                    Label1,
                    Label2,
                    LabelControl9,
                    LabelControl10,
                    LabelControl11,
                    LabelControl12,
                    text_,
                    LabelControl14,
                    LabelControl16,
                    LabelControl17,
                    LabelControl18,
                    PercCofinsVendaDe,
                    LabelControl19,
                    LabelControl20,
                    LabelControl21,
                    PercCofinsVendaAte,
                    LabelControl22,
                    LabelControl23,
                    NatPisDe,
                    NatPisAte,
                    LabelControl8,
                    LabelControl13,
                    NatCofinsDe,
                    NatCofinsAte,
                    LabelControl15,
                    LabelControl24,
                    ButtonControl1,
                    ButtonControl2});
            // Produtos gets 20 columns. Each repeats one identifier as its name, alias and source
            // column name, so the query result must contain columns with exactly these names. CST
            // codes are typed int, percentages decimal, and the text, NAT and code columns string.
            Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTCOFENT", "CSTCOFENT", "CSTCOFENT", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTPISENT", "CSTPISENT", "CSTPISENT", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPISENTR", "PERCPISENTR", "PERCPISENTR", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINSENTR", "PERCCOFINSENTR", "PERCCOFINSENTR", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NATCOFINS", "NATCOFINS", "NATCOFINS", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NATPIS", "NATPIS", "NATPIS", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTCOFVEN", "CSTCOFVEN", "CSTCOFVEN", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTPISVEN", "CSTPISVEN", "CSTPISVEN", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPIS", "PERCPIS", "PERCPIS", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINS", "PERCCOFINS", "PERCCOFINS", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTCOFENTDESC", "CSTCOFENTDESC", "CSTCOFENTDESC", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTPISENTDESC", "CSTPISENTDESC", "CSTPISENTDESC", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTPISVENDDESC", "CSTPISVENDDESC", "CSTPISVENDDESC", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CSTCOFVENDDESC", "CSTCOFVENDDESC", "CSTCOFVENDDESC", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODNATPIS", "CODNATPIS", "CODNATPIS", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODNATCOF", "CODNATCOF", "CODNATCOF", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODNCM", "CODNCM", "CODNCM", typeof(string))});
            // Empresa gets two string columns, CODLOJA and FANTASIA, again using the same
            // identifier for name, alias and source column.
            Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
        }
    }
}
