/*
 * Edits one scale-sector row in a form that both inserts and updates. On load, Iniciar reads
 * StatusForm: an insert generates the next CODSETOR, and an update reads the row keyed by ID into
 * the three text boxes. Confirming validates the required fields and copies the boxes and the
 * server time into bs.Tab. It then saves with the mode chosen at load and passes the code back
 * through ID. The bs buffer and the CrudTipo field carry state from load to confirm, so Iniciar
 * has to run before ToConfirm.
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
    /// Edit form for a scale sector record; the same form serves insert and update, chosen by
    /// StatusForm when the form loads.
    /// </summary>
    public class frmCadSetorBalanca : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label lblDescricao;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private Draberix.Controls.kcmTextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label lblEtiqueta;
        private Draberix.Controls.kcmTextBox txtEtiqueta;

        /// <summary>
        /// One buffer serves the form's whole life: CarregaDados fills bs.Tab, and ToConfirm
        /// overwrites its fields before Save.
        /// </summary>
        bsCDSETORBALANCA bs = new bsCDSETORBALANCA(Global.db, Global.sa);
        /// <summary>
        /// Starts as Insert; Iniciar sets it to Update when needed, and ToConfirm passes it to Save
        /// to pick the operation.
        /// </summary>
        enmCrud CrudTipo = enmCrud.Insert;
        private System.ComponentModel.IContainer components = null;

        public frmCadSetorBalanca()
        {
            InitializeComponent();
        }

        private void Iniciar()
        {
            // Any other status leaves the designer title and the Insert default for CrudTipo
            // untouched.
            switch (base.StatusForm)
            {
                case enmStatusForm.Insert:
                    Text = "Cadastro Setor de Balança";
                    CrudTipo = enmCrud.Insert;
                    // On insert the code is generated here and the code box is disabled, so the
                    // user never types it.
                    txtCodigo.AsInt = Global.dbu.GeneratorID("CDSETORBALANCA", "CODSETOR", enmTypeGenerator.Integer);
                    txtCodigo.Select();
                    break;

                case enmStatusForm.Update:
                    CrudTipo = enmCrud.Update;
                    Text = "Alteração Setor de Balança";
                    CarregaDados();
                    txtDescricao.Select();
                    break;
            }
        }

        public override void ToConfirm()
        {
            // Server time, not local time, is stamped into both DTALTER and HRALTER so every
            // client records the same clock.
            DateTime dt = Global.db.DateTimeServer();

            if (!FaltaPreencher())
            {
                // The code is read from the disabled box, so it is the generated value on insert
                // and the loaded value on update.
                bs.Tab.CODSETOR = txtCodigo.AsInt;
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.ETIQUETA = txtEtiqueta.Text;
                bs.Tab.DTALTER = dt;
                bs.Tab.HRALTER = dt;

                bool Ok = bs.Save(CrudTipo);
                // The key is handed back before checking the result, so the caller receives the
                // code even when the save failed.
                ID.CentralObject = bs.Tab.CODSETOR;
                if (Ok)
                {
                    // The base confirm runs only after a successful save; on failure the form
                    // stays open with the entered values.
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
            // Update mode relies on ID holding the code of the row picked in the list.
            bs.Open(ID.ToInt());
            // The code is shown as text, so FaltaPreencher's empty check on the code box passes
            // after a load.
            txtCodigo.Text = bs.Tab.CODSETOR.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            txtEtiqueta.Text = bs.Tab.ETIQUETA;
        }

        /// <summary>
        /// Returns true when any required field is empty, and warns once with every missing field.
        /// Focus goes to the first empty field only, because falta is still empty at that point.
        /// The code is checked without Trim, while description and label are trimmed, so spaces
        /// alone fail those two.
        /// </summary>
        private bool FaltaPreencher()
        {
            string falta = "";
            if (txtCodigo.Text == "")
            {
                if (falta == "")
                {
                    txtCodigo.Select();
                }
                falta = falta + " - O Código \n";
            }
            if (txtDescricao.Text.Trim()== "")
            {
                if (falta == "")
                {
                    txtDescricao.Select();
                }
                falta = falta + " – A Observação \n";
            }
            if (txtEtiqueta.Text.Trim() == "")
            {
                if (falta == "")
                {
                    txtEtiqueta.Select();
                }
                falta = falta + " – A Etiqueta \n";
            }
            if (falta != "")
            {
                // Example: if the code and label are both empty, one warning lists both lines and
                // focus goes to the code box.
                Msg.Warning("Falta preencher : \n" + falta);
            }

            return falta != "";
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so StatusForm and ID must be set before the form
        /// is shown.
        /// </summary>
        private void frmCadSetorBalanca_Load(object sender, System.EventArgs e)
        {
            Iniciar();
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
        /// Designer layout. The tab page, tab control and both buttons are not declared here and
        /// are only resized or moved. Code and label allow 2 characters and description allows 40,
        /// with the last two forced to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodigo = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.lblEtiqueta = new System.Windows.Forms.Label();
            this.txtEtiqueta = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblEtiqueta);
            this.tbGeneral.Controls.Add(this.txtEtiqueta);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtCodigo);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Size = new System.Drawing.Size(439, 86);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(447, 112);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(364, 121);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(270, 121);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(9, 36);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 8;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2010, 2, 8, 14, 6, 32, 750);
            this.txtDescricao.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(71, 32);
            this.txtDescricao.MaxLength = 40;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(362, 20);
            this.txtDescricao.TabIndex = 7;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AsDateTime = new System.DateTime(2010, 2, 8, 14, 6, 32, 765);
            this.txtCodigo.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodigo.AutoFormat = false;
            this.txtCodigo.DestacaValorNegativo = false;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(71, 6);
            this.txtCodigo.MaxLength = 2;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigo.Size = new System.Drawing.Size(54, 20);
            this.txtCodigo.TabIndex = 6;
            this.txtCodigo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(9, 10);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(29, 13);
            this.lblCodigo.TabIndex = 5;
            this.lblCodigo.Text = "Cód.";
            // 
            // lblEtiqueta
            // 
            this.lblEtiqueta.AutoSize = true;
            this.lblEtiqueta.Location = new System.Drawing.Point(9, 62);
            this.lblEtiqueta.Name = "lblEtiqueta";
            this.lblEtiqueta.Size = new System.Drawing.Size(46, 13);
            this.lblEtiqueta.TabIndex = 11;
            this.lblEtiqueta.Text = "Etiqueta";
            // 
            // txtEtiqueta
            // 
            this.txtEtiqueta.AsDateTime = new System.DateTime(2010, 2, 8, 14, 6, 32, 734);
            this.txtEtiqueta.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEtiqueta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEtiqueta.DestacaValorNegativo = false;
            this.txtEtiqueta.Location = new System.Drawing.Point(71, 58);
            this.txtEtiqueta.MaxLength = 2;
            this.txtEtiqueta.Name = "txtEtiqueta";
            this.txtEtiqueta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEtiqueta.Size = new System.Drawing.Size(54, 20);
            this.txtEtiqueta.TabIndex = 10;
            this.txtEtiqueta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmCadSetorBalanca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 150);
            this.Name = "frmCadSetorBalanca";
            this.Text = "Cadastro Setor de Balança";
            this.Load += new System.EventHandler(this.frmCadSetorBalanca_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
