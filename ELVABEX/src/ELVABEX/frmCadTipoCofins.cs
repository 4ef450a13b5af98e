/*
 * Edits one COFINS tax-type row made of a description, a percentage and an inactive flag. On load,
 * EventLoad sets the percentage's decimal places from the global setting. Depending on StatusForm,
 * it then either generates and shows a new code or reads the row keyed by ID into the controls.
 * Confirming commits the percentage box, validates, copies the controls into bs.Tab, saves with
 * the mode chosen at load and passes the key back through ID. The bs buffer and crudTipo carry
 * state from load to confirm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Sql_Assistant;
using Draberix.Models;
using Draberix.Dialog;
using Draberix.Database;

namespace ELVABEX
{
    /// <summary>
    /// Edit form for a COFINS tax type; the code is shown in a label and is never edited.
    /// </summary>
    public class frmCadTipoCofins : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label ldlDescricao;
        private System.Windows.Forms.Label lblCodigo;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private System.Windows.Forms.Label lblCod;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtPercCofins;
        private System.Windows.Forms.CheckBox ckbInativo;

        /// <summary>
        /// Single row buffer: EventLoad fills bs.Tab in update mode, and ToConfirm writes
        /// description, percentage and flag into it before Save.
        /// </summary>
        bsCDTIPOCOFINS bs = new bsCDTIPOCOFINS(Global.db, Global.sa);
        /// <summary>
        /// Defaults to Insert and is set again by EventLoad in both branches, then handed to Save.
        /// </summary>
        enmCrud crudTipo = enmCrud.Insert;
        private System.ComponentModel.IContainer components = null;

        public frmCadTipoCofins()
        {
            InitializeComponent();
        }

        public override void ToConfirm()
        {            
            // Moves focus off the percentage box first so the value being typed is committed
            // before it is read.
            AtualizaCampo();
            if (!FaltaPreencher())
            {
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.PERCCOFINS = txtPercCofins.AsDecimal;
                // Inactive is kept as "S" or "N"; any other stored value loads as unchecked.
                if (ckbInativo.CheckState == CheckState.Checked)
                {
                    bs.Tab.INATIVO = "S";
                }
                else
                {
                    bs.Tab.INATIVO = "N";
                }

                bool ok = bs.Save(crudTipo);
                // The key is passed back even if the save failed, so the caller sees a code in
                // both cases.
                ID.CentralObject = bs.Tab.IDCDTIPOCOFINS;

                if (ok)
                {
                    base.ToConfirm();
                }
                else
                {
                    // On failure the form stays open with the values the user entered.
                    Msg.Warning("Não foi possível gravar no banco de dados");
                }

            }
        }

        /// <summary>
        /// Returns true when a required field is empty; only the first empty field gets focus. No
        /// Trim is applied, so a description of spaces passes.
        /// </summary>
        private bool FaltaPreencher()
        {
            string falta = "";
            if (txtDescricao.Text == "")
            {
                if (falta == "")
                {
                    txtDescricao.Select();
                }
                falta += " - A Descrição \n";
            }
            // The percentage box starts as "0,00", so it is empty only when the user clears it;
            // zero is accepted.
            if (txtPercCofins.Text == "")
            {
                if (falta == "")
                {
                    txtPercCofins.Select();
                }
                // Example: with both boxes empty, one warning lists description and percentage,
                // and focus goes to the description.
                falta += " - O Percentual.";
            }

            if (falta != "")
            {
                Msg.Warning("Falta preencher : \n" + falta);
            }

            return falta != "";    
        }

        private void tratarcomponentes()
        {
            // Decimal places follow the global percentage setting, so the box matches how
            // percentages are shown elsewhere.
            txtPercCofins.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
        }

        /// <summary>
        /// Does nothing unless the percentage box has focus; in that case focus moves to the
        /// checkbox, which comes next in tab order.
        /// </summary>
        private void AtualizaCampo()
        {
            if (txtPercCofins.Focused) ckbInativo.Select();
        }

        private void EventLoad()
        {
            // Focus starts on the description in both modes.
            txtDescricao.Select();

            // Decimal places are set before the update branch puts PERCCOFINS into the box.
            tratarcomponentes();

            if (base.StatusForm == enmStatusForm.Insert)
            {
                // On insert the generated code is only displayed here; it is not written to bs.Tab
                // in this form.
                int codigo = Global.dbu.GeneratorID("CDTIPOCOFINS", "IDCDTIPOCOFINS", enmTypeGenerator.Integer);
                lblCod.Text = Convert.ToString(codigo);
                crudTipo = enmCrud.Insert;
            }
            else
            {
                // Update mode expects ID to hold the key of the row chosen in the list.
                bs.Open(ID.ToInt());
                lblCod.Text = Convert.ToString(bs.Tab.IDCDTIPOCOFINS);
                txtDescricao.Text = bs.Tab.DESCRICAO;
                txtPercCofins.AsDecimal = bs.Tab.PERCCOFINS;
                if (bs.Tab.INATIVO == "S")
                {
                    ckbInativo.CheckState = CheckState.Checked;
                }
                else
                {
                    ckbInativo.CheckState = CheckState.Unchecked;
                }
                crudTipo = enmCrud.Update;
            }
        }



        /// <summary>
        /// Bound to Load in InitializeComponent, so StatusForm and ID must be set before the form
        /// is shown.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            EventLoad();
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
        /// Designer layout. Tab order runs description 1, percentage 2, inactive 3, confirm 4,
        /// cancel 5. The percentage box accepts decimals only, up to 8 characters, right-aligned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.ldlDescricao = new System.Windows.Forms.Label();
            this.lblCod = new System.Windows.Forms.Label();
            this.txtPercCofins = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.ckbInativo = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.ckbInativo);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtPercCofins);
            this.tbGeneral.Controls.Add(this.lblCod);
            this.tbGeneral.Controls.Add(this.ldlDescricao);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Size = new System.Drawing.Size(198, 150);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(206, 176);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(124, 194);
            this.btnCancelar.TabIndex = 5;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 194);
            this.btnConfirmar.TabIndex = 4;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2011, 6, 27, 12, 56, 28, 302);
            this.txtDescricao.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(9, 54);
            this.txtDescricao.MaxLength = 40;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(183, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(6, 13);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código:";
            // 
            // ldlDescricao
            // 
            this.ldlDescricao.AutoSize = true;
            this.ldlDescricao.Location = new System.Drawing.Point(6, 38);
            this.ldlDescricao.Name = "ldlDescricao";
            this.ldlDescricao.Size = new System.Drawing.Size(55, 13);
            this.ldlDescricao.TabIndex = 3;
            this.ldlDescricao.Text = "Descrição";
            // 
            // lblCod
            // 
            this.lblCod.AutoSize = true;
            this.lblCod.Location = new System.Drawing.Point(55, 13);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(26, 13);
            this.lblCod.TabIndex = 5;
            this.lblCod.Text = "Cod";
            // 
            // txtPercCofins
            // 
            this.txtPercCofins.AsDateTime = new System.DateTime(2011, 6, 27, 12, 56, 28, 288);
            this.txtPercCofins.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPercCofins.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercCofins.DestacaValorNegativo = false;
            this.txtPercCofins.Location = new System.Drawing.Point(9, 112);
            this.txtPercCofins.MaxLength = 8;
            this.txtPercCofins.Name = "txtPercCofins";
            this.txtPercCofins.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercCofins.Size = new System.Drawing.Size(100, 20);
            this.txtPercCofins.TabIndex = 2;
            this.txtPercCofins.Text = "0,00";
            this.txtPercCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercCofins.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Percentual:";
            // 
            // ckbInativo
            // 
            this.ckbInativo.AutoSize = true;
            this.ckbInativo.Location = new System.Drawing.Point(134, 115);
            this.ckbInativo.Name = "ckbInativo";
            this.ckbInativo.Size = new System.Drawing.Size(58, 17);
            this.ckbInativo.TabIndex = 3;
            this.ckbInativo.Text = "Inativo";
            this.ckbInativo.UseVisualStyleBackColor = true;
            // 
            // frmCadTipoCofins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(219, 229);
            this.Name = "frmCadTipoCofins";
            this.Text = "Cadastro de Tipo de Cofins";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
