namespace ELVABEX.Cadastro.Layouts
{
    partial class mdfCadColetor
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.txtDelimitador = new Draberix.Controls.kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.cbDelimitado = new System.Windows.Forms.CheckBox();
            this.gbQuantidade = new System.Windows.Forms.GroupBox();
            this.txtTamQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtPosQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.gbCodBarra = new System.Windows.Forms.GroupBox();
            this.txtTamCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtPosCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.gbCodLoja = new System.Windows.Forms.GroupBox();
            this.txtTamCodLoja = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtPosCodLoja = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.kcmTextBox1 = new Draberix.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbQuantidade.SuspendLayout();
            this.gbCodBarra.SuspendLayout();
            this.gbCodLoja.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.kcmTextBox1);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.txtDelimitador);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.cbDelimitado);
            this.tbGeneral.Controls.Add(this.gbQuantidade);
            this.tbGeneral.Controls.Add(this.gbCodBarra);
            this.tbGeneral.Controls.Add(this.gbCodLoja);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(512, 193);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(520, 219);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(438, 233);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirmar.Location = new System.Drawing.Point(342, 233);
            this.btnConfirmar.TabIndex = 1;
            // 
            // cbInativo
            // 
            this.cbInativo.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbInativo.Location = new System.Drawing.Point(399, 162);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(104, 24);
            this.cbInativo.TabIndex = 12;
            this.cbInativo.Text = "&Inativo";
            this.cbInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInativo_KeyDown);
            // 
            // txtDelimitador
            // 
            this.txtDelimitador.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 578);
            this.txtDelimitador.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDelimitador.DestacaValorNegativo = false;
            this.txtDelimitador.Location = new System.Drawing.Point(242, 164);
            this.txtDelimitador.MaxLength = 1;
            this.txtDelimitador.Name = "txtDelimitador";
            this.txtDelimitador.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDelimitador.Size = new System.Drawing.Size(42, 20);
            this.txtDelimitador.TabIndex = 9;
            this.txtDelimitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDelimitador.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDelimitador.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDelimitador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelimitador_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(177, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Delimitador";
            // 
            // cbDelimitado
            // 
            this.cbDelimitado.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbDelimitado.Location = new System.Drawing.Point(10, 163);
            this.cbDelimitado.Name = "cbDelimitado";
            this.cbDelimitado.Size = new System.Drawing.Size(190, 24);
            this.cbDelimitado.TabIndex = 7;
            this.cbDelimitado.Text = "Este layout utiliza &delimitador";
            this.cbDelimitado.CheckedChanged += new System.EventHandler(this.cbDelimitado_CheckedChanged);
            this.cbDelimitado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDelimitado_KeyDown);
            // 
            // gbQuantidade
            // 
            this.gbQuantidade.Controls.Add(this.txtTamQtde);
            this.gbQuantidade.Controls.Add(this.label7);
            this.gbQuantidade.Controls.Add(this.txtPosQtde);
            this.gbQuantidade.Controls.Add(this.label8);
            this.gbQuantidade.Location = new System.Drawing.Point(352, 72);
            this.gbQuantidade.Name = "gbQuantidade";
            this.gbQuantidade.Size = new System.Drawing.Size(151, 83);
            this.gbQuantidade.TabIndex = 6;
            this.gbQuantidade.TabStop = false;
            this.gbQuantidade.Text = "Quantidade";
            // 
            // txtTamQtde
            // 
            this.txtTamQtde.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 609);
            this.txtTamQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtTamQtde.DestacaValorNegativo = false;
            this.txtTamQtde.Location = new System.Drawing.Point(88, 55);
            this.txtTamQtde.Name = "txtTamQtde";
            this.txtTamQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamQtde.Size = new System.Drawing.Size(56, 20);
            this.txtTamQtde.TabIndex = 3;
            this.txtTamQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTamQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamQtde.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Tamanho";
            // 
            // txtPosQtde
            // 
            this.txtPosQtde.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 625);
            this.txtPosQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtPosQtde.DestacaValorNegativo = false;
            this.txtPosQtde.Location = new System.Drawing.Point(88, 22);
            this.txtPosQtde.Name = "txtPosQtde";
            this.txtPosQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosQtde.Size = new System.Drawing.Size(56, 20);
            this.txtPosQtde.TabIndex = 2;
            this.txtPosQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosQtde.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Posição Inicial";
            // 
            // gbCodBarra
            // 
            this.gbCodBarra.Controls.Add(this.txtTamCodBarra);
            this.gbCodBarra.Controls.Add(this.label5);
            this.gbCodBarra.Controls.Add(this.txtPosCodBarra);
            this.gbCodBarra.Controls.Add(this.label6);
            this.gbCodBarra.Location = new System.Drawing.Point(183, 72);
            this.gbCodBarra.Name = "gbCodBarra";
            this.gbCodBarra.Size = new System.Drawing.Size(151, 83);
            this.gbCodBarra.TabIndex = 5;
            this.gbCodBarra.TabStop = false;
            this.gbCodBarra.Text = "Código de Barra";
            // 
            // txtTamCodBarra
            // 
            this.txtTamCodBarra.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 640);
            this.txtTamCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamCodBarra.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtTamCodBarra.DestacaValorNegativo = false;
            this.txtTamCodBarra.Location = new System.Drawing.Point(88, 55);
            this.txtTamCodBarra.Name = "txtTamCodBarra";
            this.txtTamCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamCodBarra.Size = new System.Drawing.Size(56, 20);
            this.txtTamCodBarra.TabIndex = 3;
            this.txtTamCodBarra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTamCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamCodBarra.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Tamanho";
            // 
            // txtPosCodBarra
            // 
            this.txtPosCodBarra.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 656);
            this.txtPosCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosCodBarra.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtPosCodBarra.DestacaValorNegativo = false;
            this.txtPosCodBarra.Location = new System.Drawing.Point(88, 22);
            this.txtPosCodBarra.Name = "txtPosCodBarra";
            this.txtPosCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosCodBarra.Size = new System.Drawing.Size(56, 20);
            this.txtPosCodBarra.TabIndex = 2;
            this.txtPosCodBarra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosCodBarra.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Posição Inicial";
            // 
            // gbCodLoja
            // 
            this.gbCodLoja.Controls.Add(this.txtTamCodLoja);
            this.gbCodLoja.Controls.Add(this.label4);
            this.gbCodLoja.Controls.Add(this.txtPosCodLoja);
            this.gbCodLoja.Controls.Add(this.label3);
            this.gbCodLoja.Location = new System.Drawing.Point(10, 72);
            this.gbCodLoja.Name = "gbCodLoja";
            this.gbCodLoja.Size = new System.Drawing.Size(151, 83);
            this.gbCodLoja.TabIndex = 4;
            this.gbCodLoja.TabStop = false;
            this.gbCodLoja.Text = "Código da loja";
            // 
            // txtTamCodLoja
            // 
            this.txtTamCodLoja.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 671);
            this.txtTamCodLoja.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTamCodLoja.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtTamCodLoja.DestacaValorNegativo = false;
            this.txtTamCodLoja.Location = new System.Drawing.Point(88, 55);
            this.txtTamCodLoja.Name = "txtTamCodLoja";
            this.txtTamCodLoja.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTamCodLoja.Size = new System.Drawing.Size(56, 20);
            this.txtTamCodLoja.TabIndex = 3;
            this.txtTamCodLoja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTamCodLoja.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTamCodLoja.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Tamanho";
            // 
            // txtPosCodLoja
            // 
            this.txtPosCodLoja.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 687);
            this.txtPosCodLoja.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPosCodLoja.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtPosCodLoja.DestacaValorNegativo = false;
            this.txtPosCodLoja.Location = new System.Drawing.Point(88, 22);
            this.txtPosCodLoja.Name = "txtPosCodLoja";
            this.txtPosCodLoja.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPosCodLoja.Size = new System.Drawing.Size(56, 20);
            this.txtPosCodLoja.TabIndex = 2;
            this.txtPosCodLoja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosCodLoja.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPosCodLoja.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Posição Inicial";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(64, 8);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(28, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Código";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 734);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(10, 44);
            this.txtDescricao.MaxLength = 60;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(494, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtDescricao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescricao_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrição";
            // 
            // kcmTextBox1
            // 
            this.kcmTextBox1.AsDateTime = new System.DateTime(2009, 8, 31, 11, 0, 58, 562);
            this.kcmTextBox1.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kcmTextBox1.DestacaValorNegativo = false;
            this.kcmTextBox1.Location = new System.Drawing.Point(346, 165);
            this.kcmTextBox1.MaxLength = 1;
            this.kcmTextBox1.Name = "kcmTextBox1";
            this.kcmTextBox1.SelectedColor = System.Drawing.SystemColors.Info;
            this.kcmTextBox1.Size = new System.Drawing.Size(42, 20);
            this.kcmTextBox1.TabIndex = 11;
            this.kcmTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.kcmTextBox1.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(299, 168);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Vírgula";
            // 
            // mdfCadColetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(535, 264);
            this.Name = "mdfCadColetor";
            this.Text = "Incluir Layout de coletor";
            this.Load += new System.EventHandler(this.mdfCadColetor_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbQuantidade.ResumeLayout(false);
            this.gbQuantidade.PerformLayout();
            this.gbCodBarra.ResumeLayout(false);
            this.gbCodBarra.PerformLayout();
            this.gbCodLoja.ResumeLayout(false);
            this.gbCodLoja.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
