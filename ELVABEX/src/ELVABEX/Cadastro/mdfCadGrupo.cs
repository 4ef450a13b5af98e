using System;
using System.Windows.Forms;
using Draberix.Sql_Assistant;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// Edit form for one row of CDGRUPOS, tied to a category in CDGENEROS. The base form provides
    /// StatusForm, ID, Hints, the tab controls and the confirm and cancel buttons. Load chooses
    /// insert or edit behaviour. ToConfirm writes the row.
    /// </summary>
    public class mdfCadGrupo : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Holds the group code as text. ToConfirm parses it into CODGRUPO, so each path that picks
        /// a category rewrites it.
        /// </summary>
        Label lblCodigo;
        Label label1;
        /// <summary>
        /// Shows the chosen category's description. Its text also acts as the validity flag tested
        /// after lookups and in PodeGravar.
        /// </summary>
        Label lblDescrGenero;
        Button btnCriaGenero;
        /// <summary>
        /// Integer-typed and limited to three digits. Its AsInt value drives every category lookup
        /// and is saved as CODGENERO.
        /// </summary>
        Draberix.Controls.kcmTextBox txtCodGenero;
        Button btnPesqGenero;
        Label label2;
        Label label3;
        /// <summary>
        /// Upper-cased and capped at 30 characters, then saved as GRUPO.
        /// </summary>
        Draberix.Controls.kcmTextBox txtDescricao;
        CheckBox cbInativo;
        CheckBox chkUsaNoTSO;
        CheckBox chkUsaNoPda;
        /// <summary>
        /// Container that owns the custom text boxes created with it, so disposing it releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers. KeyDownGenerico is attached
        /// only to the description box and the inactive checkbox, PreviewKeyDown to the code box,
        /// and Load to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfCadGrupo));
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblDescrGenero = new System.Windows.Forms.Label();
            this.btnCriaGenero = new System.Windows.Forms.Button();
            this.txtCodGenero = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqGenero = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkUsaNoPda = new System.Windows.Forms.CheckBox();
            this.chkUsaNoTSO = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.chkUsaNoTSO);
            this.tbGeneral.Controls.Add(this.chkUsaNoPda);
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblDescrGenero);
            this.tbGeneral.Controls.Add(this.btnCriaGenero);
            this.tbGeneral.Controls.Add(this.txtCodGenero);
            this.tbGeneral.Controls.Add(this.btnPesqGenero);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(603, 119);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(611, 145);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(529, 151);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(433, 151);
            this.btnConfirmar.TabIndex = 1;
            // 
            // cbInativo
            // 
            this.cbInativo.Location = new System.Drawing.Point(11, 77);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(104, 24);
            this.cbInativo.TabIndex = 11;
            this.cbInativo.Text = "&Inativo";
            this.cbInativo.KeyDown += new KeyEventHandler(this.KeyDownGenerico);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2018, 2, 5, 13, 10, 35, 249);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.AutoSelectNextControl = false;
            this.txtDescricao.CharacterCasing = CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(71, 51);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(249, 20);
            this.txtDescricao.TabIndex = 8;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.KeyDown += new KeyEventHandler(this.KeyDownGenerico);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Descrição";
            // 
            // lblDescrGenero
            // 
            this.lblDescrGenero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrGenero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrGenero.Location = new System.Drawing.Point(170, 31);
            this.lblDescrGenero.Name = "lblDescrGenero";
            this.lblDescrGenero.Size = new System.Drawing.Size(426, 14);
            this.lblDescrGenero.TabIndex = 6;
            // 
            // btnCriaGenero
            // 
            this.btnCriaGenero.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaGenero.Image")));
            this.btnCriaGenero.Location = new System.Drawing.Point(136, 27);
            this.btnCriaGenero.Name = "btnCriaGenero";
            this.btnCriaGenero.Size = new System.Drawing.Size(32, 21);
            this.btnCriaGenero.TabIndex = 5;
            this.btnCriaGenero.Click += new System.EventHandler(this.btnCriaGenero_Click);
            // 
            // txtCodGenero
            // 
            this.txtCodGenero.AsDateTime = new System.DateTime(2018, 2, 5, 13, 10, 35, 292);
            this.txtCodGenero.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodGenero.AutoFormat = false;
            this.txtCodGenero.AutoSelectNextControl = false;
            this.txtCodGenero.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodGenero.DestacaValorNegativo = false;
            this.txtCodGenero.Location = new System.Drawing.Point(72, 27);
            this.txtCodGenero.MaxLength = 3;
            this.txtCodGenero.Name = "txtCodGenero";
            this.txtCodGenero.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodGenero.Size = new System.Drawing.Size(32, 20);
            this.txtCodGenero.TabIndex = 3;
            this.txtCodGenero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodGenero.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodGenero.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodGenero_PreviewKeyDown);
            // 
            // btnPesqGenero
            // 
            this.btnPesqGenero.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqGenero.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqGenero.Image")));
            this.btnPesqGenero.Location = new System.Drawing.Point(104, 27);
            this.btnPesqGenero.Name = "btnPesqGenero";
            this.btnPesqGenero.Size = new System.Drawing.Size(32, 21);
            this.btnPesqGenero.TabIndex = 4;
            this.btnPesqGenero.Click += new System.EventHandler(this.btnPesqGenero_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Gênero";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(72, 8);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(35, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "0000";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // chkUsaNoPda
            // 
            this.chkUsaNoPda.AutoSize = true;
            this.chkUsaNoPda.Location = new System.Drawing.Point(354, 53);
            this.chkUsaNoPda.Name = "chkUsaNoPda";
            this.chkUsaNoPda.Size = new System.Drawing.Size(91, 17);
            this.chkUsaNoPda.TabIndex = 9;
            this.chkUsaNoPda.Text = "Exibir no PDA";
            this.chkUsaNoPda.UseVisualStyleBackColor = true;
            // 
            // chkUsaNoTSO
            // 
            this.chkUsaNoTSO.AutoSize = true;
            this.chkUsaNoTSO.Location = new System.Drawing.Point(476, 53);
            this.chkUsaNoTSO.Name = "chkUsaNoTSO";
            this.chkUsaNoTSO.Size = new System.Drawing.Size(100, 17);
            this.chkUsaNoTSO.TabIndex = 10;
            this.chkUsaNoTSO.Text = "Exibir no Touch";
            this.chkUsaNoTSO.UseVisualStyleBackColor = true;
            // 
            // mdfCadGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 182);
            this.Name = "mdfCadGrupo";
            this.Text = "Cadastro de grupos";
            this.Load += new System.EventHandler(this.mdfCadGrupo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public mdfCadGrupo()
        {
            // Controls and their handlers exist only after this call, and Load relies on them.
            InitializeComponent();
        }

        private void CarregaValoresAlteracao()
        {
            // Edit mode reads the row by IDGRUPO taken from ID. If no row is found, the fields
            // keep their designer defaults.
            var lDataTable = Global.db.AsDataset("SELECT * FROM CDGRUPOS WHERE IDGRUPO = " + base.ID.ToInt().ToString());
            // Guards against a null result, a result with no tables, and a table with no rows.
            if (lDataTable != null && lDataTable.Tables.Count > 0 && lDataTable.Tables[0].Rows.Count > 0)
            {
                lblCodigo.Text = Draberix.Class.ConvertValue.ToString("CODGRUPO", lDataTable);
                // The loaded code is read back through AsInt for the description lookup just
                // below.
                txtCodGenero.AsInt = Draberix.Class.ConvertValue.ToInt("CODGENERO", lDataTable);
                // If the stored category no longer has a description, the code box is emptied. An
                // emptied code box then blocks saving through PodeGravar.
                lblDescrGenero.Text = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString()).ToString();
                if (lblDescrGenero.Text == "")
                {
                    txtCodGenero.Clear();
                }

                txtDescricao.Text = Draberix.Class.ConvertValue.ToString("GRUPO", lDataTable);
                cbInativo.Checked = Draberix.Class.ConvertValue.ToBool("INATIVO", lDataTable);
                chkUsaNoPda.Checked = Draberix.Class.ConvertValue.ToBool("USA_NO_PDA", lDataTable);
                chkUsaNoTSO.Checked = Draberix.Class.ConvertValue.ToBool("USA_NO_TSO", lDataTable);
            }
        }

        /// <summary>
        /// Enter is consumed and turned into a Tab, so the base form never receives it from these
        /// controls.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            //Caso seja pressionado o Enter, simula um Tab
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the control from processing Enter itself. SendKeys
                // then moves focus to the next control in tab order.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void mdfCadGrupo_Load(object sender, EventArgs e)
        {
            base.Hints.SetToolTip(btnPesqGenero, "Pesquisar Gênero");
            base.Hints.SetToolTip(btnCriaGenero, "Criar Gênero");
            // Any status other than Insert is handled as an edit.
            if (base.StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                // In insert mode the code is pre-filled from the generator before a category is
                // picked.
                lblCodigo.Text = Global.dbu.GeneratorID("CDGRUPOS", "CODGRUPO", Draberix.Database.enmTypeGenerator.Integer).ToString();
                // Starting in the code box means PreviewKeyDown drives the first category lookup.
                txtCodGenero.Select();
            }
            else
            {
                // If ID matches no row, the category label keeps its empty designer text, so
                // PodeGravar refuses the save.
                CarregaValoresAlteracao();
                // The category can't be changed when editing, so CODGENERO on update keeps the
                // value loaded here.
                txtCodGenero.Enabled = false;
                btnPesqGenero.Enabled = false;
                btnCriaGenero.Enabled = false;
                txtDescricao.Select();
            }
        }
        /// <summary>
        /// Example: an unknown code 5 leaves the description label empty, so this returns false
        /// even though the code box shows 5.
        /// </summary>
        private bool PodeGravar()
        {
            // Every field is checked only for non-empty text. The description label stands in for
            // a valid category, and the code label must not be blank.
            return ((lblCodigo.Text != "") && (txtCodGenero.Text != "") && (lblDescrGenero.Text != "") && (txtDescricao.Text != ""));
        }

        /// <summary>
        /// Callers treat an empty result as an unknown category.
        /// </summary>
        private string PesquisarGenero(int aCodGenero)
        {
            return Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + aCodGenero.ToString()).ToString();
        }

        private int PesquisaCodigo()
        {
            // Called only from codGenero_Leave.
            return Global.db.SQL("SELECT MAX(CODGRUPO) FROM CDGRUPOS").ToInt() + 1;
        }

        /// <summary>
        /// Looks up the typed code and shows its description. Returns false only when a nonzero
        /// code matched nothing, after clearing the box, warning and refocusing it.
        /// </summary>
        private bool codGenero_Leave()
        {
            // The label is always overwritten, so an unknown code also clears any description
            // shown earlier. A zero code with an empty description still returns true without a
            // warning.
            lblDescrGenero.Text = PesquisarGenero(txtCodGenero.AsInt);
            if (lblDescrGenero.Text == "")
            {
                if (txtCodGenero.AsInt != 0)
                {
                    txtCodGenero.Clear();
                    Draberix.Dialog.Msg.Warning("Gênero inexistente!");
                    txtCodGenero.Select();
                    return false;
                }
            }
            else
            {
                // Once the category resolves, the group code is recomputed as the highest CODGRUPO
                // plus one. With 12 as the current maximum this shows 13. Load and the search
                // button instead use the ID generator for the same label.
                lblCodigo.Text = PesquisaCodigo().ToString();
            }
            return true;
        }

        private void txtCodGenero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter and Tab trigger the check. Other keys reach the text box untouched.
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab))
            {
                if (txtCodGenero.AsInt == 0)
                {
                    // A blank or zero code opens the category search instead of validating the
                    // code.
                    btnPesqGenero_Click(sender, new EventArgs());
                }
                else
                {
                    // If the lookup fails, focus is sent back to the code box. When the code
                    // resolves, focus moves on to the description.
                    if (codGenero_Leave())
                    {
                        // After a valid code, Tab selects the description label and Enter selects
                        // the description box.
                        if (e.KeyCode == Keys.Tab)
                            lblDescrGenero.Select();
                        else
                            txtDescricao.Select();
                    }
                    else
                    {
                        // After a failed lookup, Tab selects the code label and Enter returns to
                        // the code box.
                        if (e.KeyCode == Keys.Tab)
                            lblCodigo.Select();
                        else
                            txtCodGenero.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Opens a search limited to active categories with the INATIVO = 'N' filter. A confirmed
        /// pick fills the code, the description and a generator-issued group code.
        /// </summary>
        private void btnPesqGenero_Click(object sender, EventArgs e)
        {
            int lCodGenero = 0;
            Draberix.Forms.AdvancedQuery lPesquisa = new Draberix.Forms.AdvancedQuery(Global.db, this.Name, "PesquisaGenero");
            lPesquisa.Table = "CDGENEROS";
            lPesquisa.Sql = "SELECT CODGENERO, DESCRICAO FROM CDGENEROS";
            lPesquisa.AditionalFilter = "INATIVO = 'N' ";
            lPesquisa.AddColumn("Código", "CODGENERO", 60, HorizontalAlignment.Right);
            lPesquisa.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);
            if (lPesquisa.Confirmed())
            {
                // A cancelled search leaves lCodGenero at 0, which takes the branch below.
                lCodGenero = lPesquisa.ID.ToInt();
            }

            if (lCodGenero != 0)
            {
                txtCodGenero.AsInt = lCodGenero;
                lblDescrGenero.Text = PesquisarGenero(lCodGenero);
                // The generator is called again on every pick, so repeated picks can show
                // different codes.
                lblCodigo.Text = Global.dbu.GeneratorID("CDGRUPOS", "CODGRUPO", Draberix.Database.enmTypeGenerator.Integer).ToString();
                txtDescricao.Select();
            }
            else
            {
                // A typed code is checked again; one that matched nothing is discarded and focus
                // stays on the field. Otherwise the field and description are just reset.
                if (txtCodGenero.AsInt != 0)
                {
                    // On success focus moves to the description. On failure codGenero_Leave has
                    // already cleared and refocused the code box.
                    if (codGenero_Leave())
                        txtDescricao.Select();
                }
                else
                {
                    // With no pick and no typed code, both the box and the label are emptied, so
                    // PodeGravar fails until a category is chosen.
                    txtCodGenero.Clear();
                    lblDescrGenero.Text = "";
                }
            }
        }

        /// <summary>
        /// Runs PodeGravar first, then builds the column list and inserts or updates according to
        /// StatusForm.
        /// </summary>
        public override void ToConfirm()
        {
            if (PodeGravar())
            {
                bool lRes = false;
                // Each AddField below pairs a column name with the value used by the insert or
                // update.
                SqlAssistant lSql = new SqlAssistant(Global.db);
                lSql.Table = "CDGRUPOS";
                // CODGRUPO is written from the label text, so whatever value the label holds at
                // confirm time is what gets saved.
                lSql.AddField("CODGRUPO", Draberix.Class.ConvertValue.ToInt(lblCodigo.Text));
                lSql.AddField("CODGENERO", txtCodGenero.AsInt);
                lSql.AddField("GRUPO", txtDescricao.Text);
                // The checkbox states are passed as bool values. Their stored form is left to
                // SqlAssistant.
                lSql.AddField("INATIVO", cbInativo.Checked);
                lSql.AddField("USA_NO_PDA", chkUsaNoPda.Checked);
                lSql.AddField("USA_NO_TSO", chkUsaNoTSO.Checked);

                // Insert stores the new IDGRUPO in ID. Update filters by the ID loaded with the
                // form.
                if (base.StatusForm == Draberix.Models.enmStatusForm.Insert)
                {
                    // Receives the IDGRUPO produced by Insert.
                    int lNewId = 0;
                    lRes = lSql.Insert(out lNewId, "IDGRUPO");
                    base.ID.CentralObject = lNewId;
                }
                else
                {
                    // Only the row whose IDGRUPO matches the ID loaded at form open is updated.
                    lRes = lSql.Update("WHERE IDGRUPO = " + base.ID.ToInt().ToString());
                }

                // The base confirmation runs only after a successful write. On failure the form
                // stays open.
                if (lRes)
                {
                    base.ToConfirm();
                }
            }
            else
            {
                // The warning text depends on the mode so the user sees whether an insert or an
                // update was refused.
                if (base.StatusForm == Draberix.Models.enmStatusForm.Insert)
                {
                    // Shown in insert mode when any of the four required texts is blank.
                    Draberix.Dialog.Msg.Warning("Preencha todos os campos antes de tentar incluir!");
                }
                else
                {
                    Draberix.Dialog.Msg.Warning("Preencha todos os campos antes de tentar alterar!");
                }
            }
        }

        /// <summary>
        /// Creates a category through CadGenero.Rg_OnInsert. If one was made, it is selected the
        /// same way a search pick is.
        /// </summary>
        private void btnCriaGenero_Click(object sender, EventArgs e)
        {
            int lCodGen = 0;
            // A zero returned code means no category was created, and the form is left unchanged.
            ELVABEX.Cadastro.CadGenero.Rg_OnInsert(out lCodGen);
            if (lCodGen != 0)
            {
                txtCodGenero.AsInt = lCodGen;
                lblDescrGenero.Text = PesquisarGenero(lCodGen);
                // Uses the same generator call as the search button, so both paths set the group
                // code alike.
                lblCodigo.Text = Global.dbu.GeneratorID("CDGRUPOS", "CODGRUPO", Draberix.Database.enmTypeGenerator.Integer).ToString();
                txtDescricao.Select();
            }
        }
    }
}
