/*
 * Runs a CEST sync in three steps on a worker thread: it fetches the list from the IBPT web
 * service, updates the CEST records, then updates the CEST to NCM records. Each step starts only
 * if the one before it returned true. Only when all three succeed is the sync time written to
 * PARAM_GERAL and a success message shown. Each step shows a status icon through setarImagem,
 * which marshals onto the UI thread via OutInstaceForm. Global.dbLocal, set in the constructor,
 * supplies both the parameter reads and the final update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.ImpostoIBPT.wsIBPT;
using Draberix.Models;
using Draberix.Solus.Param;

namespace Draberix.ImpostoIBPT
{
    /// <summary>
    /// Classe de Interface para sincronização de impostos IBPT
    /// </summary>
    public class FrmSincronizarCest : mdlBaseEdit
    {
        /// <summary>
        /// Set at the start of Sincronizar and cleared at the end of the worker delegate once the
        /// steps return; while it is true, further confirm presses do nothing.
        /// </summary>
        private bool sincronizando = false;
        private DraberixImpostoIBPT bsIBPT = new DraberixImpostoIBPT();

        private FolderBrowserDialog folderBrowser;
        private ProgressBar pbCest;
        private PictureBox picCest;
        private PictureBox picAcessar;
        private Label lblNcm;
        private Label label2;
        private Label label1;
        private ProgressBar pbCestNcm;
        private PictureBox picCestNcm;
        private Label label3;
        /// <summary>
        /// Null until Sincronizar assigns this form; setarImagem and the bsIBPT calls depend on it,
        /// so it must be set before the worker starts.
        /// </summary>
        public Control OutInstaceForm = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor da Classe
        /// </summary>
        /// <param name="aDb">Conexão</param>
        public FrmSincronizarCest(DatabaseConnection aDb)
        {
            InitializeComponent();
            // Replaces the shared connection, which GetCest's Parametros and the final PARAM_GERAL
            // update both use.
            Global.dbLocal = aDb;
        }

        /// <summary>
        /// Realiza a sincronização de IBPT
        /// </summary>
        private void Sincronizar()
        {
            if (!sincronizando)
            {
                sincronizando = true;
                // Runs on the UI thread before the worker exists, so it can touch the controls
                // directly.
                iniciar(false);
                // Starts empty and is filled by GetCest through ref; the two update steps read
                // only element 0.
                wsIBPT.RetornoAtualizaCest[] lista = new wsIBPT.RetornoAtualizaCest[0];
                DateTime dtAtualizacao = new DateTime();
                OutInstaceForm = this;
                Action acao;
                acao = delegate
                {
                    if (GetCest(ref lista))
                    {
                        if (AtualizarCest(lista, out dtAtualizacao))
                        {
                            // This out call overwrites the date from AtualizarCest, so the stored
                            // sync time comes from the CEST to NCM step.
                            if (AtualizarCestNcm(lista, out dtAtualizacao))
                            {
                                // Uses the invariant culture with the day before the month and a
                                // 24-hour clock, so the text does not depend on the machine's
                                // regional settings.
                                Global.dbLocal.ToModify(String.Format("UPDATE PARAM_GERAL SET DTULTSYNCCEST = '{0}'", dtAtualizacao.ToString("dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
                                Draberix.Dialog.Msg.Information(@"Sincronização realizada com sucesso!");
                            }
                        }
                    }
                    // If a step throws instead of returning false, this line is not reached and
                    // the flag stays set.
                    sincronizando = false;
                };
                // The new thread is a foreground thread by default, so the process stays alive
                // until the sync finishes; UI changes go through Invoke.
                System.Threading.Thread t = new System.Threading.Thread(() => acao());
                t.Start();
            }
        }

        private bool GetCest(ref wsIBPT.RetornoAtualizaCest[] lista)
        {
            try
            {
                setarImagem(picAcessar, enmImagem.EXECUTANDO);
                string message = null;

                bool result = false;
                try
                {
                    Parametros param = new Parametros(Global.dbLocal);
                    param.Geral.Open();

                    ServiceIBPT ws = new ServiceIBPT();
                    ws.Url = param.Geral.UrlWebService_Impostos_IBPT;
                    // For a localhost address the SOAP timeout is set to -1, which means wait
                    // indefinitely; other addresses keep the proxy default.
                    if (ws.Url.Contains("localhost"))
                    {
                        ws.Timeout = -1;
                    }
                    // Passes the stored last-sync date to the service, which fills lista and may
                    // return a message.
                    result = ws.GetCest(ref lista, param.Geral.DtUltSyncCest, out message);
                    
                }
                catch (Exception e)
                {
                    // Service failures are logged and reported here; the outer catch covers
                    // failures in the status and message calls that follow.
                    setarImagem(picAcessar, enmImagem.ERRO);
                    Draberix.Dialog.Msg.Warning("Erro ao consultar o webservice do CEST.\nVerifique o log de erro gerado!");
                    Global.log.Save("Exceção ao acessar o WebService do CEST", e);
                    return false;
                }


                setarImagem(picAcessar, result ? enmImagem.OK : enmImagem.ERRO);

                // A service message is shown as a warning even when the call succeeded.
                if (!string.IsNullOrEmpty(message))
                {
                    Draberix.Dialog.Msg.Warning(message);
                }

                return result;

            }
            catch (Exception e)
            {
                setarImagem(picAcessar, enmImagem.ERRO);
                Draberix.Dialog.Msg.Warning("Erro ao recuperar dados do CEST.\nVerifique o log de erro gerado!");
                Global.log.Save("Exceção ao recuperar dados do CEST", e);
                return false;
            }
        }

        /// <summary>
        /// Realiza o sincronismo dos cests
        /// </summary>
        /// <returns></returns>
        private Boolean AtualizarCest(wsIBPT.RetornoAtualizaCest[] lista, out DateTime dtAtualizacao)
        {
            dtAtualizacao = new DateTime();
            setarImagem(picCest, enmImagem.EXECUTANDO);
            string message;

            // Needs the service result to have at least one element.
            bool result = bsIBPT.AtualizarCest(this.OutInstaceForm, pbCest, lista[0].Cests, out message, out dtAtualizacao);
            setarImagem(picCest, result ? enmImagem.OK : enmImagem.ERRO);

            if (!string.IsNullOrEmpty(message))
            {
                Draberix.Dialog.Msg.Warning(message);
            }

            return result;
        }

        /// <summary>
        /// Realiza o sincronismo dos cestsNcms
        /// </summary>
        /// <returns></returns>
        private Boolean AtualizarCestNcm(wsIBPT.RetornoAtualizaCest[] lista, out DateTime dtAtualizacao)
        {
            dtAtualizacao = new DateTime();
            setarImagem(picCestNcm, enmImagem.EXECUTANDO);
            string message;

            // Reads the CEST to NCM pairs from the same first element used by AtualizarCest.
            bool result = bsIBPT.AtualizarCestNcm(this.OutInstaceForm, pbCestNcm, lista[0].CestsNcms, out message, out dtAtualizacao);
            setarImagem(picCestNcm, result ? enmImagem.OK : enmImagem.ERRO);

            if (!string.IsNullOrEmpty(message))
            {
                Draberix.Dialog.Msg.Warning(message);
            }

            return result;
        }

        /// <summary>
        /// Carrega os valores iniciais da tela
        /// </summary>
        /// <param name="enabled">true para iniciar, false para carrega default</param>
        private void iniciar(bool enabled)
        {
            picAcessar.Image = null;
            picCest.Image = null;
            picCestNcm.Image = null;
            pbCest.Value = 0;
            pbCestNcm.Value = 0;
        }

        /// <summary>
        /// Invoke blocks the worker until the image is set; DoEvents then processes pending
        /// messages so the new icon paints.
        /// </summary>
        private void setarImagem(PictureBox pic, enmImagem imagem)
        {
            Action acao;
            acao = delegate
            {
                switch (imagem)
                {
                    case enmImagem.EXECUTANDO:
                        pic.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
                        break;
                    case enmImagem.OK:
                        pic.Image = global::Draberix.ImpostoIBPT.Properties.Resources.accept;
                        break;
                    case enmImagem.ERRO:
                        pic.Image = global::Draberix.ImpostoIBPT.Properties.Resources.error;
                        break;
                    default:
                        pic.Image = null;
                        break;
                }
                Application.DoEvents();
            };
            // If Invoke fails because the form was closed during the sync, the exception is
            // swallowed and the worker carries on.
            try
            {
                OutInstaceForm.Invoke(acao);
            }
            catch (InvalidOperationException)
            {
                // The dialog may have been closed while the worker was still running.
                if (OutInstaceForm.IsHandleCreated && !OutInstaceForm.IsDisposed && !OutInstaceForm.Disposing)
                {
                    // Rethrown only while the form still has a live handle, since the failure then
                    // has some other cause.
                    throw;
                }
            }
        }
        #region Eventos

        private void FrmSincronizar_Load(object sender, EventArgs e)
        {
            // Clears the loading images set by the designer, so every step starts with a blank
            // icon.
            iniciar(true);
        }

        /// <summary>
        /// Confirma qual será utilizado para o sincronismo do IBPT
        /// </summary>
        public override void ToConfirm()
        {
            // The base form's confirm action; presses while a sync is running are ignored because
            // of the sincronizando check.
            Sincronizar();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when there is one, then lets the base form release
            // its own controls.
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
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.pbCest = new System.Windows.Forms.ProgressBar();
            this.picCest = new System.Windows.Forms.PictureBox();
            this.picAcessar = new System.Windows.Forms.PictureBox();
            this.lblNcm = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbCestNcm = new System.Windows.Forms.ProgressBar();
            this.picCestNcm = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            ((System.Windows.Forms.Control)(this.tcEdit)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAcessar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCestNcm)).BeginInit();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pbCestNcm);
            this.tbGeneral.Controls.Add(this.picCestNcm);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.pbCest);
            this.tbGeneral.Controls.Add(this.picCest);
            this.tbGeneral.Controls.Add(this.picAcessar);
            this.tbGeneral.Controls.Add(this.lblNcm);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(410, 200);
            // 
            // tcEdit
            // 
            ((System.Windows.Forms.Control)(this.tcEdit)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.tcEdit)).Location = new System.Drawing.Point(12, 5);
            ((System.Windows.Forms.Control)(this.tcEdit)).Size = new System.Drawing.Size(418, 226);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(340, 237);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(236, 237);
            this.btnConfirmar.Size = new System.Drawing.Size(98, 23);
            this.btnConfirmar.Text = "Sincronizar F3";
            // 
            // pbCest
            // 
            this.pbCest.Location = new System.Drawing.Point(48, 109);
            this.pbCest.Name = "pbCest";
            this.pbCest.Size = new System.Drawing.Size(356, 15);
            this.pbCest.TabIndex = 31;
            // 
            // picCest
            // 
            this.picCest.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picCest.Location = new System.Drawing.Point(20, 89);
            this.picCest.Name = "picCest";
            this.picCest.Size = new System.Drawing.Size(16, 16);
            this.picCest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCest.TabIndex = 27;
            this.picCest.TabStop = false;
            // 
            // picAcessar
            // 
            this.picAcessar.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picAcessar.Location = new System.Drawing.Point(20, 52);
            this.picAcessar.Name = "picAcessar";
            this.picAcessar.Size = new System.Drawing.Size(16, 16);
            this.picAcessar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAcessar.TabIndex = 26;
            this.picAcessar.TabStop = false;
            // 
            // lblNcm
            // 
            this.lblNcm.AutoSize = true;
            this.lblNcm.Location = new System.Drawing.Point(45, 91);
            this.lblNcm.Name = "lblNcm";
            this.lblNcm.Size = new System.Drawing.Size(137, 13);
            this.lblNcm.TabIndex = 23;
            this.lblNcm.Text = "Atualizar cadastro de CEST";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Acessar lista do CEST";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Etapas";
            // 
            // pbCestNcm
            // 
            this.pbCestNcm.Location = new System.Drawing.Point(48, 153);
            this.pbCestNcm.Name = "pbCestNcm";
            this.pbCestNcm.Size = new System.Drawing.Size(356, 15);
            this.pbCestNcm.TabIndex = 36;
            // 
            // picCestNcm
            // 
            this.picCestNcm.Image = global::Draberix.ImpostoIBPT.Properties.Resources.loading1;
            this.picCestNcm.Location = new System.Drawing.Point(20, 133);
            this.picCestNcm.Name = "picCestNcm";
            this.picCestNcm.Size = new System.Drawing.Size(16, 16);
            this.picCestNcm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCestNcm.TabIndex = 35;
            this.picCestNcm.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Atualizar cadastro de CEST X NCM";
            // 
            // FrmSincronizarCest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(457, 305);
            this.MinimumSize = new System.Drawing.Size(457, 305);
            this.Name = "FrmSincronizarCest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sincronização CEST";
            this.Load += new System.EventHandler(this.FrmSincronizar_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            ((System.Windows.Forms.Control)(this.tcEdit)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAcessar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCestNcm)).EndInit();
            this.ResumeLayout(false);
          
        }

        #endregion

    }
}
