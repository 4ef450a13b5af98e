/*
 * Implements a product-sending dialog with three independent jobs: exporting text files for
 * scales, refreshing the TERM_CONSULTA table used by consultation terminals, and sending changed
 * products to the PDV. On load, the option checkboxes and radio buttons are restored from saved
 * configuration, and the last-send and change dates are read from CFG_STV; on close, the options
 * are written back. ToConfirm runs each checked job in turn, collects failure messages in one
 * string, and shows a single summary at the end. The terminal job tracks its own cutoff in
 * PARAM_COMPRAS, so a partial send only picks up products changed since the previous run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Framework.Data;
using Draberix.Solus.EnviaProdPDV;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;


namespace ELVABEX
{
    public class frmEnviaProdutos : mdlBaseEdit
    {
        private GroupBox groupBox2;
        /// <summary>
        /// Cutoff date passed to the PDV sender; it is editable only while cbPDV is checked.
        /// </summary>
        private DateTimePicker dtAtu;
        private Label label1;
        private CheckBox cbPDV;
        private GroupBox groupBox1;
        private RadioButton rbMGV;
        private RadioButton rbFilizola;
        private CheckBox cbExportBalanca;
        private ProgressBar pbPercent;
        private Label lblTextProgress;
        private GroupBox groupBox3;
        private RadioButton rbTermParcial;
        private RadioButton rbTermCompleto;
        private CheckBox cbTermConsulta;
        private Label label2;
        private Label lblDtUltimoEnvio;
        private IContainer components = null;


        public frmEnviaProdutos()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Enables the scale choices only while exporting is on, and selects Filizola if neither
        /// radio button is set, so ToConfirm always has a scale to export to.
        /// </summary>
        private void cbExportBalanca_CheckedChanged(object sender, EventArgs e)
        {
            rbFilizola.Enabled = cbExportBalanca.Checked;
            rbMGV.Enabled = cbExportBalanca.Checked;
            if (cbExportBalanca.Checked == true && rbFilizola.Checked == false && rbMGV.Checked == false)
            {
                rbFilizola.Checked = true;
            }
        }

        private void cbPDV_CheckedChanged(object sender, EventArgs e)
        {
            dtAtu.Enabled = cbPDV.Checked;
        }

        /// <summary>
        /// A WParam of 27 is the Escape key code, matching the "Sair Esc" caption, so Esc cancels
        /// the form; the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((int)msg.WParam == 27)
            {
                this.ToCancel();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the stored value as raw text; the label shows it exactly as the database returns
        /// it.
        /// </summary>
        private string getUltimoEnvioProd()
        {
            return Global.db.SQL("SELECT DTULTIMOENVIOPROD FROM CFG_STV").ToString();
        }
        
        /// <summary>
        /// Each config key is read with the control's current state as its default, so a key that
        /// is missing leaves the designer value unchanged.
        /// </summary>
        private void frmEnviaProdutos_Load(object sender, EventArgs e)
        {
            try
            {
                cbExportBalanca.Checked = Global.Config.Key("DadosBalanca", cbExportBalanca.Checked).ToBool();
                rbFilizola.Checked = Global.Config.Key("Filizola", rbFilizola.Checked).ToBool();
                rbMGV.Checked = Global.Config.Key("MGV", rbMGV.Checked).ToBool();

                cbTermConsulta.Checked = Global.Config.Key("TermConsulta", cbTermConsulta.Checked).ToBool();
                rbTermCompleto.Checked = Global.Config.Key("TermCompleto", cbTermConsulta.Checked).ToBool();
                rbTermParcial.Checked = Global.Config.Key("TermParcial", cbTermConsulta.Checked).ToBool();

                cbPDV.Checked = Global.Config.Key("PDV", cbPDV.Checked).ToBool();
                // Failures while reading configuration or the last-send date are only logged, so
                // the form still opens.
                lblDtUltimoEnvio.Text = getUltimoEnvioProd();
            }
            catch (Exception ex)
            {
                Global.le.Save(ex);
            }

            btnCancelar.Text = "Sair Esc";

            // This read sits outside the try block, so an exception here propagates out of the
            // load handler.
            dtAtu.Value = Global.db.SQL("SELECT DH_ALTER_PROD FROM CFG_STV").ToString().ToDateTime();
            // The handlers are called directly because CheckedChanged fires only when a value
            // actually changes; if a loaded value equals the default, the enabled state would
            // otherwise never be synced.
            cbExportBalanca_CheckedChanged(sender, e);
            cbTermConsulta_CheckedChanged(sender, e);
            cbPDV_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Persists every option, including radio buttons that are disabled, so the next load
        /// restores the same selection.
        /// </summary>
        private void frmEnviaProdutos_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Global.Config.EditKey("DadosBalanca", cbExportBalanca.Checked);
                Global.Config.EditKey("Filizola", rbFilizola.Checked);
                Global.Config.EditKey("MGV", rbMGV.Checked);

                Global.Config.EditKey("TermConsulta", cbTermConsulta.Checked);
                Global.Config.EditKey("TermCompleto", rbTermCompleto.Checked);
                Global.Config.EditKey("TermParcial", rbTermParcial.Checked);

                Global.Config.EditKey("PDV", cbPDV.Checked);
                // EditKey only stages values; nothing is stored until Save is called here.
                Global.Config.Save();
            }
            catch(Exception ex)
            {
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// Copies product prices into TERM_CONSULTA for products changed at or after a cutoff, then
        /// moves the cutoff forward, reporting per-row progress on the given bar.
        /// </summary>
        private void EnviaDadosTerminalConsulta(ProgressBar Progress)
        {
            DateTime dtServidor = new DateTime(), dtUltimo = new DateTime();            

            try
            {
                dtServidor = Global.db.DateTimeServer();

                string sConsulta = Global.db.SQL("SELECT DH_TERM_CONSULTA FROM PARAM_COMPRAS").ToString();
                dtUltimo = DateTime.Now;
                // Today's date, quoted in the database's format, is used to pick promotions that
                // are in force now.
                string sDataHoraAtual = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtServidor));
                string sDataHoraInclusion = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, dtServidor));

                // With no stored cutoff, the date goes back a century so every product counts as
                // changed.
                if (sConsulta == "")
                {
                    dtUltimo = DateTime.Now.AddYears(-100);
                }
                else
                {
                    dtUltimo = sConsulta.ToDateTime();
                }

                // A complete send ignores the stored cutoff and later empties the table before
                // reloading it.
                if (rbTermCompleto.Checked)
                {
                    dtUltimo = DateTime.Now.AddYears(-100);
                }

                // Products keep the change date and change time in separate columns, so they are
                // joined into one value to compare with the cutoff.
                string sDataHora = Global.db.getDateTimeConcatenado("P.DTALTER", "P.HRALTER");

                // The first branch selects products by their main barcode, and the second repeats
                // the same data under each alternate barcode from CDALTERNATIVO. The left join
                // adds a promotional price only for promotions that are open, have started, and
                // either have not ended or are marked 'S' with no end date. ORDER BY 1 sorts by
                // barcode.
                string sSql = " SELECT P.CODBARRA, CAST(P.DESCRNF AS VARCHAR(40)) AS DESCRICAO, " +
                       " P.PRECOVEND, R.PRECOPROMO, P.INATIVO " +
                       " FROM CDPRODUTOS P LEFT OUTER JOIN CDPROMOCAOITEM R ON " +
                       " R.CODBARRA = P.CODBARRA AND (STATUS = 'AB' OR STATUS IS NULL) " +
                       " AND R.DATADE <= " + sDataHoraAtual +
                       " AND (R.DATAATE >= " + sDataHoraAtual + " OR ((R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL)))" +
                       " WHERE " + sDataHora + " >= " +
                       Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateTime, dtUltimo)) +
                       " UNION ALL " +
                       " SELECT A.BARRA AS CODBARRA, CAST(P.DESCRNF AS VARCHAR(40)) AS DESCRICAO, " +
                       " P.PRECOVEND, R.PRECOPROMO, P.INATIVO " +
                       " FROM CDALTERNATIVO A INNER JOIN CDPRODUTOS P ON P.CODBARRA = A.CODBARRA LEFT OUTER JOIN CDPROMOCAOITEM R ON " +
                       " R.CODBARRA = P.CODBARRA AND (STATUS = 'AB' OR STATUS IS NULL) " +
                       " AND R.DATADE <= " + sDataHoraAtual +
                       " AND (R.DATAATE >= " + sDataHoraAtual + " OR ((R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL)))" +
                       " WHERE " + sDataHora + " >= " +
                       Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateTime, dtUltimo)) +
                       " ORDER BY 1";


                DataSet ds = Global.db.AsDataset(sSql);

                // When nothing has changed, the table is left untouched, but the cutoff below is
                // still advanced.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    if (rbTermCompleto.Checked)
                    {
                        Global.db.ToModify("DELETE FROM TERM_CONSULTA");
                    }

                    Draberix.Sql_Assistant.SqlAssistant sqlAss = new Draberix.Sql_Assistant.SqlAssistant(Global.db);

                    Progress.Minimum = 0;
                    Progress.Value = 0;
                    // Maximum equals the row count and Value is set to nAux + 1, so the bar
                    // reaches the end exactly on the last row.
                    Progress.Maximum = ds.Tables[0].Rows.Count;

                    Progress.Update();

                    for (int nAux = 0; nAux < ds.Tables[0].Rows.Count; nAux++)
                    {
                        Progress.Value = nAux + 1;
                        Progress.Update();
                        // Lets the form repaint and handle input during a long loop on the UI
                        // thread.
                        Application.DoEvents();

                        // A non-zero promotional price wins; otherwise the sale price is used. For
                        // example, PRECOPROMO 4.50 and PRECOVEND 5.90 gives 4.50, while PRECOPROMO
                        // 0 gives 5.90.
                        decimal nPreco = ConvertValue.ToDecimal("PRECOPROMO", nAux, ds) != 0 ? ConvertValue.ToDecimal("PRECOPROMO", nAux, ds) : ConvertValue.ToDecimal("PRECOVEND", nAux, ds);

                        sqlAss.Clear();
                        sqlAss.Table = "TERM_CONSULTA";

                        // Only rows with INATIVO 'N' are written; any other value removes that
                        // barcode from the terminal table.
                        if (ConvertValue.ToString("INATIVO", nAux, ds) == "N")
                        {
                            sqlAss.AddField("CODBARRA", ConvertValue.ToString("CODBARRA", nAux, ds));
                            sqlAss.AddField("DESCRICAO", ConvertValue.ToString("DESCRICAO", nAux, ds));
                            sqlAss.AddField("PRECO", nPreco);

                            int nCount = Global.db.SQL(" SELECT COUNT(*) FROM TERM_CONSULTA " +
                                    " WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", nAux, ds))).ToInt();

                            // One existing row is updated; several rows are deleted and replaced
                            // by one insert, so duplicates collapse to a single row; no existing
                            // row means a plain insert.
                            if (nCount == 1)
                            {
                                sqlAss.Update("WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", nAux, ds)));
                            }
                            else if (nCount > 1)
                            {
                                sqlAss.Delete("WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", nAux, ds)));
                                sqlAss.Insert();
                            }
                            else
                            {
                                sqlAss.Insert();
                            }
                        }
                        else
                        {
                            sqlAss.Clear();
                            sqlAss.Delete("WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", nAux, ds)));
                        }
                    }

                    this.Update();
                }
                
                // The new cutoff is the server time at the start, minus ten minutes, so the next
                // partial send also rechecks products changed in that overlap window.
                Global.db.ToModify("UPDATE PARAM_COMPRAS SET DH_TERM_CONSULTA = " +
                    Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateTime, dtServidor.AddMinutes(-10))));             
            }
            catch(Exception ex)
            {                
                // Errors are logged here and rethrown, so the catch in ToConfirm around this call
                // adds an error message.
                Global.le.Save(ex);
                throw;
            }    
        }


        /// <summary>
        /// Runs the checked jobs in a fixed order: scales, then terminal, then PDV. Scale and
        /// terminal failures are caught and added to sResult, while the PDV block has no try block
        /// of its own.
        /// </summary>
        public override void ToConfirm()
        {

            string sResult = "";
            bool bPDV = false;

            if (cbExportBalanca.Checked == true)
            {
                try
                {
                    pbPercent.Value = 0;
                    // The export folder comes from the general parameters; a missing folder ends
                    // up in the catch below.
                    Balancas.ExportarTXT EXPTXT = new Balancas.ExportarTXT(Global.db, Global.par.Geral.PathArqDadosBalanca);
                    if (rbFilizola.Checked)
                    {
                        lblTextProgress.Text = "Exportando da balança Filizola...";
                        lblTextProgress.Update();
                        this.Update();
                        EXPTXT.ExportarFilizola(pbPercent);
                    }
                    else if (rbMGV.Checked)
                    {
                        lblTextProgress.Text = "Exportando da balança MGV...";
                        lblTextProgress.Update();
                        this.Update();
                        EXPTXT.ExportarMGV(pbPercent);
                    }
                }
                catch
                {
                    sResult += " - Não foi possível enviar corretamente os dados para a balança.\n Verifique as configurações do sistema ou se a pasta dos arquivos realmente existem.";
                }

            }

            if (cbTermConsulta.Checked)
            {
                try
                {
                    lblTextProgress.Text = "Enviando produtos para o terminal de consulta...";
                    // This method logs and rethrows errors, and they land in the catch here.
                    EnviaDadosTerminalConsulta(pbPercent);
                }
                catch
                {
                    sResult += " - Não foi possível enviar os produtos para o terminal de consulta.\n Tabela de dados é inválida ou não existe.";
                }
            }

            
            if (cbPDV.Checked)
            {
                lblTextProgress.Text = "Enviando produtos para o PDV...";
                pbPercent.Value = 0;
                var enviaProdutoPDV = new EnviaProdutoPDV(dtAtu.Value, Global.dbu, 
                    Global.db, pbPercent, true);

                // ApenasAtualizados sets bPDV through ref; the last-send date is stored and
                // redisplayed only on success.
                if (enviaProdutoPDV.ApenasAtualizados(ref bPDV))
                {
                    enviaProdutoPDV.atualizaDtEnvioCargaProd();
                    lblDtUltimoEnvio.Text = getUltimoEnvioProd();
                }
                else
                {
                    // bPDV set to true on failure means there was nothing to send, rather than a
                    // failure to build the load.
                    if (bPDV == true)
                        sResult += "Não existem produtos a serem atualizados";
                    else
                        sResult += "Não foi possivel gerar carga de produtos";
                }
            }

            lblTextProgress.Text = "";
            pbPercent.Value = 0;
            if (sResult == "")
            {
                Msg.Information("Operação realizada com sucesso!");
            }
            else
            {
                // When bPDV is true, the collected text is shown without the "concluded with
                // errors" prefix, including any scale or terminal messages.
                if (bPDV)
                    Msg.Warning(sResult);
                else
                    Msg.Warning("A Operação foi concluída com erros : \n" + sResult);
            }


        }

        /// <summary>
        /// The full and partial radio buttons can only be changed while the terminal export is
        /// checked.
        /// </summary>
        private void cbTermConsulta_CheckedChanged(object sender, EventArgs e)
        {
            rbTermCompleto.Enabled = cbTermConsulta.Checked;
            rbTermParcial.Enabled = cbTermConsulta.Checked;
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds the group boxes to the inherited tbGeneral tab. It also
        /// wires the three CheckedChanged handlers plus Load and FormClosed, which the rest of the
        /// form depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtAtu = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPDV = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbMGV = new System.Windows.Forms.RadioButton();
            this.rbFilizola = new System.Windows.Forms.RadioButton();
            this.cbExportBalanca = new System.Windows.Forms.CheckBox();
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.lblTextProgress = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbTermConsulta = new System.Windows.Forms.CheckBox();
            this.rbTermParcial = new System.Windows.Forms.RadioButton();
            this.rbTermCompleto = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDtUltimoEnvio = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox3);
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.cbExportBalanca);
            this.tbGeneral.Size = new System.Drawing.Size(289, 310);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(297, 336);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(215, 395);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(119, 395);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDtUltimoEnvio);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtAtu);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbPDV);
            this.groupBox2.Location = new System.Drawing.Point(6, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 102);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PDV";
            // 
            // dtAtu
            // 
            this.dtAtu.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAtu.Location = new System.Drawing.Point(169, 42);
            this.dtAtu.Name = "dtAtu";
            this.dtAtu.Size = new System.Drawing.Size(102, 20);
            this.dtAtu.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Enviar produtos alterados após :";
            // 
            // cbPDV
            // 
            this.cbPDV.AutoSize = true;
            this.cbPDV.Location = new System.Drawing.Point(9, 19);
            this.cbPDV.Name = "cbPDV";
            this.cbPDV.Size = new System.Drawing.Size(155, 17);
            this.cbPDV.TabIndex = 4;
            this.cbPDV.Text = "Envia produtos para o PDV";
            this.cbPDV.UseVisualStyleBackColor = true;
            this.cbPDV.CheckedChanged += new System.EventHandler(this.cbPDV_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbMGV);
            this.groupBox1.Controls.Add(this.rbFilizola);
            this.groupBox1.Location = new System.Drawing.Point(6, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 71);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Balança";
            // 
            // rbMGV
            // 
            this.rbMGV.AutoSize = true;
            this.rbMGV.Location = new System.Drawing.Point(9, 42);
            this.rbMGV.Name = "rbMGV";
            this.rbMGV.Size = new System.Drawing.Size(49, 17);
            this.rbMGV.TabIndex = 1;
            this.rbMGV.TabStop = true;
            this.rbMGV.Text = "MGV";
            this.rbMGV.UseVisualStyleBackColor = true;
            // 
            // rbFilizola
            // 
            this.rbFilizola.AutoSize = true;
            this.rbFilizola.Location = new System.Drawing.Point(9, 19);
            this.rbFilizola.Name = "rbFilizola";
            this.rbFilizola.Size = new System.Drawing.Size(56, 17);
            this.rbFilizola.TabIndex = 0;
            this.rbFilizola.TabStop = true;
            this.rbFilizola.Text = "Filizola";
            this.rbFilizola.UseVisualStyleBackColor = true;
            // 
            // cbExportBalanca
            // 
            this.cbExportBalanca.AutoSize = true;
            this.cbExportBalanca.Location = new System.Drawing.Point(6, 6);
            this.cbExportBalanca.Name = "cbExportBalanca";
            this.cbExportBalanca.Size = new System.Drawing.Size(173, 17);
            this.cbExportBalanca.TabIndex = 6;
            this.cbExportBalanca.Text = "Exportar TXT para as balanças";
            this.cbExportBalanca.UseVisualStyleBackColor = true;
            this.cbExportBalanca.CheckedChanged += new System.EventHandler(this.cbExportBalanca_CheckedChanged);
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(8, 365);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(297, 18);
            this.pbPercent.TabIndex = 3;
            // 
            // lblTextProgress
            // 
            this.lblTextProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTextProgress.Location = new System.Drawing.Point(8, 344);
            this.lblTextProgress.Name = "lblTextProgress";
            this.lblTextProgress.Size = new System.Drawing.Size(297, 18);
            this.lblTextProgress.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbTermConsulta);
            this.groupBox3.Controls.Add(this.rbTermParcial);
            this.groupBox3.Controls.Add(this.rbTermCompleto);
            this.groupBox3.Location = new System.Drawing.Point(6, 106);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(277, 90);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Terminal de Consulta";
            // 
            // cbTermConsulta
            // 
            this.cbTermConsulta.AutoSize = true;
            this.cbTermConsulta.Location = new System.Drawing.Point(9, 19);
            this.cbTermConsulta.Name = "cbTermConsulta";
            this.cbTermConsulta.Size = new System.Drawing.Size(223, 17);
            this.cbTermConsulta.TabIndex = 7;
            this.cbTermConsulta.Text = "Exportar dados para terminais de consulta";
            this.cbTermConsulta.UseVisualStyleBackColor = true;
            this.cbTermConsulta.CheckedChanged += new System.EventHandler(this.cbTermConsulta_CheckedChanged);
            // 
            // rbTermParcial
            // 
            this.rbTermParcial.AutoSize = true;
            this.rbTermParcial.Location = new System.Drawing.Point(26, 65);
            this.rbTermParcial.Name = "rbTermParcial";
            this.rbTermParcial.Size = new System.Drawing.Size(87, 17);
            this.rbTermParcial.TabIndex = 1;
            this.rbTermParcial.TabStop = true;
            this.rbTermParcial.Text = "Envio Parcial";
            this.rbTermParcial.UseVisualStyleBackColor = true;
            // 
            // rbTermCompleto
            // 
            this.rbTermCompleto.AutoSize = true;
            this.rbTermCompleto.Location = new System.Drawing.Point(26, 42);
            this.rbTermCompleto.Name = "rbTermCompleto";
            this.rbTermCompleto.Size = new System.Drawing.Size(99, 17);
            this.rbTermCompleto.TabIndex = 0;
            this.rbTermCompleto.TabStop = true;
            this.rbTermCompleto.Text = "Envio Completo";
            this.rbTermCompleto.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(6, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data do último envio :";
            // 
            // lblDtUltimoEnvio
            // 
            this.lblDtUltimoEnvio.AutoSize = true;
            this.lblDtUltimoEnvio.ForeColor = System.Drawing.Color.Red;
            this.lblDtUltimoEnvio.Location = new System.Drawing.Point(166, 71);
            this.lblDtUltimoEnvio.Name = "lblDtUltimoEnvio";
            this.lblDtUltimoEnvio.Size = new System.Drawing.Size(0, 13);
            this.lblDtUltimoEnvio.TabIndex = 8;
            // 
            // frmEnviaProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 430);
            this.Controls.Add(this.lblTextProgress);
            this.Controls.Add(this.pbPercent);
            this.Name = "frmEnviaProdutos";
            this.Text = "Envio de Produtos";
            this.Load += new System.EventHandler(this.frmEnviaProdutos_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEnviaProdutos_FormClosed);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.pbPercent, 0);
            this.Controls.SetChildIndex(this.lblTextProgress, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
