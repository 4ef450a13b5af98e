/*
 * Edits the PIS tax data of one purchase-invoice item, as either the credit or the debit side
 * chosen by the caller. The constructor caches whether the company calculates PIS/COFINS credit
 * and fills the three lookups (CST, credit calculation base, credit type) from the InfoItemPIS it
 * is given; the Load handler then fills the amount boxes and enables controls. Each lookup follows
 * the same path: Enter or Leave on an ID box, or its search button, runs a Pesquisar method that
 * clears the fields, opens a search dialog when no ID is given, checks the row and moves focus to
 * the next box. Amount edits call CalcularCampos, which writes base and percentage into InfoPis.
 * ToConfirm writes the final values back into InfoPis.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class frmNotaFiscalItemPIS : mdlBaseEdit
    {
        /// <summary>
        /// Company record from the caller; its CODLOJA and REGIME_TRIBUTACAO decide which checks
        /// and fields apply.
        /// </summary>
        Draberix.Solus.Structs.stcEmpresa _EMPRESA;
        /// <summary>
        /// The constructor replaces this default with the caller's object; CalcularCampos and
        /// ToConfirm write into it, and the caller reads it back.
        /// </summary>
        public InfoItemPIS InfoPis = new InfoItemPIS();
        /// <summary>
        /// Chooses whether the credit fields (…CredPIS) or the debit fields (…DebPIS) of InfoPis
        /// are read and written.
        /// </summary>
        private enmCredDeb enmCredDeb;
        /// <summary>
        /// Set by the Load handler so the next TextChanged of the percentage box is skipped instead
        /// of calling CalcularCampos.
        /// </summary>
        private bool configDecimais;
        /// <summary>
        /// Cached once in the constructor; controls the enabling of the credit lookups and whether
        /// the base amount is kept or forced to 0.
        /// </summary>
        private bool apuraCredDebEmpresa = false;

        public frmNotaFiscalItemPIS(Draberix.Solus.Structs.stcEmpresa empresa, InfoItemPIS info, enmCredDeb enm)
        {
            this._EMPRESA = empresa;
            this.InfoPis = info;
            this.enmCredDeb = enm;
            InitializeComponent();

            // Must run before EventLoad and before Load, since HabilitarControles, CalcularCampos
            // and ToConfirm all read this flag.
            apuraCredDebEmpresa = Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt());
            // Runs before the Load event, so the lookup labels are already filled when the form
            // first shows.
            EventLoad(info);
        }

        /// <summary>
        /// Resolves a PIS CST by its ID; with codigo &lt;= 0 the user picks one in a search dialog
        /// first. MostraMensagem false keeps lookups on load silent, so a stored invalid CST just
        /// leaves the fields empty.
        /// </summary>
        private void PesquisarCST(int codigo, bool MostraMensagem)
        {
            // Clearing first means any failed or cancelled lookup leaves the CST fields blank
            // rather than showing stale data.
            txtIdCstPis.Text = "";
            lblCodCstPis.Text = "";
            lblDescricaoCstPis.Text = "";

            try
            {
                string sql = "SELECT ID_FIS_CST_PIS,COD_CST_PIS,DESCRICAO FROM FIS_CST_PIS";

                if (codigo <= 0)
                {
                    AdvancedQuery Pesquisa = new AdvancedQuery(Global.db, Name, "PesquisaCSTPIS");
                    Pesquisa.Sql = sql;
                    Pesquisa.Table = " FIS_CST_PIS";
                    // Restricts the search list to CSTs of type E or with no type, the same rule
                    // CSTEntrada applies to typed IDs.
                    Pesquisa.AditionalFilter = " (TIPOES = " + Global.dbu.QuotedStr("E") + " OR TIPOES IS NULL) ";
                    Pesquisa.AddColumn("ID.", "ID_FIS_CST_PIS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Código", "COD_CST_PIS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (Pesquisa.Confirmed())
                    {
                        this.Update();
                        // If the dialog is cancelled codigo stays 0, so the block below is skipped
                        // and the fields stay cleared.
                        codigo = Pesquisa.ID != null ? Pesquisa.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    // A typed ID is checked both for existence and for entry type; only one that
                    // passes both fills the fields.
                    if (ExisteCST(codigo))
                    {
                        if (CSTEntrada(codigo))
                        {
                            System.Data.DataSet ds = Global.db.AsDataset(sql + " WHERE ID_FIS_CST_PIS = " + codigo);
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                txtIdCstPis.AsInt = ConvertValue.ToInt("ID_FIS_CST_PIS", ds);
                                lblCodCstPis.Text = ConvertValue.ToString("COD_CST_PIS", ds);
                                lblDescricaoCstPis.Text = ConvertValue.ToString("DESCRICAO", ds);

                                // On success focus moves on to the calculation-base lookup,
                                // keeping the keyboard flow in screen order.
                                txtIdBaseCalcCredPis.Select();
                                txtIdBaseCalcCredPis.SelectAll();
                            }
                        }
                        else
                        {
                            if (MostraMensagem)
                            {
                                Msg.Warning("CST de PIS não corresponde ao tipo de Entrada.");
                                txtIdCstPis.Select();
                                txtIdCstPis.SelectAll();
                            }
                        }
                    }
                    else
                    {
                        if (MostraMensagem)
                        {
                            Msg.Warning("CST de PIS inexistente.");
                            txtIdCstPis.Select();
                            txtIdCstPis.SelectAll();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any exception is logged and swallowed; the fields remain in the cleared state.
                Global.le.Save(Ex);
            }
        }

        /// <summary>
        /// Counts rows with that ID; true for any count above 0. Also used by faltaPreencher on the
        /// value in the CST box.
        /// </summary>
        private bool ExisteCST(int codigoCST)
        {
            return Global.db.SQL("SELECT COUNT(*) FROM FIS_CST_PIS WHERE ID_FIS_CST_PIS = " + codigoCST).ToInt() > 0;
        }

        private bool CSTEntrada(int codigoCST)
        {
            // The returned TIPOES is compared as text: "E" or an empty result counts as an entry
            // CST, for example "S" is rejected.
            string resutado = Global.db.SQL("SELECT TIPOES FROM FIS_CST_PIS WHERE ID_FIS_CST_PIS = " + codigoCST).ToString();
            return resutado == "E" || string.IsNullOrEmpty(resutado);
        }

        /// <summary>
        /// Same clear, search, fill pattern as PesquisarCST, without the existence and entry-type
        /// checks: a typed ID with no row just leaves the fields cleared.
        /// </summary>
        private void PesquisarBaseCalculoCreditoPIS(int codigo)
        {
            txtIdBaseCalcCredPis.Text = "";
            lblCodBaseCalcCredPis.Text = "";
            lblDescBaseCalcCredPis.Text = "";

            try
            {
                string sql = "SELECT ID_BASE_CALCULO_CREDITO_PIS_COFINS, COD_BASE_CALCULO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_BASE_CALCULO_CREDITO_PIS_COFINS ";

                if (codigo <= 0)
                {
                    AdvancedQuery Pesquisa = new AdvancedQuery(Global.db, Name, "PesquisaBaseCalcCreditoPISCOFINS");
                    Pesquisa.Sql = sql;
                    Pesquisa.Table = " FIS_CST_PIS";
                    Pesquisa.AddColumn("ID.", "ID_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Código", "COD_BASE_CALCULO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (Pesquisa.Confirmed())
                    {
                        this.Update();
                        codigo = Pesquisa.ID != null ? Pesquisa.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    System.Data.DataSet ds = Global.db.AsDataset(sql + " WHERE ID_BASE_CALCULO_CREDITO_PIS_COFINS = " + codigo);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtIdBaseCalcCredPis.AsInt = ConvertValue.ToInt("ID_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        lblCodBaseCalcCredPis.Text = ConvertValue.ToString("COD_BASE_CALCULO_CREDITO_PIS_COFINS", ds);
                        lblDescBaseCalcCredPis.Text = ConvertValue.ToString("DESCRICAO", ds);

                        // After a valid base is chosen, focus moves to the credit-type lookup.
                        txtIdTipoCredApurPis.Select();
                        txtIdTipoCredApurPis.SelectAll();
                    }
                }
            }
            catch (Exception Ex)
            {
                Global.le.Save(Ex);
            }
        }

        /// <summary>
        /// Same lookup pattern for the credit type computed in the period; an unknown ID leaves the
        /// fields empty.
        /// </summary>
        private void PesquisarTipoCreditoPIS(int codigo)
        {
            txtIdTipoCredApurPis.Text = "";
            lblCodTipoCredApurPis.Text = "";
            lblDescTipoCredApurPis.Text = "";

            try
            {
                string sql = "SELECT ID_TIPO_CREDITO_PIS_COFINS, COD_TIPO_CREDITO_PIS_COFINS, DESCRICAO FROM FIS_TIPO_CREDITO_PIS_COFINS ";

                if (codigo <= 0)
                {
                    AdvancedQuery Pesquisa = new AdvancedQuery(Global.db, Name, "PesquisaCSTPIS");
                    Pesquisa.Sql = sql;
                    Pesquisa.Table = " FIS_TIPO_CREDITO_PIS_COFINS";
                    Pesquisa.AddColumn("ID.", "ID_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Código", "COD_TIPO_CREDITO_PIS_COFINS", 60, HorizontalAlignment.Left);
                    Pesquisa.AddColumn("Descrição", "DESCRICAO", 503, HorizontalAlignment.Left);

                    if (Pesquisa.Confirmed())
                    {
                        this.Update();
                        codigo = Pesquisa.ID != null ? Pesquisa.ID.ToInt() : 0;
                    }
                }

                if (codigo > 0)
                {
                    System.Data.DataSet ds = Global.db.AsDataset(sql + " WHERE ID_TIPO_CREDITO_PIS_COFINS = " + codigo);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtIdTipoCredApurPis.AsInt = ConvertValue.ToInt("ID_TIPO_CREDITO_PIS_COFINS", ds);
                        lblCodTipoCredApurPis.Text = ConvertValue.ToString("COD_TIPO_CREDITO_PIS_COFINS", ds);
                        lblDescTipoCredApurPis.Text = ConvertValue.ToString("DESCRICAO", ds);

                        // The base amount box is disabled in the designer, so focus usually lands
                        // on the percentage box.
                        if (txtValorBaseTotal.Enabled) { txtValorBaseTotal.Select(); }
                        else { txtPorcentagemValorPIS.Select(); }
                    }
                }
            }
            catch (Exception Ex)
            {
                Global.le.Save(Ex);
            }
        }

        /// <summary>
        /// Only IDs above 0 are looked up, so an item with no stored CST, base or credit type keeps
        /// those fields empty.
        /// </summary>
        private void EventLoad(InfoItemPIS info)
        {
            if (InfoPis.IdCSTPIS > 0)
            {
                // Passes false so a stored CST that no longer exists or is not of entry type does
                // not raise a warning on open.
                PesquisarCST(info.IdCSTPIS, false);
            }

            if (InfoPis.IdBaseCalcCredPIS > 0)
            {
                PesquisarBaseCalculoCreditoPIS(info.IdBaseCalcCredPIS);
            }

            if (InfoPis.IdTipoCredPIS > 0)
            {
                PesquisarTipoCreditoPIS(info.IdTipoCredPIS);
            }
        }

        /// <summary>
        /// The shown PIS amount is read back from InfoPis after base and percentage are stored, so
        /// this method does no arithmetic itself. Example: editing a credit item with the flag
        /// false and 1000,00 in the base box stores VlrBaseCredPIS = 0.
        /// </summary>
        private void CalcularCampos()
        {
            // In view mode the stored base is shown unchanged. When editing, the base is forced to
            // 0 unless the company calculates PIS/COFINS credit. It goes to this dialog's mode
            // only, so a debit dialog leaves the credit base alone.
            decimal vlrBase;
            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                vlrBase = txtValorBaseTotal.AsDecimal;
            }
            else
            {
                vlrBase = apuraCredDebEmpresa ? txtValorBaseTotal.AsDecimal : 0;
            }

            if (this.enmCredDeb == enmCredDeb.Crédito)
            {
                InfoPis.VlrBaseCredPIS = vlrBase;
                InfoPis.PercValorCredPIS = txtPorcentagemValorPIS.AsDecimal;
                txtValorPIS.AsDecimal = InfoPis.VlrCredPIS;
            }
            else
            {
                InfoPis.VlrBaseDebPIS = vlrBase;
                InfoPis.PercValorDebPIS = txtPorcentagemValorPIS.AsDecimal;
                txtValorPIS.AsDecimal = InfoPis.VlrDebPIS;
            }
        }

        /// <summary>
        /// The two credit lookups follow the company flag; in view mode the whole tab and the
        /// confirm button are disabled so nothing can be edited or saved.
        /// </summary>
        private void HabilitarControles()
        {
            txtIdBaseCalcCredPis.Enabled = lblCodBaseCalcCredPis.Enabled = lblDescBaseCalcCredPis.Enabled
                = btnPesquisaBaseCalcPIS.Enabled = apuraCredDebEmpresa;
            txtIdTipoCredApurPis.Enabled = lblCodTipoCredApurPis.Enabled = lblDescTipoCredApurPis.Enabled
                = btnPesquisaCredPeriodo.Enabled = apuraCredDebEmpresa;
            tcEdit.Enabled = btnConfirmar.Enabled = !(StatusForm == enmStatusForm.sfVisualizando);
        }

        /// <summary>
        /// Appends one line per missing item to Message and returns true when Message is not empty
        /// afterwards, which includes text already in Message on entry. The checks run the same way
        /// in credit and debit mode.
        /// </summary>
        public bool faltaPreencher(ref string Message)
        {
            bool retorno = false;

            // Only for tax regime 3 is the CST checked; an empty CST box reads as 0, which
            // ExisteCST reports as missing.
            if (_EMPRESA.REGIME_TRIBUTACAO == 3)
            {
                if (!ExisteCST(txtIdCstPis.AsInt))
                    Message += " - PIS (CST de Crédito inexistente)\n";
                else if (!CSTEntrada(txtIdCstPis.AsInt))
                    Message += " - PIS (CST não corresponde ao tipo de Entrada)\n";
            }

            // Queries the company setting again rather than using apuraCredDebEmpresa; when it is
            // on, both credit lookups must hold an ID above 0.
            if (Empresa.ApuraCredPisCofins(_EMPRESA.CODLOJA.ToInt()))
            {
                if (txtIdTipoCredApurPis.AsInt <= 0)
                {
                    Message = Message + " - PIS (Tipo de Crédito apurado no período)\n";
                }
                if (txtIdBaseCalcCredPis.AsInt <= 0)
                {
                    Message = Message + " - PIS (Base de Cálculo do Crédito)\n";
                }
            }

            if (Message.Length > 0) retorno = true; else retorno = false;

            return retorno;
        }

        /// <summary>
        /// Debit mode: the three lookups are cleared and disabled, and the caption gets a suffix,
        /// so only the percentage stays editable.
        /// </summary>
        private void FormularioDebito()
        {
            this.Text += " - Débito";

            txtIdCstPis.Text = "";
            lblCodCstPis.Text = "";
            lblDescricaoCstPis.Text = "";
            txtIdCstPis.Enabled = false;
            lblCodCstPis.Enabled = false;
            lblDescricaoCstPis.Enabled = false;
            btnPesquisaCstPis.Enabled = false;

            txtIdBaseCalcCredPis.Text = "";
            lblCodBaseCalcCredPis.Text = "";
            lblDescBaseCalcCredPis.Text = "";
            txtIdBaseCalcCredPis.Enabled = false;
            lblCodBaseCalcCredPis.Enabled = false;
            lblDescBaseCalcCredPis.Enabled = false;
            btnPesquisaBaseCalcPIS.Enabled = false;

            txtIdTipoCredApurPis.Text = "";
            lblCodTipoCredApurPis.Text = "";
            lblDescTipoCredApurPis.Text = "";
            txtIdTipoCredApurPis.Enabled = false;
            lblCodTipoCredApurPis.Enabled = false;
            lblDescTipoCredApurPis.Enabled = false;
            btnPesquisaCredPeriodo.Enabled = false;
            // Overrides the focus set on the CST box in the Load handler, since that box is now
            // disabled.
            txtPorcentagemValorPIS.Select();
        }

        // overridings
        public override void ToConfirm()
        {
            // All three IDs are written in either mode; in debit mode the boxes were cleared by
            // FormularioDebito.
            InfoPis.IdBaseCalcCredPIS = txtIdBaseCalcCredPis.AsInt;
            InfoPis.IdCSTPIS = txtIdCstPis.AsInt;
            InfoPis.IdTipoCredPIS = txtIdTipoCredApurPis.AsInt;

            if (this.enmCredDeb == enmCredDeb.Crédito)
            {
                InfoPis.PercValorCredPIS = txtPorcentagemValorPIS.AsDecimal;
                // Unlike CalcularCampos there is no view-mode branch here; confirm is disabled in
                // view mode by HabilitarControles.
                InfoPis.VlrBaseCredPIS = apuraCredDebEmpresa ? txtValorBaseTotal.AsDecimal : 0;
            }
            else
            {
                InfoPis.PercValorDebPIS = txtPorcentagemValorPIS.AsDecimal;
                InfoPis.VlrBaseDebPIS = apuraCredDebEmpresa ? txtValorBaseTotal.AsDecimal : 0;
            }

            // Sets the result before the base class runs its own confirm step.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            base.ToConfirm();
        }

        private void frmItemPIS_Load(object sender, EventArgs e)
        {
            // Raised just before AmountOfDecimals changes so the first TextChanged of the
            // percentage box does not call CalcularCampos.
            configDecimais = true;
            txtPorcentagemValorPIS.AmountOfDecimals = Global.par.Geral.DigitsPercentual;

            // Picks the stored base and percentage from the credit or debit fields according to
            // the dialog mode.
            decimal vlrBasePIS = this.enmCredDeb == enmCredDeb.Crédito ? InfoPis.VlrBaseCredPIS : InfoPis.VlrBaseDebPIS;
            decimal percentPIS = this.enmCredDeb == enmCredDeb.Crédito ? InfoPis.PercValorCredPIS : InfoPis.PercValorDebPIS;

            // Runs before the values are filled so the enabled state is in place when
            // CalcularCampos and focus changes run.
            HabilitarControles();

            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                txtValorBaseTotal.AsDecimal = vlrBasePIS;
            }
            else
            {
                // Outside view mode the base shown is 0 when the company does not calculate
                // PIS/COFINS credit, the same rule CalcularCampos applies.
                txtValorBaseTotal.AsDecimal = apuraCredDebEmpresa ? vlrBasePIS : 0;
            }


            txtPorcentagemValorPIS.AsDecimal = percentPIS;
            txtValorPIS.AsDecimal = this.enmCredDeb == enmCredDeb.Crédito ? InfoPis.VlrCredPIS : InfoPis.VlrDebPIS;

            // Called after all boxes are set, so InfoPis and the shown PIS amount agree with what
            // is on screen.
            CalcularCampos();
            txtIdCstPis.Select();
            // FormularioDebito must run after the focus call above, since it disables the CST box
            // and moves focus to the percentage.
            if (this.enmCredDeb == enmCredDeb.Débito)
            {
                this.FormularioDebito();
            }
            else
            {
                this.Text += " - Crédito";
            }
        }

        private void btnPesquisaCstPis_Click(object sender, EventArgs e)
        {
            this.PesquisarCST(0, true);
        }

        /// <summary>
        /// A positive ID is looked up again with warnings on; zero or empty clears the CST fields.
        /// </summary>
        private void txtIdCstPis_Leave(object sender, EventArgs e)
        {
            if (txtIdCstPis.AsInt > 0)
            {
                PesquisarCST(txtIdCstPis.AsInt, true);
            }
            else
            {
                txtIdCstPis.Text = "";
                lblCodCstPis.Text = "";
                lblDescricaoCstPis.Text = "";
            }
        }

        /// <summary>
        /// Enter with an ID moves focus on, and the Leave handler then validates it; Enter on an
        /// empty box opens the search dialog.
        /// </summary>
        private void txtIdCstPis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtIdCstPis.AsInt > 0)
                {
                    // Skips the calculation-base box when the company flag has it disabled.
                    if (txtIdBaseCalcCredPis.Enabled) { txtIdBaseCalcCredPis.Select(); }
                    else { txtPorcentagemValorPIS.Select(); }
                }
                else
                {
                    btnPesquisaCstPis_Click(sender, new EventArgs());
                }
            }
        }

        private void btnBaseCalcCredPis_Click(object sender, EventArgs e)
        {
            this.PesquisarBaseCalculoCreditoPIS(0);
        }

        /// <summary>
        /// Same rule as the CST box: positive ID is looked up, otherwise the base fields are
        /// cleared.
        /// </summary>
        private void txtIdBaseCalcCredPis_Leave(object sender, EventArgs e)
        {
            if (txtIdBaseCalcCredPis.AsInt > 0)
            {
                PesquisarBaseCalculoCreditoPIS(txtIdBaseCalcCredPis.AsInt);
            }
            else
            {
                txtIdBaseCalcCredPis.Text = "";
                lblCodBaseCalcCredPis.Text = "";
                lblDescBaseCalcCredPis.Text = "";
            }
        }

        /// <summary>
        /// Enter with an ID moves to the credit-type box; Enter on an empty box opens the search.
        /// </summary>
        private void txtIdBaseCalcCredPis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtIdBaseCalcCredPis.AsInt > 0)
                {
                    txtIdTipoCredApurPis.Select();
                }
                else
                {
                    btnBaseCalcCredPis_Click(sender, new EventArgs());
                }
            }
        }

        private void btnTipoCredApurPis_Click(object sender, EventArgs e)
        {
            this.PesquisarTipoCreditoPIS(0);
        }

        /// <summary>
        /// Positive ID is looked up, otherwise the credit-type fields are cleared.
        /// </summary>
        private void txtIdTipoCredApurPis_Leave(object sender, EventArgs e)
        {
            if (txtIdTipoCredApurPis.AsInt > 0)
            {
                PesquisarTipoCreditoPIS(txtIdTipoCredApurPis.AsInt);
            }
            else
            {
                txtIdTipoCredApurPis.Text = "";
                lblCodTipoCredApurPis.Text = "";
                lblDescTipoCredApurPis.Text = "";
            }
        }

        /// <summary>
        /// Enter with an ID moves to the base amount if enabled, else to the percentage; Enter on
        /// an empty box opens the search.
        /// </summary>
        private void txtIdTipoCredApurPis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtIdTipoCredApurPis.AsInt > 0)
                {
                    if (txtValorBaseTotal.Enabled) { txtValorBaseTotal.Select(); }
                    else { txtPorcentagemValorPIS.Select(); }
                }
                else
                {
                    btnTipoCredApurPis_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Every edit after the first skipped one recalculates, so InfoPis tracks the percentage as
        /// it is typed.
        /// </summary>
        private void txtPorcentagemValorPIS_TextChanged(object sender, EventArgs e)
        {
            if (configDecimais)
            {
                configDecimais = false;
            }
            else
            {
                CalcularCampos();
            }
        }

        /// <summary>
        /// Enter in the percentage, the last input, sends focus to the confirm button.
        /// </summary>
        private void txtPorcentagemValorPIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Changes to the base amount, including those set in the Load handler, write the base into
        /// InfoPis and refresh the PIS amount.
        /// </summary>
        private void txtValorBaseTotal_TextChanged(object sender, EventArgs e)
        {
            CalcularCampos();
        }
    }
}
