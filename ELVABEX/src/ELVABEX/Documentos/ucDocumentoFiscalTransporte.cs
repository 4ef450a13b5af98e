/*
 * A user control that shows the shared list frmCadDocTransporte.lstTransp in a grid and lets the
 * user add or edit entries through frmCadDocTransporte. Use it in this order: construct it, which
 * clears the list; call criaColunasListView to build the columns; then call carregaListView, which
 * loads an invoice's rows from CDDOCFISCALTRANSPORTE, marks them for update and refreshes the
 * grid. Incluir appends a new entry, marked for insert, only when its dialog is confirmed; Alterar
 * edits the selected entry in place. AtualizaLista rebuilds the grid from the list each time, so a
 * row's index always matches its list index.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>
    /// The transport fiscal documents (CT-e) of the purchase invoice being edited: lists
    /// frmCadDocTransporte.lstTransp and adds or changes its documents; the invoice writes them
    /// when it is saved.
    /// </summary>
    public class ucDocumentoFiscalTransporte : UserControl
    {
        private readonly DatabaseConnection db;
        /// <summary>
        /// "E" for an entry invoice, "S" otherwise. It filters the rows that are loaded and is
        /// stamped on each new document.
        /// </summary>
        private readonly string idLancTelas;
        public kcmListview lstDocs = new kcmListview { Name = "lstDocs", Location = new Point(0, 0), Size = new Size(721, 400), View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        public Button btnIncluir = new Button { Name = "btnIncluir", Text = "Incluir", Location = new Point(0, 408), Size = new Size(90, 25) };
        public Button btnAlterar = new Button { Name = "btnAlterar", Text = "Alterar", Location = new Point(96, 408), Size = new Size(90, 25) };

        /// <summary>
        /// aEntrada: the documents belong to a purchase invoice (IDLANCTELAS "E"). The shared list
        /// starts empty: a new control is a new invoice. The documents are written with the user
        /// of the login (aCodUsuario is the same one).
        /// </summary>
        public ucDocumentoFiscalTransporte(DatabaseConnection adb, int aCodUsuario, bool aEntrada)
        {
            db = adb;
            idLancTelas = aEntrada ? "E" : "S";
            // Clearing the shared list here keeps the documents of an earlier invoice out of a
            // newly opened one.
            frmCadDocTransporte.lstTransp.Clear();
            Size = new Size(721, 439);
            Controls.Add(lstDocs);
            Controls.Add(btnIncluir);
            Controls.Add(btnAlterar);
            lstDocs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnIncluir.Anchor = btnAlterar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnIncluir.Click += (s, e) => Incluir();
            btnAlterar.Click += (s, e) => Alterar();
            lstDocs.DoubleClick += (s, e) => Alterar();
        }

        /// <summary>
        /// Builds the seven columns in the same order AtualizaLista fills each row. Call it before
        /// loading so the values line up under their headers.
        /// </summary>
        public void criaColunasListView()
        {
            lstDocs.Clear();
            lstDocs.AddColumn("Transportadora", 100, HorizontalAlignment.Right);
            lstDocs.AddColumn("Número", 90, HorizontalAlignment.Right);
            lstDocs.AddColumn("Série", 50);
            lstDocs.AddColumn("Emissão", 90);
            lstDocs.AddColumn("CFOP", 60, HorizontalAlignment.Right);
            lstDocs.AddColumn("Valor total", 100, HorizontalAlignment.Right);
            lstDocs.AddColumn("Chave CT-e", 220);
        }

        /// <summary>Loads the documents of the invoice aIdRef; only viewing leaves them read-only.</summary>
        public void carregaListView(enmStatusForm aStatus, int aIdRef)
        {
            // The list is cleared before the query, so loading again replaces the entries instead
            // of adding to them. A result with no table leaves the list empty.
            frmCadDocTransporte.lstTransp.Clear();
            DataSet ds = db.AsDataset("SELECT * FROM CDDOCFISCALTRANSPORTE WHERE IDREF = @p0 AND IDLANCTELAS = @p1", aIdRef, idLancTelas);
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Loaded rows are marked Update and keep their key in idDocFiscTrans.
                    // houveAlteracao stays false until the row is edited.
                    frmCadDocTransporte.lstTransp.Add(new CamposDocFiscTransp
                    {
                        idDocFiscTrans = ConvertValue.ToInt("ID_CDDOCFISCALTRANSPORTE", r),
                        statusParaGravar = enmStatusForm.Update,
                        idLancTelas = idLancTelas,
                        codTrans = ConvertValue.ToInt("CODTRANS", r),
                        nrDoc = ConvertValue.ToInt("NRDOC", r),
                        idModDocFisc = ConvertValue.ToInt("ID_FIS_DOC_ICMS", r),
                        serie = ConvertValue.ToString("SERIE", r),
                        subSerie = ConvertValue.ToString("SUBSERIE", r),
                        statusCD = ConvertValue.ToString("STATUS", r),
                        dtEmissao = ConvertValue.ToDateTime("DTEMISSAO", r),
                        dtPrestServc = ConvertValue.ToDateTime("DTPRESTSERVICO", r),
                        vlrTotal = ConvertValue.ToDecimal("VLRTOTAL", r),
                        vlrDesc = ConvertValue.ToDecimal("VLRDESC", r),
                        vlrPrestServc = ConvertValue.ToDecimal("VLRPRESTSERVICO", r),
                        vlrBaseICMS = ConvertValue.ToDecimal("VLRBASEICMS", r),
                        vlrICMS = ConvertValue.ToDecimal("VLRICMS", r),
                        vlrNTrib = ConvertValue.ToDecimal("VLRNAOTRIB", r),
                        aliqICMS = ConvertValue.ToDecimal("ALIQICMS", r),
                        tpFrete = ConvertValue.ToInt("TIPO_FRETE", r),
                        obs = ConvertValue.ToString("OBS", r),
                        codigoIbgeMunicipioOrigem = ConvertValue.ToInt("CODIBGE_MUNICIPIO_ORIG", r),
                        codigoIbgeMunicipioDestino = ConvertValue.ToInt("CODIBGE_MUNICIPIO_DEST", r),
                        estadoOrigem = ConvertValue.ToString("ESTADO_ORIG", r),
                        estadoDestino = ConvertValue.ToString("ESTADO_DEST", r),
                        municipioOrigem = ConvertValue.ToString("MUNICIPIO_ORIG", r),
                        municipioDestino = ConvertValue.ToString("MUNICIPIO_DEST", r),
                        idInfoCompl = ConvertValue.ToInt("IDINFOCOMPLEMENTAR", r),
                        chaveAcesso = ConvertValue.ToString("CHAVECTE", r),
                        tpCTE = r["TIPOCTE"] == System.DBNull.Value ? -1 : ConvertValue.ToInt("TIPOCTE", r),
                        chaveRef = ConvertValue.ToString("CHAVECTEREFERENCIADO", r),
                        cstICMS = ConvertValue.ToString("CSTICMS", r),
                        CFOP_DOC = ConvertValue.ToInt("CFOP", r),
                        CFOP_DESTINO = ConvertValue.ToInt("CFOP_DESTINO", r)
                    });
                }
            }
            // Any status other than viewing, whether insert or update, leaves both buttons
            // enabled.
            btnIncluir.Enabled = btnAlterar.Enabled = aStatus != enmStatusForm.sfVisualizando;
            AtualizaLista();
        }

        private void AtualizaLista()
        {
            // Rebuilds every row from the list, so grid index i is list index i. Dates are shown
            // as dd/MM/yyyy and totals as N2 in the current culture.
            lstDocs.Items.Clear();
            foreach (CamposDocFiscTransp d in frmCadDocTransporte.lstTransp)
                lstDocs.AddItems(new[] { d.codTrans.ToString(), d.nrDoc.ToString(), d.serie, d.dtEmissao.ToString("dd/MM/yyyy"),
                                         d.CFOP_DOC.ToString(), d.vlrTotal.ToString("N2"), d.chaveAcesso });
        }

        private void Incluir()
        {
            // The new document is not in the list yet and is added only after a confirm, so
            // cancelling leaves no empty entry behind.
            CamposDocFiscTransp doc = new CamposDocFiscTransp { idLancTelas = idLancTelas, statusParaGravar = enmStatusForm.Insert };
            using (frmCadDocTransporte frm = new frmCadDocTransporte(doc))
            {
                // Returning early on cancel skips both the add and the refresh.
                if (!frm.Confirmed()) return;
            }
            frmCadDocTransporte.lstTransp.Add(doc);
            AtualizaLista();
        }

        private void Alterar()
        {
            // Editing needs a selected row. MultiSelect is off, so index 0 is the only selected
            // row.
            if (lstDocs.SelectedIndices.Count == 0)
            {
                Msg.Warning("Selecione um documento para alterar");
                return;
            }
            // The grid index selects the list entry directly, which is correct because
            // AtualizaLista keeps the grid and the list in the same order.
            CamposDocFiscTransp doc = frmCadDocTransporte.lstTransp[lstDocs.SelectedIndices[0]];
            using (frmCadDocTransporte frm = new frmCadDocTransporte(doc))
            {
                // The dialog writes into doc only when confirmed, so on cancel both the entry and
                // the grid stay as they were.
                if (!frm.Confirmed()) return;
            }
            // Redraws the grid to show the values the dialog wrote into the shared entry.
            AtualizaLista();
        }
    }
}
