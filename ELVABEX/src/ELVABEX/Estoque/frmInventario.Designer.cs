namespace ELVABEX.Estoque
{
    partial class frmInventario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtInventario = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.dtInventario);
            this.tbGeneral.Size = new System.Drawing.Size(178, 81);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(186, 107);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(105, 118);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(11, 118);
            // 
            // dtInventario
            // 
            this.dtInventario.CustomFormat = "00/00/0000";
            this.dtInventario.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInventario.Location = new System.Drawing.Point(49, 45);
            this.dtInventario.Name = "dtInventario";
            this.dtInventario.Size = new System.Drawing.Size(84, 20);
            this.dtInventario.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = " Inventário referente à data:";
            // 
            // frmInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 147);
            this.Name = "frmInventario";
            this.Text = "Gerar Inventário";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtInventario;
        private System.Windows.Forms.Label label1;
    }
}
