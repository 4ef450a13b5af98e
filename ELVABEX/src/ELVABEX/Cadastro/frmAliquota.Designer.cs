namespace ELVABEX.Cadastro
{
    partial class frmAliquota
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblpercen = new System.Windows.Forms.Label();
            this.lblecf = new System.Windows.Forms.Label();
            this.lbldescr = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.txtPerc = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescrEcf = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescrCad = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lblcod = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblcod);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.lblpercen);
            this.tbGeneral.Controls.Add(this.lblecf);
            this.tbGeneral.Controls.Add(this.lbldescr);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtPerc);
            this.tbGeneral.Controls.Add(this.txtDescrEcf);
            this.tbGeneral.Controls.Add(this.txtDescrCad);
            this.tbGeneral.Size = new System.Drawing.Size(199, 163);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(12, 12);
            this.tcEdit.Multiline = true;
            this.tcEdit.Size = new System.Drawing.Size(207, 189);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(125, 207);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(16, 207);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lblpercen
            // 
            this.lblpercen.AutoSize = true;
            this.lblpercen.Location = new System.Drawing.Point(13, 94);
            this.lblpercen.Name = "lblpercen";
            this.lblpercen.Size = new System.Drawing.Size(58, 13);
            this.lblpercen.TabIndex = 6;
            this.lblpercen.Text = "Percentual";
            // 
            // lblecf
            // 
            this.lblecf.AutoSize = true;
            this.lblecf.Location = new System.Drawing.Point(13, 68);
            this.lblecf.Name = "lblecf";
            this.lblecf.Size = new System.Drawing.Size(30, 13);
            this.lblecf.TabIndex = 4;
            this.lblecf.Text = "ECF ";
            // 
            // lbldescr
            // 
            this.lbldescr.AutoSize = true;
            this.lbldescr.Location = new System.Drawing.Point(13, 42);
            this.lbldescr.Name = "lbldescr";
            this.lbldescr.Size = new System.Drawing.Size(55, 13);
            this.lbldescr.TabIndex = 2;
            this.lbldescr.Text = "Descrição";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(16, 127);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 8;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            this.chkInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkInativo_KeyDown);
            // 
            // txtPerc
            // 
            this.txtPerc.AsDateTime = new System.DateTime(2010, 11, 23, 8, 25, 46, 328);
            this.txtPerc.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPerc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPerc.DestacaValorNegativo = false;
            this.txtPerc.Location = new System.Drawing.Point(84, 91);
            this.txtPerc.MaxLength = 7;
            this.txtPerc.Name = "txtPerc";
            this.txtPerc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPerc.TabIndex = 7;
            this.txtPerc.Text = "0,00";
            this.txtPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescrEcf
            // 
            this.txtDescrEcf.AsDateTime = new System.DateTime(2010, 11, 23, 8, 25, 46, 343);
            this.txtDescrEcf.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescrEcf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrEcf.DestacaValorNegativo = false;
            this.txtDescrEcf.Location = new System.Drawing.Point(84, 65);
            this.txtDescrEcf.MaxLength = 2;
            this.txtDescrEcf.Name = "txtDescrEcf";
            this.txtDescrEcf.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescrEcf.Size = new System.Drawing.Size(100, 20);
            this.txtDescrEcf.TabIndex = 5;
            this.txtDescrEcf.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescrCad
            // 
            this.txtDescrCad.AsDateTime = new System.DateTime(2010, 11, 23, 8, 25, 46, 359);
            this.txtDescrCad.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescrCad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrCad.DestacaValorNegativo = false;
            this.txtDescrCad.Location = new System.Drawing.Point(84, 39);
            this.txtDescrCad.MaxLength = 20;
            this.txtDescrCad.Name = "txtDescrCad";
            this.txtDescrCad.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescrCad.Size = new System.Drawing.Size(100, 20);
            this.txtDescrCad.TabIndex = 3;
            this.txtDescrCad.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Código :";
            // 
            // lblcod
            // 
            this.lblcod.AutoSize = true;
            this.lblcod.Location = new System.Drawing.Point(149, 11);
            this.lblcod.Name = "lblcod";
            this.lblcod.Size = new System.Drawing.Size(12, 13);
            this.lblcod.TabIndex = 1;
            this.lblcod.Text = "x";
            // 
            // frmAliquota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 242);
            this.Name = "frmAliquota";
            this.Text = "CadAliquota";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblpercen;
        private System.Windows.Forms.Label lblecf;
        private System.Windows.Forms.Label lbldescr;
        private System.Windows.Forms.CheckBox chkInativo;
        private Draberix.Controls.kcmTextBox txtPerc;
        private Draberix.Controls.kcmTextBox txtDescrEcf;
        private Draberix.Controls.kcmTextBox txtDescrCad;
        private System.Windows.Forms.Label lblcod;
        private System.Windows.Forms.Label label4;
    }
}
