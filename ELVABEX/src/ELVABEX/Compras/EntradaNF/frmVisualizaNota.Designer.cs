namespace ELVABEX.Compras.EntradaNF
{
    partial class frmVisualizaNota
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnImportarNota = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trvNota = new System.Windows.Forms.TreeView();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.panel2);
            this.tbGeneral.Size = new System.Drawing.Size(718, 478);
            this.tbGeneral.Text = "Notas";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(726, 504);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(644, 514);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(548, 514);
            // 
            // btnImportarNota
            // 
            this.btnImportarNota.Location = new System.Drawing.Point(5, 2);
            this.btnImportarNota.Name = "btnImportarNota";
            this.btnImportarNota.Size = new System.Drawing.Size(165, 24);
            this.btnImportarNota.TabIndex = 1;
            this.btnImportarNota.Text = "Importar Nota";
            this.btnImportarNota.UseVisualStyleBackColor = true;
            this.btnImportarNota.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnImportarNota);
            this.panel2.Location = new System.Drawing.Point(6, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(706, 31);
            this.panel2.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.trvNota);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 436);
            this.panel1.TabIndex = 2;
            // 
            // trvNota
            // 
            this.trvNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvNota.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvNota.LineColor = System.Drawing.Color.Navy;
            this.trvNota.Location = new System.Drawing.Point(0, 0);
            this.trvNota.Name = "trvNota";
            this.trvNota.Size = new System.Drawing.Size(704, 434);
            this.trvNota.TabIndex = 0;
            this.trvNota.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvNota_NodeMouseClick);
            this.trvNota.Click += new System.EventHandler(this.trvNota_Click);
            // 
            // frmVisualizaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 542);
            this.Name = "frmVisualizaNota";
            this.Text = "Visualizar Nota Importada";
            this.Load += new System.EventHandler(this.frmVisualizaNota_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnImportarNota;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView trvNota;

    }
}
