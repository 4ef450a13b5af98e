/*
 * Edit form for one CEST record, holding a bsCDCEST that carries data to and from the CDCEST
 * table. On load, the form's status decides whether it reserves a new key for an insert or reads
 * the existing row for an update, and it records the matching CrudTipo that confirm later passes
 * to Save. Confirming validates the fields, copies them into the record with the server's time,
 * saves, and reports the key back through ID.
 */
using System;
using System.Windows.Forms;
using Draberix.Sql_Assistant;
using Draberix.Models;
using Draberix.Dialog;

namespace ELVABEX
{
    public class frmCadCest : Draberix.Models.mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCod;
        private System.Windows.Forms.Label lblCod;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblDescricao;

        private bsCDCEST bs = new bsCDCEST(Global.db, Global.sa);
        /// <summary>
        /// Stays Insert unless the Load handler sees update status.
        /// </summary>
        private enmCrud CrudTipo = enmCrud.Insert;

        public frmCadCest()
        {
            InitializeComponent();
        }

        public override void ToConfirm()
        {
            // Fetched before validation, so the timestamp comes from the database server, not the
            // local clock.
            DateTime data = Global.db.DateTimeServer();

            if (!FaltaPreencher())
            {
                bs.Tab.CODCEST = txtCod.Text;
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.DTALTER = data;
                bs.Tab.INATIVO = chkInativo.Checked;

                bool ok = bs.Save(CrudTipo);
                // Set whether or not the save succeeded.
                ID.CentralObject = bs.Tab.IDCEST;
                if (ok)
                { base.ToConfirm(); }
                else
                { Draberix.Dialog.Msg.Error("Não foi possivel gravar no banco de dados!"); }
            }
        }

        /// <summary>
        /// Returns true when anything blocks saving. The length check ends early: an empty code
        /// adds a line to Falta, then fails the 7-digit test and returns with only that warning; a
        /// code of 12345 does the same.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";

            if (txtCod.Text == "")
            {
                // Only the first missing field takes focus.
                if (Falta == "")
                    txtCod.Select();
                Falta += " - O Código \n";
            }
            if (txtCod.Text.Length != 7)
            {
                Msg.Warning("Código deve conter 7 dígitos");
                return true;
            }

            if (txtDescricao.Text.Trim() == "")
            {
                if (Falta == "")
                    chkInativo.Select();
                Falta += " – A Observação \n";
            }

            if (Falta != "")
                Draberix.Dialog.Msg.Warning("Falta preencher : \n" + Falta);

            return (Falta != "");
        }

        private void CarregaDados()
        {
            bs.Open(ID.ToInt());
            txtCod.Text = bs.Tab.CODCEST.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            chkInativo.Checked = bs.Tab.INATIVO;
        }

        /// <summary>
        /// Drops any key that is neither a digit nor a control character such as backspace.
        /// </summary>
        private void txtCod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    e.Handled = true;
        }

        private void frmCadCest_Load(object sender, EventArgs e)
        {
            if (this.StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Cadastro CEST";
                this.CrudTipo = enmCrud.Insert;
                // The key is reserved here, before any data is typed, so ToConfirm and Save use it
                // on insert.
                bs.Tab.IDCEST = Global.dbu.GeneratorID("CDCEST", "ID_CEST", Draberix.Database.enmTypeGenerator.IdDefault);
                txtCod.Select();
            }
            else if (this.StatusForm == enmStatusForm.Update)
            {
                this.CrudTipo = enmCrud.Update;
                this.Text = "Alteração CEST";
                CarregaDados();
                txtDescricao.Select();
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.txtCod = new System.Windows.Forms.TextBox();
            this.lblCod = new System.Windows.Forms.Label();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Size = new System.Drawing.Size(369, 52);
            this.tbGeneral.Text = "";
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(127, 236);
            this.tcEdit.Size = new System.Drawing.Size(377, 78);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(364, 181);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(268, 181);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Controls.Add(this.lblDescricao);
            this.groupBox1.Controls.Add(this.chkInativo);
            this.groupBox1.Controls.Add(this.txtCod);
            this.groupBox1.Controls.Add(this.lblCod);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 161);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CEST";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(65, 63);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.Size = new System.Drawing.Size(371, 75);
            this.txtDescricao.TabIndex = 4;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(7, 63);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(61, 13);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição: ";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(378, 25);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 2;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // txtCod
            // 
            this.txtCod.Location = new System.Drawing.Point(65, 22);
            this.txtCod.MaxLength = 7;
            this.txtCod.Name = "txtCod";
            this.txtCod.Size = new System.Drawing.Size(100, 20);
            this.txtCod.TabIndex = 1;
            this.txtCod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCod_KeyPress);
            // 
            // lblCod
            // 
            this.lblCod.AutoSize = true;
            this.lblCod.Location = new System.Drawing.Point(7, 29);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(46, 13);
            this.lblCod.TabIndex = 0;
            this.lblCod.Text = "Código: ";
            // 
            // frmCadCest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 214);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCadCest";
            this.ShowIcon = false;
            this.Text = "CadCest";
            this.Load += new System.EventHandler(this.frmCadCest_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
