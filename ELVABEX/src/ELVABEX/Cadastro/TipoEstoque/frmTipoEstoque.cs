/*
 * Stock type edit form built on mdlBaseEdit. On Load it shows a generated code for an insert or
 * reads the existing row for an update. ToConfirm checks, in this order, that the description is
 * filled, that no other row has the same description, and that an update does not inactivate a
 * type referenced in CDESTOQUE. If all checks pass, it copies the fields into a clsTipoEstoque,
 * saves through Gravar, stores the saved code in ID.CentralObject and calls base.ToConfirm.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELVABEX.Cadastro.TipoEstoque
{
    public class frmTipoEstoque : mdlBaseEdit
    {
        private kcmTextBox txtDescricao;
        private Label label3;
        private Label lblCodigo;
        private Label label1;
        private CheckBox cbInativo;
        /// <summary>
        /// One instance serves every confirm, and ToConfirm resets its id from StatusForm each
        /// time.
        /// </summary>
        clsTipoEstoque te = new clsTipoEstoque();
        private IContainer components = null;

        public frmTipoEstoque()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The code label and fields change only when the query returns a row; otherwise the form
        /// keeps its designer defaults.
        /// </summary>
        private void CarregarValores()
        {
            DataSet ds = Global.db.AsDataset("SELECT * FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE = " + this.ID.ToInt().ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                this.lblCodigo.Text = this.ID.ToInt().ToString();
                this.txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                cbInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
            }
        }

        /// <summary>
        /// Returns true only when CDESTOQUE has a row with this id and the id read back is
        /// non-zero, so an argument of 0 always yields false.
        /// </summary>
        private bool TipoEstoqueEmUso(int aIdCdTipoEstoque)
        {
            DataSet ds = Global.db.AsDataset(
                                            "SELECT DISTINCT IDCDTIPOESTOQUE FROM CDESTOQUE " +
                                            "WHERE IDCDTIPOESTOQUE = " + aIdCdTipoEstoque.ToString());

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ConvertValue.ToInt("IDCDTIPOESTOQUE", ds) != 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        public override void ToConfirm()
        {
            if (String.IsNullOrEmpty(txtDescricao.Text))
            {
                Msg.Warning("O campo descrição é de preenchimento obrigatório. Favor verificar!");
                txtDescricao.Select();
            }
            else
            {
                // On update, the condition excludes the form's own row. Editing id 5 with an
                // unchanged description adds "AND IDCDTIPOESTOQUE <> 5", so the row does not count
                // as its own duplicate.
                string sSQl = "SELECT DESCRICAO FROM CDTIPOESTOQUE WHERE DESCRICAO = " + Global.dbu.QuotedStr(txtDescricao.Text.Trim());
                if (this.StatusForm == enmStatusForm.Update)
                {
                    sSQl += " AND IDCDTIPOESTOQUE <> " + this.ID.ToInt().ToString();
                }

                // A non-empty string result from the lookup is treated as a duplicate found.
                if (!String.IsNullOrEmpty(Global.db.SQL(sSQl).ToString()))
                {
                    Msg.Warning("Já existe um tipo de estoque cadastrado com esta descrição. Favor verificar!");
                    txtDescricao.Select();
                }
                else
                {
                    //Se estiver em alteração e o usuario tentar marcar o campo inativo, verificar se esta em uso por algum estoque
                    if (this.StatusForm == enmStatusForm.Update)
                    {
                        // Only an update is checked, since a type being inserted cannot yet be
                        // referenced; the early return skips both saving and base.ToConfirm.
                        if (cbInativo.Checked == true)
                        {
                            if (this.TipoEstoqueEmUso(this.ID.ToInt()) == true)
                            {
                                Msg.Warning("Este tipo de estoque está em uso e não pode ser inativado. Favor verificar!");
                                return;
                            }
                        }
                    }

                    if (this.StatusForm == enmStatusForm.Insert)
                        te.IdCdTipoEstoque = 0;
                    else if (this.StatusForm == enmStatusForm.Update)
                        te.IdCdTipoEstoque = this.ID.ToInt();

                    te.Descricao = txtDescricao.Text;
                    te.Inativo = cbInativo.Checked;

                    int xCod = 0;
                    // base.ToConfirm below runs whether or not Gravar succeeds; ID.CentralObject
                    // is set only on success.
                    if (te.Gravar(out xCod) == false)
                    {
                        Global.le.Save("Erro gravando o tipo de estoque. Ultima SQL: " + Global.db.LastSql);
                        Msg.Warning("Erro ao gravar o tipo de estoque");
                    }
                    else
                    {
                        this.ID.CentralObject = xCod;
                    }

                    base.ToConfirm();
                }
            }
        }

        private void frmTipoEstoque_Load(object sender, EventArgs e)
        {
            // The generated number is only displayed; the saved key comes separately from the
            // Insert in Gravar.
            if (this.StatusForm == enmStatusForm.Insert)
                this.lblCodigo.Text = Global.dbu.GeneratorID("CDTIPOESTOQUE", "IDCDTIPOESTOQUE", enmTypeGenerator.Integer).ToString();
            else if (this.StatusForm == enmStatusForm.Update)
                CarregarValores();

            this.txtDescricao.Select();
        }

        /// <summary>
        /// Enter on the checkbox moves focus to the confirm button, and Handled stops the key from
        /// being processed further.
        /// </summary>
        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.btnConfirmar.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls on the base form's tbGeneral tab and wires the Load and KeyDown
        /// handlers. txtDescricao uses upper-case casing, so both the duplicate check and the saved
        /// value receive upper-case text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricao = new kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(407, 83);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(415, 109);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(333, 120);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(237, 120);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2008, 6, 11, 15, 31, 3, 328);
            this.txtDescricao.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(67, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(332, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(64, 15);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(28, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // cbInativo
            // 
            this.cbInativo.AutoSize = true;
            this.cbInativo.Location = new System.Drawing.Point(67, 60);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(58, 17);
            this.cbInativo.TabIndex = 4;
            this.cbInativo.Text = "Inativo";
            this.cbInativo.UseVisualStyleBackColor = true;
            this.cbInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInativo_KeyDown);
            // 
            // frmTipoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(429, 151);
            this.Name = "frmTipoEstoque";
            this.Text = "Cadastro de Tipo de Estoque";
            this.Load += new System.EventHandler(this.frmTipoEstoque_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
