/*
 * Runs the IBPT tax-table synchronization from a dialog. A click validates the form, then a
 * background thread runs a chain of steps: read NCM rates from a CSV folder or the web service,
 * update NCMs, update products, optionally generate the product load, and store the IBPT key. Each
 * step returns a bool, and the chain stops at the first false. Steps report status icons through
 * setarImagem, which marshals onto the UI thread via OutInstaceForm, so that field must be set
 * before the worker starts. The date from the NCM step feeds the later steps and, on full success,
 * becomes the last-sync date that the web service path sends on the next run.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Draberix.Solus.GT;
using Draberix.Solus.Param;

using Draberix.Database;
using Draberix.Framework.Handling;
using Draberix.Log_Events;
using System.Diagnostics;

namespace Draberix.ImpostoIBPT
{
    public partial class FrmSincronizar : Form
    {
        #region Definição

        /// <summary>
        /// Guards against a second run: sincronizar does nothing while it is true, and every exit
        /// of the step chain sets it back to false.
        /// </summary>
        private bool sincronizando = false;
        /// <summary>
        /// Performs the NCM, product and load updates; one instance is shared by all runs of this
        /// form.
        /// </summary>
        private DraberixImpostoIBPT bsIBPT = new DraberixImpostoIBPT();

		/// <summary>
		/// Instance form out
		/// </summary>
		public Control OutInstaceForm = null;

        #endregion

        #region Construtor

		/// <summary>
		/// Construtor de uma instancia de FrmSincronize
		/// </summary>
		/// <param name="aDb">Instancia de conexão</param>
		public FrmSincronizar(DatabaseConnection aDb)
		{
			InitializeComponent();
            // Every step in this form uses this shared connection.
            Global.dbLocal = aDb;
		}

		#endregion

        #region Métodos

        /// <summary>
        /// Each step's result decides whether the next one runs, and the last-sync date is written
        /// only after all five steps succeed.
        /// </summary>
        private void sincronizar()
        {
            if (this.sincronizando == false)
            {
                this.sincronizando = true;

                if (faltaPreencher() == false) //verifica os campos pendentes
                {
                    // Clears the icons and the progress bar from any earlier run before the new
                    // steps start.
                    iniciar(false);
                    string chaveIbpt;
                    // Starts empty; getIBPT replaces it with the converted CSV rows or with what
                    // the web service fills through ref.
                    wsIBPT.ImpostoIBPT[] lista = new wsIBPT.ImpostoIBPT[] { };
                    DateTime dtAtualizacao = new DateTime();

                    // The load icon sits on the checkbox's spot, so a checked box is swapped for
                    // its icon, and an unchecked one stays visible while that step is skipped.
                    chkCarga.Visible = !chkCarga.Checked;
                    picGerarCarga.Visible = chkCarga.Checked;

					// Must be assigned before the worker starts, because setarImagem calls Invoke
					// on it from the worker thread.
					OutInstaceForm = this;

					// Read here on the UI thread, so the worker uses the sync type chosen at click
					// time.
					int idxTipoSync = cmbTipoSync.SelectedIndex;
					Action acao = new Action(() =>
					{
						if (getIBPT(ref lista, idxTipoSync, out chaveIbpt))
						{
							if (atualizarNCMs(lista, out dtAtualizacao))
							{
								if (atualizarProdutos(dtAtualizacao))
								{
									if (gerarCargaProdutos(dtAtualizacao))
									{
										if (atualizarChave(idxTipoSync, chaveIbpt))
										{
											// The stored value is the date returned by the NCM
											// step, and the web service path reads it back as
											// DtUltSyncIBPT on the next run.
											Global.dbLocal.ToModify("UPDATE PARAM_GERAL SET DTULTSYNCIBPT = '" + dtAtualizacao.ToString() + "'");
											Draberix.Dialog.Msg.Information("Sincronização realizada com sucesso!");
											this.sincronizando = false;
										}
										else
										{
											this.sincronizando = false;
										}
									}
									else
									{
										this.sincronizando = false;
									}
								}
								else
								{
									this.sincronizando = false;
								}
							}
							else
							{
								this.sincronizando = false;
							}
						}
						else
						{
							this.sincronizando = false;
						}
					});

					Thread ai = new Thread(() => acao());
					ai.Start();
                }
                else
                {
                    this.sincronizando = false;
                }

                iniciar(true);
            }
        }

        /// <summary>
        /// Returns true only when the source was read; msgErro from the source is shown as a
        /// warning even on success.
        /// </summary>
        private bool getIBPT(ref wsIBPT.ImpostoIBPT[] lista, int idxTipoSync, out string chaveIbpt)
        {
            chaveIbpt = null;

            try
            {
                // A combo index of 0 is the first item, the CSV file; any other index uses the web
                // service.
                setarImagem(picAcessar, enmImagem.EXECUTANDO);

                string msgErro = null;
                bool blnAcessoOk = false;

                // se for por csv:
                if (idxTipoSync == 0)
                {
                    try
                    {
                        MdCsvIbpt dadosIbpt;

                        // carrega o arquivo csv na pasta indicada
                        if (carregarNcmsArquivoCsv(out dadosIbpt, out msgErro))
                        {
                            // The key read from the CSV is carried through the out parameter to
                            // atualizarChave at the end of the chain.
                            chaveIbpt = dadosIbpt.Chave;
                            converterNcmsArquivoCsv(ref lista, dadosIbpt); // monta o array "lista" a partir do arquivo csv
                            blnAcessoOk = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        setarImagem(picAcessar, enmImagem.ERRO);
                        Draberix.Dialog.Msg.Warning("Erro ao consultar o arquivo csv do IBPT.\nVerifique o log de erro gerado!");
                        Global.log.Save("Exceção ao consultar o arquivo csv do IBPT", ex);

                        return false;
                    }
                }
                // se for por webservice:
                else
                {
                    try
                    {
                        Parametros parametro = new Parametros(Global.dbLocal);
                        parametro.Geral.Open();

                        wsIBPT.ServiceIBPT draberixIBPT = new wsIBPT.ServiceIBPT();
                        // The service URL comes from the general parameters opened just above, so
                        // Open must run first.
                        draberixIBPT.Url = parametro.Geral.UrlWebService_Impostos_IBPT;
                        if (draberixIBPT.Url.Contains("localhost"))
                        {
                            //caso esteja trabalhando no visual studio, retira o timeout para o depurador não estourar o tempo
                            draberixIBPT.Timeout = -1;
                        }

                        // Sends the last sync date so the service can decide what to return; the
                        // list comes back through ref.
                        blnAcessoOk = draberixIBPT.getImpostoIBPT(ref lista, parametro.Geral.DtUltSyncIBPT, out msgErro);
                    }
                    catch (Exception ex)
                    {
                        setarImagem(picAcessar, enmImagem.ERRO);
                        Draberix.Dialog.Msg.Warning("Erro ao consultar o webservice do IBPT.\nVerifique o log de erro gerado!");
                        Global.log.Save("Exceção ao acessar o WebService do IBPT", ex);

                        return false;
                    }
                }

                setarImagem(picAcessar, blnAcessoOk ? enmImagem.OK : enmImagem.ERRO);

                if (string.IsNullOrEmpty(msgErro) == false)
                    Draberix.Dialog.Msg.Warning(msgErro);

                return blnAcessoOk;
            }
            catch (Exception ex)
            {
                setarImagem(picAcessar, enmImagem.ERRO);
                Draberix.Dialog.Msg.Warning("Erro ao recuperar dados do IBPT.\nVerifique o log de erro gerado!");
                Global.log.Save("Exceção ao recuperar dados do IBPT", ex);

                return false;
            }
        }

        /// <summary>
        /// Delegates to bsIBPT, passing the form and the progress bar so it can report progress;
        /// dtAtualizacao from this call is the date used by all later steps.
        /// </summary>
        private bool atualizarNCMs(wsIBPT.ImpostoIBPT[] lista, out DateTime dtAtualizacao)
        {
            dtAtualizacao = new DateTime();

            setarImagem(picNCM, enmImagem.EXECUTANDO);

            string msgErro;
            bool cdNcmOk = bsIBPT.atualizarCDNCM(OutInstaceForm, pbNcm, lista, out msgErro, out dtAtualizacao);

            setarImagem(picNCM, cdNcmOk ? enmImagem.OK : enmImagem.ERRO);

            // Any message is shown, even when the update succeeded.
            if (string.IsNullOrEmpty(msgErro) == false)
                Draberix.Dialog.Msg.Warning(msgErro);

            return cdNcmOk;
        }

        private bool atualizarProdutos(DateTime dtAtualizacao)
        {
            setarImagem(picProdutos, enmImagem.EXECUTANDO);

            string msgErro;
            bool prodOk = bsIBPT.atualizarProdutos(dtAtualizacao, out msgErro);

            setarImagem(picProdutos, prodOk ? enmImagem.OK : enmImagem.ERRO);

            // Unlike the NCM step, a message is shown only on failure.
            if (prodOk == false)
                Draberix.Dialog.Msg.Warning(msgErro);

            return prodOk;
        }

        /// <summary>
        /// When the box is unchecked this returns true, so the chain goes on to the key step
        /// without generating a load.
        /// </summary>
        private bool gerarCargaProdutos(DateTime dtAtualizacao)
        {
            setarImagem(picGerarCarga, enmImagem.EXECUTANDO);
            if (chkCarga.Checked)
            {
                string msgErro;
                bool cargaOk = bsIBPT.gerarCargaProdutos(dtAtualizacao, out msgErro);

                setarImagem(picGerarCarga, cargaOk ? enmImagem.OK : enmImagem.ERRO);

                if (cargaOk == false)
                    Draberix.Dialog.Msg.Warning(msgErro);

                return cargaOk;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Only the CSV path writes anything; the web service path clears the icon and reports
        /// success.
        /// </summary>
        private bool atualizarChave(int idxTipoSync, string chaveIbpt)
        {
            try
            {
                setarImagem(picChave, enmImagem.EXECUTANDO);

                string msgErro = null;
                bool blnAcessoOk = false;

                // se for por csv:
                if (idxTipoSync == 0)
                {
                    try
                    {
                        // An empty or null key becomes SQL null; otherwise quotes are doubled
                        // inside a quoted literal, e.g. ab'c becomes 'ab''c'.
                        string chave = string.IsNullOrEmpty(chaveIbpt) ? "null" : ("'" + chaveIbpt.Replace("'", "''") + "'");
                        // The statement has no WHERE clause, so the key is set on every EMPRESA
                        // row.
                        blnAcessoOk = Global.dbLocal.ToModify("UPDATE EMPRESA SET IBPT_CHAVE = " + chave);
                    }
                    catch (Exception ex)
                    {
                        setarImagem(picChave, enmImagem.ERRO);
                        Draberix.Dialog.Msg.Warning("Erro ao atualizar a chave da empresa fornecida pelo IBPT.\nVerifique o log de erro gerado!");
                        Global.log.Save("Exceção ao atualizr a chave da empresa fornecida pelo IBPT", ex);

                        return false;
                    }
                }
                // se for por webservice:
                else
                {
                    try
                    {
                        setarImagem(picChave, enmImagem.NENHUM);

                        return true;
                    }
                    catch (Exception ex)
                    {
                        setarImagem(picChave, enmImagem.ERRO);
                        Draberix.Dialog.Msg.Warning("Erro ao ignorar a chave da empresa fornecida pelo IBPT.\nVerifique o log de erro gerado!");
                        Global.log.Save("Exceção ao ignorar a chave da empresa fornecida pelo IBPT", ex);

                        return false;
                    }
                }

                setarImagem(picChave, blnAcessoOk ? enmImagem.OK : enmImagem.ERRO);

                if (string.IsNullOrEmpty(msgErro) == false)
                    Draberix.Dialog.Msg.Warning(msgErro);

                return blnAcessoOk;
            }
            catch (Exception ex)
            {
                setarImagem(picChave, enmImagem.ERRO);
                Draberix.Dialog.Msg.Warning("Erro ao atualizar a chave do IBPT.\nVerifique o log de erro gerado!");
                Global.log.Save("Exceção ao atualizar a chave do IBPT", ex);

                return false;
            }
        }

        /// <summary>
        /// Clears all step icons and the progress bar, then selects the first sync type if none is
        /// chosen, so later code sees an index of 0 or above.
        /// </summary>
        private void iniciar(bool enabled)
        {
            picAcessar.Image = null;
            picGerarCarga.Image = null;
            picNCM.Image = null;
            picProdutos.Image = null;
            picChave.Image = null;

            picGerarCarga.Visible = false;
            pbNcm.Value = 0;

            if(cmbTipoSync.SelectedIndex == -1)
                cmbTipoSync.SelectedIndex = 0;

            int idxTipoSync = cmbTipoSync.SelectedIndex;

            setEnabled(enabled, idxTipoSync);
        }

        /// <summary>
        /// Maps the status to one of the resource images, or to no image for NENHUM and any other
        /// value.
        /// </summary>
        void setarImagem(PictureBox pic, enmImagem imagem)
        {
            Action delegado = new Action(() =>
            {
                switch (imagem)
                {
                    case enmImagem.EXECUTANDO:
                        pic.Image = Properties.Resources.loading1;
                        break;

                    case enmImagem.OK:
                        pic.Image = Properties.Resources.accept;
                        break;

                    case enmImagem.ERRO:
                        pic.Image = Properties.Resources.error;
                        break;

                    default:
                        pic.Image = null;
                        break;
                }

                // Lets the form repaint right away so the new icon shows while the work goes on.
                Application.DoEvents();
            });

            try
            {
                OutInstaceForm.Invoke(delegado);
            }
            catch (InvalidOperationException)
            {
                // The form may have been closed while the worker was still running.
                if (OutInstaceForm.IsHandleCreated && !OutInstaceForm.IsDisposed && !OutInstaceForm.Disposing)
                    throw;
            }
        }

        void definirPastaCsv()
        {
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtFolderCsv.Text = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Returns true when something is missing. Each missing item adds a line to one warning,
        /// and focus ends on the last missing control; e.g. CSV chosen with an empty folder box
        /// lists only the folder line.
        /// </summary>
        private bool faltaPreencher()
        {
            string strObrigat = "";

            if (cmbTipoSync.SelectedIndex == -1)
            {
                cmbTipoSync.Select();
                strObrigat = strObrigat + "- Tipo de sincronização \n";
            }

            if (cmbTipoSync.SelectedIndex == 0 && string.IsNullOrEmpty(txtFolderCsv.Text))
            {
                txtFolderCsv.Select();
                strObrigat = strObrigat + "- Pasta dos arquivos com o arquivo csv \n";
            }

            if (strObrigat != "")
                Draberix.Dialog.Msg.Warning("Falta Preencher : \n" + strObrigat);

            return strObrigat != "";
        }

        /// <summary>
        /// Errors always go to a text file; the Windows output is switched on only when no debugger
        /// is attached.
        /// </summary>
        ExceptionHandler DefineTrataErro()
        {
            ExceptionHandler e = new ExceptionHandler();
            HandlerOutput r = new HandlerOutput();

            r.WriteInTextFile = true;
            if (Debugger.IsAttached == false) r.WriteInWindows = true;
            e.AddDraberixHandlerPolicies(r, null);
            e.Settings.POLICY = "Base";
            return e;
        }

        /// <summary>
        /// Reads the CSV from the folder typed in txtFolderCsv with the fixed "SP" argument; the
        /// error handler from DefineTrataErro is handed to the BsIbpt reader.
        /// </summary>
        private bool carregarNcmsArquivoCsv(out MdCsvIbpt dadosIbpt, out string msgErro)
        {
            msgErro = null;
            dadosIbpt = new MdCsvIbpt();
            ExceptionHandler bsTrataErros = DefineTrataErro();
            BsIbpt itemIbpt = new BsIbpt(bsTrataErros);

            return itemIbpt.carregarArquivoCsv(txtFolderCsv.Text, "SP", out msgErro, out dadosIbpt);
        }

        /// <summary>
        /// Builds one service-shaped row per NCM in the CSV, so both sources feed atualizarNCMs the
        /// same type.
        /// </summary>
        private void converterNcmsArquivoCsv(ref wsIBPT.ImpostoIBPT[] lista, MdCsvIbpt dadosIbpt)
        {
            lista = new wsIBPT.ImpostoIBPT[dadosIbpt.Ncms.Count];
            int i = 0;

            foreach (MdNcmIbpt ncmIbpt in dadosIbpt.Ncms)
            {
                lista[i] = new wsIBPT.ImpostoIBPT();
                // For each tax kind the first matching entry's burden is taken.
                var alqNac = ncmIbpt.Tributos.FirstOrDefault(t => t.Tributo == EnmTributoIbpt.Nacional).CargaTributaria;
                var alqImp = ncmIbpt.Tributos.FirstOrDefault(t => t.Tributo == EnmTributoIbpt.Importado).CargaTributaria;
                var alqEst = ncmIbpt.Tributos.FirstOrDefault(t => t.Tributo == EnmTributoIbpt.Estadual).CargaTributaria;
                var alqMun = ncmIbpt.Tributos.FirstOrDefault(t => t.Tributo == EnmTributoIbpt.Municipal).CargaTributaria;

                lista[i].ALIQEST = alqEst;
                lista[i].ALIQIMP = alqImp;
                lista[i].ALIQMUN = alqMun;
                lista[i].ALIQNAC = alqNac;
                lista[i].DESCRICAO = ncmIbpt.Descricao;
                // A blank exception code maps to 0, e.g. "" gives 0 and "01" gives 1.
                lista[i].EX = string.IsNullOrEmpty(ncmIbpt.Excecao_tipi) ? 0 : ncmIbpt.Excecao_tipi.ToInt32();
                lista[i].NCM_NBS = ncmIbpt.Codigo;
                // Only the first character of the type is kept, and '0' is used when it is blank.
                lista[i].TABELA = string.IsNullOrEmpty(ncmIbpt.Tipo) ? '0' : ncmIbpt.Tipo[0];

                i++;
            }
        }

        /// <summary>
        /// Bloqueia campos enquanto está sincronizando
        /// </summary>
        void setEnabled(bool enabled, int idxTipoSync)
        {
            // Only the checkbox is toggled here; the key label is shown just for the CSV type, the
            // only one that writes the key.
            chkCarga.Enabled = enabled;
            lblMsgChave.Visible = (idxTipoSync == 0);
        }
        #endregion

        #region Eventos

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            sincronizar();
        }

        private void FrmSincronizar_Load(object sender, EventArgs e)
        {
            // Sets the icons, progress bar and default sync type before the user can click.
            iniciar(true);
        }

        private void picPesquisar_Click(object sender, EventArgs e)
        {
            // Opens the folder picker, and a confirmed choice fills the CSV folder box.
            definirPastaCsv();
        }
        #endregion
    }
}
