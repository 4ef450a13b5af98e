/*
 * Helpers for the purchase invoice entry edit form. They cover discarding a draft invoice while a
 * waiting window runs on its own thread, the freight rule for the main save, supplier state
 * registration checks, lookup of the fiscal document model, and filling the consumption class
 * list. The last helper opens the NF-e consultation page and moves the open forms aside. The
 * methods share the form's controls, the `Global.db` connection, the `Global.par` parameters and
 * the `id_fis` field. The document model lookup decides whether the access key fields and the
 * consumption class fields are visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Solus;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Sql_Assistant;
using ELVABEX.Compras;
using Draberix.Solus.Param;
using Draberix.Dialog;
using Draberix.Help;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        #region EDIT

        /// <summary>
        /// Shows a waiting window on a second thread while this thread works. If connected, it
        /// waits two seconds and, only in Insert status, deletes the items and then the header with
        /// this `IDENF`. It then stops the thread. Without a connection it stops the thread, logs
        /// the id and warns the user. Both paths end by re-enabling Confirm and Cancel.
        /// </summary>
        private void DeletarCapaItem(int id)
        {
            // The thread creates and owns the waiting form, and its endless loop pumps that form's
            // messages every 500 ms. Only Interrupt or Abort from the caller ends it, and the
            // empty catch keeps that from being reported.
            System.Threading.Thread _oThread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                try
                {
                    Form oForm = CriaFormularioAviso();
                    oForm.Show();
                    while (true)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(500);
                    }
                }
                catch
                {

                }
            }));

            _oThread.Start();

            if (Global.Conectado)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(2000);

                // Items are removed before the header that groups them. In any status other than
                // Insert, nothing is deleted, but the thread is still stopped.
                if (StatusForm == enmStatusForm.Insert)
                {
                    Global.db.ToModify("DELETE FROM NFENTRADAITEM WHERE IDENF = " + id.ToString());
                    Global.db.ToModify("DELETE FROM NFENTRADA WHERE IDENF = " + id.ToString());
                }

                // Interrupt wakes the thread out of its 500 ms Sleep, and Abort ends the loop.
                _oThread.Interrupt();
                _oThread.Abort();
            }
            else
            {

                _oThread.Interrupt();
                _oThread.Abort();

                Global.le.Save("Erro ao conectar com o servidor, IDENF = " +id.ToString());

                MessageBox.Show("Não foi possível estabelecer conexão com o banco de dados.\nTente novamente.", "Atenção!",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

            btnConfirmar.Enabled = true;
            btnCancelar.Enabled = true;
        }

        /// <summary>
        /// Builds a white, topmost, centered 320 x 100 window with no control box, so the user
        /// cannot close it from the caption. It is sized the same for min and max, so it cannot be
        /// resized.
        /// </summary>
        private Form CriaFormularioAviso()
        {
            const int HEIGTH_FORM = 100;
            const int WIDTH_FORM = 320;

            Form oForm = new Form();
            oForm.TopMost = true;
            oForm.StartPosition = FormStartPosition.CenterScreen;
            oForm.Width = WIDTH_FORM;
            oForm.Height = HEIGTH_FORM;
            oForm.MinimumSize = new Size(WIDTH_FORM, HEIGTH_FORM);
            oForm.MaximumSize = new Size(WIDTH_FORM, HEIGTH_FORM);
            oForm.BackColor = Color.White;
            oForm.ControlBox = false;

            Label oLbl = new Label();
            // The label is 290 wide (320 − 30) and hosts the item list that fills it.
            oLbl.Width = WIDTH_FORM - 30;
            oLbl.Height = 40;
            oLbl.Top = 10;
            oLbl.Left = 5;

            // Each call replaces the form-level `itemListaValidacaoDadosBase` reference with a new
            // list holding the waiting text.
            itemListaValidacaoDadosBase = new ucItemList(4, "Aguarde conectando com o banco de dados...", DockStyle.Fill, "", null, true);
            itemListaValidacaoDadosBase.ItemDescriptionHeigth = 60;

            oLbl.Controls.Add(itemListaValidacaoDadosBase);

            oForm.Controls.Add(oLbl);

            return oForm;
        }

        /// <summary>
        /// Returns false only when freight is nonzero and `cbFrete` is unchecked. For example,
        /// freight 15.00 unchecked gives false, freight 0 gives true whatever the box says.
        /// </summary>
        private bool getExecutaGravacaoPrincipal()
        {
            if (txtFrete.AsDecimal == 0)
            {
                return true;
            }
            else
            {
                if (cbFrete.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Validação de inscrição estadual
        /// </summary>
        private bool ValidaInscricaoEstadualFornecedor()
        {
            // With the `ValidaIE` parameter off, every supplier passes.
            if (Global.par.Geral.ValidaIE)
            {
                int iFornec = txtFornecedor.AsInt;

                // A blank or zero supplier code fails the check when validation is on.
                if (iFornec != 0)
                {
                    string sCmd = "SELECT IE, ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + iFornec.ToString();
                    string sIE = "";
                    string sEstado = "";
                    DataSet dsIE = Global.db.AsDataset(sCmd);
                    // If no supplier row is found, IE and state stay empty, so `ValidIE("", "")`
                    // decides the result.
                    if (dsIE != null && dsIE.Tables[0].Rows.Count > 0)
                    {
                        sIE = ConvertValue.ToString("IE", dsIE);
                        sEstado = ConvertValue.ToString("ESTADO", dsIE);
                    }
                    // Suppliers whose state is "EX" skip IE validation and pass.
                    if (sEstado != "EX")
                        return Utils.ValidIE(sIE, sEstado);
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }
        private string GetTipoJurFisFornecedor()
        {
            int iFornec = txtFornecedor.AsInt;
            // Returns the supplier's `TIPOJURFIS` value as text, using the code typed in
            // `txtFornecedor`.
            string sTipoJurFis = Global.db.SQL("SELECT TIPOJURFIS FROM CDFORNECEDOR WHERE CODFORN = " + iFornec.ToString()).ToString();
            return sTipoJurFis;
        }
        /// <summary>
        /// Resets the description and code and hides the access key and consumption class fields.
        /// With an empty code it opens a search dialog, otherwise it resolves the typed code to an
        /// id. A found id fills the fields and sets `id_fis`. No id, including a cancelled dialog,
        /// warns and refocuses the code box. Exceptions are logged, not rethrown.
        /// </summary>
        private void PesquisarDocumentoFiscalICMS(string codigo, bool desabPesq)
        {
            lblfis_doc_icms_descricao.Text = "";
            txtid_fis_doc_icms.Text = "";
            txtChaveAcessoNFe.Visible = lblChaveAcessoNFe.Visible = picNFe.Visible = cmbCodClasseConsumo.Visible = lblCodClasseConsumo.Visible = false;

            int _id;
            _id = 0;
            // The code is upper-cased and quoted before it is compared with `COD_DOC_ICMS`.
            codigo = codigo.ToUpper();
            try
            {
                string sSql = null;

                sSql = "SELECT ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO, MODELO FROM FIS_DOC_ICMS ";

                if (String.IsNullOrEmpty(codigo))
                {
                    AdvancedQuery oQuery = new AdvancedQuery(Global.db, this.Name, "PesquisaDocumentoFiscalICMS");

                    oQuery.Sql = sSql;
                    oQuery.Table = " FIS_DOC_ICMS";

                    oQuery.AddColumn("ID.", "ID_FIS_DOC_ICMS", 60, HorizontalAlignment.Left);
                    oQuery.AddColumn("Código", "COD_DOC_ICMS", 60, HorizontalAlignment.Left);
                    oQuery.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);
                    oQuery.AddColumn("Modelo", "MODELO", 60, HorizontalAlignment.Left);
                   

                    if (oQuery.Confirmed())
                    {
                        Update();
                        // `oQuery.ID` is boxed to test for null, and a null id becomes 0, which
                        // leads to the warning below.
                        _id = (object)oQuery.ID != null ? oQuery.ID.ToInt() : 0;
                    }
                }

                // After the dialog, `codigo` is still empty, so this lookup only runs for a typed
                // code.
                if (!string.IsNullOrEmpty(codigo))
                {
                    _id = Global.db.SQL("SELECT ID_FIS_DOC_ICMS FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.dbu.QuotedStr(codigo)).ToInt();
                }

                if (_id > 0)
                {
                    DataSet rows = Global.db.AsDataset(sSql + " WHERE ID_FIS_DOC_ICMS = " + _id.ToString());

                    if (rows.Tables.Count > 0 && rows.Tables[0].Rows.Count > 0)
                    {
                        id_fis = ConvertValue.ToInt("ID_FIS_DOC_ICMS", rows);
                        txtid_fis_doc_icms.Text = ConvertValue.ToString("COD_DOC_ICMS", rows);

                        // When `desabPesq` is true and a code resolved, the code box and its
                        // search button are locked.
                        if (txtid_fis_doc_icms.Text != "" & desabPesq == true)
                        {
                            txtid_fis_doc_icms.Enabled = false;
                            btnPesquisaDocumentoFiscalICMS.Enabled = false;
                        }

                        lblfis_doc_icms_descricao.Text = ConvertValue.ToString("DESCRICAO", rows);
                        // Model "55" shows the NF-e access key fields and model "29" shows the
                        // consumption class list. For example, "55" focuses the key box and clears
                        // it if it is enabled, while any other model moves focus to freight.
                        picNFe.Visible = txtChaveAcessoNFe.Visible = lblChaveAcessoNFe.Visible = txtid_fis_doc_icms.Text.Equals("55");
                        lblCodClasseConsumo.Visible = cmbCodClasseConsumo.Visible = txtid_fis_doc_icms.Text.Equals("29");
                        
                        if (txtChaveAcessoNFe.Visible)
                        { 
                            if (txtChaveAcessoNFe.Enabled) txtChaveAcessoNFe.Text = "";
                            txtChaveAcessoNFe.Select(); 
                        }
                        else
                        {
                            txtFrete.Select();
                        }
                        
                    }
                }
                else
                {
                    Msg.Warning("Modelo do Documento Fiscal ICMS Inexistente!");
                    txtid_fis_doc_icms.Select();
                    txtid_fis_doc_icms.SelectAll();
                    return;
                }
            }
            catch (Exception exc)
            {
                Global.le.Save(exc);
            }
        }

        /// <summary>
        /// True when at least one `CDCFOP` row has this code.
        /// </summary>
        private bool ExisteCFOP(string CFOP)
        {
            return Global.db.SQL("SELECT COUNT(*) FROM CDCFOP WHERE CODCFOP = " + Global.dbu.QuotedStr(CFOP)).ToInt() > 0 ? true : false;
        }

        /// <summary>
        /// Fills the consumption class list with the classes linked to document model "29". GROUP
        /// BY returns each code and description pair once. The tabs keep `WHERE` and `GROUP BY`
        /// apart from the next words in the joined string, and `SelectedIndex` −1 leaves nothing
        /// chosen.
        /// </summary>
        void carregaccmbCodClasseConsumo()
        {
            DataSet ItemClasseCons = Global.db.AsDataset("SELECT C.CODCLASSECONSUMO, C.DESCRICAO " +
                                                         "FROM FIS_DOC_CLASSE_CONSUMO L " +
                                                         "INNER JOIN FIS_CD_CLASSE_CONSUMO C ON L.ID_CLASSE_CONSUMO = C.ID_CLASSE_CONSUMO " +
                                                         "INNER JOIN FIS_DOC_ICMS D ON L.ID_FIS_DOC_ICMS = D.id_fis_doc_icms " +
                                                         "WHERE" + 
                                                         "\tD.COD_DOC_ICMS IN ('29') " +
                                                         "GROUP BY" +
                                                         "\tC.CODCLASSECONSUMO, C.DESCRICAO");
            cmbCodClasseConsumo.DataSource = ItemClasseCons.Tables[0];
            cmbCodClasseConsumo.ValueMember = "CODCLASSECONSUMO";
            cmbCodClasseConsumo.DisplayMember = "DESCRICAO";
            cmbCodClasseConsumo.SelectedIndex = -1;
        }
        private void abrirConsultaNFe()
        {
            string UrlConsNFe = null;

            // The first two characters of the access key pick the page. A key shorter than two
            // characters, or an empty key, gives null.
            string Uf = String.IsNullOrEmpty(txtChaveAcessoNFe.Text) ? null :
                        txtChaveAcessoNFe.Text.Length > 1 ? txtChaveAcessoNFe.Text.Substring(0, 2) : null;

            // "35" uses the São Paulo URL, and any other prefix or null uses the national URL.
            if (Uf == "35")
            {
                UrlConsNFe = Global.par.Geral.UrlConsultaNFeSaoPaulo;
            }
            else
            {
                UrlConsNFe = Global.par.Geral.UrlConsultaNFeNacional;
            }

            if (!string.IsNullOrEmpty(UrlConsNFe))
            {
                // Opens the configured URL with the system's default handler.
                System.Diagnostics.Process.Start(UrlConsNFe);

                int PrimaryScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                int PrimaryScreenHeight = Screen.PrimaryScreen.Bounds.Height;

                // Every open form is restored from maximized and moved to the top edge. A form
                // narrower than the screen is right-aligned, for example x = 1920 − 800 = 1120,
                // and both height branches set the same point.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.WindowState == FormWindowState.Maximized)
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }

                    if (frm.Width < PrimaryScreenWidth)
                    {
                        if (frm.Height < PrimaryScreenHeight)
                        {
                            frm.Location = new Point(PrimaryScreenWidth - frm.Width, 0);
                        }
                        else
                        {
                            frm.Location = new Point(PrimaryScreenWidth - frm.Width, 0);
                        }
                    }
                    else
                    {
                        // For a form at least as wide as the screen, only a shorter form moves, to
                        // x = its own width.
                        if (frm.Height < PrimaryScreenHeight)
                        {
                            frm.Location = new Point(frm.Width, 0);
                        }
                    }
                }
            }
            else
            {
                // Reached when the parameter for the chosen region is empty.
                Msg.Warning("Endereço de consulta da NFe não está configurado no banco de dados!");
            }
        }
        #endregion
    }
}
