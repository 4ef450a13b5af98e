/*
 * Edits the COFINS tax data of one item on an incoming invoice, in either credit or debit mode,
 * and writes the result back into an InfoItemCOFINS object. The constructor saves the company, the
 * item data and the mode, and reads once whether the company computes PIS/COFINS credit. It then
 * loads labels for any CST, credit-base and credit-type IDs that are already stored. The Load
 * event fills the base and percentage boxes and recalculates through CalcularCampos; in debit mode
 * it then clears and locks the three ID lookups. Each lookup field follows the same cycle: a typed
 * ID is validated when the field loses focus, Enter on an empty ID opens a search dialog, and a
 * successful lookup fills the code and description labels and moves focus on. ToConfirm copies the
 * IDs and the mode's base and rate into InfoCOFINS, and faltaPreencher reports required fields
 * that are still missing.
 */
#region Directives

using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Structs;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion Directives

namespace ELVABEX.Compras.EntradaNF
{
    #region Classes

    /// <summary>
    /// Dialog form built on mdlBaseEdit. It uses the inherited StatusForm, btnConfirmar, tcEdit and
    /// tbGeneral members to decide what is editable and where controls are placed.
    /// </summary>
    public class frmNotaFiscalItemCOFINS : mdlBaseEdit
    {
        #region Variables

        /// <summary>
        /// Source of CODLOJA, which decides whether credit is computed, and of REGIME_TRIBUTACAO,
        /// which switches on the CST checks in faltaPreencher.
        /// </summary>
        private stcEmpresa _EMPRESA;
        /// <summary>
        /// The constructor replaces this initial instance with the caller's object. CalcularCampos
        /// and ToConfirm write into it as the user edits.
        /// </summary>
        public InfoItemCOFINS InfoCOFINS = new InfoItemCOFINS();
        /// <summary>
        /// Picks which InfoCOFINS fields are read and written: the Cred fields for Crédito, the Deb
        /// fields otherwise.
        /// </summary>
        private enmCredDeb enmCredDeb;
        /// <summary>
        /// One-shot flag set in EventLoad. It makes the first TextChanged of the percentage box
        /// skip CalcularCampos; every later change recalculates.
        /// </summary>
        private bool configDecimais;
        /// <summary>
        /// Read once in the constructor. It gates the base value and enables the credit-base and
        /// credit-type lookups.
        /// </summary>
        private bool apuraCredDebEmpresa = false;

        public kcmTextBox txtValorBaseTotal;
        private kcmTextBox txtPorcentagemValorCOFINS;
        private Label lblCodTipoCredApurCOFINS;
        private Label lblDescTipoCredApurCOFINS;
        public kcmTextBox txtIdTipoCredApurCOFINS;
        private Button btnPesquisaCredPeriodo;
        private Label lblTipoCredApurCOFINS;
        private Label lblCodBaseCalcCredCOFINS;
        private Label lblDescBaseCalcCredCOFINS;
        public kcmTextBox txtIdBaseCalcCredCOFINS;
        private Button btnPesquisaBaseCalcCOFINS;
        private Label lblBaseCalcCredCOFINS;
        private Label lblCodCstCOFINS;
        private Label lblDescricaoCstCOFINS;
        public kcmTextBox txtIdCstCOFINS;
        private Button btnPesquisaCstCOFINS;
        private Label lblCstTipoCOFINS;
        private kcmTextBox txtValorCOFINS;
        private Label lblCofins;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        #region Controllers

        /// <summary>
        /// InitializeComponent must run before apuraCredDebEmpresa and EventLoad, because EventLoad
        /// writes into the controls it creates.
        /// </summary>
        public frmNotaFiscalItemCOFINS(stcEmpresa empresa,InfoItemCOFINS info,enmCredDeb enm)
        {
            _EMPRESA = empresa;
            InfoCOFINS = info;
            enmCredDeb = enm;
            InitializeComponent();
            // Read before EventLoad and before Load, so HabilitarControles and CalcularCampos see
            // the company setting from the first call on.
            this.apuraCredDebEmpresa = Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt());
            this.EventLoad(info);
        }

        #endregion Controllers

        #region Methods

