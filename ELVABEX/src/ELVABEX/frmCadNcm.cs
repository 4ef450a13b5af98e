/*
 * Edits one NCM row through the mdlBaseEdit base. frmCadNcm_Load reads StatusForm to pick the CRUD
 * mode. On insert it assigns a new IDNCM; on update it loads the row named by ID. ToConfirm then
 * validates the fields, checks that the code is unique, copies the inputs into bs.Tab and saves
 * with that mode. The bs and CrudTipo fields carry state from load to confirm, so the Load handler
 * must run before ToConfirm.
 */
using System;
using Draberix.Dialog;
using Draberix.Sql_Assistant;

namespace ELVABEX
{
    /// <summary>
    /// Edit screen for one CDNCM row; the IBPT percentages are displayed only and are never written
    /// back by this form.
    /// </summary>
    public class frmCadNcm : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private Draberix.Controls.kcmTextBox txtCod;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMun;
        private System.Windows.Forms.Label lblEst;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblImp;
        private System.Windows.Forms.Label lblNac;

        /// <summary>
        /// Holds the row being edited, with its IBPT values. After a failed save, bs.Tab keeps what
        /// ToConfirm copied in, so a second confirm saves the same values again.
        /// </summary>
        bsCDNCM bs = new bsCDNCM(Global.db, Global.sa);
        /// <summary>
        /// Stays Insert unless the Load handler sees Update. If StatusForm is neither mode, Load
        /// does nothing and no IDNCM is generated.
        /// </summary>
        enmCrud CrudTipo = enmCrud.Insert;

        private System.ComponentModel.IContainer components = null;

        public frmCadNcm()
        {
            InitializeComponent();
        }

        private void frmCadNcm_Load(object sender , EventArgs e)
        {
            if (StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                this.Text = "Cadastro NCM";
                CrudTipo = enmCrud.Insert;
                // These are fixed placeholders, because a new row has no IBPT values to load.
                string sZero = "0,00 %";
                this.lblNac.Text = sZero;
                this.lblImp.Text = sZero;
                this.lblEst.Text = sZero;
                this.lblMun.Text = sZero;
                // Unlike the PIS form, the generated id goes straight into bs.Tab and is not shown
                // to the user.
                bs.Tab.IDNCM = Global.dbu.GeneratorID("CDNCM", "IDNCM", Draberix.Database.enmTypeGenerator.IdDefault);
                txtCod.Select();

            }
            else if (StatusForm == Draberix.Models.enmStatusForm.Update)
            {
                CrudTipo = enmCrud.Update;
                this.Text = "Alteração NCM";
                // This loads the row before focusing, so the description already holds its stored
                // text when selected.
                CarregaDados();
                txtDescricao.Select();
            }
        }

        public override void ToConfirm()
        {
            // Fetched from the server so that DTALTER and HALTER do not depend on the workstation
            // clock; both receive the same value.
            DateTime dti = Global.db.DateTimeServer();
            if (!FaltaPreencher())
            {
                if (StatusForm == Draberix.Models.enmStatusForm.Insert || StatusForm == Draberix.Models.enmStatusForm.Update)
                {
                    // The duplicate check runs on insert and update, ignoring the record being
                    // edited. Single quotes are doubled to keep
                    // the value inside the SQL literal.
                    int qtd = Global.db.SQL("select count(*) from cdncm where codncm = '" + txtCod.Text.Replace("'", "''") + "' and idncm <> " + bs.Tab.IDNCM).ToInt();
                    // For example, editing IDNCM 5 with code 84713012 counts the rows that have
                    // that code and an id other than 5. Any match warns the user and returns
                    // before anything is written.
                    if (qtd >= 1)
                    {
                        Msg.Warning("Já existe um NCM cadastrado com o código " + txtCod.Text);
                        return;
                    }
                }

                // Fields are copied only after both checks pass, so a rejected confirm leaves
                // bs.Tab unchanged.
                bs.Tab.CODNCM = txtCod.Text;
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.DTALTER = dti;
                bs.Tab.HALTER = dti;
                bs.Tab.INATIVO = chkInativo.Checked;
                bool saveOk = bs.Save(CrudTipo);
                // The id reaches the caller whether or not the save succeeded.
                this.ID.CentralObject = bs.Tab.IDNCM;
                if (saveOk)
                {
                    // The base confirm runs only on success, so on failure the form stays open for
                    // another attempt.
                    base.ToConfirm();
                }
                else
                {
                    Msg.Error("Não foi possivel gravar no banco de dados!");
                }
            }
        }

