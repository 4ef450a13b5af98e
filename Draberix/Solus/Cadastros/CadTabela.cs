using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    /// <summary>
    /// The Solus registers of one table (code + fields): a Register grid over the table and the simple
    /// registers' edit form (mdfCadastroSimples) with one text box per field; a new row takes the next code of the key.
    /// </summary>
    public class CadTabela
    {
        public string Tabela, Chave, Titulo;
        public string[][] Campos;    // { caption, column, width }
        /// <summary>Extra columns written on every save (e.g. the user that changed the row).</summary>
        public System.Collections.Generic.Dictionary<string, object> Fixos = new System.Collections.Generic.Dictionary<string, object>();

        public Register Abrir()
        {
            Register rg = new Register(Sls.db);
            rg.AddColumn("Código", Chave, 60, HorizontalAlignment.Left);
            string cols = Chave;
            foreach (string[] c in Campos)
            {
                rg.AddColumn(c[0], c[1], int.Parse(c[2]), HorizontalAlignment.Left);
                cols += ", " + c[1];
            }
            rg.SQL = "SELECT " + cols + " FROM " + Tabela;
            rg.PrimaryKey = Chave;
            rg.Text = Titulo;
            rg.OnInsert += (out int code) => code = Editar(0);
            rg.OnUpdate += (ref int code) =>
            {
                if (code == 0) Msg.Warning("Primeiro selecione um registro para alterar");
                else code = Editar(code);
            };
            rg.Show();
            return rg;
        }

        /// <summary>Opens the edit form for the code (0 inserts); the saved code, or 0 when cancelled.</summary>
        public int Editar(int code)
        {
            using (mdfCadTabela f = new mdfCadTabela(this))
                return f.Executar(code, code == 0 ? enmStatusForm.Insert : enmStatusForm.Update);
        }
    }

    /// <summary>Edit form of a CadTabela register: a text field a column (the first one required; one left empty is written NULL), the fixed columns written on save.</summary>
    public class mdfCadTabela : mdfCadastroSimples
    {
        private readonly CadTabela cad;

        public mdfCadTabela(CadTabela aCad) : base(aCad.Tabela, aCad.Chave, false)
        {
            cad = aCad;
            Text = cad.Titulo;
            for (int i = 0; i < cad.Campos.Length; i++)
                AddCampo(cad.Campos[i][1], cad.Campos[i][0], Tipo.Texto, int.Parse(cad.Campos[i][2]) / 7, i == 0);
        }

        protected override void AoGravar(SqlAssistant aSql)
        {
            foreach (string[] c in cad.Campos) if (this[c[1]].Text.Trim() == "") aSql.AddField(c[1], null);
            foreach (var f in cad.Fixos) aSql.AddField(f.Key, f.Value);
        }
    }
}
