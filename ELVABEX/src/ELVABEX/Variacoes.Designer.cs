namespace ELVABEX
{
    partial class Variacoes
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
            this.pnVlrMaxPermitido = new System.Windows.Forms.Panel();
            this.lblVlrMaxPermitido = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstItens = new System.Windows.Forms.ListView();
            this.pnVlrMaxPermitido.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(274, 290);
            this.btnCancelar.Size = new System.Drawing.Size(85, 23);
            this.btnCancelar.Text = "Cancelar  F4";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(185, 290);
            this.btnConfirmar.Size = new System.Drawing.Size(85, 23);
            this.btnConfirmar.Text = "Confirmar  F3";
            // 
            // pnVlrMaxPermitido
            // 
            this.pnVlrMaxPermitido.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnVlrMaxPermitido.Controls.Add(this.lblVlrMaxPermitido);
            this.pnVlrMaxPermitido.Controls.Add(this.label1);
            this.pnVlrMaxPermitido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVlrMaxPermitido.Location = new System.Drawing.Point(0, 0);
            this.pnVlrMaxPermitido.Name = "pnVlrMaxPermitido";
            this.pnVlrMaxPermitido.Size = new System.Drawing.Size(359, 30);
            this.pnVlrMaxPermitido.TabIndex = 5;
            // 
            // lblVlrMaxPermitido
            // 
            this.lblVlrMaxPermitido.AutoSize = true;
            this.lblVlrMaxPermitido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVlrMaxPermitido.Location = new System.Drawing.Point(191, 7);
            this.lblVlrMaxPermitido.Name = "lblVlrMaxPermitido";
            this.lblVlrMaxPermitido.Size = new System.Drawing.Size(28, 13);
            this.lblVlrMaxPermitido.TabIndex = 1;
            this.lblVlrMaxPermitido.Text = "???";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Valor máximo permitido de variação: ";
            // 
            // lstItens
            // 
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.Location = new System.Drawing.Point(0, 30);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(359, 254);
            this.lstItens.TabIndex = 6;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // Variacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(359, 320);
            this.Controls.Add(this.lstItens);
            this.Controls.Add(this.pnVlrMaxPermitido);
            this.KeyPreview = true;
            this.Name = "Variacoes";
            this.Text = "Comparativo de Cálculo dos Valores Inseridos";
            this.Load += new System.EventHandler(this.Variacoes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Variacoes_KeyDown);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.pnVlrMaxPermitido, 0);
            this.Controls.SetChildIndex(this.lstItens, 0);
            this.pnVlrMaxPermitido.ResumeLayout(false);
            this.pnVlrMaxPermitido.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnVlrMaxPermitido;
        public System.Windows.Forms.Label lblVlrMaxPermitido;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.ListView lstItens;
    }
}
