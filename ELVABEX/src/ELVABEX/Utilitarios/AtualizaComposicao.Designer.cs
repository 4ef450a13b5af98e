namespace ELVABEX.Utilitarios
{
    partial class AtualizaComposicao : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.ProgressBar pbPercent;
        private System.Windows.Forms.GroupBox gbItensTroca;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.Button btnCarregarComposicoes;
        private System.Windows.Forms.Label lblLegenda;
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
            this.gbItensTroca = new System.Windows.Forms.GroupBox();
            this.lstItens = new System.Windows.Forms.ListView();
            this.lblLegenda = new System.Windows.Forms.Label();
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.btnCarregarComposicoes = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItensTroca.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbItensTroca);
            this.tbGeneral.Controls.Add(this.pbPercent);
            this.tbGeneral.Size = new System.Drawing.Size(675, 342);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(683, 368);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(601, 378);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(505, 378);
            // 
            // gbItensTroca
            // 
            this.gbItensTroca.Controls.Add(this.lstItens);
            this.gbItensTroca.Controls.Add(this.lblLegenda);
            this.gbItensTroca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbItensTroca.Location = new System.Drawing.Point(3, 3);
            this.gbItensTroca.Name = "gbItensTroca";
            this.gbItensTroca.Size = new System.Drawing.Size(669, 324);
            this.gbItensTroca.TabIndex = 74;
            this.gbItensTroca.TabStop = false;
            this.gbItensTroca.Text = "Produtos de composição";
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.CheckBoxes = true;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.Location = new System.Drawing.Point(3, 16);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(663, 292);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // lblLegenda
            // 
            this.lblLegenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLegenda.Location = new System.Drawing.Point(3, 308);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(663, 13);
            this.lblLegenda.TabIndex = 1;
            this.lblLegenda.Visible = false;
            // 
            // pbPercent
            // 
            this.pbPercent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbPercent.Location = new System.Drawing.Point(3, 327);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(669, 12);
            this.pbPercent.TabIndex = 0;
            // 
            // btnCarregarComposicoes
            // 
            this.btnCarregarComposicoes.Location = new System.Drawing.Point(8, 378);
            this.btnCarregarComposicoes.Name = "btnCarregarComposicoes";
            this.btnCarregarComposicoes.Size = new System.Drawing.Size(224, 23);
            this.btnCarregarComposicoes.TabIndex = 5;
            this.btnCarregarComposicoes.Text = "Carregar Composições  -  F6";
            this.btnCarregarComposicoes.UseVisualStyleBackColor = true;
            this.btnCarregarComposicoes.Click += new System.EventHandler(this.btnCarregarComposicoes_Click);
            // 
            // AtualizaComposicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(699, 409);
            this.Controls.Add(this.btnCarregarComposicoes);
            this.Name = "AtualizaComposicao";
            this.Text = "Atualizar Itens da composição";
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnCarregarComposicoes, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbItensTroca.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
