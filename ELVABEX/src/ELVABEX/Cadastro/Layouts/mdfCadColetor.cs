/*
 * Edits one collector layout row of table CDCOLETLAY: a description, a start position and length
 * for store code, barcode and quantity, a delimiter flag and character, and an inactive flag. On
 * load the form zeros and enables the numeric fields and applies the delimiter state. It then
 * either shows a provisional code for insertion or reads the existing row into Var and the
 * controls. On confirmation, ToConfirm calls Gravar, which copies the controls into Var, builds an
 * INSERT or UPDATE through PreencheSqlColetor and retries it up to a limit. Only a nonzero
 * returned code lets the base confirmation go ahead.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Models;
using Draberix.Class;
using Draberix.Controls;
using System.Data;

namespace ELVABEX.Cadastro.Layouts
{
    /// <summary>
    /// Formulário responsável em criar layout de coletor
    /// </summary>
    public partial class mdfCadColetor : mdlBaseEdit
    {
        /// <summary>
        /// Holds the layout values between the controls and the SQL text; PreencheVariaveis fills
        /// it from the controls, and CarregaValoresAlteracao fills it from the database row.
        /// </summary>
        private class cls_Variaveis
        {
            /// <summary>
            /// On update this keeps the code read in CarregaValoresAlteracao, and the UPDATE's
            /// WHERE clause uses it; on insert it is replaced by the generated code before each
            /// attempt.
            /// </summary>
            public int intCodigo = 0;
            public int intPosCodLoja = 0; 
            public int intTamCodLoja = 0; 
            public int intPosCodBarra = 0; 
            public int intTamCodBarra = 0; 
            public int intPosQtde = 0; 
            public int intTamQtde = 0; 
            public bool blnDelimita = false; 
            public bool blnInativo = false; 
            public string strDelimitador = "";
            public string strDescricao = "";
        }
        /// <summary>
        /// Variável que recebe os valores do componente
        /// </summary>
        private cls_Variaveis Var = new cls_Variaveis();
        private Label label1;
        private kcmTextBox txtDescricao;
        private Label label2;
        private Label lblCodigo;
        private GroupBox gbCodLoja;
        private Label label3;
        private kcmTextBox txtPosCodLoja;
        private Label label4;
        private kcmTextBox txtTamCodLoja;
        private GroupBox gbCodBarra;
        private kcmTextBox txtTamCodBarra;
        private Label label5;
        private kcmTextBox txtPosCodBarra;
        private Label label6;
        private GroupBox gbQuantidade;
        private kcmTextBox txtTamQtde;
        private Label label7;
        private kcmTextBox txtPosQtde;
        private Label label8;
        private CheckBox cbDelimitado;
        private Label label9;
        private kcmTextBox txtDelimitador;
        /// <summary>
        /// Indica se o campo inativo, deve ser desabilitado na tela de inclusão.
        /// </summary>
        public bool blnDesabilitarInativoInclusao = false;
        private CheckBox cbInativo;
        private kcmTextBox kcmTextBox1;
        private Label label10;
        /// <summary>
        /// Método padrão
        /// </summary>
        public mdfCadColetor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Preenche as variáveis do formulário
        /// </summary>
        private void PreencheVariaveis()
        {
            // Only insertion resets the code, so an update keeps the key loaded from the row.
            if (StatusForm == enmStatusForm.Insert)
            {
                Var.intCodigo = 0;
            }
            // Description and delimiter are trimmed, so a delimiter made only of a space becomes
            // empty here and is later written as null.
            Var.strDescricao = txtDescricao.Text.Trim();
            Var.intPosCodLoja = txtPosCodLoja.AsInt;
            Var.intTamCodLoja = txtTamCodLoja.AsInt;
            Var.intPosCodBarra = txtPosCodBarra.AsInt;
            Var.intTamCodBarra = txtTamCodBarra.AsInt;
            Var.intPosQtde = txtPosQtde.AsInt;
            Var.intTamQtde = txtTamQtde.AsInt;
            Var.blnDelimita = cbDelimitado.Checked;
            Var.blnInativo = cbInativo.Checked;
            Var.strDelimitador = txtDelimitador.Text.Trim();
        }
        /// <summary>
        /// Caso seja uma alteração, carrega variaveis com dados atuais
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            // A zero ID means there is no row to load, and the controls keep the zeroed values set
            // on load.
            if (ID.ToInt() != 0)
            {
                // The key is concatenated as an integer, so only digits reach the SQL text.
                string Sql = "SELECT * FROM CDCOLETLAY WHERE IDCDCOLETLAY = " + ID.ToInt().ToString();
                DataSet ds = Global.db.AsDataset(Sql);

                // If the query returns no dataset, no table or no row, neither Var nor the
                // controls are changed.
                if (ds != null && ds.Tables.Count > 0  && ds.Tables[0].Rows.Count > 0)
                {
                    Var.intCodigo = ConvertValue.ToInt("IDCDCOLETLAY", ds);
                    Var.strDescricao = ConvertValue.ToString("DESCRICAO", ds);
                    Var.intPosCodLoja = ConvertValue.ToInt("POS_CODLOJA", ds);
                    Var.intTamCodLoja = ConvertValue.ToInt("TAM_CODLOJA", ds);
                    Var.intPosCodBarra = ConvertValue.ToInt("POS_CODBARRA", ds);
                    Var.intTamCodBarra = ConvertValue.ToInt("TAM_CODBARRA", ds);
                    Var.intPosQtde = ConvertValue.ToInt("POS_QTDE", ds);
                    Var.intTamQtde = ConvertValue.ToInt("TAM_QTDE", ds);
                    Var.blnDelimita = ConvertValue.ToBool("DELIMITA", ds);
                    Var.blnInativo = ConvertValue.ToBool("INATIVO", ds);
                    Var.strDelimitador = ConvertValue.ToString("DELIMITADOR", ds);

                    // Var is filled first and the controls are then set from it. Setting
                    // cbDelimitado.Checked raises CheckedChanged; when the row is delimited,
                    // AtualizaDelimitador zeros and disables the length fields just filled. The
                    // delimiter text is assigned afterwards, so it survives.
                    lblCodigo.Text = Var.intCodigo.ToString();
                    txtDescricao.Text = Var.strDescricao;
                    txtPosCodLoja.AsInt = Var.intPosCodLoja;
                    txtTamCodLoja.AsInt = Var.intTamCodLoja;
                    txtPosCodBarra.AsInt = Var.intPosCodBarra;
                    txtTamCodBarra.AsInt = Var.intTamCodBarra;
                    txtPosQtde.AsInt = Var.intPosQtde;
                    txtTamQtde.AsInt = Var.intTamQtde;
                    cbDelimitado.Checked = Var.blnDelimita;
                    cbInativo.Checked = Var.blnInativo;
                    txtDelimitador.Text = Var.strDelimitador;
                }
            }
        }
        /// <summary>
        /// Seleciona o conteúdo existente no componente
        /// </summary>
        private void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }
        /// <summary>
        /// Returns one SQL statement built from Var. Text goes through QuotedStr, integers are
        /// appended as they are, both flags become quoted 'S' or 'N', and an empty delimiter
        /// becomes SQL null.
        /// </summary>
        private string PreencheSqlColetor()
        {
            string Sql = "";

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            if (StatusForm == enmStatusForm.Insert)
            {
                // The code shown in lblCodigo on load is generated with Integer (read only). The code actually
                // written is generated here, on each save attempt, so it is the one returned by
                // Gravar.
                Var.intCodigo = Global.dbu.GeneratorID("CDCOLETLAY", "IDCDCOLETLAY", enmTypeGenerator.IdDefault);
            }
            // Example for an insert with code 7, delimiter ';' and active: the values part ends
            // with 'S' for DELIMITA (if checked), then ';', then 'N' for INATIVO.
            if (StatusForm == enmStatusForm.Insert)
            {
                sbSql.Append("INSERT INTO CDCOLETLAY(IDCDCOLETLAY, DESCRICAO, POS_CODLOJA, TAM_CODLOJA, POS_CODBARRA, ");
                sbSql.Append("TAM_CODBARRA, POS_QTDE, TAM_QTDE, DELIMITA, DELIMITADOR, INATIVO) VALUES(");
                sbSql.Append(Var.intCodigo.ToString() + ", ");
                sbSql.Append(Global.dbu.QuotedStr(Var.strDescricao) + ", ");
                sbSql.Append(Var.intPosCodLoja.ToString() + ", ");
                sbSql.Append(Var.intTamCodLoja.ToString() + ", ");
                sbSql.Append(Var.intPosCodBarra.ToString() + ", ");
                sbSql.Append(Var.intTamCodBarra.ToString() + ", ");
                sbSql.Append(Var.intPosQtde.ToString() + ", ");
                sbSql.Append(Var.intTamQtde.ToString() + ", ");
                if (Var.blnDelimita)
                {
                    sbSql.Append(Global.dbu.QuotedStr("S") + ", ");
                }
                else
                {
                    sbSql.Append(Global.dbu.QuotedStr("N") + ", ");
                }
                if (Var.strDelimitador.Trim() != string.Empty)
                {
                    sbSql.Append(Global.dbu.QuotedStr(Var.strDelimitador) + ", ");
                }
                else
                {
                    sbSql.Append("null, ");
                }
                if (Var.blnInativo)
                {
                    sbSql.Append(Global.dbu.QuotedStr("S") + ");");
                }
                else
                {
                    sbSql.Append(Global.dbu.QuotedStr("N") + ");");
                }
            }
            else
            {
                // The update changes every column except the key, and the WHERE clause matches the
                // code kept in Var.
                sbSql.Append("UPDATE CDCOLETLAY SET ");
                sbSql.Append("DESCRICAO = " + Global.dbu.QuotedStr(Var.strDescricao) + ", ");
                sbSql.Append("POS_CODLOJA = " + Var.intPosCodLoja.ToString() + ", ");
                sbSql.Append("TAM_CODLOJA = " + Var.intTamCodLoja.ToString() + ", ");
                sbSql.Append("POS_CODBARRA = " + Var.intPosCodBarra.ToString() + ", ");
                sbSql.Append("TAM_CODBARRA = " + Var.intTamCodBarra.ToString() + ", ");
                sbSql.Append("POS_QTDE = " + Var.intPosQtde.ToString() + ", ");
                sbSql.Append("TAM_QTDE = " + Var.intTamQtde.ToString() + ", ");
                if (Var.blnDelimita)
                {
                    sbSql.Append("DELIMITA = " + Global.dbu.QuotedStr("S") + ", ");
                }
                else
                {
                    sbSql.Append("DELIMITA = " + Global.dbu.QuotedStr("N") + ", ");
                }
                if (Var.strDelimitador.Trim() != string.Empty)
                {
                    sbSql.Append("DELIMITADOR = " + Global.dbu.QuotedStr(Var.strDelimitador) + ", ");
                }
                else
                {
                    sbSql.Append("DELIMITADOR = null, ");
                }
                if (Var.blnInativo)
                {
                    sbSql.Append("INATIVO = " + Global.dbu.QuotedStr("S") + " ");
                }
                else
                {
                    sbSql.Append("INATIVO = " + Global.dbu.QuotedStr("N") + " ");
                }
                sbSql.Append("WHERE IDCDCOLETLAY = " + Var.intCodigo.ToString() + ";");
            }
            Sql = sbSql.ToString();
            return Sql;
        }
        /// <summary>
        /// Grava os dados do layout de coletor
        /// </summary>
        /// <returns>Retorna o código do layout</returns>
        private int Gravar()
        {
            // Loop state: blnSaveOper becomes true when ToModify reports success, and intLoop
            // counts attempts.
            bool blnSaveOper = false;
            int intLoop = 0;
            int intRetCod = 0;
            string Sql = "";

            // The controls are read only once, before the loop, so every retry writes the same
            // values.
            PreencheVariaveis();

            while (!blnSaveOper)
            {
                // The guard is checked before each attempt, so attempts run while intLoop is 0
                // through 100. After that many failures intLoop is 101 and the loop ends.
                if (intLoop > 100)
                {
                    break;
                }
                // The SQL is rebuilt on each pass, so an insert gets a freshly generated code each
                // time it is retried.
                Sql = PreencheSqlColetor();
                blnSaveOper = Global.db.ToModify(Sql);
                intLoop++;
            }
            // Example: success on the first attempt leaves intLoop at 1, so the saved code is
            // returned. When the counter has passed 100, the warning shows the last code tried and
            // 0 is returned.
            if (intLoop > 100)
            {
                Draberix.Dialog.Msg.Warning("Ocorreu um erro ao tentar gravar o layout de número: " + Var.intCodigo.ToString() + ". Operação cancelada!");
                intRetCod = 0;
            }
            else
            {
                intRetCod = Var.intCodigo;
            }
            return intRetCod;
        }
        /// <summary>
        /// Se for return, move-se para a tecla dos controles ou confirmar. 
        /// </summary>
        private void cbDelimitado_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled and moves focus: to the delimiter box if it is enabled, else
            // to the inactive check box if enabled, else to the confirm button.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtDelimitador.Enabled)
                {
                    txtDelimitador.Select();
                }
                else
                {
                    if (cbInativo.Enabled)
                        cbInativo.Select();
                    else
                        btnConfirmar.Select();
                }
            }
        }
        /// <summary>
        /// With no argument, all six position and length fields are set to zero.
        /// </summary>
        private void LimpaControlesValor()
        {
            LimpaControlesValor(true);
        }
        /// <summary>
        /// With false, only the three length fields are zeroed and the positions keep their values.
        /// </summary>
        private void LimpaControlesValor(bool LimpaTodos)
        {
            if (LimpaTodos)
            {
                txtPosCodLoja.AsInt = 0;
                txtPosCodBarra.AsInt = 0;
                txtPosQtde.AsInt = 0;
            }
            txtTamCodLoja.AsInt = 0;
            txtTamCodBarra.AsInt = 0;
            txtTamQtde.AsInt = 0;
        }
        /// <summary>
        /// txtPosCodLoja is never disabled here, so a store-code start position stays editable in
        /// both modes.
        /// </summary>
        private void HabilitaControles(bool blnValor)
        {
            if (!blnValor)
            {//Como esta acabando de aguardar os campos posição, zera os valores antes de desabilitar caso tenha sido preenchido algum valor.
                // Only the three length fields are zeroed; the barcode and quantity positions are
                // disabled with their current values.
                LimpaControlesValor(false);
            }
            txtPosCodBarra.Enabled = blnValor;
            txtPosQtde.Enabled = blnValor;
            txtTamCodLoja.Enabled = blnValor;
            txtTamCodBarra.Enabled = blnValor;
            txtTamQtde.Enabled = blnValor;
            // Each back colour follows the Enabled state just set: Window when editable, Control
            // when disabled.
            txtPosCodBarra.BackColor = txtPosCodBarra.Enabled ? SystemColors.Window : SystemColors.Control;
            txtPosQtde.BackColor = txtPosQtde.Enabled ? SystemColors.Window : SystemColors.Control;
            txtTamCodLoja.BackColor = txtTamCodLoja.Enabled ? SystemColors.Window : SystemColors.Control;
            txtTamCodBarra.BackColor = txtTamCodBarra.Enabled ? SystemColors.Window : SystemColors.Control;
            txtTamQtde.BackColor = txtTamQtde.Enabled ? SystemColors.Window : SystemColors.Control;
        }
        /// <summary>
        /// Atualiza o delimitador de acordo com o item selecionado.
        /// </summary>
        private void AtualizaDelimitador()
        {
            // The checked state of cbDelimitado alone decides which branch runs; each branch also
            // moves focus to the first field that stays editable.
            txtDelimitador.Enabled = cbDelimitado.Checked;
            if (!txtDelimitador.Enabled)
            {
                txtDelimitador.BackColor = SystemColors.Control;
                // Turning the delimiter off clears its text, so PreencheSqlColetor then writes
                // DELIMITADOR as null.
                txtDelimitador.Text = "";
                HabilitaControles(true);
                txtPosCodLoja.Select();
            }
            else
            {
                txtDelimitador.BackColor = SystemColors.Window; 
                HabilitaControles(false);
                txtDelimitador.Select();
            }
        }
        private void mdfCadColetor_Load(object sender, EventArgs e)
        {
            // The order matters: fields are zeroed and enabled first, then the delimiter state is
            // applied to match the check box.
            LimpaControlesValor();
            HabilitaControles(true);
            AtualizaDelimitador();
            if (StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Incluir layout de coletor";
                // The same generator is called again with IdDefault when saving, and that later
                // code is the one written.
                lblCodigo.Text = Global.dbu.GeneratorID("CDCOLETLAY", "IDCDCOLETLAY", enmTypeGenerator.Integer).ToString();
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                this.Text = "Alterar layout de coletor";
                CarregaValoresAlteracao();
            }
            // The public flag is read at load in both insert and update, so the caller must set it
            // before the form is shown.
            cbInativo.Enabled = !blnDesabilitarInativoInclusao;
            // Focus goes to the description last, replacing the focus that AtualizaDelimitador
            // set.
            txtDescricao.Select();
        }
        private void cbDelimitado_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaDelimitador();
        }
        private void txtDescricao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the description is marked handled, so its key press goes no further in the
            // text box.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Gravar's result is stored in ID. A zero result skips base.ToConfirm, so the form stays
        /// open after a failed save.
        /// </summary>
        public override void ToConfirm()
        {
            ID.CentralObject = this.Gravar();
            if (ID.ToInt() != 0)
            {
                base.ToConfirm();
            }
        }
        /// <summary>
        /// Se for return, move o cursor para o botao de confimar.
        /// </summary>
        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled and focus moves straight to the confirm button.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }
        /// <summary>
        /// Letters and digits are rejected, so with the designer's MaxLength of 1 the delimiter can
        /// only be one other character. For example ';' is accepted, while 'A' or '5' is ignored.
        /// </summary>
        private void txtDelimitador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