        private void CarregaDados()
        {
            // ID is supplied by the base form. The labels below read bs.Tab, so they are filled
            // only after this Open.
            bs.Open(ID.ToInt());
            txtCod.Text = bs.Tab.CODNCM.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            // INATIVO is a boolean here, unlike the "S"/"N" text used by the PIS table.
            chkInativo.Checked = (bool)bs.Tab.INATIVO;
            // Both the integer and fraction parts keep at least two digits, so 5.5 shows as "05.50
            // %" and 1234.5 shows as "1,234.50 %", using the current culture's separators.
            string sZero = "#,#00.00";
            string sPercent =" %";
            lblNac.Text = bs.Tab.PERCIMPOSTONACIONAL_IBPT.ToString(sZero) + sPercent;
            lblImp.Text = bs.Tab.PERCIMPOSTOIMPORTADO_IBPT.ToString(sZero) + sPercent;
            lblEst.Text = bs.Tab.PERCIMPOSTOESTADUAL_IBPT.ToString(sZero) + sPercent;
            lblMun.Text = bs.Tab.PERCIMPOSTOMUNICIPAL_IBPT.ToString(sZero) + sPercent;
        }

        private bool FaltaPreencher()
        {
            // Missing-field messages pile up in this string. Focus moves only while it is still
            // empty, so the first missing field gets focus.
            string campos = "";
            if (txtCod.Text == "")
            {
                if (campos == "")
                    txtCod.Select();
                campos += " - O Código \n";
            }

            // The description is trimmed, so whitespace alone counts as empty; the code is not
            // trimmed, so a code made only of spaces passes this check.
            if (txtDescricao.Text.Trim() == "")
            {
                if (campos == "")
                    txtDescricao.Select();
                campos += " – A Observação \n";
            }

            if (campos != "")
            {
                Msg.Warning("Falta preencher : \n" + campos);
            }
            // Returns true when something is missing, which makes ToConfirm skip saving.
            return campos != "";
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
        /// The new controls are placed on the base's tbGeneral tab. txtCod is limited to 8
        /// characters, the IBPT labels are right-aligned, and the Load handler is wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCod = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMun = new System.Windows.Forms.Label();
            this.lblEst = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblImp = new System.Windows.Forms.Label();
            this.lblNac = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtCod);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(437, 173);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(445, 199);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(363, 210);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(267, 210);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cód.";
            // 
            // txtCod
            // 
            this.txtCod.AsDateTime = new System.DateTime(2014, 11, 12, 10, 23, 14, 758);
            this.txtCod.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCod.AutoFormat = false;
            this.txtCod.DestacaValorNegativo = false;
            this.txtCod.Location = new System.Drawing.Point(67, 11);
            this.txtCod.MaxLength = 8;
            this.txtCod.Name = "txtCod";
            this.txtCod.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCod.Size = new System.Drawing.Size(69, 20);
            this.txtCod.TabIndex = 1;
            this.txtCod.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2014, 11, 12, 10, 23, 14, 758);
            this.txtDescricao.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(66, 38);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(362, 65);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descrição";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(370, 11);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 4;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblMun);
            this.groupBox1.Controls.Add(this.lblEst);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblImp);
            this.groupBox1.Controls.Add(this.lblNac);
            this.groupBox1.Location = new System.Drawing.Point(6, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 58);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tributos Ibpt";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(81, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Estadual";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(235, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Municipal";
            // 
            // lblMun
            // 
            this.lblMun.Location = new System.Drawing.Point(306, 37);
            this.lblMun.Name = "lblMun";
            this.lblMun.Size = new System.Drawing.Size(60, 13);
            this.lblMun.TabIndex = 18;
            this.lblMun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEst
            // 
            this.lblEst.Location = new System.Drawing.Point(136, 37);
            this.lblEst.Name = "lblEst";
            this.lblEst.Size = new System.Drawing.Size(60, 13);
            this.lblEst.TabIndex = 17;
            this.lblEst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Nacional";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Importado";
            // 
            // lblImp
            // 
            this.lblImp.Location = new System.Drawing.Point(306, 14);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(60, 13);
            this.lblImp.TabIndex = 14;
            this.lblImp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNac
            // 
            this.lblNac.Location = new System.Drawing.Point(136, 14);
            this.lblNac.Name = "lblNac";
            this.lblNac.Size = new System.Drawing.Size(60, 13);
            this.lblNac.TabIndex = 13;
            this.lblNac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCadNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 241);
            this.Name = "frmCadNcm";
            this.Text = "CadNcm";
            this.Load += new System.EventHandler(this.frmCadNcm_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