        /// <summary>
        /// Fills the CST field and its labels from an ID. A value of zero or less opens the search
        /// dialog first. All three outputs are cleared up front, so a cancelled search, a missing
        /// ID or an exception leaves them blank. MostraMensagem is false during EventLoad, so a
        /// stored but invalid CST is cleared without a warning.
        /// </summary>
        private void PesquisarCST(int codigo,bool MostraMensagem)
        {
            this.txtIdCstCOFINS.Text = "";
            this.lblCodCstCOFINS.Text = "";
            this.lblDescricaoCstCOFINS.Text = "";

            try
            {
                String sql = "SELECT ID_FIS_CST_COFINS,COD_CST_COFINS,DESCRICAO FROM FIS_CST_COFINS";

                // Example: a click on the search button passes 0, the user picks ID 5, and codigo
                // becomes 5, which then runs through the existence and type checks below. If the
                // user cancels, codigo stays 0 and nothing is filled.
                if ( codigo <= 0 )
                {
                    AdvancedQuery query = new AdvancedQuery(Global.db, this.Name, "PesquisaCSTCOFINS");
                    {
                        query.Sql = sql;
                        query.Table = " FIS_CST_COFINS";
                        // Lists only entry CSTs and CSTs with no type, the same rule CSTEntrada
                        // applies to a typed ID.
                        query.AditionalFilter = string.Format(" (TIPOES = {0} OR TIPOES IS NULL) ", Global.dbu.QuotedStr("E"));
                        query.AddColumn("ID.", "ID_FIS_CST_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Código", "COD_CST_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
                    }

                    if ( query.Confirmed() )
                    {
                        this.Update();
                        // A null ID from the dialog maps to 0, which skips the lookup block.
                        codigo = query.ID != null ? query.ID.ToInt() : 0;
                    }
                }

                if ( codigo > 0 )
                {
                    // Runs as two separate queries so the user gets a different warning for an ID
                    // that does not exist and for one that is not an entry CST.
                    if ( ExisteCST(codigo) )
                    {
                        if ( CSTEntrada(codigo) )
                        {
                            DataSet ds = Global.db.AsDataset(sql + " WHERE ID_FIS_CST_COFINS = " + codigo.ToString());
                            if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                            {
                                this.txtIdCstCOFINS.AsInt = ConvertValue.ToInt("ID_FIS_CST_COFINS",ds);
                                this.lblCodCstCOFINS.Text = ConvertValue.ToString("COD_CST_COFINS",ds);
                                this.lblDescricaoCstCOFINS.Text = ConvertValue.ToString("DESCRICAO",ds);
                                // On success, focus moves to the credit-base field, following the
                                // screen order.
                                this.txtIdBaseCalcCredCOFINS.Select();
                                this.txtIdBaseCalcCredCOFINS.SelectAll();
                            }
                        }
                        else
                        {
                            if ( MostraMensagem )
                            {
                                Msg.Warning("CST de COFINS não corresponde ao tipo de Entrada.");
                                // Focus goes back to the CST box with its text selected so the
                                // user can retype. The box was already cleared at the top of the
                                // method.
                                this.txtIdCstCOFINS.Select();
                                this.txtIdCstCOFINS.SelectAll();
                            }
                        }
                    }
                    else
                    {
                        if ( MostraMensagem )
                        {
                            Msg.Warning("CST de COFINS inexistente.");
                            this.txtIdCstCOFINS.Select();
                            this.txtIdCstCOFINS.SelectAll();
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                // Errors are logged and swallowed. The form stays open with the CST fields
                // cleared.
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// True when at least one FIS_CST_COFINS row has this ID. An ID of 0 from an empty box
        /// normally yields false.
        /// </summary>
        private bool ExisteCST(int codigoCST)
        {
            return Global.db.SQL("SELECT COUNT(*) FROM FIS_CST_COFINS WHERE ID_FIS_CST_COFINS = " + codigoCST.ToString()).ToInt() > 0;
        }

        /// <summary>
        /// Accepts an entry type "E" or an empty result, which matches the "TIPOES IS NULL" branch
        /// of the search filter.
        /// </summary>
        private bool CSTEntrada(int codigoCST)
        {
            string tipoCST = Global.db.SQL("SELECT TIPOES FROM FIS_CST_COFINS WHERE ID_FIS_CST_COFINS = " + codigoCST.ToString()).ToString();
            return tipoCST == "E" || string.IsNullOrEmpty(tipoCST);
        }

        /// <summary>
        /// Same clear, search and fill cycle as PesquisarCST, for the credit calculation base.
        /// There is no existence or type check: an unknown ID just leaves the fields cleared, with
        /// no message.
        /// </summary>
        private void PesquisarBaseCalculoCreditoCOFINS(int codigo)
        {
            this.txtIdBaseCalcCredCOFINS.Text = "";
            this.lblCodBaseCalcCredCOFINS.Text = "";
            this.lblDescBaseCalcCredCOFINS.Text = "";

            try
            {
                String sql = "SELECT ID_BASE_CALCULO_CREDITO_PIS_COFINS, COD_BASE_CALCULO_CREDITO_PIS_COFINS, DESCRICAO "
                           + "FROM FIS_BASE_CALCULO_CREDITO_PIS_COFINS ";

                if ( codigo <= 0 )
                {
                    AdvancedQuery query = new AdvancedQuery(Global.db, this.Name, "PesquisaBaseCalcCreditoPISCOFINS");
                    {
                        query.Sql = sql;
                        query.Table = " FIS_CST_PIS";
                        query.AddColumn("ID.", "ID_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Código", "COD_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
                    }

                    if ( query.Confirmed() )
                    {
                        this.Update();
                        codigo = query.ID != null ? query.ID.ToInt() : 0;
                    }
                }

                if ( codigo > 0 )
                {
                    // Any ID that is not in the table returns no rows, so the labels stay empty.
                    DataSet ds = Global.db.AsDataset(sql + " WHERE ID_BASE_CALCULO_CREDITO_PIS_COFINS = " + codigo.ToString());
                    if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                    {
                        this.txtIdBaseCalcCredCOFINS.AsInt = ConvertValue.ToInt("ID_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        this.lblCodBaseCalcCredCOFINS.Text = ConvertValue.ToString("COD_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        this.lblDescBaseCalcCredCOFINS.Text = ConvertValue.ToString("DESCRICAO", ds);
                        // On success, focus moves on to the credit-type field.
                        this.txtIdTipoCredApurCOFINS.Select();
                        this.txtIdTipoCredApurCOFINS.SelectAll();
                    }
                }
            }
            catch ( Exception ex )
            {
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// Same clear, search and fill cycle for the credit type found in the period. It has no
        /// validation message either.
        /// </summary>
        private void PesquisarTipoCreditoCOFINS(int codigo)
        {
            this.txtIdTipoCredApurCOFINS.Text = "";
            this.lblCodTipoCredApurCOFINS.Text = "";
            this.lblDescTipoCredApurCOFINS.Text = "";

            try
            {
                String sql = "SELECT ID_TIPO_CREDITO_PIS_COFINS, COD_TIPO_CREDITO_PIS_COFINS, DESCRICAO "
                           + "FROM FIS_TIPO_CREDITO_PIS_COFINS ";

                if ( codigo <= 0 )
                {
                    AdvancedQuery query = new AdvancedQuery(Global.db, this.Name, "PesquisaCSTPIS");
                    {
                        query.Sql = sql;
                        query.Table = " FIS_TIPO_CREDITO_PIS_COFINS";
                        query.AddColumn("ID.", "ID_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Código", "COD_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                        query.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);
                    }

                    if ( query.Confirmed() )
                    {
                        this.Update();
                        codigo = query.ID != null ? query.ID.ToInt() : 0;
                    }
                }

                if ( codigo > 0 )
                {
                    DataSet ds = Global.db.AsDataset(sql + " WHERE ID_TIPO_CREDITO_PIS_COFINS = " + codigo.ToString());
                    if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                    {
                        this.txtIdTipoCredApurCOFINS.AsInt = ConvertValue.ToInt("ID_TIPO_CREDITO_PIS_COFINS", ds);
                        this.lblCodTipoCredApurCOFINS.Text = ConvertValue.ToString("COD_TIPO_CREDITO_PIS_COFINS", ds);
                        this.lblDescTipoCredApurCOFINS.Text = ConvertValue.ToString("DESCRICAO", ds);

                        // Focus skips to the percentage box while the base box is disabled. The
                        // designer creates the base box disabled, and nothing shown here enables
                        // it.
                        if ( this.txtValorBaseTotal.Enabled )
                            this.txtValorBaseTotal.Select();
                        else
                            this.txtPorcentagemValorCOFINS.Select();
                    }
                }
            }
            catch ( Exception ex )
            {
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// Called from the constructor. It fills the lookups only for IDs that are already stored,
        /// without warnings. In debit mode, FormularioDebito clears them again during Load.
        /// </summary>
        private void EventLoad(InfoItemCOFINS info)
        {
            // Set before any later change to the percentage box, so the next TextChanged is
            // absorbed instead of recalculating.
            configDecimais = true;
            txtPorcentagemValorCOFINS.AmountOfDecimals = Global.par.Geral.DigitsPercentual;

            if ( InfoCOFINS.IdCSTCOFINS > 0 )
            {
                PesquisarCST(info.IdCSTCOFINS,false);
            }
            if ( (InfoCOFINS.IdBaseCalcCredCOFINS) > 0 )
            {
                PesquisarBaseCalculoCreditoCOFINS(info.IdBaseCalcCredCOFINS);
            }
            if ( (InfoCOFINS.IdTipoCredCOFINS) > 0 )
            {
                PesquisarTipoCreditoCOFINS(info.IdTipoCredCOFINS);
            }
        }

        // calcula valores de crédito e débito, baseado na alíquota e valor base.
        private void CalcularCampos()
        {
            // Example: a new item for a company that does not compute credit, with 100 typed as
            // the base, gets 0 written as the base. In Update status the 100 is kept either way.
            decimal valorBase;
            // se a alteração foi em uma nota de entrada JÁ GERADA, assume o valor base informado
            if(StatusForm == enmStatusForm.Update)
                valorBase = this.txtValorBaseTotal.AsDecimal;
            else
                // assume o valor base informado somente se a empresa apura crédito
                valorBase = apuraCredDebEmpresa ? this.txtValorBaseTotal.AsDecimal : 0;
                

            // Writes the base and rate into the mode's fields, then shows whatever InfoCOFINS
            // holds as the value for that mode.
            if ( enmCredDeb == enmCredDeb.Crédito )
            {
                InfoCOFINS.VlrBaseCredCOFINS = valorBase;
                InfoCOFINS.PercValorCredCOFINS = this.txtPorcentagemValorCOFINS.AsDecimal;
                this.txtValorCOFINS.AsDecimal = InfoCOFINS.VlrCredCOFINS;
            }
            else
            {
                // Caso seja apenas débitos
                InfoCOFINS.VlrBaseDebCOFINS = valorBase;
                InfoCOFINS.PercValorDebCOFINS = this.txtPorcentagemValorCOFINS.AsDecimal;
                // In debit mode only the debit fields are written, so the credit base stays as
                // the caller gave it.
                this.txtValorCOFINS.AsDecimal = InfoCOFINS.VlrDebCOFINS;
            }
        }

        // habilita ou desabilita componentes da tela, de acordo com a situação da empresa e o status do formulário
        private void HabilitarControles()
        {
            // The credit-base and credit-type lookups, with their labels and buttons, are usable
            // only when the company computes credit.
            this.txtIdBaseCalcCredCOFINS.Enabled = this.lblCodBaseCalcCredCOFINS.Enabled = this.lblDescBaseCalcCredCOFINS.Enabled = this.btnPesquisaBaseCalcCOFINS.Enabled = apuraCredDebEmpresa;
            this.txtIdTipoCredApurCOFINS.Enabled = this.lblCodTipoCredApurCOFINS.Enabled = this.lblDescTipoCredApurCOFINS.Enabled = this.btnPesquisaCredPeriodo.Enabled = apuraCredDebEmpresa;
            // In view-only status, the whole tab and the confirm button are disabled.
            this.btnConfirmar.Enabled  = this.tcEdit.Enabled = (StatusForm != enmStatusForm.sfVisualizando);
        }

        /// <summary>
        /// Appends one line to Message for each missing or invalid required field, and returns true
        /// when Message is not empty afterwards. A caller that passes in existing text therefore
        /// always gets true. Message must not be null, because its Length is read.
        /// </summary>
        public bool faltaPreencher(ref string Message)
        {
            bool retorno = false;

            // The CST checks apply only when the company regime is 3. The checks are chained, so
            // at most one CST line is added.
            if ( _EMPRESA.REGIME_TRIBUTACAO == 3 )
            {
                if ( !ExisteCST(this.txtIdCstCOFINS.AsInt) )
                    Message += " - COFINS (CST de Crédito inexistente)\n";
                else if ( !CSTEntrada(this.txtIdCstCOFINS.AsInt) )
                    Message += " - COFINS (CST não corresponde ao tipo de Entrada)\n";
            }

            // Reads the company setting again here instead of using apuraCredDebEmpresa. An ID
            // counts as missing when it is 0 or less.
            if ( Draberix.Solus.Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt()) )
            {
                if ( !(this.txtIdTipoCredApurCOFINS.AsInt > 0) )
                {
                    Message += " - COFINS (Tipo de Crédito apurado no período)\n";
                }
                if ( !(this.txtIdBaseCalcCredCOFINS.AsInt > 0) )
                {
                    Message += " - COFINS (Base de Cálculo do Crédito)\n";
                }
            }

            if ( Message.Length > 0 )
                retorno = true;
            else
                retorno = false;

            return retorno;
        }

        /// <summary>
        /// Debit mode has no CST or credit lookup. It empties and disables all three groups, so
        /// only the percentage (and the base, if enabled) can be edited, and focus is placed there.
        /// </summary>
        private void FormularioDebito()
        {
            this.Text += " - Débito";

            this.txtIdCstCOFINS.Text = "";
            this.lblCodCstCOFINS.Text = "";
            this.lblDescricaoCstCOFINS.Text = "";
            this.txtIdCstCOFINS.Enabled = false;
            this.lblCodCstCOFINS.Enabled = false;
            this.lblDescricaoCstCOFINS.Enabled = false;
            this.btnPesquisaCstCOFINS.Enabled = false;

            this.txtIdBaseCalcCredCOFINS.Text = "";
            this.lblCodBaseCalcCredCOFINS.Text = "";
            this.lblDescBaseCalcCredCOFINS.Text = "";
            this.txtIdBaseCalcCredCOFINS.Enabled = false;
            this.lblCodBaseCalcCredCOFINS.Enabled = false;
            this.lblDescBaseCalcCredCOFINS.Enabled = false;
            this.btnPesquisaBaseCalcCOFINS.Enabled = false;

            this.txtIdTipoCredApurCOFINS.Text = "";
            this.lblCodTipoCredApurCOFINS.Text = "";
            this.lblDescTipoCredApurCOFINS.Text = "";
            this.txtIdTipoCredApurCOFINS.Enabled = false;
            this.lblCodTipoCredApurCOFINS.Enabled = false;
            this.lblDescTipoCredApurCOFINS.Enabled = false;
            this.btnPesquisaCredPeriodo.Enabled = false;

            this.txtPorcentagemValorCOFINS.Select();
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// The order matters. The displayed base and rate come from the mode's fields first, then
        /// HabilitarControles runs, then CalcularCampos writes the displayed values back into
        /// InfoCOFINS. Debit mode is applied last, so it overrides the earlier focus on the CST
        /// box.
        /// </summary>
        private void frmNotaFiscalItemCOFINS_Load(object sender,EventArgs e)
        {
            this.txtPorcentagemValorCOFINS.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            
            // variaveis auxiliares para consulta
            decimal valorBase = (enmCredDeb == enmCredDeb.Crédito) ? InfoCOFINS.VlrBaseCredCOFINS : InfoCOFINS.VlrBaseDebCOFINS;
            decimal  perc = (enmCredDeb == enmCredDeb.Crédito) ? InfoCOFINS.PercValorCredCOFINS : InfoCOFINS.PercValorDebCOFINS;


            // Must run before the base is chosen below, because HabilitarControles reads
            // StatusForm and apuraCredDebEmpresa.
            this.HabilitarControles(); // exibe e esconde componentes de acordo com o status da empresa.

            // testa se a alteração é sobre uma NF de entrada já gerada (não se recalcula o crédito de uma nota)
            if ( StatusForm == enmStatusForm.Update)
                this.txtValorBaseTotal.AsDecimal = valorBase;
            else
               // testa se a empresa apura crédito. 
                this.txtValorBaseTotal.AsDecimal = apuraCredDebEmpresa ? valorBase: decimal.Zero;

            // Setting the rate can raise TextChanged. The configDecimais flag decides whether that
            // first event recalculates.
            this.txtPorcentagemValorCOFINS.AsDecimal = perc;
            // Shows the stored value first. The CalcularCampos call that follows replaces it with
            // the value InfoCOFINS holds after the base and rate are written.
            txtValorCOFINS.AsDecimal = (enmCredDeb == enmCredDeb.Crédito) ? InfoCOFINS.VlrCredCOFINS : InfoCOFINS.VlrDebCOFINS;

            // Aligns InfoCOFINS with the screen. For example, a new item for a company that does
            // not compute credit has its stored base of 100 shown as 0 and also written back as 0.
            this.CalcularCampos();
            this.txtIdCstCOFINS.Select();

            if ( enmCredDeb == enmCredDeb.Débito )
            {
                FormularioDebito();
            }
            else
            {
                this.Text += " - Crédito";
            }
        }

        /// <summary>
        /// The three IDs are copied in both modes, so in debit mode they take whatever the cleared
        /// boxes return. Unlike CalcularCampos, the base is zeroed here whenever the company does
        /// not compute credit, even in Update status.
        /// </summary>
        public override void ToConfirm()
        {
            this.InfoCOFINS.IdBaseCalcCredCOFINS = this.txtIdBaseCalcCredCOFINS.AsInt;
            this.InfoCOFINS.IdCSTCOFINS = this.txtIdCstCOFINS.AsInt;
            this.InfoCOFINS.IdTipoCredCOFINS = this.txtIdTipoCredApurCOFINS.AsInt;
            if ( enmCredDeb == enmCredDeb.Crédito )
            {
                InfoCOFINS.PercValorCredCOFINS = txtPorcentagemValorCOFINS.AsDecimal;
                this.InfoCOFINS.VlrBaseCredCOFINS = apuraCredDebEmpresa ? this.txtValorBaseTotal.AsDecimal : 0;
            }
            else
            {
                InfoCOFINS.PercValorDebCOFINS = txtPorcentagemValorCOFINS.AsDecimal;
                this.InfoCOFINS.VlrBaseDebCOFINS = apuraCredDebEmpresa ? this.txtValorBaseTotal.AsDecimal : 0;
            }
            // Sets OK before the base handling runs, which matches the designer's DialogResult on
            // btnConfirmar.
            this.DialogResult = DialogResult.OK;
            base.ToConfirm();
        }

        #region CST COFINS

        private void btnPesquisaCstCOFINS_Click(object sender,EventArgs e)
        {
            // A 0 forces the search dialog. A valid pick then fills the field and moves focus on.
            PesquisarCST(0,true);
        }

        /// <summary>
        /// A positive ID is validated with warnings. Zero or blank clears the labels, so no stale
        /// description stays on screen.
        /// </summary>
        private void txtIdCstCOFINS_Leave(object sender,EventArgs e)
        {
            if ( this.txtIdCstCOFINS.AsInt > 0 )
            {
                PesquisarCST(this.txtIdCstCOFINS.AsInt,true);
            }
            else
            {
                this.txtIdCstCOFINS.Text = "";
                this.lblCodCstCOFINS.Text = "";
                this.lblDescricaoCstCOFINS.Text = "";
            }
        }

        /// <summary>
        /// With a typed ID, Enter only moves focus, and the Leave handler then validates the ID.
        /// Without one, Enter opens the search.
        /// </summary>
        private void txtIdCstCOFINS_KeyDown(object sender,KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Enter )
            {
                if ( this.txtIdCstCOFINS.AsInt > 0 )
                {
                    // The credit-base field is disabled when the company does not compute credit,
                    // so focus jumps to the percentage box.
                    if ( this.txtIdBaseCalcCredCOFINS.Enabled )
                    {
                        this.txtIdBaseCalcCredCOFINS.Select();
                    }
                    else
                    {
                        this.txtPorcentagemValorCOFINS.Select();
                    }
                }
                else
                {
                    btnPesquisaCstCOFINS_Click(sender,new EventArgs());
                }
            }
        }

        #endregion CST COFINS

        #region Base de Calculo Crédito COFINS

        private void btnBaseCalcCredCOFINS_Click(object sender,EventArgs e)
        {
            // A 0 forces the search dialog for the credit base.
            PesquisarBaseCalculoCreditoCOFINS(0);
        }

        /// <summary>
        /// Validates the credit base on leaving the field, or clears its labels when no positive ID
        /// was entered.
        /// </summary>
        private void txtIdBaseCalcCredCOFINS_Leave(object sender,EventArgs e)
        {
            if ( this.txtIdBaseCalcCredCOFINS.AsInt > 0 )
            {
                PesquisarBaseCalculoCreditoCOFINS(this.txtIdBaseCalcCredCOFINS.AsInt);
            }
            else
            {
                this.txtIdBaseCalcCredCOFINS.Text = "";
                this.lblCodBaseCalcCredCOFINS.Text = "";
                this.lblDescBaseCalcCredCOFINS.Text = "";
            }
        }

        /// <summary>
        /// Enter either moves to the credit-type field, leaving validation to Leave, or opens the
        /// search when the ID is empty.
        /// </summary>
        private void txtIdBaseCalcCredCOFINS_KeyDown(object sender,KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Enter )
            {
                if ( this.txtIdBaseCalcCredCOFINS.AsInt > 0 )
                {
                    this.txtIdTipoCredApurCOFINS.Select();
                }
                else
                {
                    btnBaseCalcCredCOFINS_Click(sender, new EventArgs());
                }
            }
        }

        #endregion Base de Calculo Crédito COFINS

        #region Tipo Crédito Período COFINS

        /// <summary>
        /// A 0 forces the search dialog for the credit type.
        /// </summary>
        private void btnTipoCredApurCOFINS_Click(object sender,EventArgs e)
        {
            PesquisarTipoCreditoCOFINS(0);
        }

        /// <summary>
        /// Validates the credit type on leaving the field, or clears its labels when no positive ID
        /// was entered.
        /// </summary>
        private void txtIdTipoCredApurCOFINS_Leave(object sender,EventArgs e)
        {
            if ( this.txtIdTipoCredApurCOFINS.AsInt > 0 )
            {
                PesquisarTipoCreditoCOFINS(this.txtIdTipoCredApurCOFINS.AsInt);
            }
            else
            {
                this.txtIdTipoCredApurCOFINS.Text = "";
                this.lblCodTipoCredApurCOFINS.Text = "";
                this.lblDescTipoCredApurCOFINS.Text = "";
            }
        }

        /// <summary>
        /// Enter moves to the base box if it is enabled and otherwise to the percentage box. An
        /// empty ID opens the search instead.
        /// </summary>
        private void txtIdTipoCredApurCOFINS_KeyDown(object sender,KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Enter )
            {
                if ( this.txtIdTipoCredApurCOFINS.AsInt > 0 )
                {
                    if ( this.txtValorBaseTotal.Enabled )
                    {
                        this.txtValorBaseTotal.Select();
                    }
                    else
                    {
                        this.txtPorcentagemValorCOFINS.Select();
                    }
                }
                else
                {
                    btnTipoCredApurCOFINS_Click(sender,new EventArgs());
                }
            }
        }

        #endregion Tipo Crédito Período COFINS

        /// <summary>
        /// Every edit recalculates, except the first change absorbed after EventLoad. The flag is
        /// cleared there and never set again.
        /// </summary>
        private void txtPorcentagemValorCOFINS_TextChanged(object sender,EventArgs e)
        {
            if ( configDecimais )
            {
                configDecimais = false;
            }
            else
            {
                this.CalcularCampos();
            }
        }

        /// <summary>
        /// Enter on the rate jumps to the confirm button, the last step of the keyboard flow.
        /// </summary>
        private void txtPorcentagemValorCOFINS_KeyDown(object sender,KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Enter )
            {
                this.btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Unlike the rate box, this box has no first-event guard. It is not wired in
        /// InitializeComponent, so it runs only if it is attached elsewhere.
        /// </summary>
        private void txtValorBaseTotal_TextChanged(object sender,EventArgs e)
        {
            this.CalcularCampos();
        }

        #endregion Events

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the kcmTextBox controls created with it,
        /// then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the inherited tbGeneral tab. This is where the TextChanged,
        /// KeyDown, Leave, Click and Load handlers are attached, and where the base box and the
        /// COFINS value box start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtValorBaseTotal = new kcmTextBox(this.components);
            this.txtPorcentagemValorCOFINS = new kcmTextBox(this.components);
            this.lblCodTipoCredApurCOFINS = new Label();
            this.lblDescTipoCredApurCOFINS = new Label();
            this.txtIdTipoCredApurCOFINS = new kcmTextBox(this.components);
            this.btnPesquisaCredPeriodo = new Button();
            this.lblTipoCredApurCOFINS = new Label();
            this.lblCodBaseCalcCredCOFINS = new Label();
            this.lblDescBaseCalcCredCOFINS = new Label();
            this.txtIdBaseCalcCredCOFINS = new kcmTextBox(this.components);
            this.btnPesquisaBaseCalcCOFINS = new Button();
            this.lblBaseCalcCredCOFINS = new Label();
            this.lblCodCstCOFINS = new Label();
            this.lblDescricaoCstCOFINS = new Label();
            this.txtIdCstCOFINS = new kcmTextBox(this.components);
            this.btnPesquisaCstCOFINS = new Button();
            this.lblCstTipoCOFINS = new Label();
            this.txtValorCOFINS = new kcmTextBox(this.components);
            this.lblCofins = new Label();
            this.label1 = new Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtValorBaseTotal);
            this.tbGeneral.Controls.Add(this.txtPorcentagemValorCOFINS);
            this.tbGeneral.Controls.Add(this.lblCodTipoCredApurCOFINS);
            this.tbGeneral.Controls.Add(this.lblDescTipoCredApurCOFINS);
            this.tbGeneral.Controls.Add(this.txtIdTipoCredApurCOFINS);
            this.tbGeneral.Controls.Add(this.btnPesquisaCredPeriodo);
            this.tbGeneral.Controls.Add(this.lblTipoCredApurCOFINS);
            this.tbGeneral.Controls.Add(this.lblCodBaseCalcCredCOFINS);
            this.tbGeneral.Controls.Add(this.lblDescBaseCalcCredCOFINS);
            this.tbGeneral.Controls.Add(this.txtIdBaseCalcCredCOFINS);
            this.tbGeneral.Controls.Add(this.btnPesquisaBaseCalcCOFINS);
            this.tbGeneral.Controls.Add(this.lblBaseCalcCredCOFINS);
            this.tbGeneral.Controls.Add(this.lblCodCstCOFINS);
            this.tbGeneral.Controls.Add(this.lblDescricaoCstCOFINS);
            this.tbGeneral.Controls.Add(this.txtIdCstCOFINS);
            this.tbGeneral.Controls.Add(this.btnPesquisaCstCOFINS);
            this.tbGeneral.Controls.Add(this.lblCstTipoCOFINS);
            this.tbGeneral.Controls.Add(this.txtValorCOFINS);
            this.tbGeneral.Controls.Add(this.lblCofins);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new Size(396, 278);
            this.tbGeneral.Text = "Informações";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new Size(404, 304);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(322, 314);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.DialogResult = DialogResult.OK;
            this.btnConfirmar.Location = new Point(226, 314);
            // 
            // txtValorBaseTotal
            // 
            this.txtValorBaseTotal.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 583);
            this.txtValorBaseTotal.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtValorBaseTotal.AutoTypeValue = enmAutoTypeValue.Decimal;
            this.txtValorBaseTotal.DestacaValorNegativo = false;
            this.txtValorBaseTotal.Enabled = false;
            this.txtValorBaseTotal.Location = new Point(298, 221);
            this.txtValorBaseTotal.MaxLength = 15;
            this.txtValorBaseTotal.Name = "txtValorBaseTotal";
            this.txtValorBaseTotal.SelectedColor = SystemColors.Info;
            this.txtValorBaseTotal.ShortcutsEnabled = false;
            this.txtValorBaseTotal.Size = new Size(82, 20);
            this.txtValorBaseTotal.TabIndex = 36;
            this.txtValorBaseTotal.Text = "0,00";
            this.txtValorBaseTotal.TextAlign = HorizontalAlignment.Right;
            this.txtValorBaseTotal.UnSelectedColor = SystemColors.Window;
            // 
            // txtPorcentagemValorCOFINS
            // 
            this.txtPorcentagemValorCOFINS.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 583);
            this.txtPorcentagemValorCOFINS.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPorcentagemValorCOFINS.AutoSelectNextControl = false;
            this.txtPorcentagemValorCOFINS.AutoTypeValue = enmAutoTypeValue.Decimal;
            this.txtPorcentagemValorCOFINS.DestacaValorNegativo = false;
            this.txtPorcentagemValorCOFINS.Location = new Point(298, 244);
            this.txtPorcentagemValorCOFINS.MaxLength = 15;
            this.txtPorcentagemValorCOFINS.Name = "txtPorcentagemValorCOFINS";
            this.txtPorcentagemValorCOFINS.SelectedColor = SystemColors.Info;
            this.txtPorcentagemValorCOFINS.ShortcutsEnabled = false;
            this.txtPorcentagemValorCOFINS.Size = new Size(82, 20);
            this.txtPorcentagemValorCOFINS.TabIndex = 39;
            this.txtPorcentagemValorCOFINS.Text = "0,00";
            this.txtPorcentagemValorCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtPorcentagemValorCOFINS.UnSelectedColor = SystemColors.Window;
            this.txtPorcentagemValorCOFINS.TextChanged += new EventHandler(this.txtPorcentagemValorCOFINS_TextChanged);
            this.txtPorcentagemValorCOFINS.KeyDown += new KeyEventHandler(this.txtPorcentagemValorCOFINS_KeyDown);
            // 
            // lblCodTipoCredApurCOFINS
            // 
            this.lblCodTipoCredApurCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblCodTipoCredApurCOFINS.Location = new Point(90, 166);
            this.lblCodTipoCredApurCOFINS.Name = "lblCodTipoCredApurCOFINS";
            this.lblCodTipoCredApurCOFINS.Size = new Size(31, 18);
            this.lblCodTipoCredApurCOFINS.TabIndex = 33;
            this.lblCodTipoCredApurCOFINS.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDescTipoCredApurCOFINS
            // 
            this.lblDescTipoCredApurCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblDescTipoCredApurCOFINS.Location = new Point(13, 190);
            this.lblDescTipoCredApurCOFINS.Name = "lblDescTipoCredApurCOFINS";
            this.lblDescTipoCredApurCOFINS.Size = new Size(370, 18);
            this.lblDescTipoCredApurCOFINS.TabIndex = 34;
            // 
            // txtIdTipoCredApurCOFINS
            // 
            this.txtIdTipoCredApurCOFINS.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 599);
            this.txtIdTipoCredApurCOFINS.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdTipoCredApurCOFINS.AutoFormat = false;
            this.txtIdTipoCredApurCOFINS.AutoSelectNextControl = false;
            this.txtIdTipoCredApurCOFINS.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtIdTipoCredApurCOFINS.DestacaValorNegativo = false;
            this.txtIdTipoCredApurCOFINS.Location = new Point(13, 166);
            this.txtIdTipoCredApurCOFINS.MaxLength = 5;
            this.txtIdTipoCredApurCOFINS.Name = "txtIdTipoCredApurCOFINS";
            this.txtIdTipoCredApurCOFINS.SelectedColor = SystemColors.Info;
            this.txtIdTipoCredApurCOFINS.ShortcutsEnabled = false;
            this.txtIdTipoCredApurCOFINS.Size = new Size(39, 20);
            this.txtIdTipoCredApurCOFINS.TabIndex = 31;
            this.txtIdTipoCredApurCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtIdTipoCredApurCOFINS.UnSelectedColor = SystemColors.Window;
            this.txtIdTipoCredApurCOFINS.KeyDown += new KeyEventHandler(this.txtIdTipoCredApurCOFINS_KeyDown);
            this.txtIdTipoCredApurCOFINS.Leave += new EventHandler(this.txtIdTipoCredApurCOFINS_Leave);
            // 
            // btnPesquisaCredPeriodo
            // 
            this.btnPesquisaCredPeriodo.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaCredPeriodo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesquisaCredPeriodo.Location = new Point(58, 164);
            this.btnPesquisaCredPeriodo.Name = "btnPesquisaCredPeriodo";
            this.btnPesquisaCredPeriodo.Size = new Size(24, 24);
            this.btnPesquisaCredPeriodo.TabIndex = 32;
            this.btnPesquisaCredPeriodo.UseVisualStyleBackColor = true;
            this.btnPesquisaCredPeriodo.Click += new EventHandler(this.btnTipoCredApurCOFINS_Click);
            // 
            // lblTipoCredApurCOFINS
            // 
            this.lblTipoCredApurCOFINS.AutoSize = true;
            this.lblTipoCredApurCOFINS.Location = new Point(10, 148);
            this.lblTipoCredApurCOFINS.Name = "lblTipoCredApurCOFINS";
            this.lblTipoCredApurCOFINS.Size = new Size(179, 13);
            this.lblTipoCredApurCOFINS.TabIndex = 30;
            this.lblTipoCredApurCOFINS.Text = "Tipo de Crédito apurado no período:";
            // 
            // lblCodBaseCalcCredCOFINS
            // 
            this.lblCodBaseCalcCredCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblCodBaseCalcCredCOFINS.Location = new Point(90, 97);
            this.lblCodBaseCalcCredCOFINS.Name = "lblCodBaseCalcCredCOFINS";
            this.lblCodBaseCalcCredCOFINS.Size = new Size(31, 18);
            this.lblCodBaseCalcCredCOFINS.TabIndex = 28;
            this.lblCodBaseCalcCredCOFINS.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDescBaseCalcCredCOFINS
            // 
            this.lblDescBaseCalcCredCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblDescBaseCalcCredCOFINS.Location = new Point(13, 121);
            this.lblDescBaseCalcCredCOFINS.Name = "lblDescBaseCalcCredCOFINS";
            this.lblDescBaseCalcCredCOFINS.Size = new Size(370, 18);
            this.lblDescBaseCalcCredCOFINS.TabIndex = 29;
            // 
            // txtIdBaseCalcCredCOFINS
            // 
            this.txtIdBaseCalcCredCOFINS.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 599);
            this.txtIdBaseCalcCredCOFINS.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdBaseCalcCredCOFINS.AutoFormat = false;
            this.txtIdBaseCalcCredCOFINS.AutoSelectNextControl = false;
            this.txtIdBaseCalcCredCOFINS.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtIdBaseCalcCredCOFINS.DestacaValorNegativo = false;
            this.txtIdBaseCalcCredCOFINS.Location = new Point(13, 97);
            this.txtIdBaseCalcCredCOFINS.MaxLength = 5;
            this.txtIdBaseCalcCredCOFINS.Name = "txtIdBaseCalcCredCOFINS";
            this.txtIdBaseCalcCredCOFINS.SelectedColor = SystemColors.Info;
            this.txtIdBaseCalcCredCOFINS.ShortcutsEnabled = false;
            this.txtIdBaseCalcCredCOFINS.Size = new Size(39, 20);
            this.txtIdBaseCalcCredCOFINS.TabIndex = 26;
            this.txtIdBaseCalcCredCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtIdBaseCalcCredCOFINS.UnSelectedColor = SystemColors.Window;
            this.txtIdBaseCalcCredCOFINS.KeyDown += new KeyEventHandler(this.txtIdBaseCalcCredCOFINS_KeyDown);
            this.txtIdBaseCalcCredCOFINS.Leave += new EventHandler(this.txtIdBaseCalcCredCOFINS_Leave);
            // 
            // btnPesquisaBaseCalcCOFINS
            // 
            this.btnPesquisaBaseCalcCOFINS.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaBaseCalcCOFINS.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesquisaBaseCalcCOFINS.Location = new Point(58, 95);
            this.btnPesquisaBaseCalcCOFINS.Name = "btnPesquisaBaseCalcCOFINS";
            this.btnPesquisaBaseCalcCOFINS.Size = new Size(24, 24);
            this.btnPesquisaBaseCalcCOFINS.TabIndex = 27;
            this.btnPesquisaBaseCalcCOFINS.UseVisualStyleBackColor = true;
            this.btnPesquisaBaseCalcCOFINS.Click += new EventHandler(this.btnBaseCalcCredCOFINS_Click);
            // 
            // lblBaseCalcCredCOFINS
            // 
            this.lblBaseCalcCredCOFINS.AutoSize = true;
            this.lblBaseCalcCredCOFINS.Location = new Point(10, 80);
            this.lblBaseCalcCredCOFINS.Name = "lblBaseCalcCredCOFINS";
            this.lblBaseCalcCredCOFINS.Size = new Size(138, 13);
            this.lblBaseCalcCredCOFINS.TabIndex = 25;
            this.lblBaseCalcCredCOFINS.Text = "Base de Cálculo do Crédito:";
            // 
            // lblCodCstCOFINS
            // 
            this.lblCodCstCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblCodCstCOFINS.Location = new Point(90, 32);
            this.lblCodCstCOFINS.Name = "lblCodCstCOFINS";
            this.lblCodCstCOFINS.Size = new Size(31, 18);
            this.lblCodCstCOFINS.TabIndex = 23;
            this.lblCodCstCOFINS.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDescricaoCstCOFINS
            // 
            this.lblDescricaoCstCOFINS.BorderStyle = BorderStyle.Fixed3D;
            this.lblDescricaoCstCOFINS.Location = new Point(13, 54);
            this.lblDescricaoCstCOFINS.Name = "lblDescricaoCstCOFINS";
            this.lblDescricaoCstCOFINS.Size = new Size(370, 18);
            this.lblDescricaoCstCOFINS.TabIndex = 24;
            // 
            // txtIdCstCOFINS
            // 
            this.txtIdCstCOFINS.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 614);
            this.txtIdCstCOFINS.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIdCstCOFINS.AutoFormat = false;
            this.txtIdCstCOFINS.AutoSelectNextControl = false;
            this.txtIdCstCOFINS.AutoTypeValue = enmAutoTypeValue.Integer;
            this.txtIdCstCOFINS.DestacaValorNegativo = false;
            this.txtIdCstCOFINS.Location = new Point(13, 30);
            this.txtIdCstCOFINS.MaxLength = 5;
            this.txtIdCstCOFINS.Name = "txtIdCstCOFINS";
            this.txtIdCstCOFINS.SelectedColor = SystemColors.Info;
            this.txtIdCstCOFINS.ShortcutsEnabled = false;
            this.txtIdCstCOFINS.Size = new Size(39, 20);
            this.txtIdCstCOFINS.TabIndex = 21;
            this.txtIdCstCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtIdCstCOFINS.UnSelectedColor = SystemColors.Window;
            this.txtIdCstCOFINS.KeyDown += new KeyEventHandler(this.txtIdCstCOFINS_KeyDown);
            this.txtIdCstCOFINS.Leave += new EventHandler(this.txtIdCstCOFINS_Leave);
            // 
            // btnPesquisaCstCOFINS
            // 
            this.btnPesquisaCstCOFINS.BackgroundImage = global::ELVABEX.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaCstCOFINS.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesquisaCstCOFINS.Location = new Point(58, 28);
            this.btnPesquisaCstCOFINS.Name = "btnPesquisaCstCOFINS";
            this.btnPesquisaCstCOFINS.Size = new Size(24, 24);
            this.btnPesquisaCstCOFINS.TabIndex = 22;
            this.btnPesquisaCstCOFINS.UseVisualStyleBackColor = true;
            this.btnPesquisaCstCOFINS.Click += new EventHandler(this.btnPesquisaCstCOFINS_Click);
            // 
            // lblCstTipoCOFINS
            // 
            this.lblCstTipoCOFINS.AutoSize = true;
            this.lblCstTipoCOFINS.Location = new Point(10, 11);
            this.lblCstTipoCOFINS.Name = "lblCstTipoCOFINS";
            this.lblCstTipoCOFINS.Size = new Size(31, 13);
            this.lblCstTipoCOFINS.TabIndex = 20;
            this.lblCstTipoCOFINS.Text = "CST:";
            // 
            // txtValorCOFINS
            // 
            this.txtValorCOFINS.AsDateTime = new DateTime(2011, 10, 11, 10, 20, 34, 645);
            this.txtValorCOFINS.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtValorCOFINS.AutoSelectNextControl = false;
            this.txtValorCOFINS.AutoTypeValue = enmAutoTypeValue.Decimal;
            this.txtValorCOFINS.DestacaValorNegativo = false;
            this.txtValorCOFINS.Enabled = false;
            this.txtValorCOFINS.Location = new Point(193, 244);
            this.txtValorCOFINS.MaxLength = 15;
            this.txtValorCOFINS.Name = "txtValorCOFINS";
            this.txtValorCOFINS.SelectedColor = SystemColors.Info;
            this.txtValorCOFINS.ShortcutsEnabled = false;
            this.txtValorCOFINS.Size = new Size(82, 20);
            this.txtValorCOFINS.TabIndex = 38;
            this.txtValorCOFINS.Text = "0,00";
            this.txtValorCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtValorCOFINS.UnSelectedColor = SystemColors.Window;
            // 
            // lblCofins
            // 
            this.lblCofins.BackColor = Color.LightSalmon;
            this.lblCofins.Font = new Font("Courier New", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCofins.Location = new Point(10, 243);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new Size(373, 24);
            this.lblCofins.TabIndex = 37;
            this.lblCofins.Text = "- Valor                R$              % ";
            this.lblCofins.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.LightSalmon;
            this.label1.Font = new Font("Courier New", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 219);
            this.label1.Name = "label1";
            this.label1.Size = new Size(373, 24);
            this.label1.TabIndex = 35;
            this.label1.Text = "- Base de Cálculo                     R$";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmNotaFiscalItemCOFINS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(423, 343);
            this.Name = "frmNotaFiscalItemCOFINS";
            this.Text = "COFINS";
            this.Load += new EventHandler(this.frmNotaFiscalItemCOFINS_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }

    #endregion Classes
}
