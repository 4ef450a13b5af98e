/*
 * Sets the loyalty points of many products in one UPDATE. The constructor stacks four labelled
 * boxes on the General tab. ToConfirm needs a points value and builds the WHERE clause from
 * whichever filters are filled in. It then runs the update on the connection given to the
 * constructor, reports the number of rows changed and only then closes through the base. If the
 * update fails, it logs the error and leaves the form open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace ELVABEX
{
    /// <summary>
    /// Cadastro > Produtos > Pontos fidelidade: sets the loyalty points (PONTOS) of the active
    /// products of a genre and group (0 = all), or of one product by its bar code.
    /// </summary>
    public class FrmAtualizaPontosProduto : mdlBaseEdit
    {
        private readonly DatabaseConnection db;
        public kcmTextBox txtCodGenero = new kcmTextBox { Name = "txtCodGenero", AutoTypeValue = enmAutoTypeValue.Integer };
        public kcmTextBox txtCodGrupo = new kcmTextBox { Name = "txtCodGrupo", AutoTypeValue = enmAutoTypeValue.Integer };
        public kcmTextBox txtCodBarra = new kcmTextBox { Name = "txtCodBarra" };
        public kcmTextBox txtPontos = new kcmTextBox { Name = "txtPontos", AutoTypeValue = enmAutoTypeValue.Integer };

        public FrmAtualizaPontosProduto(DatabaseConnection adb)
        {
            db = adb;
            Text = "Pontos fidelidade dos produtos";
            int y = 10;
            // Lays the four boxes out one row each, starting at y 10 and moving down 26 each time,
            // so they sit at 10, 36, 62 and 88. Each label is 3 lower so its text lines up with
            // its box.
            foreach (var c in new[] { Tuple.Create("Gênero", txtCodGenero), Tuple.Create("Grupo", txtCodGrupo), Tuple.Create("Cód. barra", txtCodBarra), Tuple.Create("Pontos", txtPontos) })
            {
                tbGeneral.Controls.Add(new Label { Text = c.Item1, Location = new Point(8, y + 3), AutoSize = true });
                c.Item2.Location = new Point(110, y);
                // Only the bar code box is 140 wide; the numeric boxes are 60.
                c.Item2.Width = c.Item2 == txtCodBarra ? 140 : 60;
                tbGeneral.Controls.Add(c.Item2);
                y += 26;
            }
        }

        public override void ToConfirm()
        {
            // Points is the only required field; a blank or space-only value stops here, before
            // the database is touched.
            if (txtPontos.Text.Trim() == "")
            {
                Msg.Warning("Falta preencher:\n - Pontos");
                txtPontos.Select();
                return;
            }
            // Opens the connection only when it is not already open, so a connection the caller
            // opened is reused.
            if (db.Conn.State != ConnectionState.Open) db.Conn.Open();
            IDbCommand cmd = db.Conn.CreateCommand();
            // Always limits the update to active products. Each filter is added only when set and
            // combines with AND. For example, genre 3, group 0 and a blank bar code give "...
            // WHERE INATIVO = 'N' AND CODGENERO = @genero".
            cmd.CommandText = "UPDATE CDPRODUTOS SET PONTOS = @pontos WHERE INATIVO = 'N'" +
                              (txtCodGenero.AsInt != 0 ? " AND CODGENERO = @genero" : "") +
                              (txtCodGrupo.AsInt != 0 ? " AND CODGRUPO = @grupo" : "") +
                              (txtCodBarra.Text.Trim() != "" ? " AND CODBARRA = @codbarra" : "");
            // All four parameters are created every time, whether or not their filter was added to
            // the command text.
            foreach (var p in new[] { Tuple.Create("@pontos", (object)txtPontos.AsInt), Tuple.Create("@genero", (object)txtCodGenero.AsInt),
                                      Tuple.Create("@grupo", (object)txtCodGrupo.AsInt), Tuple.Create("@codbarra", (object)txtCodBarra.Text.Trim()) })
            {
                IDbDataParameter par = cmd.CreateParameter();
                par.ParameterName = p.Item1;
                par.Value = p.Item2;
                cmd.Parameters.Add(par);
            }
            int linhas;
            try
            {
                // ExecuteNonQuery returns the number of rows changed, which the message below
                // reports.
                linhas = cmd.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Global.le.Save("Erro atualizando os pontos dos produtos", x);
                Msg.Error("Não foi possivel gravar no banco de dados!");
                // Returns without base.ToConfirm, so the form stays open after an error.
                return;
            }
            // Also runs when no product matched; the message then reads "0 produto(s)" and the
            // form still confirms.
            Msg.Information(linhas.ToString() + " produto(s) atualizado(s).");
            base.ToConfirm();
        }
    }
}
