using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Models;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Observation (complementary information) of a purchase invoice. The caller puts the current
    /// text in sb before showing it and reads sb afterwards. The texts already used on other invoices
    /// of the supplier are listed; a double click adds one to the text.
    /// </summary>
    public class frmObservacao : mdlBaseDialog
    {
        public StringBuilder sb = new StringBuilder();
        public enmStatusForm StatusForm = enmStatusForm.Insert;

        private readonly int codForn;
        private readonly int idNota;
        private readonly List<DataRow> lstDr = new List<DataRow>();
        private readonly TextBox txtObservacao;
        private readonly ListBox lstObservacoes;

        public frmObservacao(int codForn, int idNota)
        {
            this.codForn = codForn;
            this.idNota = idNota;
            Text = "Observação da nota fiscal";
            txtObservacao = new TextBox { Name = "txtObservacao", Multiline = true, ScrollBars = ScrollBars.Vertical, MaxLength = 400,
                                          Location = new Point(8, 8), Size = new Size(460, 120) };
            lstObservacoes = new ListBox { Name = "lstObservacoes", Location = new Point(8, 134), Size = new Size(460, 95) };
            lstObservacoes.DoubleClick += (s, e) =>
            {
                if (lstObservacoes.SelectedIndex < 0 || txtObservacao.ReadOnly) return;
                string info = ConvertValue.ToString(lstDr[lstObservacoes.SelectedIndex]["INFO"]);
                txtObservacao.Text = txtObservacao.Text.Trim() == "" ? info : txtObservacao.Text + Environment.NewLine + info;
            };
            Controls.Add(txtObservacao);
            Controls.Add(lstObservacoes);
            ClientSize = new Size(476, 268);
            btnConfirmar.Location = new Point(282, 238);
            btnCancelar.Location = new Point(378, 238);
            Load += frmObservacao_Load;
        }

        private void frmObservacao_Load(object sender, EventArgs e)
        {
            txtObservacao.Text = sb.ToString();
            txtObservacao.ReadOnly = StatusForm == enmStatusForm.sfVisualizando;
            btnCancelar.Visible = !txtObservacao.ReadOnly;
            lstDr.Clear();
            DataSet ds = Global.db.AsDataset("SELECT DISTINCT C.IDINFOCOMPLEMENTAR, C.INFO FROM CDINFOCOMPLEMENTAR C " +
                                             "INNER JOIN NFENTRADA N ON N.IDINFOCOMPLEMENTAR = C.IDINFOCOMPLEMENTAR " +
                                             "WHERE N.CODFORN = @p0 AND N.IDENF <> @p1", codForn, idNota);
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lstDr.Add(dr);
                    lstObservacoes.Items.Add(ConvertValue.ToString(dr["INFO"]).Replace(Environment.NewLine, " "));
                }
            }
            txtObservacao.Select();
        }

        /// <summary>The typed text goes back to the caller only when confirmed.</summary>
        public override void ToConfirm()
        {
            if (StatusForm != enmStatusForm.sfVisualizando)
            {
                sb.Clear();
                sb.Append(txtObservacao.Text);
            }
            base.ToConfirm();
        }

        /// <summary>Forgets the texts listed for the supplier (the form may already be disposed).</summary>
        public void CleanLstDr()
        {
            lstDr.Clear();
        }
    }
}
