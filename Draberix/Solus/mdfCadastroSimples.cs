/*
 * Generic edit form for a single-table register keyed by an integer. A subclass constructor calls
 * AddCampo for each column, which stacks a caption and a control, records it in campos and grows
 * the form. On Load the row is read by key into those controls, or on insert a key is reserved
 * when it is not typed. ToConfirm checks required fields, copies each control into a SqlAssistant
 * and lets AoGravar add more fields. It then inserts or updates, and runs AposGravar before
 * closing. Each field's Tipo decides both how it is read from the row and how it is written.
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
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    /// <summary>
    /// Edit form of the simple registers (one table, one integer key, a column of fields): the
    /// register's grid opens it (Global.Run / Global.TelaDados in the program) with the key in ID.
    /// </summary>
    public class mdfCadastroSimples : mdlBaseEdit
    {
        /// <summary>
        /// Marca is a yes/no field shown as a CheckBox; the other kinds use a kcmTextBox.
        /// </summary>
        protected enum Tipo { Texto, Inteiro, Decimal, Marca }

        /// <summary>
        /// One entry per AddCampo call, kept in screen order. Nome is the column name used both
        /// when reading the row and when writing it.
        /// </summary>
        private class Campo
        {
            public string Nome;
            public string Titulo;
            public Tipo Tipo;
            public bool Obrigatorio;
            public Control Controle;
        }

        private readonly string tabela;
        private readonly string chave;
        private readonly bool chaveDigitada;
        private readonly List<Campo> campos = new List<Campo>();
        public Label lblCodigo = new Label { Location = new Point(110, 10), AutoSize = true, Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold), Text = "000" };
        public kcmTextBox txtCodigo;
        private int y = 34;

        /// <summary>
        /// aChaveDigitada: the user types the key (a CFOP number); otherwise the key is reserved
        /// from the generator on insert and shown in lblCodigo.
        /// </summary>
        public mdfCadastroSimples(string aTabela, string aChave, bool aChaveDigitada)
        {
            tabela = aTabela;
            chave = aChave;
            chaveDigitada = aChaveDigitada;
            tbGeneral.Controls.Add(new Label { Location = new Point(8, 10), AutoSize = true, Text = "Código" });
            // Typed keys get an integer text box, while generated keys only get lblCodigo. In that
            // case txtCodigo stays null, and later code uses that null to tell the two modes
            // apart.
            if (chaveDigitada)
            {
                txtCodigo = new kcmTextBox { Name = "txt" + aChave, Location = new Point(110, 8), Size = new Size(80, 20), AutoTypeValue = enmAutoTypeValue.Integer };
                tbGeneral.Controls.Add(txtCodigo);
            }
            else
            {
                tbGeneral.Controls.Add(lblCodigo);
            }
            Load += mdfCadastroSimples_Load;
        }

        /// <summary>Adds a field of the table with its caption; returns its control (a kcmTextBox or a CheckBox).</summary>
        protected Control AddCampo(string aNome, string aTitulo, Tipo aTipo, int aTamanho, bool aObrigatorio)
        {
            Control c;
            if (aTipo == Tipo.Marca)
            {
                c = new CheckBox { Text = aTitulo, AutoSize = true, Location = new Point(8, y) };
            }
            else
            {
                tbGeneral.Controls.Add(new Label { Location = new Point(8, y + 2), AutoSize = true, Text = aTitulo });
                // The width grows with the size but is capped at 40 characters: size 10 gives 90
                // pixels, and size 60 gives 300.
                kcmTextBox t = new kcmTextBox { Location = new Point(110, y), Size = new Size(Math.Min(aTamanho, 40) * 7 + 20, 20) };
                // Only text fields get the length limit and upper case; the numeric fields take
                // their value type instead.
                if (aTipo == Tipo.Texto) { t.MaxLength = aTamanho; t.CharacterCasing = CharacterCasing.Upper; }
                if (aTipo == Tipo.Inteiro) t.AutoTypeValue = enmAutoTypeValue.Integer;
                if (aTipo == Tipo.Decimal) t.AutoTypeValue = enmAutoTypeValue.Decimal;
                c = t;
            }
            c.Name = "txt" + aNome;
            tbGeneral.Controls.Add(c);
            campos.Add(new Campo { Nome = aNome, Titulo = aTitulo, Tipo = aTipo, Obrigatorio = aObrigatorio, Controle = c });
            y += 26;
            // The form, tab control and buttons are resized on every call so the last field fits.
            // The tabs end 40 pixels below y, and the buttons sit 8 pixels under them.
            ClientSize = new Size(Math.Max(tcEdit.Width, 420) + 16, y + 88);
            tcEdit.Size = new Size(ClientSize.Width - 16, y + 40);
            btnCancelar.Location = new Point(tcEdit.Right - btnCancelar.Width, tcEdit.Bottom + 8);
            btnConfirmar.Location = new Point(btnCancelar.Left - btnConfirmar.Width - 6, tcEdit.Bottom + 8);
            return c;
        }

        /// <summary>The control of a field by its column name, as AddCampo made it.</summary>
        public Control this[string aNome]
        {
            // aNome must match a name given to AddCampo; otherwise Find returns null and reading
            // Controle throws.
            get { return campos.Find(c => c.Nome == aNome).Controle; }
        }

        private void mdfCadastroSimples_Load(object sender, EventArgs e)
        {
            if (StatusForm == enmStatusForm.Insert)
            {
                // The generated key is reserved as soon as the form opens on insert, and ToConfirm
                // later reads it back from lblCodigo.
                if (!chaveDigitada)
                    lblCodigo.Text = Sls.dbu.GeneratorID(tabela, chave, enmTypeGenerator.Integer).ToString();
            }
            else
            {
                DataSet ds = new DataSet();
                // The row goes into a DataSet because the ConvertValue calls below read columns by
                // name from one.
                ds.Tables.Add(Linha(ID.ToInt()));
                lblCodigo.Text = ID.ToInt().ToString();
                if (txtCodigo != null)
                {
                    // A saved key cannot be edited, so the typed-key box is filled and disabled.
                    txtCodigo.AsInt = ID.ToInt();
                    txtCodigo.Enabled = false;
                }
                foreach (Campo c in campos)
                {
                    if (c.Tipo == Tipo.Marca) ((CheckBox)c.Controle).Checked = ConvertValue.ToBool(c.Nome, ds);
                    else if (c.Tipo == Tipo.Texto) c.Controle.Text = ConvertValue.ToString(c.Nome, ds);
                    else ((kcmTextBox)c.Controle).AsDecimal = ConvertValue.ToDecimal(ConvertValue.ToString(c.Nome, ds));
                }
            }
            if (StatusForm == enmStatusForm.sfVisualizando)
                foreach (Campo c in campos) c.Controle.Enabled = false;
            // Focus goes to the key box while it can be typed in, otherwise to the first field.
            // With no fields, nothing is selected.
            if (campos.Count > 0) (txtCodigo != null && txtCodigo.Enabled ? txtCodigo : campos[0].Controle).Select();
        }

        /// <summary>The row of the table with the key given (none when there is no such row).</summary>
        private DataTable Linha(int aCodigo)
        {
            // The table and key names are concatenated into the SQL; only the key value is a
            // parameter.
            IDbCommand cmd = Sls.db.CreateCommand("SELECT * FROM " + tabela + " WHERE " + chave + " = @codigo");
            dbUtils.AddParam(cmd, "@codigo", aCodigo);
            DataTable t = new DataTable();
            using (IDataReader r = cmd.ExecuteReader()) t.Load(r);
            return t;
        }

        /// <summary>Opens the form on the key given as aStatus says; the key of the row saved, 0 when cancelled.</summary>
        public int Executar(int aCodigo, enmStatusForm aStatus)
        {
            // ID and StatusForm must be set before Confirmed shows the form, because the Load
            // handler reads both.
            ID.CentralObject = aCodigo;
            StatusForm = aStatus;
            return Confirmed() ? ID.ToInt() : 0;
        }

        /// <summary>Fields the register writes besides the ones on screen (the user, the time).</summary>
        protected virtual void AoGravar(SqlAssistant aSql)
        {
        }

        /// <summary>Work done after the row is written (with its key); false keeps the form open.</summary>
        protected virtual bool AposGravar(int aCodigo)
        {
            return true;
        }

        /// <summary>
        /// In view mode nothing is checked or written. Otherwise the save must succeed, and
        /// AposGravar must return true, before the base confirm closes the form.
        /// </summary>
        public override void ToConfirm()
        {
            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                base.ToConfirm();
                return;
            }
            string falta = "";
            // A typed key of 0 counts as missing, as does a required field whose Text is blank.
            // All missing captions are listed in one warning.
            if (txtCodigo != null && txtCodigo.AsInt == 0) falta += " - Código\n";
            foreach (Campo c in campos)
                if (c.Obrigatorio && c.Controle.Text.Trim() == "") falta += " - " + c.Titulo + "\n";
            if (falta != "")
            {
                Msg.Warning("Falta preencher:\n" + falta);
                return;
            }
            int codigo = txtCodigo != null ? txtCodigo.AsInt : ConvertValue.ToInt(lblCodigo.Text);
            // Only typed keys can collide with an existing row, because generated keys were
            // reserved on Load.
            if (StatusForm == enmStatusForm.Insert && txtCodigo != null
                && Linha(codigo).Rows.Count > 0)
            {
                Msg.Warning("Código já cadastrado!");
                return;
            }
            SqlAssistant sql = new SqlAssistant(Sls.db, tabela);
            foreach (Campo c in campos)
            {
                if (c.Tipo == Tipo.Marca) sql.AddField(c.Nome, ((CheckBox)c.Controle).Checked);
                else if (c.Tipo == Tipo.Texto) sql.AddField(c.Nome, c.Controle.Text);
                else if (c.Tipo == Tipo.Inteiro) sql.AddField(c.Nome, ((kcmTextBox)c.Controle).AsInt);
                else sql.AddField(c.Nome, ((kcmTextBox)c.Controle).AsDecimal);
            }
            AoGravar(sql);
            bool gravou;
            if (StatusForm == enmStatusForm.Insert)
            {
                // The key is added only on insert. An update keeps the key column out of SET and
                // matches the row, through @w0, by the key the form opened with.
                sql.AddField(chave, codigo);
                gravou = sql.Insert();
            }
            else
            {
                gravou = sql.Update("WHERE " + chave + " = @w0", ID.ToInt());
            }
            if (!gravou)
            {
                Msg.Error("Não foi possivel gravar no banco de dados!");
                return;
            }
            // ID takes the saved key so that Executar returns it to the caller.
            ID.CentralObject = codigo;
            if (AposGravar(codigo))
                base.ToConfirm();
        }
    }
}
