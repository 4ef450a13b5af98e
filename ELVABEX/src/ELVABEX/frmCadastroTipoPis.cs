/*
 * Edits one CDTIPOPIS row, which holds a description, a PIS percentage and an inactive flag, on a
 * form derived from mdlBaseEdit and backed by a bsCDTIPOPIS built from Global.db and Global.sa.
 * When the form loads, an insert shows the next generated id, while an update loads the row named
 * by ID into bs.Tab and the controls. ToConfirm checks the two text boxes, copies the values into
 * bs.Tab, saves with the chosen crud mode and passes the saved id back through ID.CentralObject.
 * CadTipoPis opens the grid that launches this form for inserts and updates.
 */
using System;
using Draberix.Sql_Assistant;
using Draberix.Models;
using Draberix.Dialog;

namespace ELVABEX
{
    public class frmCadastroTipoPis:Draberix.Models.mdlBaseEdit
    {
        //CONTROL
        private System.Windows.Forms.Label LblCodigo;
        private System.Windows.Forms.Label LblId;
        private System.Windows.Forms.Label LblDescricao;
        private Draberix.Controls.kcmTextBox TextDescricao;
        private System.Windows.Forms.Label LblPercentual;
        private Draberix.Controls.kcmTextBox TextPercentual;
        private System.Windows.Forms.CheckBox ChkInativo;
      
       
        //END OF CONTROL

        bsCDTIPOPIS bs = new bsCDTIPOPIS(Global.db, Global.sa);
        /// <summary>
        /// Starts as Insert, and EventLoad switches it to Update only when StatusForm is Update;
        /// ToConfirm passes it to bs.Save.
        /// </summary>
        enmCrud crudTipo = enmCrud.Insert;

        private System.ComponentModel.IContainer components = null;

        public frmCadastroTipoPis() :
            base()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            EventLoad();
        }

        private void EventLoad()
        {
            TextDescricao.Select();
            // Sets the decimal places of the percentage box from DigitsPercentual before
            // CarregaDados puts any stored value into it.
            TratarConponentes();
            if (StatusForm == enmStatusForm.Insert)
            {
                crudTipo = enmCrud.Insert;
                // The id the insert will generate is only shown in LblId here (read, not
                // reserved); ToConfirm never copies it into bs.Tab, so what gets saved is up to bs.Save.
                int nextId = Global.dbu.GeneratorID("CDTIPOPIS", "IDCDTIPOPIS", Draberix.Database.enmTypeGenerator.Integer);
                LblId.Text = nextId.ToString();
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                crudTipo = enmCrud.Update;
                // Fills the same bs.Tab that ToConfirm later edits and saves, so an update writes
                // back to the row that was loaded.
                CarregaDados();
            }
        }

        private void TratarConponentes()
        {
            TextPercentual.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
        }

        private void AtualizaCampo() 
        {
		// When the percentage box has focus, selecting the checkbox makes it lose focus before
		// ToConfirm reads AsDecimal.
		if (TextPercentual.Focused)
        {
			ChkInativo.Select();
		}
	}

        private void CarregaDados()
        {
            bs.Open(ID.ToInt());
            LblId.Text = bs.Tab.IDCDTIPOPIS.ToString();
            TextDescricao.Text = bs.Tab.DESCRICAO;
            TextPercentual.AsDecimal = bs.Tab.PERCPIS;
            // Only "S" shows as checked; any other stored value shows as unchecked.
            if (bs.Tab.INATIVO == "S")
                ChkInativo.CheckState = System.Windows.Forms.CheckState.Checked;
            else
                ChkInativo.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }

        /// <summary>
        /// Returns true when a field is missing. Focus goes only to the first empty box, because
        /// Select runs only while campos is still empty. For example, if both boxes are empty, one
        /// warning lists two lines and focus goes to the description.
        /// </summary>
        private bool FaltaPreencher()
        {
            string campos = "";
            
            if (TextDescricao.Text == "")
            {
                if (campos == "")
                    TextDescricao.Select();
                campos += " - A Descrição \n";
            }

            // The box starts as "0,00", so this case arises only when the user clears it.
            if (TextPercentual.Text == "")
            {
                if (campos == "")
                    TextPercentual.Select();
                campos += " – O Percentual \n";
            }
            
            if (campos != "")
            {
                Msg.Warning("Falta preencher : \n" + campos);
            }
            return campos != "";
        }

        public override void ToConfirm()
        {
            AtualizaCampo();
            if (FaltaPreencher() == false)
            {
                bs.Tab.DESCRICAO = TextDescricao.Text;
                bs.Tab.PERCPIS = TextPercentual.AsDecimal;
                if (ChkInativo.CheckState == System.Windows.Forms.CheckState.Checked)
                    bs.Tab.INATIVO = "S";
                else
                    bs.Tab.INATIVO = "N";

                bool savedOk = bs.Save(crudTipo);

                // CentralObject is set even when Save fails; base.ToConfirm runs only on success,
                // and otherwise an error message is shown instead.
                this.ID.CentralObject = bs.Tab.IDCDTIPOPIS;
                if (savedOk)
                {
                    base.ToConfirm();
                }
                else
                {
                    Msg.Error("Não foi possível gravar no banco de dados");
                }
            }
        }

