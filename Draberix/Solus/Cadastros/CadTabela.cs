using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    /// <summary>
    /// The Solus registers of one table (code + fields): a Register grid over the table and an edit form
    /// with one text box per field; a new row takes the next code of the key (MAX+1).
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
            using (frmCadTabela f = new frmCadTabela(this, code))
                return f.Confirmed() ? f.ID.ToInt() : 0;
        }
    }

    public class frmCadTabela : mdlBaseEdit
    {
        private readonly CadTabela cad;
        public TextBox[] txtCampos;

        public frmCadTabela(CadTabela cad, int code)
        {
            this.cad = cad;
            Text = cad.Titulo;
            ID.CentralObject = code;
            StatusForm = code == 0 ? enmStatusForm.Insert : enmStatusForm.Update;
            txtCampos = new TextBox[cad.Campos.Length];
            DataSet ds = code == 0 ? null : Sls.db.AsDataset("SELECT * FROM " + cad.Tabela + " WHERE " + cad.Chave + " = @p0", code);
            for (int i = 0; i < cad.Campos.Length; i++)
            {
                tbGeneral.Controls.Add(new Label { Text = cad.Campos[i][0], Location = new Point(8, 12 + i * 26), AutoSize = true });
                txtCampos[i] = new TextBox { Name = "txt" + cad.Campos[i][1], Location = new Point(130, 8 + i * 26), Width = 220 };
                if (ds != null && ds.Tables[0].Rows.Count > 0) txtCampos[i].Text = ConvertValue.ToString(cad.Campos[i][1], ds);
                tbGeneral.Controls.Add(txtCampos[i]);
            }
        }

        public override void ToConfirm()
        {
            if (txtCampos.Length > 0 && txtCampos[0].Text.Trim() == "")
            {
                Msg.Warning("Falta Preencher : \n- " + cad.Campos[0][0]);
                txtCampos[0].Select();
                return;
            }
            SqlAssistant sa = new SqlAssistant(Sls.db, cad.Tabela);
            for (int i = 0; i < txtCampos.Length; i++)
                sa.AddField(cad.Campos[i][1], txtCampos[i].Text.Trim() == "" ? null : txtCampos[i].Text.Trim());
            foreach (var f in cad.Fixos) sa.AddField(f.Key, f.Value);
            bool ok;
            if (ID.ToInt() == 0)
            {
                int id;
                ok = sa.Insert(out id, cad.Chave);
                ID.CentralObject = id;
            }
            else ok = sa.Update("WHERE " + cad.Chave + " = @w0", ID.ToInt());
            if (ok) base.ToConfirm();
            else Msg.Error("Não foi possivel gravar no banco de dados!");
        }
    }
}
