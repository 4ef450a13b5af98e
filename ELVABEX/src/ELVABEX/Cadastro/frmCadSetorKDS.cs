/*
 * Edits one KDS sector record. The Load handler calls EventLoad. In insert mode it reserves a new
 * code and starts the colour at white. In update mode it opens the record by ID and fills the
 * controls, decoding the stored colour with VerificaCor. The colour dialog's Color is what gets
 * saved, and btnCor keeps the preview label in step with it. ToConfirm requires the delay field to
 * parse as a date, copies the fields into bs.Tab and saves with the mode chosen at load, running
 * the base confirmation only on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;
using Draberix.Log_Events;
using Draberix.Class;
using ELVABEX.CRUD;
using System.Linq;
using Draberix.Functions;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// Edits one KDS sector: description, delay time limit, colour and inactive flag.
    /// </summary>
    public class frmCadSetorKDS : mdlBaseEdit
    {
        /// <summary>
        /// Holds the sector record in Tab: CarregaDados fills it, and ToConfirm writes into it
        /// before Save.
        /// </summary>
        private bsCDSETORKDS bs = new bsCDSETORKDS(Global.db, Global.sa);
        /// <summary>
        /// Chosen in EventLoad from StatusForm. It stays Insert for any other status.
        /// </summary>
        private enmCrud CrudTipo = enmCrud.Insert;
        
        #region Campos
        private System.ComponentModel.IContainer components = null;
        private kcmTextBox txtDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label label3;
        private Button btnCor;
        /// <summary>
        /// Its Color is the value ToConfirm saves. lblCor only displays it.
        /// </summary>
        private ColorDialog clrSetor;
        private kcmMaskedTextBox txtTempoAtraso;
        #endregion
        #region Construtor

        public frmCadSetorKDS()
        {
            InitializeComponent();
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Evento que carrega dados inicial do form
        /// </summary>
        private void EventLoad()
        {
            // With any other StatusForm no code is reserved and nothing is loaded.
            if (StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Cadastro Setor do KDS";
                // New sectors start white, so "255.255.255" is saved unless another colour is
                // picked.
                clrSetor.Color = Color.White;
                CrudTipo = enmCrud.Insert;
                // Reserves the next CODSETORKDS when the form opens, so the code is shown before
                // the record exists.
                lblCodigo.Text = Global.dbu.GeneratorID("CDSETORKDS", "CODSETORKDS", enmTypeGenerator.Integer).ToString();
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                CrudTipo = enmCrud.Update;
                this.Text = "Alteração Setor do KDS";
                CarregaDados();
            }
            txtDescricao.Select();
        }

        /// <summary>
        /// Método estendido que faz um confirmação ao crud
        /// </summary>
        public override void ToConfirm()
        {
            DateTime tempoAtraso;
            // The delay time is the only field checked before saving. For example "25:00" does not
            // parse, so the error is shown and nothing is written.
            if (!DateTime.TryParse(txtTempoAtraso.Text, out tempoAtraso))
            {
                Msg.Error("Tempo limite de atraso inválido!");
                txtTempoAtraso.Select();
                return;
            }
            var dtBanco = Global.db.DateTimeServer();
            bs.Tab.CODSETOR = Convert.ToInt32(lblCodigo.Text);
            bs.Tab.DESCRICAO = txtDescricao.Text;
            // Stored as "S"/"N" text, unlike the group form's boolean flag.
            bs.Tab.INATIVO = chkInativo.Checked ? "S" : "N";
            bs.Tab.DTALTER = dtBanco;
            // The "00:00" mask text is parsed as a date. Only the time of day is meaningful, e.g.
            // "00:15" gives today at 00:15, read back as HH:mm.
            bs.Tab.TEMPO_ATRASO = tempoAtraso;
            // Encoded from the dialog's colour, not from the preview label.
            bs.Tab.COR_SETOR = ColorToRgb();

            // Save returns whether the write succeeded and uses the mode chosen in EventLoad.
            var gravou = bs.Save(CrudTipo);

            // Set whether or not the save succeeded.
            ID.CentralObject = bs.Tab.CODSETOR;

            if (gravou)
            {
                base.ToConfirm();
            }
            else
            {
                Msg.Error("Não foi possivel gravar no banco de dados!");
            }
        }

        /// <summary>
        /// Carrega dados do CRUD para formulário
        /// </summary>
        private void CarregaDados()
        {
            // Loads the record for the form's ID into bs.Tab before the controls are filled from
            // it.
            bs.Open(this.ID.ToInt());
            lblCodigo.Text = bs.Tab.CODSETOR.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            // HH:mm matches the "00:00" mask, so seconds are not shown.
            txtTempoAtraso.Text = bs.Tab.TEMPO_ATRASO.ToString("HH:mm");
            chkInativo.Checked = bs.Tab.INATIVO == "S";
            VerificaCor();
        }

        /// <summary>
        /// Stores the colour as "R.G.B" in decimal, e.g. pure red is "255.0.0". VerificaCor reads
        /// the same format back.
        /// </summary>
        private String ColorToRgb()
        {
            int r = clrSetor.Color.R;
            int g = clrSetor.Color.G;
            int b = clrSetor.Color.B;
            string rgb = Draberix.Class.ConvertValue.ToString(r) + "." + Draberix.Class.ConvertValue.ToString(g) + "." + Draberix.Class.ConvertValue.ToString(b);
            return rgb.Trim();
        }

        private void VerificaCor()
        {
            string cor = bs.Tab.COR_SETOR;
            // Expects the "R.G.B" text written by ColorToRgb. For example "0.128.255" splits into
            // r 0, g 128 and b 255.
            string[] exp = bs.Tab.COR_SETOR.Split('.');
            int r = Convert.ToInt32(exp[0]);
            int g = Convert.ToInt32(exp[1]);
            int b = Convert.ToInt32(exp[2]);
            // Updates both the dialog and the preview, so reopening the dialog starts at the
            // stored colour.
            clrSetor.Color = lblCor.BackColor = Color.FromArgb(r, g, b);
        }
        #endregion

        #region Eventos
        
        private void frmCadSetorKDS_Load(object sender, EventArgs e)
        {
            // All load logic lives in EventLoad.
            EventLoad();
        }

        private void btnCor_Click(object sender, EventArgs e)
        {
            // Only the preview is changed here. ColorToRgb reads the dialog's Color on save, and
            // on Cancel both keep their previous value.
            if (clrSetor.ShowDialog() == DialogResult.OK)
            {
                // Only the RGB parts are copied into the preview, matching what ColorToRgb saves.
                int r = clrSetor.Color.R;
                int g = clrSetor.Color.G;
                int b = clrSetor.Color.B;
                lblCor.BackColor = Color.FromArgb(r, g, b);
            }
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the sector fields on the inherited tbGeneral tab, sets the "00:00" mask on the
        /// delay box, moves the inherited buttons, and wires the Load handler and the colour button
        /// click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCor = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.clrSetor = new System.Windows.Forms.ColorDialog();
            this.txtTempoAtraso = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtTempoAtraso);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.btnCor);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.lblCor);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(222, 174);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(230, 200);
            this.tcEdit.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(149, 212);
            this.btnCancelar.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(55, 212);
            this.btnConfirmar.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(57, 21);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(28, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2018, 6, 29, 10, 8, 38, 754);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(6, 59);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(198, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCor
            // 
            this.lblCor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCor.Location = new System.Drawing.Point(119, 108);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(59, 20);
            this.lblCor.TabIndex = 7;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(6, 144);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 9;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Tempo limite de atraso";
            // 
            // btnCor
            // 
            this.btnCor.Location = new System.Drawing.Point(181, 108);
            this.btnCor.Name = "btnCor";
            this.btnCor.Size = new System.Drawing.Size(35, 23);
            this.btnCor.TabIndex = 8;
            this.btnCor.UseVisualStyleBackColor = true;
            this.btnCor.Click += new System.EventHandler(this.btnCor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Cor";
            // 
            // txtTempoAtraso
            // 
            this.txtTempoAtraso.Location = new System.Drawing.Point(6, 108);
            this.txtTempoAtraso.Mask = "00:00";
            this.txtTempoAtraso.Name = "txtTempoAtraso";
            this.txtTempoAtraso.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTempoAtraso.Size = new System.Drawing.Size(80, 20);
            this.txtTempoAtraso.TabIndex = 4;
            this.txtTempoAtraso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempoAtraso.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTempoAtraso.ValidatingType = typeof(System.DateTime);
            // 
            // frmCadSetorKDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(244, 241);
            this.Name = "frmCadSetorKDS";
            this.Text = "Cadastro de Setor KDS";
            this.Load += new System.EventHandler(this.frmCadSetorKDS_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