        #region Igenerated
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.TextDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.LblCodigo = new System.Windows.Forms.Label();
            this.LblId = new System.Windows.Forms.Label();
            this.LblDescricao = new System.Windows.Forms.Label();
            this.LblPercentual = new System.Windows.Forms.Label();
            this.TextPercentual = new Draberix.Controls.kcmTextBox(this.components);
            this.ChkInativo = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.ChkInativo);
            this.tbGeneral.Controls.Add(this.TextPercentual);
            this.tbGeneral.Controls.Add(this.LblPercentual);
            this.tbGeneral.Controls.Add(this.LblDescricao);
            this.tbGeneral.Controls.Add(this.LblId);
            this.tbGeneral.Controls.Add(this.TextDescricao);
            this.tbGeneral.Controls.Add(this.LblCodigo);
            this.tbGeneral.Size = new System.Drawing.Size(199, 152);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(5, 10);
            this.tcEdit.Size = new System.Drawing.Size(207, 178);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(122, 198);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(5, 198);
            this.btnConfirmar.TabIndex = 1;
            // 
            // TextDescricao
            // 
            this.TextDescricao.AsDateTime = new System.DateTime(2011, 6, 27, 12, 56, 15, 27);
            this.TextDescricao.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.TextDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDescricao.DestacaValorNegativo = false;
            this.TextDescricao.Location = new System.Drawing.Point(9, 66);
            this.TextDescricao.MaxLength = 40;
            this.TextDescricao.Name = "TextDescricao";
            this.TextDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.TextDescricao.Size = new System.Drawing.Size(184, 20);
            this.TextDescricao.TabIndex = 3;
            this.TextDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // LblCodigo
            // 
            this.LblCodigo.AutoSize = true;
            this.LblCodigo.Location = new System.Drawing.Point(6, 22);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Size = new System.Drawing.Size(43, 13);
            this.LblCodigo.TabIndex = 0;
            this.LblCodigo.Text = "Código:";
            // 
            // LblId
            // 
            this.LblId.AutoSize = true;
            this.LblId.Location = new System.Drawing.Point(49, 22);
            this.LblId.Name = "LblId";
            this.LblId.Size = new System.Drawing.Size(26, 13);
            this.LblId.TabIndex = 1;
            this.LblId.Text = "Cód";
            this.LblId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblDescricao
            // 
            this.LblDescricao.AutoSize = true;
            this.LblDescricao.Location = new System.Drawing.Point(6, 50);
            this.LblDescricao.Name = "LblDescricao";
            this.LblDescricao.Size = new System.Drawing.Size(58, 13);
            this.LblDescricao.TabIndex = 2;
            this.LblDescricao.Text = "Descrição:";
            // 
            // LblPercentual
            // 
            this.LblPercentual.AutoSize = true;
            this.LblPercentual.Location = new System.Drawing.Point(6, 102);
            this.LblPercentual.Name = "LblPercentual";
            this.LblPercentual.Size = new System.Drawing.Size(61, 13);
            this.LblPercentual.TabIndex = 4;
            this.LblPercentual.Text = "Percentual:";
            // 
            // TextPercentual
            // 
            this.TextPercentual.AsDateTime = new System.DateTime(2011, 6, 27, 12, 56, 15, 13);
            this.TextPercentual.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            131072})));
            this.TextPercentual.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.TextPercentual.DestacaValorNegativo = false;
            this.TextPercentual.Location = new System.Drawing.Point(9, 118);
            this.TextPercentual.MaxLength = 8;
            this.TextPercentual.Name = "TextPercentual";
            this.TextPercentual.SelectedColor = System.Drawing.SystemColors.Info;
            this.TextPercentual.Size = new System.Drawing.Size(103, 20);
            this.TextPercentual.TabIndex = 5;
            this.TextPercentual.Text = "0,00";
            this.TextPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPercentual.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // ChkInativo
            // 
            this.ChkInativo.AutoSize = true;
            this.ChkInativo.Location = new System.Drawing.Point(135, 120);
            this.ChkInativo.Name = "ChkInativo";
            this.ChkInativo.Size = new System.Drawing.Size(58, 17);
            this.ChkInativo.TabIndex = 6;
            this.ChkInativo.Text = "Inativo";
            this.ChkInativo.UseVisualStyleBackColor = true;
            // 
            // frmCadastroTipoPis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(218, 229);
            this.Name = "frmCadastroTipoPis";
            this.Text = "Cadastro de Tipo de PIS";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

    public class CadTipoPis
    {
        /// <summary>
        /// Holds the form from the latest handler call, which is disposed once that call returns.
        /// </summary>
        public static ELVABEX.frmCadastroTipoPis S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadastroTipoPis();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsulta(ref int Code)
        {
            S = new ELVABEX.frmCadastroTipoPis();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadastroTipoPis();
            // Code is an out parameter, so it is taken from Global.Run's return value before the
            // form is disposed.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Draberix.Forms.Register Rg = new Draberix.Forms.Register(Global.db);
            // Grid columns must name fields selected by the SQL below, and IDCDTIPOPIS doubles as
            // the key passed to the handlers.
            Rg.AddColumn("Código", "IDCDTIPOPIS", 90);
            Rg.AddColumn("Descrição", "DESCRICAO", 120);
            Rg.AddColumn("Percentual PIS", "PERCPIS", 90);
            Rg.AddColumn("Inativo", "INATIVO", 90);
            Rg.SQL = "SELECT IDCDTIPOPIS, DESCRICAO, PERCPIS, INATIVO FROM CDTIPOPIS";
            Rg.PrimaryKey = "IDCDTIPOPIS";
            Rg.Text = "Cadastro de PIS";
            Rg.OnInsert += new Draberix.Forms.InsertEventHandler(CadTipoPis.Rg_OnInsert);
            Rg.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(CadTipoPis.Rg_OnUpdate);
            Rg.Show();
        }
    }
}
