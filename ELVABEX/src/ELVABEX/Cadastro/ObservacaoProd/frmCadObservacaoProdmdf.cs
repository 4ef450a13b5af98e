/*
 * Edits one CDOBSERVACAOPROD row. On Load, an insert shows a code taken from GeneratorID, and an
 * update reads the row at ID into the code label and description box. ToConfirm rejects a blank
 * description. Otherwise it writes DESCRICAO with a new SqlAssistant, inserting with a generated
 * key or updating by ID, and logs and warns on failure. base.ToConfirm is called after any write
 * attempt, whether it succeeded or failed.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELVABEX.Cadastro.ObservacaoProd
{
    /// <summary>
    /// Edit form for one product note. DESCRICAO is the only field it writes besides the key.
    /// </summary>
    public class frmCadObservacaoProdmdf : mdlBaseEdit
    {
        private Label label3;
        private Label lblCodigo;
        private Label label1;
        public kcmTextBox txtDescricao;
        /// <summary>
        /// This is never assigned here, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;

        public frmCadObservacaoProdmdf()
        {
            this.InitializeComponent();
        }

        private void CarregaValoresAlteracao()
        {
            // An ID of 0 skips the query and leaves the designer defaults, such as "000" for the
            // code.
            if (this.ID.ToInt() != 0)
            {
                // ID is turned into an integer before it is joined into the SQL text. A missing
                // row leaves the label and box as they were.
                DataSet ds = Global.db.AsDataset("SELECT * FROM CDOBSERVACAOPROD WHERE CODOBSPROD = " + this.ID.ToInt().ToString());
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The code label is read from the row, not from ID.
                    this.lblCodigo.Text = ConvertValue.ToString("CODOBSPROD", ds);
                    this.txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                }
            }
        }

        /// <summary>
        /// Any status other than Insert or Update fills nothing, but the description still gets the
        /// focus.
        /// </summary>
        private void frmCadObservacaoProdmdf_Load(object sender, EventArgs e)
        {
            // The label uses enmTypeGenerator.Integer, while the Insert below asks SqlAssistant
            // for its own key with IdDefault, so the two calls are separate.
            if (this.StatusForm == enmStatusForm.Insert)
            {
                // For a new record, the code shown comes from GeneratorID and not from the insert
                // itself.
                this.lblCodigo.Text = Global.dbu.GeneratorID("CDOBSERVACAOPROD", "CODOBSPROD", enmTypeGenerator.Integer).ToString();
            }
            else if (this.StatusForm == enmStatusForm.Update)
            {
                CarregaValoresAlteracao();
            }

            this.txtDescricao.Select();
        }

        /// <summary>
        /// A blank description returns without reaching base.ToConfirm.
        /// </summary>
        public override void ToConfirm()
        {
            // Trimming means a description made only of spaces is rejected.
            if (this.txtDescricao.Text.Trim() == string.Empty)
            {
                Msg.Warning("Falta preencher: \n" +
                            " - A observação do produto\n" +
                            "Favor verificar!");
                this.txtDescricao.Select();
            }
            else
            {
                // Gravar
                bool Retorno = false;

                // A new assistant per confirm, so no field from an earlier attempt is sent.
                SqlAssistant SqlAss = new SqlAssistant(Global.db, "CDOBSERVACAOPROD");
                SqlAss.AddField("DESCRICAO", this.txtDescricao.Text);

                // Any status other than Novo updates the row at the current ID.
                if (this.StatusForm == enmStatusForm.Insert)
                {
                    int xCod = 0;
                    // No CODOBSPROD field was added, so the key is generated. If generating it
                    // throws, xCod is 0 and false comes back.
                    Retorno = SqlAss.Insert(out xCod, "CODOBSPROD");
                    // The new key is stored before success is known. It is reset below if the save
                    // fails.
                    this.ID.CentralObject = xCod;
                }
                else
                {
                    // The WHERE is built from the integer ID as text, so no @w parameters are
                    // passed.
                    Retorno = SqlAss.Update("WHERE CODOBSPROD = " + this.ID.ToInt().ToString());
                }

                if (Retorno == false)
                {
                    // The log carries Global.db.LastSql so the failing statement can be seen.
                    Global.le.Save("Erro gravando a observação do produto" +
                                    "\nÚltima Sql:" +
                                    "\n" + Global.db.LastSql);
                    Msg.Warning("Erro gravando a observação do produto");
                    // After a failed insert or update, CentralObject is left at 0.
                    this.ID.CentralObject = 0;
                }

                // This is reached after a failed save as well, with ID then at 0.
                base.ToConfirm();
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
        /// The description box takes at most 60 characters and forces upper case, so notes are
        /// saved in upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescricao = new kcmTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(566, 59);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(574, 85);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(492, 95);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(396, 95);
            // 
            // txtDescricao
            // 
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(69, 29);
            this.txtDescricao.MaxLength = 60;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(491, 20);
            this.txtDescricao.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(66, 10);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(28, 13);
            this.lblCodigo.TabIndex = 9;
            this.lblCodigo.Text = "000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Código";
            // 
            // frmCadObservacaoProdmdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(589, 126);
            this.Name = "frmCadObservacaoProdmdf";
            this.Text = "Cadastro de observações de produtos";
            this.Load += new System.EventHandler(this.frmCadObservacaoProdmdf_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
