using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Solus.Structs;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// The entry form's own state: the item list and its bonus links, the grouping of the invoice,
    /// the counters and flags the other pieces share, the constructor and the handlers the
    /// designer piece wires.
    /// </summary>
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;

        private List<cls_ItensEntrada> Itens = new List<cls_ItensEntrada>();
        private List<cls_NotasBonificadas> NotasBonificadas = new List<cls_NotasBonificadas>();
        private List<cls_Bonificacoes_Itens> Bonificacoes_Itens = new List<cls_Bonificacoes_Itens>();
        private List<cls_Bonificacoes_Prod> ItmBonifProd = new List<cls_Bonificacoes_Prod>();
        private List<int> PedidosImportados = new List<int>();
        private List<stcAgrupamento> ItensAgrupamento = new List<stcAgrupamento>();
        private stcAgrupamento AgrupamentoNota = new stcAgrupamento();
        private Cad_Bonificacoes Cad_Bonificacoes = new Cad_Bonificacoes();
        private bsRegra regras = new bsRegra(Global.db, Global.sa);

        /// <summary>Document models (COD_DOC_ICMS) whose number may repeat for a supplier, after a question.</summary>
        private List<string> lstPermiteDuplicacao = new List<string>();

        private string strObservacao = string.Empty;
        // Next item number; loading an invoice starts it again at 1.
        private int NumItem = 1;
        // Line of the NF-e item being imported (from 1); -1 when the user edits by hand.
        private int itemNfe = -1;
        private char chrStatus = '1';
        private int intContador = 0;
        private int ID_NotaAtual = 0;
        private decimal dcmValorMaximoPermitidoBonificar = 0;

        private bool CFOP_SERVICO = false;
        private bool NF_PedeItens = false;
        private bool calcularItemImporNfe = false;
        private bool blnPodeCalcular = false;
        private bool blnMostrarMensagemFamilia = true;
        private bool free_CdFinanc = true;
        // Payables are posted on confirm (with the purchase parameter and a payables CFOP).
        private bool gravarFinanceiro = true;

        public mdfEntradaNF()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The header CFOPs are typed only when the grouping does not ask for items.</summary>
        private void HabilitarCFOPCapa(bool habilitar)
        {
            txtCFOPCapa.Enabled = btnPesquisarCFOPCapa.Enabled = lblCFOPCapa.Enabled = habilitar;
            txtCFOPDestinoCapa.Enabled = btnPesquisarCFOPDestinoCapa.Enabled = lblCFOPDestinoCapa.Enabled = habilitar;
        }

        private void txtTotalNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtCodBarra.Select();
            }
        }

        private void txtid_fis_doc_icms_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (txtid_fis_doc_icms.Text == "") btnPesquisaDocumentoFiscalICMS_Click(sender, new EventArgs());
                else SendKeys.Send("{TAB}");
            }
        }

        /// <summary>A typed model is looked up; leaving it unchanged keeps the access key already typed.</summary>
        private void txtid_fis_doc_icms_Leave(object sender, EventArgs e)
        {
            if (txtid_fis_doc_icms.Modified && txtid_fis_doc_icms.Text != "")
            {
                txtid_fis_doc_icms.Modified = false;
                PesquisarDocumentoFiscalICMS(txtid_fis_doc_icms.Text, false);
            }
        }

        /// <summary>Number, model and series together identify the invoice: check them again.</summary>
        private void txtSerie_Leave(object sender, EventArgs e)
        {
            if (txtSerie.Text.Trim() != "" && txtNotaFiscal.AsInt != 0 && txtFornecedor.AsInt != 0 && txtid_fis_doc_icms.Text != "")
            {
                ValidaCodigoNotaModeloDoc(txtSerie);
            }
        }

        /// <summary>The shared lists of transport and referenced documents must not reach the next invoice.</summary>
        private void mdfEntradaNF_FormClosing(object sender, FormClosingEventArgs e)
        {
            Draberix.Solus.frmCadDocTransporte.lstTransp.Clear();
            Draberix.Solus.ucDocumentoReferenciado.lstDocRef.Clear();
        }

        private void btnHelpSped_Click(object sender, EventArgs e)
        {
            Draberix.Help.WebHelp.ShowHelp(this.Name + "_Sped.html");
        }

        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcEdit.SelectedTab == tbBonificacoes)
            {
                AtualizaNotasBonificadas();
            }
        }

        private void picNFe_Click(object sender, EventArgs e)
        {
            abrirConsultaNFe();
        }

        private void cmbAgrupamentoCapa_SelectedIndexChanged(object sender, EventArgs e)
        {
            validaObrigatoriedadeItens();
        }
    }
}
