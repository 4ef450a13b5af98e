/*
 * Loads, edits and saves one goods receipt: a supplier, an invoice number, an optional purchase
 * order and a list of items. On load, the form either prepares a new receipt or opens an existing
 * one through CarregaDados; crudTipo records which case applies so that ToConfirm can save with
 * the matching operation. The supplier and order lookups either open a search screen when given
 * code 0 or query the given code directly. Picking an order replaces the item list with that
 * order's items and disables item editing, and a status of "CF" locks nearly every control. Add,
 * edit and remove keep Recebimentos.Itens and the rows of listItensNF paired by the same index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Dialog;

namespace RecebimentoMercadorias
{
    public partial class frmRecebimentoMercadorias : Draberix.Models.mdlBaseEdit
    {
        private Label label4;
        private Draberix.Controls.kcmTextBox txtCodForn;
        private Draberix.Controls.kcmTextBox txtRazaoForn;
        private Button btnPesquisaForn;
        private Draberix.Controls.kcmTextBox txtData;
        private Label label2;
        private Draberix.Controls.kcmTextBox txtNumPed;
        private Draberix.Controls.kcmTextBox txtNumNF;
        private Label label13;
        private Label label1;
        private Label label3;
        private Button btnAdicionar;
        private Draberix.Controls.kcmListview listItensNF;
        private Button btnRemover;
        private Button btnEditar;
        private Button btnImprimir;
        private Label label5;
        private Draberix.Controls.kcmTextBox txtTelForn;
        private Button btnPesquisaNoPedido;
        private Label label6;
        private Label lblStatus;
        private Label label7;
        private Label lblIDRecebimento;

        /// <summary>
        /// Holds the receipt header in Tab and its items in Itens; for a receipt without an order,
        /// Itens[i] is what row i of listItensNF shows.
        /// </summary>
        private bsRECEBMERCADORIAS Recebimentos = new bsRECEBMERCADORIAS(Global.db, Global.sa);
        /// <summary>
        /// Set in the Load handler and passed unchanged to Recebimentos.Save in ToConfirm.
        /// </summary>
        private Draberix.Sql_Assistant.enmCrud crudTipo = Draberix.Sql_Assistant.enmCrud.Insert;

        public frmRecebimentoMercadorias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the supplier code, name and phone from CDFORNECEDOR; Cod 0 means "let the user
        /// search", so the search button passes 0 explicitly.
        /// </summary>
        private void PesquisaFornecedor(int Cod)
        {
            // The fields are cleared first, so a cancelled search or an unknown code leaves all
            // three empty rather than showing a previous supplier.
            txtCodForn.Clear();
            txtRazaoForn.Clear();
            txtTelForn.Clear();

            // The trailing space lets a WHERE clause be appended directly, as done for the direct
            // lookup below.
            string SQL = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA, FONE FROM CDFORNECEDOR ";

            //Caso o codigo retornado por parametro for 0 então abre a tela de pesquisa
            if (Cod == 0)
            {
                Draberix.Forms.AdvancedQuery Tela = new Draberix.Forms.AdvancedQuery(Global.db, "Fornecedores", "Consulta");
                Tela.Sql = SQL;
                Tela.AddColumn("Código", "CODFORN", 90);
                Tela.AddColumn("Razão Social", "RAZAOSOCIAL", 360);
                Tela.AddColumn("Fantasia", "FANTASIA", 360);

                // If the user cancels, Cod stays 0 and the block below is skipped.
                if (Tela.Confirmed())
                {//Caso o usuario clique em selecionar, na pesquisa
                    Cod = Tela.ID.ToInt();
                }
            }

            if (Cod != 0) //Se o retorno do codigo do fornecedor for diferente
            {
                // For example, Cod 15 runs the base query followed by "WHERE CODFORN = 15".
                DataSet Dados = Global.db.AsDataset(SQL + "WHERE CODFORN = " + Cod.ToString());
                txtCodForn.AsInt = ConvertValue.ToInt("CODFORN", Dados);
                txtRazaoForn.Text = ConvertValue.ToString("RAZAOSOCIAL", Dados);
                txtTelForn.Text = ConvertValue.ToString("FONE", Dados);
            }
        }

        /// <summary>
        /// Looks up a purchase order restricted to the current supplier's orders, so a supplier
        /// must be chosen first for any order to be found.
        /// </summary>
        private void PesquisaPedido(int Cod)
        {
            // Clearing first means txtNumPed stays empty unless an order is found and the user
            // accepts; txtNumPed_Leave relies on this to detect the case where nothing was linked.
            txtNumPed.Clear(); //Limpa o textbox de pedido de compra

            string SQL =
                "SELECT CODPEDCOMPRA, DTEMISSAO, VLRTOTAL, OBS FROM CDPEDCOMPRA " +
                "WHERE CODFORN = " + txtCodForn.AsInt.ToString();

            if (Cod == 0)
            {//Se o cod do pedido for igual a 0 então abre a tela de busca
                Draberix.Forms.AdvancedQuery Tela = new Draberix.Forms.AdvancedQuery(Global.db, "Pedidos de Compra", "Consulta");
                Tela.Sql = SQL;
                Tela.AddColumn("Código", "CODPEDCOMPRA", 90);
                Tela.AddColumn("Dt Emissão", "DTEMISSAO", 90);
                Tela.AddColumn("VlrTotal", "VLRTOTAL", 90);
                Tela.AddColumn("Obs", "OBS", 360);

                if (Tela.Confirmed())
                {
                    Cod = Tela.ID.ToInt();
                }
            }

            if (Cod != 0)//Se o cod de retornado for diferente de 0 então traz os itens do pedido de compra
            {
                DataSet Dados = Global.db.AsDataset(SQL + " AND CODPEDCOMPRA = " + Cod.ToString());
                listItensNF.Select();

                // The order is linked only when its row exists and the user answers yes; otherwise
                // the item list is left as it was.
                if (Dados.Tables[0].Rows.Count != 0 && Msg.Question("Confirmando você irá trazer os itens do Pedido de Compra, e não poderá adicionar nem remover os mesmos. Deseja continuar ?"))
                {
                    // Columns are re-added right after clearing, and Itens is emptied because
                    // order items are shown from the database rather than from Itens; editing is
                    // disabled below, so the index pairing is not needed.
                    listItensNF.Clear();
                    Recebimentos.Itens.Clear();
                    CarregaListView();
                    // Must be set before ListaPedido, which reads the order number from this box.
                    txtNumPed.Text = ConvertValue.ToString("CODPEDCOMPRA", Dados);
                    txtCodForn.Enabled = false;
                    btnAdicionar.Enabled = false;
                    btnEditar.Enabled = false;
                    btnRemover.Enabled = false;
                    btnPesquisaForn.Enabled = false;

                    ListaPedido();
                }
            }
        }

        /// <summary>
        /// Columns carry field names so that AddItems can map the data-set rows from ListaPedido
        /// onto them.
        /// </summary>
        private void CarregaListView()
        {
            listItensNF.AddColumn("Código", "CODBARRA", 90);
            listItensNF.AddColumn("Descrição", "DESCRICAO", 240);
            listItensNF.AddColumn("Qtde", "QTDE", 65);
            listItensNF.AddColumn("QtdeEmbal", "QTDEEMBAL", 65);
        }

        /// <summary>
        /// Shows every item of the order currently in txtNumPed.
        /// </summary>
        private void ListaPedido()
        {
            DataSet Dados = Global.db.AsDataset("SELECT * FROM CDPEDCOMPRAITEM WHERE CODPEDCOMPRA = " + txtNumPed.AsInt.ToString());
            listItensNF.AddItems(Dados);
        }

        /// <summary>
        /// Opens the receipt whose key is the form's ID, then copies its header into the fields.
        /// </summary>
        private void CarregaDados()
        {
            Recebimentos.Open(this.ID.ToInt());

            if (txtCodForn.AsInt != 0)
            {
                PesquisaFornecedor(txtCodForn.AsInt);
            }

            txtCodForn.Text = ConvertValue.ToString((object)Recebimentos.Tab.CODFORN);
            txtNumNF.Text = ConvertValue.ToString((object)Recebimentos.Tab.NRNF);
            txtNumPed.Text = ConvertValue.ToString((object)Recebimentos.Tab.CODPEDCOMPRA);
            txtData.Text = ConvertValue.ToString((object)Recebimentos.Tab.DTRECEB);
            lblIDRecebimento.Text = ConvertValue.ToString((object)Recebimentos.Tab.IDRECEB);

            // Runs after the code is filled so that the name and phone are shown for the stored
            // supplier.
            PesquisaFornecedor(txtCodForn.AsInt);
            
            // A receipt linked to an order shows the order's items, and its status is found by
            // supplier and order; otherwise it shows its own items, and the status is found by
            // supplier and invoice number.
            if (txtNumPed.AsInt != 0)
            {
                listItensNF.Clear();
                CarregaListView();
                ListaPedido();
                txtCodForn.Enabled = false;
                btnAdicionar.Enabled = false;
                btnEditar.Enabled = false;
                btnRemover.Enabled = false;
                btnPesquisaForn.Enabled = false;
                lblStatus.Text = Global.db.SQL("SELECT STATUS FROM RECEBMERCADORIAS WHERE CODFORN = " + txtCodForn.AsInt.ToString() + " AND CODPEDCOMPRA = " + txtNumPed.AsInt.ToString()).ToString();
                BloqueiaStatus();
            }
            else
            {
                CarregaItem();
                lblStatus.Text = Global.db.SQL("SELECT STATUS FROM RECEBMERCADORIAS WHERE CODFORN = " + txtCodForn.AsInt.ToString() + " AND NRNF = " + txtNumNF.AsInt.ToString()).ToString();
                BloqueiaStatus();
            }
        }

        /// <summary>
        /// Only the status "CF" locks the form; any other status leaves the controls as they are.
        /// </summary>
        private void BloqueiaStatus()
        {
            if (lblStatus.Text == "CF")
            {
                btnAdicionar.Enabled = false;
                btnCancelar.Enabled = false;
                btnEditar.Enabled = false;
                btnImprimir.Enabled = false;
                txtNumPed.Enabled = false;
                btnPesquisaForn.Enabled = false;
                btnPesquisaNoPedido.Enabled = false;
                txtNumNF.Enabled = false;
                txtCodForn.Enabled = false;
                btnRemover.Enabled = false;
                listItensNF.Enabled = false;
            }
        }

        /// <summary>
        /// Edits the first selected item. The dialog works on a copy, so cancelling leaves the
        /// stored item untouched.
        /// </summary>
        private void AlteraItem()
        {
            if (listItensNF.SelectedIndices.Count != 0)
            {
                int Indice = listItensNF.SelectedIndices[0];

                frmRecebimentoItem Tela = new frmRecebimentoItem();
                Tela.Item = new bsRECEBMERCADORIASITEM(Global.db, Global.sa);
                Tela.Item.Assign(Recebimentos.Itens[Indice]);

                if (Tela.Confirmed())
                {
                    // On confirmation, the edited copy is written back and the row's texts are
                    // rebuilt from it.
                    Recebimentos.Itens[Indice].Assign(Tela.Item);

                    // The back color is saved before the row is rebuilt and then restored, keeping
                    // the row's shading.
                    Color Cor = listItensNF.Items[Indice].BackColor;
                    listItensNF.Items[Indice].SubItems.Clear();
                    listItensNF.Items[Indice].Text = Tela.Item.Tab.CODBARRA.ToString();
                    listItensNF.Items[Indice].SubItems.AddRange(new string[] { Tela.Item.Tab.DESCRICAO, Tela.Item.Tab.QTDECAIXA.ToString(), Tela.Item.Tab.QTDEEMBAL.ToString() });
                    listItensNF.Items[Indice].BackColor = Cor;
                }
            }
            else
            {
                Msg.Warning("Você deve selecionar um Item para alterar");
            }
        }

        /// <summary>
        /// Rebuilds the list from Recebimentos.Itens in order, so that row i always shows Itens[i].
        /// </summary>
        private void CarregaItem()
        {
            listItensNF.Clear();
            listItensNF.AddColumn("Código", 90);
            listItensNF.AddColumn("Descrição", 240);
            listItensNF.AddColumn("QtdeCaixa", 65);
            listItensNF.AddColumn("QtdeEmbal", 65);

            for (int Ctr = 0; Ctr < Recebimentos.Itens.Count; Ctr++)
            {
                listItensNF.AddItems(new string[] { Recebimentos.Itens[Ctr].Tab.CODBARRA.ToString(), 
                                                    Recebimentos.Itens[Ctr].Tab.DESCRICAO.ToString(),
                                                  Recebimentos.Itens[Ctr].Tab.QTDECAIXA.ToString(),
                                                  Recebimentos.Itens[Ctr].Tab.QTDEEMBAL.ToString()});
            }
        }

        /// <summary>
        /// Opens the item dialog in insert mode; only a confirmed item is added.
        /// </summary>
        private void AdicionaItem()
        {
            frmRecebimentoItem Tela = new frmRecebimentoItem();
            Tela.StatusForm = Draberix.Models.enmStatusForm.Insert;
            Tela.Item = new bsRECEBMERCADORIASITEM(Global.db, Global.sa);

            if (Tela.Confirmed())
            {
                Recebimentos.Itens.Add(Tela.Item);

                int Indice = Recebimentos.Itens.Count - 1; // Por estar no evento de Click, o item foi add = count - 1 = indice do item

                // Appending to the end of the list keeps the new row at the same index as the new
                // entry in Itens.
                listItensNF.AddItems(new string[] { Recebimentos.Itens[Indice].Tab.CODBARRA.ToString(), 
                                                    Recebimentos.Itens[Indice].Tab.DESCRICAO.ToString(),
                                                  Recebimentos.Itens[Indice].Tab.QTDECAIXA.ToString(),
                                                  Recebimentos.Itens[Indice].Tab.QTDEEMBAL.ToString()});
            }
        }

        /// <summary>
        /// Removes the same index from Itens and from the list so they stay aligned; with nothing
        /// selected it does nothing and shows no message.
        /// </summary>
        private void RemoveItem()
        {
            if (listItensNF.SelectedIndices.Count != 0)
            {
                if (Msg.Question("Tem certeza que deseja remover este item?"))
                {
                    int Indice = listItensNF.SelectedIndices[0];
                    Recebimentos.Itens.RemoveAt(Indice);
                    listItensNF.Items.RemoveAt(Indice);
                }
            }
        }

        /// <summary>
        /// Returns true when something is missing. A field counts as missing when its text is empty
        /// or its integer value is 0.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";

            if (txtCodForn.AsInt == 0 || txtCodForn.Text == "")
            {
                // Focus goes only to the first missing field: if both are missing, the supplier
                // code gets focus and the message lists both.
                if (Falta == "")
                {
                    txtCodForn.Select();
                }
                Falta = Falta + " - Código Fornecedor \n";
            }

            if (txtNumNF.AsInt == 0 || txtNumNF.Text == "")
            {
                if (Falta == "")
                {
                    txtNumNF.Select();
                }
                Falta = Falta + " - Número Nota Fiscal \n";
            }

            if (Falta != "")
                Msg.Warning("Falta Preencher : \n " + Falta);

            return (Falta != "");
        }

        private void frmRecebimentoMercadorias_Load(object sender, EventArgs e)
        {
            // Any mode other than Insert loads the stored receipt and later saves it as an update.
            if (StatusForm != Draberix.Models.enmStatusForm.Insert)
            {
                // An existing receipt (Alterar or Consultar) is loaded and saved later as an update.
                crudTipo = Draberix.Sql_Assistant.enmCrud.Update;
                CarregaDados();
            }
            else if (StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                CarregaListView();
                crudTipo = Draberix.Sql_Assistant.enmCrud.Insert;
                txtData.Text = DateTime.Now.ToShortDateString();
                // A new receipt gets a freshly generated ID, today's date and the status "AB"
                // before anything is entered.
                lblIDRecebimento.Text = Global.dbu.GeneratorID("RECEBMERCADORIAS", "IDRECEB").ToString();
                lblStatus.Text = "AB";
            }

            txtCodForn.Select();
        }

        private void btnPesquisaForn_Click(object sender, EventArgs e)
        {
            PesquisaFornecedor(0);
        }

        /// <summary>
        /// Only a nonzero code is looked up on leaving, so emptying the box leaves the name and
        /// phone fields unchanged.
        /// </summary>
        private void txtCodForn_Leave(object sender, EventArgs e)
        {
            if (txtCodForn.AsInt != 0)
            {
                PesquisaFornecedor(txtCodForn.AsInt);
            }
        }

        private void txtCodForn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Unlike Leave, Enter also handles code 0 and so opens the search screen; focus
                // moves to the invoice number only if a supplier was found.
                PesquisaFornecedor(txtCodForn.AsInt);

                if (txtRazaoForn.Text != "")
                {
                    txtNumNF.Select();
                }
            }
        }

        private void txtNumPed_Leave(object sender, EventArgs e)
        {
            if (txtNumPed.AsInt != 0)
            {
                PesquisaPedido(txtNumPed.AsInt);

                // An empty box here means no order was found or the user declined, so the
                // receipt's own items are shown again and editing is re-enabled.
                if (txtNumPed.AsInt == 0 || txtNumPed.Text == "")
                {
                    txtNumPed.Clear();
                    CarregaItem();
                    txtCodForn.Enabled = true;
                    btnAdicionar.Enabled = true;
                    btnEditar.Enabled = true;
                    btnRemover.Enabled = true;
                    btnPesquisaForn.Enabled = true;
                }
            }
        }

        private void txtNumPed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // With an empty or zero box, this opens the order search screen.
                PesquisaPedido(txtNumPed.AsInt);
            }
        }

        private void btnPesquisaNoPedido_Click(object sender, EventArgs e)
        {
            PesquisaPedido(0);
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            AdicionaItem();
        }


        private void btnRemover_Click(object sender, EventArgs e)
        {
            RemoveItem();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            AlteraItem();
        }

        private void listItensNF_DoubleClick(object sender, EventArgs e)
        {
            // Double-click editing applies only when no order is linked, since order items are not
            // kept in Itens.
            if (txtNumPed.AsInt == 0)
            {
                AlteraItem();
            }
        }

        /// <summary>
        /// Validates the fields, copies them into Recebimentos.Tab and saves with crudTipo; on
        /// failure an error is shown and base.ToConfirm is not called.
        /// </summary>
        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                Recebimentos.Tab.CODFORN = txtCodForn.AsInt;
                Recebimentos.Tab.NRNF = txtNumNF.AsInt;
                Recebimentos.Tab.STATUS = lblStatus.Text;

                // CODPEDCOMPRA is assigned only when an order number is present; otherwise Tab
                // keeps whatever value it already had.
                if (txtNumPed.Text != "" && txtNumPed.AsInt != 0)
                {
                    Recebimentos.Tab.CODPEDCOMPRA = txtNumPed.AsInt;
                }

                bool Teste = Recebimentos.Save(crudTipo);

                if (Teste)
                {
                    // The saved receipt's IDRECEB is passed on through ID before the base
                    // confirmation runs.
                    ID.CentralObject = Recebimentos.Tab.IDRECEB;
                    base.ToConfirm();
                }
                else
                {
                    Msg.Error("Não foi Possivel gravar no Banco de Dados");
                }
            }
        }

        #region Botões de Atalhos

        /// <summary>
        /// F9 to F11 run an action only while its button is enabled, so the locks set for a linked
        /// order or for status "CF" also apply to the shortcuts; these keys are consumed even when
        /// nothing runs. F12 opens the report without checking btnImprimir, and any other key goes
        /// to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F9:
                    #region Botão de Adicionar/ F9
                    if (btnAdicionar.Enabled)
                        AdicionaItem();
                    return true;
                #endregion
                case Keys.F10:
                    #region Botão de Remover/ F10
                    if (btnRemover.Enabled)
                        RemoveItem();
                    return true;
                #endregion
                case Keys.F11:
                    #region Botão para Editar/ F11
                    if (btnEditar.Enabled)
                        AlteraItem();
                    return true;
                #endregion
                case Keys.F12:
                    #region Botão para Imprimir ao cliente/ F12
                    //metodo chamado para carregar o relatorio
                    Draberix.Report.Reports.Exibir("Recebimento_Mercadorias.dll");
                    return true;
                #endregion
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
