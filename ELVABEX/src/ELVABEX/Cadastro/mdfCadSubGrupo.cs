/*
 * Provides the dialog that inserts or edits one subgroup row of CDSUBGRUPOS, identified within a
 * genre and a group. In insert mode the load handler proposes the next subgroup number. In any
 * other mode it reads the row by ID and locks the genre and group inputs. A genre or group code
 * can be typed, picked from a lookup or created through another form, and each time it resolves,
 * the matching description label is filled; an empty label means the code is unresolved. The
 * TextChanged handlers clear everything that depends on a code, so code that assigns codes
 * directly detaches them first. ToConfirm checks PodeGravar, then inserts or updates the row and
 * keeps the new IDSUBGRUPO in ID.
 */
#region
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus.MovEstoque;
using Draberix.Sql_Assistant;
#endregion

namespace ELVABEX.Cadastro
{
    public class mdfCadSubGrupo : mdlBaseEdit
    {
        #region Controles de Tela
        private Label lblDescrGenero;
        private Button btnCriaGenero;
        private kcmTextBox txtCodGenero;
        private Button btnPesqGenero;
        private Label label2;
        private Label lblCodigo;
        private Label label1;
        private Label label3;
        private Label label5;
        private kcmTextBox txtDescricao;
        private CheckBox cbInativo;
        private Label lblDescrGrupo;
        private Button btnCriaGrupo;
        private Button btnPesqGrupo;
        private kcmTextBox txtCodGrupo;
        private CheckBox chkUsaNoPda;
        #endregion

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The genre code box takes integers of up to 3
        /// characters, the group code box up to 4, and the description up to 30 characters, forced
        /// to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfCadSubGrupo));
            cbInativo = new System.Windows.Forms.CheckBox();
            txtDescricao = new Draberix.Controls.kcmTextBox(components);
            label5 = new System.Windows.Forms.Label();
            lblDescrGrupo = new System.Windows.Forms.Label();
            btnCriaGrupo = new System.Windows.Forms.Button();
            btnPesqGrupo = new System.Windows.Forms.Button();
            txtCodGrupo = new Draberix.Controls.kcmTextBox(components);
            label3 = new System.Windows.Forms.Label();
            lblDescrGenero = new System.Windows.Forms.Label();
            btnCriaGenero = new System.Windows.Forms.Button();
            txtCodGenero = new Draberix.Controls.kcmTextBox(components);
            btnPesqGenero = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            lblCodigo = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            chkUsaNoPda = new System.Windows.Forms.CheckBox();
            tbGeneral.SuspendLayout();
            tcEdit.SuspendLayout();
            SuspendLayout();
            // 
            // tbGeneral
            // 
            tbGeneral.Controls.Add(this.chkUsaNoPda);
            tbGeneral.Controls.Add(this.cbInativo);
            tbGeneral.Controls.Add(this.txtDescricao);
            tbGeneral.Controls.Add(this.label5);
            tbGeneral.Controls.Add(this.lblDescrGrupo);
            tbGeneral.Controls.Add(this.btnCriaGrupo);
            tbGeneral.Controls.Add(this.btnPesqGrupo);
            tbGeneral.Controls.Add(this.txtCodGrupo);
            tbGeneral.Controls.Add(this.label3);
            tbGeneral.Controls.Add(this.lblDescrGenero);
            tbGeneral.Controls.Add(this.btnCriaGenero);
            tbGeneral.Controls.Add(this.txtCodGenero);
            tbGeneral.Controls.Add(this.btnPesqGenero);
            tbGeneral.Controls.Add(this.label2);
            tbGeneral.Controls.Add(this.lblCodigo);
            tbGeneral.Controls.Add(this.label1);
            tbGeneral.Size = new System.Drawing.Size(603, 108);
            // 
            // tcEdit
            // 
            tcEdit.Location = new System.Drawing.Point(4, 4);
            tcEdit.Size = new System.Drawing.Size(611, 134);
            tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new System.Drawing.Point(529, 144);
            btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Location = new System.Drawing.Point(433, 144);
            btnConfirmar.TabIndex = 1;
            // 
            // cbInativo
            // 
            cbInativo.Location = new System.Drawing.Point(330, 76);
            cbInativo.Name = "cbInativo";
            cbInativo.Size = new System.Drawing.Size(104, 24);
            cbInativo.TabIndex = 14;
            cbInativo.Text = "&Inativo";
            cbInativo.KeyDown += cbInativo_KeyDown;
            // 
            // txtDescricao
            // 
            txtDescricao.AsDateTime = new DateTime(2018, 2, 5, 13, 48, 56, 39);
            txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescricao.DestacaValorNegativo = false;
            txtDescricao.Location = new System.Drawing.Point(72, 78);
            this.txtDescricao.MaxLength = 30;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            txtDescricao.Size = new System.Drawing.Size(249, 20);
            txtDescricao.TabIndex = 13;
            txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 80);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 13);
            label5.TabIndex = 12;
            label5.Text = "Descrição";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrGrupo
            // 
            lblDescrGrupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDescrGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDescrGrupo.Location = new System.Drawing.Point(185, 57);
            lblDescrGrupo.Name = "lblDescrGrupo";
            lblDescrGrupo.Size = new System.Drawing.Size(411, 14);
            lblDescrGrupo.TabIndex = 11;
            // 
            // btnCriaGrupo
            // 
            btnCriaGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaGrupo.Image")));
            btnCriaGrupo.Location = new System.Drawing.Point(147, 53);
            btnCriaGrupo.Name = "btnCriaGrupo";
            btnCriaGrupo.Size = new System.Drawing.Size(32, 21);
            btnCriaGrupo.TabIndex = 10;
            btnCriaGrupo.Click += new System.EventHandler(btnCriaGrupo_Click);
            // 
            // btnPesqGrupo
            // 
            btnPesqGrupo.ForeColor = System.Drawing.Color.Transparent;
            btnPesqGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqGrupo.Image")));
            btnPesqGrupo.Location = new System.Drawing.Point(115, 53);
            btnPesqGrupo.Name = "btnPesqGrupo";
            btnPesqGrupo.Size = new System.Drawing.Size(32, 21);
            btnPesqGrupo.TabIndex = 9;
            btnPesqGrupo.Click += new System.EventHandler(btnPesqGrupo_Click);
            // 
            // txtCodGrupo
            // 
            txtCodGrupo.AsDateTime = new DateTime(2018, 2, 5, 13, 48, 56, 72);
            txtCodGrupo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtCodGrupo.AutoFormat = false;
            txtCodGrupo.AutoSelectNextControl = false;
            txtCodGrupo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            txtCodGrupo.DestacaValorNegativo = false;
            txtCodGrupo.Location = new System.Drawing.Point(72, 54);
            this.txtCodGrupo.MaxLength = 4;
            txtCodGrupo.Name = "txtCodGrupo";
            txtCodGrupo.SelectedColor = System.Drawing.SystemColors.Info;
            txtCodGrupo.Size = new System.Drawing.Size(37, 20);
            txtCodGrupo.TabIndex = 8;
            txtCodGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCodGrupo.UnSelectedColor = System.Drawing.SystemColors.Window;
            txtCodGrupo.TextChanged += txtCodGrupo_TextChanged;
            txtCodGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodGrupo_KeyDown);
            txtCodGrupo.Leave += new System.EventHandler(txtCodGrupo_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(8, 57);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(36, 13);
            label3.TabIndex = 7;
            label3.Text = "Grupo";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrGenero
            // 
            lblDescrGenero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDescrGenero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDescrGenero.Location = new System.Drawing.Point(185, 34);
            lblDescrGenero.Name = "lblDescrGenero";
            lblDescrGenero.Size = new System.Drawing.Size(411, 14);
            lblDescrGenero.TabIndex = 6;
            // 
            // btnCriaGenero
            // 
            btnCriaGenero.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaGenero.Image")));
            btnCriaGenero.Location = new System.Drawing.Point(147, 29);
            btnCriaGenero.Name = "btnCriaGenero";
            btnCriaGenero.Size = new System.Drawing.Size(32, 21);
            btnCriaGenero.TabIndex = 5;
            btnCriaGenero.Click += new System.EventHandler(btnCriaGenero_Click);
            // 
            // txtCodGenero
            // 
            txtCodGenero.AsDateTime = new DateTime(2018, 2, 5, 13, 48, 56, 88);
            txtCodGenero.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtCodGenero.AutoFormat = false;
            txtCodGenero.AutoSelectNextControl = false;
            txtCodGenero.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            txtCodGenero.DestacaValorNegativo = false;
            txtCodGenero.Location = new System.Drawing.Point(72, 30);
            this.txtCodGenero.MaxLength = 3;
            txtCodGenero.Name = "txtCodGenero";
            txtCodGenero.SelectedColor = System.Drawing.SystemColors.Info;
            txtCodGenero.Size = new System.Drawing.Size(37, 20);
            txtCodGenero.TabIndex = 3;
            txtCodGenero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCodGenero.UnSelectedColor = System.Drawing.SystemColors.Window;
            txtCodGenero.TextChanged += txtCodGenero_TextChanged;
            txtCodGenero.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodGenero_KeyDown);
            txtCodGenero.Leave += new System.EventHandler(txtCodGenero_Leave);
            // 
            // btnPesqGenero
            // 
            btnPesqGenero.ForeColor = System.Drawing.Color.Transparent;
            btnPesqGenero.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqGenero.Image")));
            btnPesqGenero.Location = new System.Drawing.Point(115, 29);
            btnPesqGenero.Name = "btnPesqGenero";
            btnPesqGenero.Size = new System.Drawing.Size(32, 21);
            btnPesqGenero.TabIndex = 4;
            btnPesqGenero.Click += new System.EventHandler(btnPesqGenero_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 34);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 2;
            label2.Text = "Gênero";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodigo
            // 
            lblCodigo.AutoSize = true;
            lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCodigo.Location = new System.Drawing.Point(72, 11);
            lblCodigo.Name = "lblCodigo";
            lblCodigo.Size = new System.Drawing.Size(35, 13);
            lblCodigo.TabIndex = 1;
            lblCodigo.Text = "0000";
            lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 13);
            label1.TabIndex = 0;
            label1.Text = "Código";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUsaNoPda
            // 
            chkUsaNoPda.AutoSize = true;
            chkUsaNoPda.Location = new System.Drawing.Point(502, 80);
            chkUsaNoPda.Name = "chkUsaNoPda";
            chkUsaNoPda.Size = new System.Drawing.Size(91, 17);
            chkUsaNoPda.TabIndex = 15;
            chkUsaNoPda.Text = "Exibir no PDA";
            chkUsaNoPda.UseVisualStyleBackColor = true;
            // 
            // mdfCadSubGrupo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(626, 175);
            Name = "mdfCadSubGrupo";
            Text = "Incluir SubGrupo";
            Load += new System.EventHandler(this.mdfCadSubGrupo_Load);
            tbGeneral.ResumeLayout(false);
            tbGeneral.PerformLayout();
            tcEdit.ResumeLayout(false);
            ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public mdfCadSubGrupo()
        {
            InitializeComponent();
        }

        #region CarregaValoresAlteracao()
        private void CarregaValoresAlteracao()
        {
            // The row is looked up by ID. If no row comes back, every control keeps its designer
            // default.
            DataSet lDs = Global.db.AsDataset("SELECT * FROM CDSUBGRUPOS WHERE IDSUBGRUPO = " + ID.ToInt().ToString());
            if ((lDs != null) && (lDs.Tables.Count > 0) && (lDs.Tables[0].Rows.Count > 0))
            {
                lblCodigo.Text = ConvertValue.ToInt("CODSUBGRUPO", lDs).ToString();

                // The handler is detached so that loading the genre does not clear the group box
                // and both description labels through txtCodGenero_TextChanged.
                txtCodGenero.TextChanged -= txtCodGenero_TextChanged;
                txtCodGenero.AsInt = ConvertValue.ToInt("CODGENERO", lDs);
                lblDescrGenero.Text = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString()).ToString();
                // An empty description means the stored genre no longer resolves, so the code box
                // is cleared and PodeGravar will block saving.
                if (lblDescrGenero.Text == "") txtCodGenero.Clear();
                txtCodGenero.TextChanged += txtCodGenero_TextChanged;

                txtCodGrupo.TextChanged -= txtCodGrupo_TextChanged;
                txtCodGrupo.AsInt = ConvertValue.ToInt("CODGRUPO", lDs);
                // Group codes are only unique within a genre, so the description query filters on
                // both codes.
                lblDescrGrupo.Text = Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString() + " AND CODGRUPO = " + txtCodGrupo.AsInt.ToString()).ToString();
                if (lblDescrGrupo.Text == "") txtCodGrupo.Clear();
                txtCodGrupo.TextChanged += txtCodGrupo_TextChanged;

                txtDescricao.Text = ConvertValue.ToString("DESCRICAO", lDs);
                cbInativo.Checked = ConvertValue.ToBool("INATIVO", lDs);
                chkUsaNoPda.Checked = ConvertValue.ToBool("USA_NO_PDA", lDs);

            }
        }
        #endregion

        #region PodeGravar()
        /// <summary>
        /// Both descriptions must be filled, which means both codes were resolved since they were
        /// last typed. For example, genre 5 resolved with a freshly typed group 3 fails here,
        /// because typing the group cleared lblDescrGrupo.
        /// </summary>
        private Boolean PodeGravar()
        {
            return (lblCodigo.Text != "") && (txtCodGrupo.AsInt != 0) && (lblDescrGrupo.Text != "") && (txtCodGenero.AsInt != 0) && (lblDescrGenero.Text != "") && (txtDescricao.Text != "");
        }
        #endregion

        #region PesquisarDescricaoGrupo(int aCodGrupo, int aCodGenero)
        private string PesquisarDescricaoGrupo(int aCodGrupo, int aCodGenero)
        {
            // Callers treat an empty result as no such group within that genre.
            return Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE CODGENERO = " + aCodGenero.ToString() + " AND CODGRUPO = " + aCodGrupo.ToString()).ToString();
        }
        #endregion

        #region CodigoSubGrupo()
        /// <summary>
        /// Subgroup numbers run per genre and group pair. If the highest CODSUBGRUPO for genre 2
        /// and group 4 is 7, this returns 8. Outside insert mode it returns the record ID instead.
        /// </summary>
        private int CodigoSubGrupo()
        {
            if (StatusForm == enmStatusForm.Insert)
            {
                int lId = Global.db.SQL("SELECT MAX(CODSUBGRUPO) AS CODIGO FROM CDSUBGRUPOS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString() + " AND CODGRUPO = " + txtCodGrupo.AsInt.ToString()).ToInt();
                lId++;
                return lId;
            }
            else return ID.ToInt();
        }
        #endregion

        #region txtCodGenero_TextChanged(object sender, System.EventArgs e)
        /// <summary>
        /// Clearing the group box also runs txtCodGrupo_TextChanged when the box held text. A new
        /// genre therefore forces the group to be chosen again.
        /// </summary>
        private void txtCodGenero_TextChanged(object sender, System.EventArgs e)
        {
            //Limpa o código do grupo e a descrição dos Gênero e Grupo
            txtCodGrupo.Clear();
            lblDescrGenero.Text = "";
            lblDescrGrupo.Text = "";
        }
        #endregion

        #region txtCodGrupo_TextChanged(object sender, System.EventArgs e)
        private void txtCodGrupo_TextChanged(object sender, System.EventArgs e)
        {
            //Limpa a descrição do Grupo
            lblDescrGrupo.Text = "";
        }
        #endregion

        #region PesquisaGenero(int cod)
        /// <summary>
        /// A code of 0 opens the lookup of active genres; a non-zero code is used as it stands. If
        /// the code is still 0 afterwards, the lookup was cancelled and only a typed non-zero code
        /// whose genre was not found produces the warning.
        /// </summary>
        private void PesquisaGenero(int cod)
        {
            if (cod == 0)
            {
                // The lookup lists only genres with INATIVO = 'N'. If it is cancelled, cod stays 0
                // and falls through to the warning branch.
                AdvancedQuery lQ = new AdvancedQuery(Global.db, Name, "PesquisaGenero");
                lQ.Table = "CDGENEROS";
                lQ.Sql = "SELECT CODGENERO, DESCRICAO FROM CDGENEROS ";
                lQ.AditionalFilter = "INATIVO = 'N' ";

                lQ.AddColumn("Código", "CODGENERO", 60, HorizontalAlignment.Right);
                lQ.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);

                if (lQ.Confirmed())
                    cod = lQ.ID.ToInt();
            }

            if (cod != 0)
            {
                // With the handler attached, this assignment can clear the group and both labels.
                // That is why the description is read only after it.
                txtCodGenero.AsInt = cod;
                // If the code does not exist, the label becomes empty and the warning comes later
                // from txtCodGenero_Leave.
                lblDescrGenero.Text = (Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + (cod.ToString()))).ToString();
                // The proposed subgroup number is recalculated against whatever group the box now
                // holds.
                lblCodigo.Text = CodigoSubGrupo().ToString();
                txtCodGrupo.Select();
            }
            else
                if ((txtCodGenero.AsInt != 0) && (lblDescrGenero.Text == ""))
                {
                    txtCodGenero.Clear();
                    // Resets the shown subgroup number after the unresolved genre is cleared.
                    lblCodigo.Text = "1";

                    Msg.Warning("Gênero inexistente!");
                    txtCodGenero.Select();
                }
        }
        #endregion

        #region btnPesqGenero_Click(object sender, System.EventArgs e)
        private void btnPesqGenero_Click(object sender, System.EventArgs e)
        {
            // Passing 0 always opens the lookup, even when a code is already typed.
            PesquisaGenero(0);
        }
        #endregion

        #region txtCodGenero_KeyDown(object sender, KeyEventArgs e)
        private void txtCodGenero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter resolves the typed code, or opens the lookup when the box is empty. Setting
            // Handled keeps the key from being processed further.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                PesquisaGenero(txtCodGenero.AsInt);
                // For a code that does not exist, the label is empty but AsInt is non-zero. Moving
                // focus then runs txtCodGenero_Leave, which shows the warning and clears the box.
                if (txtCodGenero.AsInt != 0)
                    txtCodGrupo.Select();
            }
        }
        #endregion

        #region txtCodGenero_Leave(object sender, System.EventArgs e)
        /// <summary>
        /// Only a non-zero code is resolved. An empty box leaves the labels as TextChanged left
        /// them.
        /// </summary>
        private void txtCodGenero_Leave(object sender, System.EventArgs e)
        {
            if (txtCodGenero.AsInt != 0) PesquisaGenero(txtCodGenero.AsInt);

            // After PesquisaGenero, an empty label with a non-zero code means the code was not
            // found. For example, typing 99 when no such genre exists clears the box and warns
            // once here.
            if (lblDescrGenero.Text == "")
            {
                if (txtCodGenero.AsInt != 0)
                {
                    txtCodGenero.Clear();
                    lblCodigo.Text = "1";

                    Msg.Warning("Gênero inexistente!");
                    txtCodGenero.Select();
                }
            }
            else
            {
                // The subgroup number depends on both codes, so it is refreshed only when a group
                // is also present.
                if (txtCodGrupo.AsInt != 0)
                {
                    lblCodigo.Text = CodigoSubGrupo().ToString();
                }
            }

        }
        #endregion

        #region btnCriaGenero_Click(object sender, System.EventArgs e)
        private void btnCriaGenero_Click(object sender, System.EventArgs e)
        {
            // A non-zero ID after the dialog closes is taken as the ID of the saved genre.
            using (mdfCadGenero lForm = new mdfCadGenero())
            {
                lForm.StatusForm = enmStatusForm.Insert;
                lForm.ShowDialog();
                if (lForm.ID.ToInt() != 0)
                {
                    // The handler is detached so the new genre does not trigger a second clearing.
                    // The group is then cleared explicitly below.
                    txtCodGenero.TextChanged -= txtCodGenero_TextChanged;
                    txtCodGenero.AsInt = lForm.ID.ToInt();
                    lblDescrGenero.Text = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString()).ToString();
                    txtCodGenero.TextChanged += txtCodGenero_TextChanged;

                    txtCodGrupo.Clear();
                    lblDescrGrupo.Text = "";
                    // The form sets the proposed subgroup number to 1 here rather than querying
                    // for it.
                    lblCodigo.Text = "1";
                    txtCodGrupo.Select();
                }
            }
        }
        #endregion

        private void mdfCadSubGrupo_Load(object sender, System.EventArgs e)
        {
            //Dicas de controles
            Hints.SetToolTip(btnPesqGenero, "Pesquisar Gênero");
            Hints.SetToolTip(btnCriaGenero, "Criar Gênero");
            Hints.SetToolTip(btnPesqGrupo, "Pesquisar Grupo");
            Hints.SetToolTip(btnCriaGrupo, "Criar Grupo");

            //Se a tela estiver em modo Inserir
            if (StatusForm == enmStatusForm.Insert)
            {
                //Mostra o código do SubGrupo a ser inserido
                lblCodigo.Text = CodigoSubGrupo().ToString();
                //Coloca o foco no txtCodGenero
                txtCodGenero.Select();
            }
            else
            {
                // Outside insert mode the existing values are loaded before the inputs are locked.
                CarregaValoresAlteracao();

                // ToConfirm writes the genre, group and subgroup number only on insert, so these
                // inputs are read-only when editing.
                txtCodGenero.Enabled = false;
                btnPesqGenero.Enabled = false;
                btnCriaGenero.Enabled = false;

                txtCodGrupo.Enabled = false;
                btnPesqGrupo.Enabled = false;
                btnCriaGrupo.Enabled = false;

                txtDescricao.Select();
            }
        }

        #region PesquisaGrupo(int cod, int codgen)
        /// <summary>
        /// Works like PesquisaGenero, but the lookup needs a genre. With both cod and codgen at 0,
        /// nothing opens and nothing changes.
        /// </summary>
        private void PesquisaGrupo(int cod, int codgen)
        {
            if (cod == 0)
            {
                if (codgen != 0)
                {
                    AdvancedQuery lQ = new AdvancedQuery(Global.db, Name, "PesquisaGrupo");
                    lQ.Table = "CDGRUPOS";
                    lQ.Sql = "SELECT CODGRUPO, CODGENERO, GRUPO FROM CDGRUPOS ";
                    // Only active groups of the chosen genre are offered, and the selected ID is
                    // read as the group code.
                    lQ.AditionalFilter = "INATIVO = 'N' AND CODGENERO = " + codgen.ToString();

                    lQ.AddColumn("Cód. Gênero", "CODGENERO", 60, HorizontalAlignment.Right);
                    lQ.AddColumn("Cód. Grupo", "CODGRUPO", 60, HorizontalAlignment.Right);
                    lQ.AddColumn("Descrição", "GRUPO", 443, HorizontalAlignment.Left);

                    if (lQ.Confirmed())
                        cod = lQ.ID.ToInt();
                }
            }

            if (cod != 0)
            {
                txtCodGrupo.AsInt = cod;
                lblDescrGrupo.Text = PesquisarDescricaoGrupo(cod, codgen);
                // Without a genre the number cannot be derived, so lblCodigo is left as it is.
                if (codgen != 0) lblCodigo.Text = CodigoSubGrupo().ToString();
                txtDescricao.Select();
            }
            else
                if ((txtCodGrupo.AsInt != 0) && (lblDescrGrupo.Text == ""))
                {
                    txtCodGrupo.Clear();
                    lblCodigo.Text = "1";

                    Msg.Warning("Grupo inexistente!");
                    txtCodGrupo.Select();
                }
        }
        #endregion

        #region btnPesqGrupo_Click(object sender, System.EventArgs e)
        private void btnPesqGrupo_Click(object sender, System.EventArgs e)
        {
            // Opens the lookup for the current genre, ignoring any group code already typed.
            PesquisaGrupo(0, txtCodGenero.AsInt);
        }
        #endregion

        #region txtCodGrupo_KeyDown(object sender, KeyEventArgs e)
        private void txtCodGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter resolves a typed group, or opens the lookup when the box is empty. An
                // unknown code is reported when focus leaves the box.
                PesquisaGrupo(txtCodGrupo.AsInt, txtCodGenero.AsInt);
                if (txtCodGrupo.AsInt != 0)
                    txtDescricao.Select();
            }
        }
        #endregion

        #region txtCodGrupo_Leave(object sender, System.EventArgs e)
        private void txtCodGrupo_Leave(object sender, System.EventArgs e)
        {
            // Like txtCodGenero_Leave, this resolves a non-zero code and then checks the label.
            // Group codes not found for the current genre are cleared with a warning.
            if (txtCodGrupo.AsInt != 0) PesquisaGrupo(txtCodGrupo.AsInt, txtCodGenero.AsInt);

            if (lblDescrGrupo.Text == "")
            {
                if (txtCodGrupo.AsInt != 0)
                {
                    txtCodGrupo.Clear();
                    lblCodigo.Text = "0";

                    Msg.Warning("Grupo inexistente!");
                    txtCodGrupo.Select();
                }
            }
            else
            {
                // The subgroup number is refreshed only when both codes are present.
                if (txtCodGenero.AsInt != 0)
                {
                    lblCodigo.Text = CodigoSubGrupo().ToString();
                }
            }
        }
        #endregion

        #region btnCriaGrupo_Click(object sender, System.EventArgs e)
        private void btnCriaGrupo_Click(object sender, System.EventArgs e)
        {
            using (mdfCadGrupo lForm = new mdfCadGrupo())
            {
                lForm.StatusForm = enmStatusForm.Insert;
                lForm.ShowDialog();
                if (lForm.ID.ToInt() != 0)
                {
                    // The group form gives back IDGRUPO, so the group and genre codes are re-read
                    // from the new row.
                    DataSet lDs = Global.db.AsDataset("SELECT CODGRUPO, CODGENERO FROM CDGRUPOS WHERE IDGRUPO = " + lForm.ID.ToInt().ToString());

                    // Both handlers are detached. Otherwise assigning the genre would clear the
                    // group that is about to be assigned.
                    txtCodGenero.TextChanged -= txtCodGenero_TextChanged;
                    txtCodGenero.AsInt = ConvertValue.ToInt("CODGENERO", lDs);
                    lblDescrGenero.Text = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + txtCodGenero.AsInt.ToString()).ToString();
                    txtCodGenero.TextChanged += txtCodGenero_TextChanged;

                    txtCodGrupo.TextChanged -= txtCodGrupo_TextChanged;
                    txtCodGrupo.AsInt = ConvertValue.ToInt("CODGRUPO", lDs);
                    lblDescrGrupo.Text = PesquisarDescricaoGrupo(txtCodGrupo.AsInt, txtCodGenero.AsInt);
                    txtCodGrupo.TextChanged += txtCodGrupo_TextChanged;

                    // If either code is missing, the shown subgroup number is set to 0.
                    if ((txtCodGrupo.AsInt != 0) && (txtCodGenero.AsInt != 0))
                    {
                        lblCodigo.Text = CodigoSubGrupo().ToString();
                    }
                    else
                        lblCodigo.Text = "0";

                    txtDescricao.Select();
                }
            }
        }
        #endregion

        #region ToConfirm()
        public override void ToConfirm()
        {
            // Nothing is written and the base confirmation is skipped unless every required field
            // is resolved.
            if (PodeGravar() == true)
            {
                // The change date and time come from the database server, not the local clock.
                DateTime lHoje = Global.db.DateTimeServer();

                SqlAssistant lSql = new SqlAssistant(Global.db, "CDSUBGRUPOS");
                if (StatusForm == enmStatusForm.Insert)
                {
                    // The subgroup number is recalculated at save time rather than taken from
                    // lblCodigo, so it reflects the rows present at that moment.
                    lSql.AddField("CODSUBGRUPO", CodigoSubGrupo());
                    lSql.AddField("CODGENERO", txtCodGenero.AsInt);
                    lSql.AddField("CODGRUPO", txtCodGrupo.AsInt);

                }
                lSql.AddField("DESCRICAO", txtDescricao.Text);
                lSql.AddField("INATIVO", cbInativo.Checked);
                lSql.AddField("DTALTER", enmTypeDateField.Date, lHoje);
                lSql.AddField("HRALTER", enmTypeDateField.Time, lHoje);
                lSql.AddField("USA_NO_PDA", chkUsaNoPda.Checked);

                if (StatusForm == enmStatusForm.Insert)
                {
                    int x = 0;
                    // Insert returns the generated IDSUBGRUPO. Storing it in ID lets callers read
                    // the new key after the dialog closes.
                    lSql.Insert(out x, "IDSUBGRUPO");
                    ID.CentralObject = x;
                }
                else
                    lSql.Update("WHERE IDSUBGRUPO = " + ID.ToInt().ToString());

                // Called only after a successful insert or update.
                base.ToConfirm();
            }
            else
            {
                if (StatusForm == enmStatusForm.Insert)
                    Msg.Warning("Preencha todos os campos antes de tentar incluir!");
                else
                    Msg.Warning("Preencha todos os campos antes de tentar alterar!");
            }
        }
        #endregion

        /// <summary>
        /// Enter on the checkbox jumps to the confirm button, completing keyboard-only entry.
        /// </summary>
        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }
    }
}
