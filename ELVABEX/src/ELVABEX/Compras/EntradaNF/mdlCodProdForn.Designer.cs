using System;
using Draberix.Class;
namespace ELVABEX.Compras.EntradaNF
{
    partial class mdlCodProdForn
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
        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodProdForn = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtCodProdForn);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(342, 49);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(350, 75);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(268, 91);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(172, 91);
            // 
            // txtCodProdForn
            // 
            this.txtCodProdForn.AsDateTime = new System.DateTime(2008, 6, 17, 16, 34, 51, 203);
            this.txtCodProdForn.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCodProdForn.Location = new System.Drawing.Point(175, 10);
            this.txtCodProdForn.Name = "txtCodProdForn";
            this.txtCodProdForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodProdForn.Size = new System.Drawing.Size(160, 20);
            this.txtCodProdForn.TabIndex = 1;
            this.txtCodProdForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código do produto no fornecedor";
            // 
            // mdlCodProdForn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(365, 122);
            this.Name = "mdlCodProdForn";
            this.Text = "Alterar código do produto no fornecedor";
            this.Load += new System.EventHandler(this.mdlCodProdForn_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Draberix.Controls.kcmTextBox txtCodProdForn;
        private System.Windows.Forms.Label label1;
    }
}
