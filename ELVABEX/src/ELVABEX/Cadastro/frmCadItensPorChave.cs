/*
 * An abstract edit form that keeps, for one integer key, the set of item codes stored in a
 * two-column table whose table and column names each subclass passes to the constructor, together
 * with three lookups: the key's description, an item's description and an item search. Typing a
 * key reloads the saved list from the table through Carregar. Adicionar and Remover change only
 * the ListView, and nothing reaches the database until ToConfirm, which deletes every row of the
 * key and inserts one row per listed item. All SQL runs through Comando, which binds the key as
 * @chave and the item as @item.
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

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// The group assistants (observations and complements of a group, groups of a remote printer):
    /// a key typed in txtCodigo (its description beside it), the list of items of that key in one
    /// table, Adicionar (a search) and Remover; Confirmar writes the list anew.
    /// </summary>
    public abstract class frmCadItensPorChave : mdlBaseEdit
    {
        /// <summary>
        /// Table and column names are put into the SQL text as given; only the key and item values
        /// travel as parameters.
        /// </summary>
        private readonly DatabaseConnection db;
        private readonly string tabela, colunaChave, colunaItem;
        public kcmTextBox txtCodigo = new kcmTextBox { Name = "txtCodigo", Location = new Point(110, 8), Size = new Size(70, 20), AutoTypeValue = enmAutoTypeValue.Integer };
        public Label lblDescricao = new Label { Name = "lblDescricao", Location = new Point(190, 11), Size = new Size(300, 14), Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold) };
        public ListView lstItens = new ListView { Name = "lstItens", View = View.Details, FullRowSelect = true, HideSelection = false, Location = new Point(8, 36), Size = new Size(390, 200) };
        public Button btnAdicionar = new Button { Name = "btnAdicionar", Text = "Adicionar", Location = new Point(406, 36), Size = new Size(80, 23) };
        public Button btnRemover = new Button { Name = "btnRemover", Text = "Remover", Location = new Point(406, 64), Size = new Size(80, 23) };

        protected frmCadItensPorChave(DatabaseConnection adb, string aTitulo, string aTituloChave, string aTabela, string aColunaChave, string aColunaItem)
        {
            db = adb;
            tabela = aTabela;
            colunaChave = aColunaChave;
            colunaItem = aColunaItem;
            Text = aTitulo;
            // ToConfirm names the missing field with tbGeneral.Controls[0].Text, so this caption
            // label has to stay the first control in tbGeneral.
            tbGeneral.Controls.Add(new Label { Text = aTituloChave, Location = new Point(8, 11), AutoSize = true });
            tbGeneral.Controls.AddRange(new Control[] { txtCodigo, lblDescricao, lstItens, btnAdicionar, btnRemover });
            lstItens.Columns.Add("Código", 110);
            lstItens.Columns.Add("Descrição", 260);
            ClientSize = new Size(526, 322);
            tcEdit.Size = new Size(510, 276);
            btnCancelar.Location = new Point(436, 290);
            btnConfirmar.Location = new Point(346, 290);
            // Every text change reloads from the database and throws away unsaved additions and
            // removals; typing 12 reloads once for 1 and again for 12.
            txtCodigo.TextChanged += (s, e) => Carregar();
            // Pesquisar returns an empty string when cancelled, and Adicionar ignores an empty
            // string.
            btnAdicionar.Click += (s, e) => Adicionar(Pesquisar());
            // Only the first selected row is removed, and nothing happens when no row is selected.
            btnRemover.Click += (s, e) => { if (lstItens.SelectedItems.Count > 0) lstItens.Items.Remove(lstItens.SelectedItems[0]); };
        }

        /// <summary>The description of the key, empty when there is no such key.</summary>
        protected abstract string DescricaoChave(int aCodigo);

        /// <summary>The description of an item, empty when there is no such item.</summary>
        protected abstract string DescricaoItem(string aItem);

        /// <summary>The search of the items; the code chosen, empty when cancelled.</summary>
        protected abstract string Pesquisar();

        private void Carregar()
        {
            lstItens.Items.Clear();
            // A key of 0 counts as no key and is not queried. An unknown key also leaves the label
            // empty, which keeps the list empty and makes ToConfirm refuse.
            lblDescricao.Text = txtCodigo.AsInt == 0 ? "" : DescricaoChave(txtCodigo.AsInt);
            if (lblDescricao.Text == "") return;
            DataTable t = new DataTable();
            // The rows are copied into a DataTable, and the reader is closed, before Adicionar
            // runs, because Adicionar calls DescricaoItem and that may query the same connection.
            // Every saved code passes through Adicionar, so one without a description gets a
            // warning and is left out of the list.
            using (IDataReader r = Comando("SELECT " + colunaItem + " FROM " + tabela + " WHERE " + colunaChave + " = @chave ORDER BY " + colunaItem, txtCodigo.AsInt).ExecuteReader())
                t.Load(r);
            foreach (DataRow row in t.Rows)
                Adicionar(ConvertValue.ToString(row[0]));
        }

        /// <summary>A command with the key (and the item) as parameters.</summary>
        private IDbCommand Comando(string aSql, int aChave, string aItem = null)
        {
            // The connection is opened here when needed and left open for later commands.
            if (db.Conn.State != ConnectionState.Open) db.Conn.Open();
            IDbCommand cmd = db.Conn.CreateCommand();
            cmd.CommandText = aSql;
            // Both parameters are always added, even when the SQL names only @chave; a null item
            // goes in as DBNull.
            foreach (KeyValuePair<string, object> p in new[] { new KeyValuePair<string, object>("@chave", aChave), new KeyValuePair<string, object>("@item", aItem) })
            {
                IDbDataParameter par = cmd.CreateParameter();
                par.ParameterName = p.Key;
                par.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(par);
            }
            return cmd;
        }

        /// <summary>The first value the query gives as text (empty when none).</summary>
        protected string Valor(string aSql, int aChave, string aItem)
        {
            return ConvertValue.ToString(Comando(aSql, aChave, aItem).ExecuteScalar());
        }

        /// <summary>Puts an item in the list once; an unknown code is refused.</summary>
        public void Adicionar(string aItem)
        {
            // Duplicates are matched on the exact text, so 007 and 7 count as two codes.
            if (aItem == "") return;
            foreach (ListViewItem i in lstItens.Items)
                if (i.Text == aItem) return;
            string descricao = DescricaoItem(aItem);
            if (descricao == "")
                Msg.Warning("Código inexistente!");
            else
                lstItens.Items.Add(new ListViewItem(new[] { aItem, descricao }));
        }

        public override void ToConfirm()
        {
            if (lblDescricao.Text == "")
            {
                Msg.Warning("Falta preencher:\n - " + tbGeneral.Controls[0].Text);
                txtCodigo.Select();
                return;
            }
            try
            {
                // The saved set is replaced as a whole: with an empty list the key ends with no
                // rows at all.
                Comando("DELETE FROM " + tabela + " WHERE " + colunaChave + " = @chave", txtCodigo.AsInt).ExecuteNonQuery();
                foreach (ListViewItem i in lstItens.Items)
                    Comando("INSERT INTO " + tabela + " (" + colunaChave + ", " + colunaItem + ") VALUES (@chave, @item)", txtCodigo.AsInt, i.Text).ExecuteNonQuery();
            }
            catch (Exception x)
            {
                // On a failure the error is logged and the form stays open without calling the
                // base confirm.
                Global.le.Save("Erro gravando " + tabela, x);
                Msg.Error("Não foi possivel gravar no banco de dados!");
                return;
            }
            // The key is handed on as the record's id before the base confirm runs.
            ID.CentralObject = txtCodigo.AsInt;
            base.ToConfirm();
        }
    }
}
