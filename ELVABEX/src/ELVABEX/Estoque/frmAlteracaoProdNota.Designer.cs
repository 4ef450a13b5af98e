namespace ELVABEX.Estoque
{
    partial class frmAlteracaoProdNota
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPrecoEntrada = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPrecoCusto = new Draberix.Controls.kcmTextBox(this.components);
            this.txtMargemParam = new Draberix.Controls.kcmTextBox(this.components);
            this.txtMargemBruta = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPrecoMedio = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtPrecoMedio);
            this.tbGeneral.Controls.Add(this.txtMargemBruta);
            this.tbGeneral.Controls.Add(this.txtMargemParam);
            this.tbGeneral.Controls.Add(this.txtPrecoCusto);
            this.tbGeneral.Controls.Add(this.txtPrecoVenda);
            this.tbGeneral.Controls.Add(this.txtPrecoEntrada);
            this.tbGeneral.Size = new System.Drawing.Size(419, 100);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(427, 126);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(346, 135);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(252, 135);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtPrecoEntrada
            // 
            this.txtPrecoEntrada.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 890);
            this.txtPrecoEntrada.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoEntrada.Enabled = false;
            this.txtPrecoEntrada.Location = new System.Drawing.Point(108, 15);
            this.txtPrecoEntrada.Name = "txtPrecoEntrada";
            this.txtPrecoEntrada.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoEntrada.Size = new System.Drawing.Size(100, 20);
            this.txtPrecoEntrada.TabIndex = 1;
            this.txtPrecoEntrada.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 875);
            this.txtPrecoVenda.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPrecoVenda.Location = new System.Drawing.Point(306, 62);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoVenda.Size = new System.Drawing.Size(100, 20);
            this.txtPrecoVenda.TabIndex = 11;
            this.txtPrecoVenda.Text = "0,00";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPrecoVenda_Leave);
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 875);
            this.txtPrecoCusto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoCusto.Enabled = false;
            this.txtPrecoCusto.Location = new System.Drawing.Point(306, 39);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoCusto.Size = new System.Drawing.Size(100, 20);
            this.txtPrecoCusto.TabIndex = 9;
            this.txtPrecoCusto.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtMargemParam
            // 
            this.txtMargemParam.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 859);
            this.txtMargemParam.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMargemParam.Enabled = false;
            this.txtMargemParam.Location = new System.Drawing.Point(108, 39);
            this.txtMargemParam.Name = "txtMargemParam";
            this.txtMargemParam.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtMargemParam.Size = new System.Drawing.Size(100, 20);
            this.txtMargemParam.TabIndex = 3;
            this.txtMargemParam.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtMargemBruta
            // 
            this.txtMargemBruta.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 843);
            this.txtMargemBruta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMargemBruta.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtMargemBruta.Location = new System.Drawing.Point(108, 62);
            this.txtMargemBruta.Name = "txtMargemBruta";
            this.txtMargemBruta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtMargemBruta.Size = new System.Drawing.Size(100, 20);
            this.txtMargemBruta.TabIndex = 5;
            this.txtMargemBruta.Text = "0,00";
            this.txtMargemBruta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargemBruta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtMargemBruta.Leave += new System.EventHandler(this.txtMargemBruta_Leave);
            // 
            // txtPrecoMedio
            // 
            this.txtPrecoMedio.AsDateTime = new System.DateTime(2009, 3, 3, 17, 4, 48, 843);
            this.txtPrecoMedio.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoMedio.Enabled = false;
            this.txtPrecoMedio.Location = new System.Drawing.Point(306, 15);
            this.txtPrecoMedio.Name = "txtPrecoMedio";
            this.txtPrecoMedio.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoMedio.Size = new System.Drawing.Size(100, 20);
            this.txtPrecoMedio.TabIndex = 7;
            this.txtPrecoMedio.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Preço Entrada";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Preço Custo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Margem Bruta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(214, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Preço Venda";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Margem Param  %";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Preço Médio";
            // 
            // frmAlteracaoProdNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 164);
            this.Name = "frmAlteracaoProdNota";
            this.Text = ".:: Definição do Preço";
            this.Load += new System.EventHandler(this.frmAlteracaoProdNota_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Draberix.Controls.kcmTextBox txtPrecoMedio;
        private Draberix.Controls.kcmTextBox txtMargemBruta;
        private Draberix.Controls.kcmTextBox txtMargemParam;
        private Draberix.Controls.kcmTextBox txtPrecoCusto;
        private Draberix.Controls.kcmTextBox txtPrecoVenda;
        private Draberix.Controls.kcmTextBox txtPrecoEntrada;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
