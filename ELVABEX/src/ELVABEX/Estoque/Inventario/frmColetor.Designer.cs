namespace ELVABEX.Estoque.Inventario
{
    partial class frmColetor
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtTamQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtPosQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTamCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtPosCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTamCodLoja = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtPosCodLoja = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkUtilizar = new System.Windows.Forms.CheckBox();
            this.txtDelimitador = new Draberix.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.txtVirgula = new Draberix.Controls.kcmTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtVirgula);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtDelimitador);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.chkUtilizar);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Size = new System.Drawing.Size(547, 263);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(555, 289);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.Location = new System.Drawing.Point(472, 298);
            this.btnCancelar.TabIndex = 12;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirmar.Location = new System.Drawing.Point(378, 298);
            this.btnConfirmar.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblCodigo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 206);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtTamQtde);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtPosQtde);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(355, 95);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(167, 95);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Quantidade";
            // 
            // txtTamQtde
            // 
            this.txtTamQtde.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 488);
            this.txtTamQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamQtde.DestacaValorNegativo = false;
            this.txtTamQtde.Location = new System.Drawing.Point(90, 61);
            this.txtTamQtde.MaxLength = 8;
            this.txtTamQtde.Name = "txtTamQtde";
            this.txtTamQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamQtde.Size = new System.Drawing.Size(58, 20);
            this.txtTamQtde.TabIndex = 6;
            this.txtTamQtde.Text = "0";
            this.txtTamQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamQtde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTamQtde_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Tamanho";
            // 
            // txtPosQtde
            // 
            this.txtPosQtde.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 504);
            this.txtPosQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosQtde.DestacaValorNegativo = false;
            this.txtPosQtde.Location = new System.Drawing.Point(90, 27);
            this.txtPosQtde.MaxLength = 8;
            this.txtPosQtde.Name = "txtPosQtde";
            this.txtPosQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosQtde.Size = new System.Drawing.Size(58, 20);
            this.txtPosQtde.TabIndex = 5;
            this.txtPosQtde.Text = "0";
            this.txtPosQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosQtde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosQtde_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Posição Inicial";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtTamCodBarra);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtPosCodBarra);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(182, 95);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(167, 95);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Código de Barra";
            // 
            // txtTamCodBarra
            // 
            this.txtTamCodBarra.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 535);
            this.txtTamCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamCodBarra.DestacaValorNegativo = false;
            this.txtTamCodBarra.Location = new System.Drawing.Point(90, 61);
            this.txtTamCodBarra.MaxLength = 8;
            this.txtTamCodBarra.Name = "txtTamCodBarra";
            this.txtTamCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamCodBarra.Size = new System.Drawing.Size(58, 20);
            this.txtTamCodBarra.TabIndex = 4;
            this.txtTamCodBarra.Text = "0";
            this.txtTamCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTamCodBarra_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Tamanho";
            // 
            // txtPosCodBarra
            // 
            this.txtPosCodBarra.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 551);
            this.txtPosCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosCodBarra.DestacaValorNegativo = false;
            this.txtPosCodBarra.Location = new System.Drawing.Point(90, 27);
            this.txtPosCodBarra.MaxLength = 8;
            this.txtPosCodBarra.Name = "txtPosCodBarra";
            this.txtPosCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosCodBarra.Size = new System.Drawing.Size(58, 20);
            this.txtPosCodBarra.TabIndex = 3;
            this.txtPosCodBarra.Text = "0";
            this.txtPosCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosCodBarra_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Posição Inicial";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtTamCodLoja);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPosCodLoja);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(9, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(167, 95);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Código da Loja";
            // 
            // txtTamCodLoja
            // 
            this.txtTamCodLoja.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 582);
            this.txtTamCodLoja.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamCodLoja.DestacaValorNegativo = false;
            this.txtTamCodLoja.Location = new System.Drawing.Point(90, 61);
            this.txtTamCodLoja.MaxLength = 8;
            this.txtTamCodLoja.Name = "txtTamCodLoja";
            this.txtTamCodLoja.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamCodLoja.Size = new System.Drawing.Size(58, 20);
            this.txtTamCodLoja.TabIndex = 2;
            this.txtTamCodLoja.Text = "0";
            this.txtTamCodLoja.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamCodLoja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTamCodLoja_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tamanho";
            // 
            // txtPosCodLoja
            // 
            this.txtPosCodLoja.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 598);
            this.txtPosCodLoja.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosCodLoja.DestacaValorNegativo = false;
            this.txtPosCodLoja.Location = new System.Drawing.Point(90, 27);
            this.txtPosCodLoja.MaxLength = 8;
            this.txtPosCodLoja.Name = "txtPosCodLoja";
            this.txtPosCodLoja.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosCodLoja.Size = new System.Drawing.Size(58, 20);
            this.txtPosCodLoja.TabIndex = 1;
            this.txtPosCodLoja.Text = "0";
            this.txtPosCodLoja.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosCodLoja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosCodLoja_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Posição Inicial";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2009, 9, 10, 16, 40, 52, 799);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(8, 55);
            this.txtDescricao.MaxLength = 60;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(408, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescricao_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(51, 12);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(14, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código";
            // 
            // chkUtilizar
            // 
            this.chkUtilizar.AutoSize = true;
            this.chkUtilizar.Location = new System.Drawing.Point(9, 214);
            this.chkUtilizar.Name = "chkUtilizar";
            this.chkUtilizar.Size = new System.Drawing.Size(112, 17);
            this.chkUtilizar.TabIndex = 7;
            this.chkUtilizar.Text = "Utilizar Delimitador";
            this.chkUtilizar.UseVisualStyleBackColor = true;
            this.chkUtilizar.CheckedChanged += new System.EventHandler(this.chkUtilizar_CheckedChanged);
            // 
            // txtDelimitador
            // 
            this.txtDelimitador.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 457);
            this.txtDelimitador.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDelimitador.DestacaValorNegativo = false;
            this.txtDelimitador.Enabled = false;
            this.txtDelimitador.Location = new System.Drawing.Point(194, 214);
            this.txtDelimitador.MaxLength = 1;
            this.txtDelimitador.Name = "txtDelimitador";
            this.txtDelimitador.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDelimitador.Size = new System.Drawing.Size(40, 20);
            this.txtDelimitador.TabIndex = 8;
            this.txtDelimitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDelimitador.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDelimitador.TextChanged += new System.EventHandler(this.txtDelimitador_TextChanged);
            this.txtDelimitador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelimitador_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(136, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Delimitador";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(9, 244);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 10;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // txtVirgula
            // 
            this.txtVirgula.AsDateTime = new System.DateTime(2009, 9, 10, 14, 0, 13, 426);
            this.txtVirgula.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVirgula.DestacaValorNegativo = false;
            this.txtVirgula.Enabled = false;
            this.txtVirgula.Location = new System.Drawing.Point(299, 214);
            this.txtVirgula.MaxLength = 1;
            this.txtVirgula.Name = "txtVirgula";
            this.txtVirgula.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVirgula.Size = new System.Drawing.Size(40, 20);
            this.txtVirgula.TabIndex = 9;
            this.txtVirgula.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVirgula.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVirgula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVirgula_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(254, 217);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Virgula";
            // 
            // frmColetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 326);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmColetor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Incluir layout de coletor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Draberix.Controls.kcmTextBox txtPosCodLoja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkUtilizar;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Draberix.Controls.kcmTextBox txtTamCodLoja;
        private System.Windows.Forms.Label label5;
        private Draberix.Controls.kcmTextBox txtVirgula;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkInativo;
        private Draberix.Controls.kcmTextBox txtDelimitador;
        private System.Windows.Forms.Label label10;
        private Draberix.Controls.kcmTextBox txtTamQtde;
        private Draberix.Controls.kcmTextBox txtPosQtde;
        private Draberix.Controls.kcmTextBox txtTamCodBarra;
        private Draberix.Controls.kcmTextBox txtPosCodBarra;
    }
}
