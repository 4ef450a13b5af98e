/*
 * Sets one chosen product column to a typed value for every product whose barcode falls in a
 * range, optionally narrowed to a genre. The column name is taken only from the fixed Campos
 * table, by the combo's index. The range, genre, value and change stamp go in as command
 * parameters built by Comando and Parametro. ToConfirm first counts the matching products, asks
 * for confirmation with that count, then runs the UPDATE with the same filter and records a
 * history line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Dialog;

namespace ELVABEX.Utilitarios
{
    /// <summary>
    /// Utilitários > Alteração em lote: sets one product field to one value on every product of a
    /// barcode range (and, when given, of a genre), stamps the change date and records it in the history.
    /// </summary>
    public class frmAlteracaoLote : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Each row holds the label shown in the combo and the column it changes. The combo is
        /// filled in this order, so its SelectedIndex is the row index.
        /// </summary>
        private static readonly string[,] Campos =
        {
            { "Alíquota", "CODALIQ" }, { "Alíquota NF", "CODALIQNF" }, { "NCM", "IDNCM" }, { "Setor balança", "CODSETOR" },
            { "Unidade", "UNIDADE" }, { "Inativo (S/N)", "INATIVO" }, { "Pesável (S/N)", "PESAVEL" }, { "Gênero", "CODGENERO" },
            { "Grupo", "CODGRUPO" }, { "Sub-grupo", "CODSUBGRUPO" }
        };

        private readonly int codEmpresa;
        public TextBox txtInicial, txtFinal, txtGenero, txtValor;
        public ComboBox cmbCampo;

        public frmAlteracaoLote(int aCodEmpresa)
        {
            codEmpresa = aCodEmpresa;
            Name = "frmAlteracaoLote";
            Text = "Alteração de produtos em lote";
            // Uses rows 0, 1, 2 and 4. Row 3 is left for the combo, placed at 8 + 3 * 30 = 98 with
            // its label at 102, matching Campo's layout.
            txtInicial = Campo("Código inicial", 0);
            txtFinal = Campo("Código final", 1);
            txtGenero = Campo("Gênero", 2);
            tbGeneral.Controls.Add(new Label { Text = "Campo", Location = new Point(8, 102), AutoSize = true });
            cmbCampo = new ComboBox { Name = "cmbCampo", Location = new Point(110, 98), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            for (int i = 0; i < Campos.GetLength(0); i++) cmbCampo.Items.Add(Campos[i, 0]);
            tbGeneral.Controls.Add(cmbCampo);
            txtValor = Campo("Novo valor", 4);
        }

        private TextBox Campo(string aRotulo, int aLinha)
        {
            tbGeneral.Controls.Add(new Label { Text = aRotulo, Location = new Point(8, 12 + aLinha * 30), AutoSize = true });
            TextBox t = new TextBox { Name = "txt" + aLinha, Location = new Point(110, 8 + aLinha * 30), Width = 150, CharacterCasing = CharacterCasing.Upper };
            tbGeneral.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// All three filter parameters are added whether or not the genre clause is in the text.
        /// The count and the update share this method, so they filter the same way.
        /// </summary>
        private IDbCommand Comando(string aSql)
        {
            IDbCommand cmd = Global.db.Conn.CreateCommand();
            cmd.CommandText = aSql;
            Parametro(cmd, "@inicial", txtInicial.Text.Trim());
            Parametro(cmd, "@final", txtFinal.Text.Trim());
            Parametro(cmd, "@genero", Draberix.Class.ConvertValue.ToInt(txtGenero.Text));
            return cmd;
        }

        private static void Parametro(IDbCommand cmd, string aNome, object aValor)
        {
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = aNome;
            p.Value = aValor;
            cmd.Parameters.Add(p);
        }

        public override void ToConfirm()
        {
            if (txtInicial.Text.Trim() == "" || txtFinal.Text.Trim() == "" || cmbCampo.SelectedIndex < 0)
            {
                Msg.Warning("Falta preencher : \n - A faixa de códigos e o campo");
                return;
            }
            string campo = Campos[cmbCampo.SelectedIndex, 1];
            // The genre clause is added only when the genre box has text, so a blank genre covers
            // every genre in the range.
            string filtro = " WHERE CODBARRA >= @inicial AND CODBARRA <= @final" + (txtGenero.Text.Trim() != "" ? " AND CODGENERO = @genero" : "");

            // Counting first lets an empty range stop with a warning and gives the number shown in
            // the confirmation.
            int qtde = Convert.ToInt32(Comando("SELECT COUNT(*) FROM CDPRODUTOS" + filtro).ExecuteScalar());
            if (qtde == 0)
            {
                Msg.Warning("Nenhum produto encontrado na faixa informada.");
                return;
            }
            if (!Msg.Question("Confirma alterar " + Campos[cmbCampo.SelectedIndex, 0] + " de " + qtde + " produto(s)?"))
                return;

            // The server clock stamps the change.
            DateTime agora = Global.db.DateTimeServer();
            IDbCommand cmd = Comando("UPDATE CDPRODUTOS SET " + campo + " = @valor, DTALTER = @data, HRALTER = @hora" + filtro);
            // The value is passed as trimmed text whatever the column.
            Parametro(cmd, "@valor", txtValor.Text.Trim());
            Parametro(cmd, "@data", agora.Date);
            // The hour is kept as 1900-01-01 plus the time of day; for example, 14:30:05 is stored
            // as 1900-01-01 14:30:05.
            Parametro(cmd, "@hora", new DateTime(1900, 1, 1).Add(agora.TimeOfDay));
            cmd.ExecuteNonQuery();
            // The history records the column name rather than the label, along with the value and
            // the barcode range.
            fnc.IncluirHistorico("Alteração em lote: " + campo + " = " + txtValor.Text.Trim() + " nos produtos de " + txtInicial.Text.Trim() + " a " + txtFinal.Text.Trim());
            Msg.Information("Operação realizada com sucesso!");
            base.ToConfirm();
        }
    }
}
