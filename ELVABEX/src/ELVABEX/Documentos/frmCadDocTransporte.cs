/*
 * A dialog that edits one CamposDocFiscTransp in place. The constructor lays out labelled fields
 * in a single column, each row 26 pixels below the previous one, and copies the document's values
 * into them. ToConfirm checks the required fields, writes the values back into the same object and
 * marks it changed. The caller keeps the reference it passed in and decides whether to add it to
 * lstTransp. Nothing is written to the database here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Dialog;

namespace Draberix.Solus
{
    /// <summary>
    /// Edits one transport fiscal document of the invoice being entered, with the fields of the
    /// transport document register; lstTransp holds the documents of that invoice until it is saved.
    /// </summary>
    public class frmCadDocTransporte : Draberix.Models.mdlBaseDialog
    {
        /// <summary>
        /// Static, so every form in the process shares one list. The transport control's
        /// constructor and loader clear it, and the invoice form clears it when it closes.
        /// </summary>
        public static List<CamposDocFiscTransp> lstTransp = new List<CamposDocFiscTransp>();

        private readonly CamposDocFiscTransp doc;
        /// <summary>
        /// Top of the next row. Campo and the date row each move it down by 26, and its final value
        /// sizes the client area and places the buttons.
        /// </summary>
        private int y = 12;
        public kcmTextBox txtCodTrans, txtNrDoc, txtSerie, txtCFOP, txtVlrTotal, txtVlrBaseICMS, txtAliqICMS, txtVlrICMS, txtChaveCTe, txtObs;
        public DateTimePicker dtEmissao;

        public frmCadDocTransporte(CamposDocFiscTransp aDoc)
        {
            doc = aDoc;
            Name = "frmCadDocTransporte";
            Text = "Documento fiscal de transporte";
            txtCodTrans = Campo("CODTRANS", "Transportadora", enmAutoTypeValue.Integer, 6);
            txtNrDoc = Campo("NRDOC", "Número", enmAutoTypeValue.Integer, 9);
            txtSerie = Campo("SERIE", "Série", enmAutoTypeValue.NoAuto, 3);
            Controls.Add(new Label { Location = new Point(8, y + 2), AutoSize = true, Text = "Emissão" });
            dtEmissao = new DateTimePicker { Name = "dtDTEMISSAO", Location = new Point(110, y), Width = 110, Format = DateTimePickerFormat.Short };
            Controls.Add(dtEmissao);
            y += 26;
            txtCFOP = Campo("CFOP", "CFOP", enmAutoTypeValue.Integer, 4);
            txtVlrTotal = Campo("VLRTOTAL", "Valor total", enmAutoTypeValue.Decimal, 12);
            txtVlrBaseICMS = Campo("VLRBASEICMS", "Base ICMS", enmAutoTypeValue.Decimal, 12);
            txtAliqICMS = Campo("ALIQICMS", "Alíq. ICMS", enmAutoTypeValue.Decimal, 6);
            txtVlrICMS = Campo("VLRICMS", "Valor ICMS", enmAutoTypeValue.Decimal, 12);
            txtChaveCTe = Campo("CHAVECTE", "Chave CT-e", enmAutoTypeValue.NoAuto, 44);
            txtObs = Campo("OBS", "Observação", enmAutoTypeValue.NoAuto, 60);
            // The width is at least 394, or wider if the access-key box ends further right. The
            // 44-character box is 44*7+20 = 328 wide starting at x 110, so it ends at 438; adding
            // 12 gives 450.
            ClientSize = new Size(Math.Max(394, txtChaveCTe.Right + 12), y + 45);
            btnConfirmar.Location = new Point(ClientSize.Width - 194, y + 10);
            btnCancelar.Location = new Point(ClientSize.Width - 98, y + 10);

            txtCodTrans.AsInt = doc.codTrans;
            txtNrDoc.AsInt = doc.nrDoc;
            txtSerie.Text = doc.serie;
            // DateTimePicker rejects dates below its minimum, such as a default DateTime, so such
            // a document shows today instead.
            dtEmissao.Value = doc.dtEmissao < DateTimePicker.MinimumDateTime ? DateTime.Today : doc.dtEmissao;
            txtCFOP.AsInt = doc.CFOP_DOC;
            txtVlrTotal.AsDecimal = doc.vlrTotal;
            txtVlrBaseICMS.AsDecimal = doc.vlrBaseICMS;
            txtAliqICMS.AsDecimal = doc.aliqICMS;
            txtVlrICMS.AsDecimal = doc.vlrICMS;
            txtChaveCTe.Text = doc.chaveAcesso;
            txtObs.Text = doc.obs;
        }

        /// <summary>
        /// Adds a label and a text box on the current row, then moves y down. The width is 7 pixels
        /// per character plus 20, capped at 44 characters: size 9 gives 83 and size 60 gives 328.
        /// Free-text boxes get MaxLength and upper case; typed boxes get no MaxLength.
        /// </summary>
        private kcmTextBox Campo(string aNome, string aTitulo, enmAutoTypeValue aTipo, int aTamanho)
        {
            Controls.Add(new Label { Location = new Point(8, y + 2), AutoSize = true, Text = aTitulo });
            kcmTextBox t = new kcmTextBox { Name = "txt" + aNome, Location = new Point(110, y), Size = new Size(Math.Min(aTamanho, 44) * 7 + 20, 20), AutoTypeValue = aTipo };
            if (aTipo == enmAutoTypeValue.NoAuto) { t.MaxLength = aTamanho; t.CharacterCasing = CharacterCasing.Upper; }
            Controls.Add(t);
            y += 26;
            return t;
        }

        public override void ToConfirm()
        {
            // Carrier, number, CFOP and total are all required. A zero in any of them keeps the
            // dialog open and leaves doc untouched.
            if (txtCodTrans.AsInt == 0 || txtNrDoc.AsInt == 0 || txtCFOP.AsInt == 0 || txtVlrTotal.AsDecimal == 0)
            {
                Msg.Warning("Informe transportadora, número, CFOP e valor total do documento");
                return;
            }
            doc.codTrans = txtCodTrans.AsInt;
            doc.nrDoc = txtNrDoc.AsInt;
            doc.serie = txtSerie.Text.Trim();
            // The form has one date and one value. Each fills both the issue field and the service
            // field, and only the date part of the date is kept.
            doc.dtEmissao = doc.dtPrestServc = dtEmissao.Value.Date;
            doc.CFOP_DOC = txtCFOP.AsInt;
            doc.vlrTotal = doc.vlrPrestServc = txtVlrTotal.AsDecimal;
            doc.vlrBaseICMS = txtVlrBaseICMS.AsDecimal;
            doc.aliqICMS = txtAliqICMS.AsDecimal;
            doc.vlrICMS = txtVlrICMS.AsDecimal;
            doc.chaveAcesso = txtChaveCTe.Text.Trim();
            doc.obs = txtObs.Text.Trim();
            // Marks the document to be written when the invoice is saved. Its insert or update
            // status stays as the caller set it.
            doc.houveAlteracao = true;
            base.ToConfirm();
        }
    }
}
