/*
 * Collects how a payables value is split among payment forms and conditions, and previews the
 * instalments that result. The constructor lays out the controls, fills the three combos from the
 * database and draws the empty state. Adicionar and Remover change the private itens list, and
 * each then calls Atualiza, which redraws both lists and the remaining-value label from that list.
 * lstFormas rows are kept in the same order as itens, and that is what lets Remover delete by list
 * index. ToConfirm lets the dialog close only when an operation is chosen and the parts sum
 * exactly to the parameter's value. The operation, history and parts are exposed through
 * CodOperacao, Historico and Itens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>
    /// Payables dialog: the user splits the document's value into parts, each with a payment form
    /// and a payment condition, and picks the financial operation and the history; the list below
    /// shows the instalments that will be posted.
    /// </summary>
    public class frmLancamentoFinanceiro : Draberix.Models.mdlBaseDialog
    {
        private readonly DatabaseConnection db;
        private readonly clsParamLancamentoFinanceiro param;
        /// <summary>
        /// Parts in the order they were added. Itens returns this same instance, not a copy.
        /// </summary>
        private readonly List<stcLancItem> itens = new List<stcLancItem>();

        public kcmTextBox txtHistorico = new kcmTextBox { Name = "txtHistorico", Location = new Point(110, 38), Size = new Size(438, 20), MaxLength = 200 };
        public kcmCombobox cmbOperacao = new kcmCombobox { Name = "cmbOperacao", Location = new Point(110, 64), Size = new Size(250, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        public kcmCombobox cmbForma = new kcmCombobox { Name = "cmbForma", Location = new Point(12, 112), Size = new Size(160, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        public kcmCombobox cmbCondicao = new kcmCombobox { Name = "cmbCondicao", Location = new Point(178, 112), Size = new Size(160, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        public kcmTextBox txtValor = new kcmTextBox { Name = "txtValor", Location = new Point(344, 112), Size = new Size(100, 20), AutoTypeValue = enmAutoTypeValue.Decimal };
        public Button btnAdicionar = new Button { Name = "btnAdicionar", Text = "Adicionar", Location = new Point(450, 110), Size = new Size(98, 24) };
        /// <summary>
        /// With single selection, SelectedIndices holds at most one entry, and Remover reads that
        /// entry as the index into itens.
        /// </summary>
        public kcmListview lstFormas = new kcmListview { Name = "lstFormas", Location = new Point(12, 140), Size = new Size(432, 100), View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        public Button btnRemover = new Button { Name = "btnRemover", Text = "Remover", Location = new Point(450, 140), Size = new Size(98, 24) };
        public kcmListview lstParcelas = new kcmListview { Name = "lstParcelas", Location = new Point(12, 264), Size = new Size(536, 130), View = View.Details, FullRowSelect = true };
        public Label lblRestante = new Label { Name = "lblRestante", Location = new Point(12, 404), AutoSize = true };

        public frmLancamentoFinanceiro(DatabaseConnection adb, clsParamLancamentoFinanceiro aParam)
        {
            db = adb;
            param = aParam;
            Name = "frmLancamentoFinanceiro";
            Text = "Lançamento financeiro - contas a pagar";
            ClientSize = new Size(560, 435);
            btnConfirmar.Location = new Point(362, 400);
            btnCancelar.Location = new Point(458, 400);

            Controls.Add(new Label { Text = "Valor", Location = new Point(12, 14), AutoSize = true });
            Controls.Add(new Label { Name = "lblValor", Text = aParam.Valor.ToString("N2"), Location = new Point(110, 14), AutoSize = true, Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold) });
            Controls.Add(new Label { Text = "Histórico", Location = new Point(12, 41), AutoSize = true });
            Controls.Add(txtHistorico);
            Controls.Add(new Label { Text = "Operação", Location = new Point(12, 67), AutoSize = true });
            Controls.Add(cmbOperacao);
            Controls.Add(new Label { Text = "Forma de pagamento", Location = new Point(12, 94), AutoSize = true });
            Controls.Add(new Label { Text = "Condição", Location = new Point(178, 94), AutoSize = true });
            Controls.Add(new Label { Text = "Valor", Location = new Point(344, 94), AutoSize = true });
            Controls.AddRange(new Control[] { cmbForma, cmbCondicao, txtValor, btnAdicionar, lstFormas, btnRemover });
            Controls.Add(new Label { Text = "Parcelas", Location = new Point(12, 246), AutoSize = true });
            Controls.Add(lstParcelas);
            Controls.Add(lblRestante);

            lstFormas.AddColumn("Forma", 130);
            lstFormas.AddColumn("Condição", 130);
            lstFormas.AddColumn("Parcelas", 60, HorizontalAlignment.Right);
            lstFormas.AddColumn("Valor", 90, HorizontalAlignment.Right);
            lstParcelas.AddColumn("Parc.", 45, HorizontalAlignment.Right);
            lstParcelas.AddColumn("Vencimento", 90);
            lstParcelas.AddColumn("Valor", 90, HorizontalAlignment.Right);
            lstParcelas.AddColumn("Forma", 150);
            lstParcelas.AddColumn("Condição", 150);

            txtHistorico.Text = aParam.Historico;
            // Each combo is bound to its query's DataTable, so its items are DataRowViews.
            // Adicionar reads the columns named in these queries, including the condition's
            // QTDPARC and INTERVALO.
            Carrega(cmbOperacao, "SELECT CODOPERACAO, DESCRICAO FROM CDOPERACAOFIN ORDER BY DESCRICAO", "CODOPERACAO");
            Carrega(cmbForma, "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO ORDER BY DESCRICAO", "CODFORMA");
            Carrega(cmbCondicao, "SELECT CODCOND, DESCRICAO, QTDPARC, INTERVALO FROM CDCONDPGTO ORDER BY DESCRICAO", "CODCOND");

            btnAdicionar.Click += (s, e) => Adicionar();
            btnRemover.Click += (s, e) => Remover();
            // Draws the empty lists and shows the whole value as remaining before any part is
            // added.
            Atualiza();
        }

        /// <summary>
        /// Binds a combo to the first table of the query, showing DESCRICAO and using aChave as the
        /// value. With no table, the combo gets no data source and no items, so Adicionar finds
        /// nothing selected.
        /// </summary>
        private void Carrega(ComboBox aCombo, string aSql, string aChave)
        {
            DataSet ds = db.AsDataset(aSql);
            aCombo.DisplayMember = "DESCRICAO";
            aCombo.ValueMember = aChave;
            aCombo.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// ToConfirm treats a result of 0 as no operation chosen.
        /// </summary>
        public int CodOperacao
        {
            get { return ConvertValue.ToInt(cmbOperacao.SelectedValue); }
        }

        public string Historico
        {
            get { return txtHistorico.Text.Trim(); }
        }

        /// <summary>The parts of the value, for the document param.IdRef.</summary>
        public List<stcLancItem> Itens
        {
            get { return itens; }
        }

        /// <summary>
        /// Value still to be split: param.Valor minus the parts' values. For example, 100.00 with
        /// parts of 60.00 and 25.00 leaves 15.00. Adicionar never lets a part exceed it, so it does
        /// not go below zero within this dialog.
        /// </summary>
        private decimal Restante()
        {
            decimal soma = 0;
            foreach (stcLancItem i in itens) soma += i.ValorForma;
            return param.Valor - soma;
        }

        /// <summary>Adds the chosen form and condition for the value typed (the rest of the value when none).</summary>
        public void Adicionar()
        {
            DataRowView forma = cmbForma.SelectedItem as DataRowView;
            DataRowView cond = cmbCondicao.SelectedItem as DataRowView;
            if (forma == null || cond == null)
            {
                Msg.Warning("Selecione a forma e a condição de pagamento");
                return;
            }
            // A blank or zero field takes the whole remainder. With 100.00 to split and 60.00
            // already added, an empty field adds a part of 40.00. When nothing remains, this gives
            // 0 and the check below refuses it.
            decimal valor = txtValor.AsDecimal == 0 ? Restante() : txtValor.AsDecimal;
            // This also rejects every part when param.Valor is zero or negative, so such a
            // document can never be confirmed here.
            if (valor <= 0 || valor > Restante())
            {
                Msg.Warning("O valor deve ser maior que zero e não passar do valor restante (" + Restante().ToString("N2") + ")");
                return;
            }
            // The descriptions and the condition's instalment count and interval are copied into
            // the item, so later changes to the combos do not alter parts already added.
            itens.Add(new stcLancItem
            {
                IdRef = param.IdRef,
                CodFormaPgto = ConvertValue.ToInt(forma["CODFORMA"]),
                DescrFormaPgto = ConvertValue.ToString(forma["DESCRICAO"]),
                Condicao = new stcCondicao
                {
                    CodCond = ConvertValue.ToInt(cond["CODCOND"]),
                    Descricao = ConvertValue.ToString(cond["DESCRICAO"]),
                    QtdParc = ConvertValue.ToInt(cond["QTDPARC"]),
                    Intervalo = ConvertValue.ToInt(cond["INTERVALO"])
                },
                ValorForma = valor
            });
            // Cleared so that the next Add defaults to the new remainder.
            txtValor.Text = "";
            Atualiza();
        }

        private void Remover()
        {
            if (lstFormas.SelectedIndices.Count == 0)
            {
                Msg.Warning("Selecione uma forma de pagamento para remover");
                return;
            }
            // Works because Atualiza writes one lstFormas row per item, in the order of itens.
            itens.RemoveAt(lstFormas.SelectedIndices[0]);
            Atualiza();
        }

        /// <summary>
        /// Rebuilds both lists and the label from itens. It runs only from the constructor,
        /// Adicionar and Remover, so changing the operation or history alone does not redraw the
        /// instalments.
        /// </summary>
        private void Atualiza()
        {
            lstFormas.Items.Clear();
            foreach (stcLancItem i in itens)
                lstFormas.AddItems(new[] { i.DescrFormaPgto, i.Condicao.Descricao, Math.Max(1, i.Condicao.QtdParc).ToString(), i.ValorForma.ToString("N2") });
            lstParcelas.Items.Clear();
            // Instalments come from clsLancamentoFinanceiro.Parcelas for the current parameter,
            // operation, history and parts; this list only displays what it returns.
            foreach (clsLancamentoFinanceiro.Parcela p in clsLancamentoFinanceiro.Parcelas(param, CodOperacao, Historico, itens))
                lstParcelas.AddItems(new[] { p.NrSeqParc.ToString(), p.DtVenc.ToString("dd/MM/yyyy"), p.Valor.ToString("N2"), p.Forma.DescrFormaPgto, p.Forma.Condicao.Descricao });
            lblRestante.Text = "Restante: " + Restante().ToString("N2");
        }

        public override void ToConfirm()
        {
            if (CodOperacao == 0)
            {
                Msg.Warning("Selecione a operação financeira");
                return;
            }
            // An empty list or any remainder keeps the dialog open. base.ToConfirm is reached only
            // when the parts add up to param.Valor exactly.
            if (itens.Count == 0 || Restante() != 0)
            {
                Msg.Warning("As formas de pagamento devem somar o valor do lançamento (restante: " + Restante().ToString("N2") + ")");
                return;
            }
            base.ToConfirm();
        }
    }
}
