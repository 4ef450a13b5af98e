/*
 * Lets the user pick a supplier and an incoming invoice, list that invoice's products with cost,
 * gross margin and sale price, edit prices one row at a time and write the changes to CDPRODUTOS.
 * The supplier and invoice lookups fill each other's boxes and are checked against CDFORNECEDOR
 * and NFENTRADA. PreencheProd loads the rows into ListaProd, whose positions match the list view
 * rows, so an index means the same product in both. RetornoAlteracaoValor opens
 * frmAlteracaoProdNota for the selected row, copies the returned values into ListaProd and, when
 * the sale price changed, records that index in colorlst and paints the row blue. ToConfirm later
 * saves only the indexes in colorlst, first offering to copy the same values to the product's
 * family.
 */
namespace ELVABEX.Estoque
{
    using Draberix.Class;
    using Draberix.Controls;
    using Draberix.Dialog;
    using Draberix.Forms;
    using Draberix.Models;
    using Draberix.Sql_Assistant;
    using Draberix.Solus;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmAlteracaoPreco_Nota : mdlBaseEdit
    {
        /// <summary>
        /// Backing field for the public CodFornecedor property; the form's own lookups read the
        /// supplier from txtCodFornecedor instead.
        /// </summary>
        private int _CodFornecedor;
        /// <summary>
        /// Holds the values of the latest entry returned by the price dialog; UpdateListaProd reads
        /// from it, so it must be assigned before that call.
        /// </summary>
        private cls_Produtos DadosLista;
        private List<cls_Produtos> _ListaSaveProd;
        private Label label2;
        private Label label1;
        private kcmTextBox txtCodNota;
        private kcmTextBox txtCodFornecedor;
        private kcmListview lstItens;
        public Button btnPesqForn;
        private Label lblDescricaoForn;
        private Label lblObsNota;
        public Button btnNota;
        private Button btnProdutos;
        private Label lblAtalhos;
        private Button btnAlterarPreco;
        /// <summary>
        /// Sale price of the selected product just before the price dialog opens; set in
        /// RetornoAlteracaoValor.
        /// </summary>
        private decimal pVendAnt = 0M;
        /// <summary>
        /// Family code found by the most recent VerificaFamilia call; GravaFamilia queries with it
        /// right after that call, so the two calls must stay paired.
        /// </summary>
        private int codF = 0;
        /// <summary>
        /// Indexes into ListaProd (and the list view rows) whose sale price was changed; it drives
        /// both the blue highlighting and which rows ToConfirm saves, and verificaRepetidos keeps
        /// each index in it once.
        /// </summary>
        private List<int> colorlst = new List<int>();
        /// <summary>
        /// In-memory product rows for the loaded invoice; row i of lstItens shows ListaProd[i]
        /// because PreencheLstProd adds them in list order.
        /// </summary>
        private List<cls_Produtos> ListaProd = new List<cls_Produtos>();
        public int CodFornecedor
        {
            get
            {
                return this._CodFornecedor;
            }
            set
            {
                this._CodFornecedor = value;
            }
        }

        public List<cls_Produtos> ListaSaveProd
        {
            get
            {
                return this._ListaSaveProd;
            }
            set
            {
                this._ListaSaveProd = value;
            }
        }

        public frmAlteracaoPreco_Nota()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// One business object is shared by every save on this form; each save sets the fields it
        /// needs on bs.Tab and then calls Save.
        /// </summary>
        private bsCDPRODUTOS bs = new bsCDPRODUTOS(Global.db, Global.sa);
        /// <summary>
        /// Starts as NONE and is switched to Update when the form loads, so the saves issued here
        /// run as updates.
        /// </summary>
        private enmCrud CrudTipo = enmCrud.NONE;

        /// <summary>
        /// For each changed index, GravaFamilia runs first to update the other family members, then
        /// the product itself is written with cost, margin, sale price and the server time in the
        /// three date fields. base.ToConfirm is called after each successful save inside the loop.
        /// A failed save shows a warning and the loop moves on to the next index. With no changes,
        /// nothing is written and the user is told to change something first.
        /// </summary>
        public override void ToConfirm()
        {
            // The server time is read once, so every row written in this batch gets the same
            // timestamp.
            DateTime dtServer = Global.db.DateTimeServer();
            if (colorlst.Count > 0)
            {
                for (var i = 0; i < colorlst.Count; i++)
                {
                    var coloca = colorlst[i];
                    GravaFamilia(coloca, dtServer);
                    bs.Tab.CODBARRA = ListaProd[coloca].CODBARRA;
                    bs.Tab.PRECOCUSTO = ListaProd[coloca].PRECOCUSTO;
                    bs.Tab.MARGBRUT = ListaProd[coloca].MARGBRUT;
                    bs.Tab.PRECOVEND = ListaProd[coloca].PRECOVEND;
                    bs.Tab.DTALTERPRECO = dtServer;
                    bs.Tab.DTALTER = dtServer;
                    bs.Tab.HRALTERPRECO = dtServer;
                    bool t = bs.Save(CrudTipo);
                    if (t)
                    {
                        base.ToConfirm();
                    }
                    else
                    {
                        Msg.Warning("Não foi possível gravar no banco de dados. Favor Verificar!");
                    }
                    
                }
            }
            else
            {
                Msg.Information("Para confirmar é necessario fazer alguma alteração. Favor Verificar!");
            }
        }

        /// <summary>
        /// Returns how many products share the family of the given barcode, or 0 when the product
        /// has no family code. Example: a product with family 12, which holds two other products,
        /// returns 3. It also stores the family code in codF for GravaFamilia. Single quotes in the
        /// barcode are doubled before it is placed inside the SQL literal.
        /// </summary>
        private int VerificaFamilia(string CodBarra)
        {
            var ret = 0;
            codF = 0;
            // primeiro verifica se o produto está dentro de uma familia
            codF = Global.db.SQL("SELECT CODFAMILIA FROM CDPRODUTOS WHERE CODBARRA = '" + (CodBarra ?? "").Replace("'", "''") + "'").ToInt();
            if (codF != 0)
            {
                // se possuir codigo o resultado diferente de zero é porque possui a familia caso contrário não possui a familia e não precisa de nada mais
                ret = Global.db.SQL("SELECT COUNT(*) CODFAMILIA FROM CDPRODUTOS WHERE CODFAMILIA = " + codF.ToString()).ToInt();
            }
            return ret;
        }

        /// <summary>
        /// Called from ToConfirm once per changed product, so the question can appear once for each
        /// changed product that belongs to a family. On yes, the product's margin, sale and cost
        /// price are written to every other member of codF's family, with the server time stamped.
        /// The Save result is not checked here.
        /// </summary>
        private void GravaFamilia(int i, DateTime dtServer)
        {

            var temFamilia = VerificaFamilia(ListaProd[i].CODBARRA);
            // The count includes the product itself, so 1 means it is alone in its family and
            // there is nothing else to update.
            if (temFamilia > 1)
            {
                // verifica se o produto que será alterado possui alguma família
                if (Msg.Question("Existem produtos que possuem família. Deseja alterar os outros itens da família destes produtos?"))
                {
                    // grava na familia todos os que ela possui
                    DataSet ds1 = Global.db.AsDataset("SELECT CODBARRA,MARGBRUT, PRECOVEND FROM CDPRODUTOS WHERE CODFAMILIA =  " + codF.ToString());

                    for (var f = 0; f < ds1.Tables[0].Rows.Count; f++)
                    {
                        var COD = ConvertValue.ToString("CODBARRA", f, ds1);
                        // The product itself is skipped because ToConfirm saves it right after
                        // this method returns.
                        if (ListaProd[i].CODBARRA != COD)
                        {
                            bs.Tab.CODBARRA = COD;
                            bs.Tab.MARGBRUT = ListaProd[i].MARGBRUT;
                            bs.Tab.PRECOVEND = ListaProd[i].PRECOVEND;
                            bs.Tab.PRECOCUSTO = ListaProd[i].PRECOCUSTO;
                            bs.Tab.DTALTERPRECO = dtServer;
                            bs.Tab.DTALTER = dtServer;
                            bs.Tab.HRALTERPRECO = dtServer;
                            bool tru = bs.Save(CrudTipo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The key is read from msg.WParam rather than keyData, so F6 and F7 match even with Ctrl,
        /// Shift or Alt held. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F6:
                    exibirEstatistica();
                    return true;
                case Keys.F7:
                    // colorlst is cleared before reloading because the reload discards the edited
                    // values, and old indexes would otherwise be highlighted and saved against the
                    // fresh rows.
                    colorlst.Clear();
                    PreencheProd(txtCodNota.AsInt, txtCodFornecedor.AsInt);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Looks up the barcode of the first selected row in ListaProd, which relies on the list
        /// view and ListaProd being in the same order, and opens the statistics form for it with
        /// the sales stock type from the global parameters.
        /// </summary>
        private void exibirEstatistica()
        {
            if (lstItens.Items.Count > 0)
            {
                if (lstItens.SelectedItems.Count > 0)
                {
                    int idx = lstItens.SelectedIndices[0];
                    string cod = ListaProd[idx].CODBARRA;

                    frmEstatisticas frm = new frmEstatisticas(Global.db, Global.dbu, cod, Global.par.Vendas.IdCdTipoEstoque);
                    // The using block disposes the statistics form after its modal Confirmed call
                    // returns.
                    using (frm)
                    {
                        frm.Confirmed();
                    }
                }
                else
                {
                    Msg.Information("No momento não foi selecionado um produto. Favor verificar!");
                }
            }
            else
            {
                Msg.Information("Escolha um produto para para exibir sua estatística!");
            }
        }

        /// <summary>
        /// Returns true when a required field is empty and shows one warning listing them; only the
        /// invoice code is checked. The falta == "" test gives focus to the first missing field
        /// only.
        /// </summary>
        private bool FaltaPreencher()
        {
            string falta = "";

           
                if (txtCodNota.Text == "")
                {
                    if (falta == "")
                    {
                        txtCodNota.Select();
                    }

                    falta += " - O Código da Nota\n";
                }
            

            if (falta != "")
            {
                Msg.Warning("Falta preencher : \n" + falta);
            }
            return falta != "";
        }

        /// <summary>
        /// Puts the form in update mode and builds the list columns before any products are loaded.
        /// </summary>
        private void frmAlteracaoPreco_Nota_Load(object sender, EventArgs e)
        {
            base.StatusForm = enmStatusForm.Update;
            this.CrudTipo = enmCrud.Update;
            this.CarregaItem();
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            this.PesquisaFornecedor(0);
        }

        private void btnNota_Click(object sender, EventArgs e)
        {
            this.PesquisaNota(0);
        }

        private void btnProdutos_Click(object sender, EventArgs e)
        {
            colorlst.Clear();
            PreencheProd(txtCodNota.AsInt, txtCodFornecedor.AsInt);
        }

        /// <summary>
        /// Enter looks up the typed code; when the box's integer value is 0, PesquisaFornecedor
        /// opens the search dialog instead. Focus moves to the invoice box only if a code is still
        /// there, because a failed lookup clears the box.
        /// </summary>
        private void txtCodFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                PesquisaFornecedor(txtCodFornecedor.AsInt);
                if (txtCodFornecedor.Text != "")
                {
                    txtCodNota.Select();
                }
                
            }
        }

        /// <summary>
        /// Same pattern as the supplier box: look up on Enter, then move focus to the product
        /// button if an invoice code remains.
        /// </summary>
        private void txtCodNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                PesquisaNota(txtCodNota.AsInt);
                if (txtCodNota.Text != "")
                {
                    btnProdutos.Select();
                }
                    
            }
        }

        /// <summary>
        /// The lookup runs only when text is present, so tabbing through an empty box does not open
        /// the search dialog.
        /// </summary>
        private void txtCodFornecedor_Leave(object sender, EventArgs e)
        {
            if (txtCodFornecedor.Text != "")
            {
                PesquisaFornecedor(txtCodFornecedor.AsInt);
            }
        }

        private void txtCodNota_Leave(object sender, EventArgs e)
        {
            if (txtCodNota.Text != "")
            {
                this.PesquisaNota(txtCodNota.AsInt);
            }
        }

        /// <summary>
        /// Enter and double-click on a row both open the price dialog for the selected product.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                RetornoAlteracaoValor();
            }
        }

        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            RetornoAlteracaoValor();
        }

        /// <summary>
        /// Column order must match the order of the strings added in PreencheLstProd.
        /// </summary>
        private void CarregaItem()
        {
            this.lstItens.Clear();
            this.lstItens.AddColumn("Cód.Barra");
            this.lstItens.AddColumn("Descrição", 300);
            this.lstItens.AddColumn("Preço Custo", 80, HorizontalAlignment.Right);
            this.lstItens.AddColumn("Margem Bruta", 100, HorizontalAlignment.Right);
            this.lstItens.AddColumn("Preço Venda", 100, HorizontalAlignment.Right);
        }

        /// <summary>
        /// With Cod 0, opens AdvancedQuery filtered to active suppliers; if it is cancelled, Cod
        /// stays 0 and nothing changes. A non-zero code is checked against CDFORNECEDOR: when
        /// found, the box and the FANTASIA label are filled, otherwise a warning is shown and the
        /// box is cleared. Exceptions are caught and no message is shown.
        /// </summary>
        private void PesquisaFornecedor(int Cod)
        {
            string SqlFornecedor = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA,CPF, CNPJ FROM CDFORNECEDOR ";
            if (Cod == 0)
            {
                AdvancedQuery frm = new AdvancedQuery(Global.db, "Fornecedores", "CDFORNECEDOR");
                frm.AditionalFilter = "INATIVO = 'N'";
                frm.Sql = SqlFornecedor;
                frm.AddColumn("Cód.Fornecedor", "CODFORN", 90);
                frm.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                frm.AddColumn("Fantasia", "FANTASIA", 240);
                frm.AddColumn("CPF", "CPF", 120);
                frm.AddColumn("CNPJ", "CNPJ", 120);

                if (frm.Confirmed())
                {
                    Cod = frm.ID.ToInt();
                }
            }
            if (Cod != 0)
            {
                try
                {
                    DataSet dsF = Global.db.AsDataset(SqlFornecedor + " WHERE CODFORN = " + Cod.ToString());
                    if (dsF.Tables[0].Rows.Count > 0)
                    {
                        txtCodFornecedor.AsInt = Cod;
                        lblDescricaoForn.Text = ConvertValue.ToString("FANTASIA", dsF);
                    }
                    else
                    {
                        Msg.Warning("Não existe nenhum fornecedor cadastrado com este código!");
                        txtCodFornecedor.Clear();
                    }
                }
                catch (Exception erro)
                {
                    string err = erro.Message;
                }
            }
        }

        /// <summary>
        /// The query depends on whether a supplier is already chosen: with one, the search and the
        /// check are limited to that supplier's invoices; without one, any invoice in NFENTRADA can
        /// be picked. After the code is resolved, the invoice's active supplier is looked up and
        /// written into the supplier box, so picking an invoice first also fills in the supplier.
        /// When no active supplier matches, both boxes and both labels are cleared.
        /// </summary>
        private void PesquisaNota(int Cod)
        {
            var SqlNota = "";
            var WhereNota = "";
            if (txtCodFornecedor.Text != "")
            {
                SqlNota = "SELECT N.CODNOTA, N.OBS,N.STATUS_NF FROM NFENTRADA N INNER JOIN CDFORNECEDOR F ON(N.CODFORN = F.CODFORN) WHERE F.CODFORN = " + txtCodFornecedor.AsInt.ToString() + "";
                WhereNota = "WHERE F.CODFORN = ";
            }
            else
            {
                SqlNota = "SELECT CODNOTA, OBS, STATUS_NF FROM NFENTRADA ";
                WhereNota = "WHERE CODNOTA = ";
            }

            try
            {
                // Cod 0 means no code was typed, so the search dialog is shown; cancelling it
                // keeps Cod at 0 and skips the rest.
                if (Cod == 0)
                {
                    AdvancedQuery frm = new AdvancedQuery(Global.db, "Nota", "NFENTRADA");
                    frm.Sql = SqlNota;
                    frm.AddColumn("Cód.Nota", "CODNOTA", 90);
                    frm.AddColumn("Obs", "OBS", 360);
                    frm.AddColumn("STATUS", "STATUS_NF", 120);
                    if (frm.Confirmed())
                    {
                        Cod = frm.ID.ToInt();
                    }
                }
                if (Cod != 0)
                {
                    // Without a supplier, SqlNota has no WHERE yet, so WhereNota supplies the
                    // invoice filter.
                    if (txtCodFornecedor.Text == "")
                    {
                        DataSet dsN = Global.db.AsDataset(SqlNota + WhereNota + Cod.ToString());
                        if (dsN.Tables[0].Rows.Count > 0)
                        {
                            this.txtCodNota.Text = Cod.ToString() + "";
                            this.lblObsNota.Text = ConvertValue.ToString("OBS", dsN);
                        }
                        else
                        {
                            Msg.Warning("Não existe nenhuma nota cadastrada com este código!");
                            txtCodNota.Clear();
                            txtCodFornecedor.Clear();
                            this.lblDescricaoForn.Text = "";
                            this.lblObsNota.Text = "";
                            txtCodNota.Select();
                        }
                    }
                    else
                    {
                        // SqlNota already holds the supplier filter in this case, so only the
                        // invoice number is added to find invoice Cod of this supplier.
                        DataSet dsN = Global.db.AsDataset(SqlNota + " AND N.CODNOTA = " + Cod.ToString());

                        if (dsN.Tables[0].Rows.Count > 0)
                        {
                            txtCodNota.AsInt = Cod;
                            this.lblObsNota.Text = ConvertValue.ToString("OBS", dsN);
                        }
                    }

                    // Cross-check step: whichever branch filled txtCodNota, the invoice must
                    // belong to an active supplier, and that supplier replaces whatever was in the
                    // supplier box.
                    if (txtCodNota.Text != "")
                    {
                        DataSet dsN = Global.db.AsDataset("SELECT F.CODFORN, F.FANTASIA FROM CDFORNECEDOR F INNER JOIN NFENTRADA N ON(F.CODFORN = N.CODFORN) WHERE F.INATIVO = 'N' AND N.CODNOTA = " + Cod.ToString() + "");
                        if (dsN.Tables[0].Rows.Count > 0)
                        {
                            this.txtCodFornecedor.Text = ConvertValue.ToString("CODFORN", dsN);
                            this.lblDescricaoForn.Text = ConvertValue.ToString("FANTASIA", dsN);
                        }
                        else
                        {
                            Msg.Warning("Nota inválida para este fornecedor. Favor verificar!");
                            txtCodNota.Clear();
                            this.lblObsNota.Text = "";
                            txtCodFornecedor.Clear();
                            this.lblDescricaoForn.Text = "";
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                string oo = erro.Message;
            }
        }


        /// <summary>
        /// Runs only when FaltaPreencher finds nothing missing. Joins the products to the items of
        /// the given invoice number and supplier, ordered by item id so the rows follow the
        /// invoice's item order; a barcode on two items of the invoice gives two rows.
        /// </summary>
        private void PreencheProd(int CodNota, int CodForn)
        {
            if (!FaltaPreencher())
            {
                lstItens.Items.Clear();
                DataSet dsp = Global.db.AsDataset("SELECT P.CODBARRA, P.DESCRICAO, P.PRECOENTR, P.PRECOCUSTO, P.MARGBRUT, P.PRECOVEND, P.MARGPARAM, P.PRECOMED "
                        + "FROM  CDPRODUTOS P INNER JOIN NFENTRADAITEM NI ON (P.CODBARRA = NI.CODBARRA) "
                        + "INNER JOIN NFENTRADA N ON(NI.IDENF = N.IDENF) INNER JOIN CDFORNECEDOR F ON(N.CODFORN = F.CODFORN) "
                        + "WHERE N.CODNOTA = " + CodNota.ToString() + " AND F.CODFORN = " + CodForn.ToString() + " ORDER BY NI.IDENFITENS");
                PreencheListaProd(dsp);
            }
        }

        /// <summary>
        /// Rebuilds ListaProd from the first table. The "no product" message appears only when the
        /// dataset has no tables; an empty table just gives an empty list without a message.
        /// </summary>
        private void PreencheListaProd(DataSet ds)
        {
            ListaProd.Clear();
            if (ds.Tables.Count > 0)
            {
                for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ListaProd.Add(new cls_Produtos(ConvertValue.ToString("CODBARRA", i, ds),
                                                   ConvertValue.ToString("DESCRICAO", i, ds),
                                                   ConvertValue.ToDecimal("PRECOCUSTO", i, ds),
                                                   ConvertValue.ToDecimal("MARGBRUT", i, ds),
                                                   ConvertValue.ToDecimal("PRECOVEND", i, ds),
                                                   ConvertValue.ToDecimal("PRECOMED", i, ds),
                                                   ConvertValue.ToDecimal("MARGPARAM", i, ds),
                                                   ConvertValue.ToDecimal("PRECOENTR", i, ds)));
                }
            }
            else
            {
                Msg.Information("Não foi encontrado nenhum produto. Favor verificar!");
            }

            // The list is always redrawn, so rows from a previous invoice disappear even when
            // nothing was found.
            PreencheLstProd();
        }

        /// <summary>
        /// Clears and re-adds every row from ListaProd; the decimals use their default ToString, so
        /// they follow the current culture's format. Clearing drops the row colours, which is why
        /// PreencheColorLst is called afterwards.
        /// </summary>
        private void PreencheLstProd()
        {
            lstItens.Items.Clear();
            for (var i = 0; i < ListaProd.Count; i++)
            {
                lstItens.AddItems(new string[]{ListaProd[i].CODBARRA,
                                               ListaProd[i].DESCRICAO,
                                               ListaProd[i].PRECOCUSTO.ToString(),
                                               ListaProd[i].MARGBRUT.ToString(),
                                               ListaProd[i].PRECOVEND.ToString()
                                               });
            }
        }

        /// <summary>
        /// Opens frmAlteracaoProdNota with the selected index, supplier, current margin and sale
        /// price. After it is confirmed, each returned entry is copied into DadosLista and then
        /// onto ListaProd[selidx]. The index is recorded for saving only when the sale price
        /// differs. Example: a price of 10.00 changed to 12.50 adds the index and paints the row
        /// blue; if 10.00 comes back, the other fields are updated in memory but the row is not
        /// added to colorlst, so ToConfirm will not save it.
        /// </summary>
        private void RetornoAlteracaoValor()
        {
            if (lstItens.SelectedItems.Count > 0)
            {
                int selidx = lstItens.SelectedIndices[0];
                frmAlteracaoProdNota frm = new frmAlteracaoProdNota(selidx, txtCodFornecedor.AsInt, ListaProd[selidx].MARGBRUT, ListaProd[selidx].PRECOVEND);
                frm.CodNota = txtCodNota.AsInt;
                pVendAnt = ListaProd[selidx].PRECOVEND;
                if (frm.Confirmed())
                {
                    if (frm.ListaValorProdNota.Count > 0)
                    {
                        for (var i = 0; i < frm.ListaValorProdNota.Count; i++)
                        {
                            DadosLista = new cls_Produtos(
                            frm.ListaValorProdNota[i].CODBARRA,
                            frm.ListaValorProdNota[i].DESCRICAO,
                            frm.ListaValorProdNota[i].PRECOCUSTO,
                            frm.ListaValorProdNota[i].MARGBRUT,
                            frm.ListaValorProdNota[i].PRECOVEND,
                            frm.ListaValorProdNota[i].PRECOMED,
                            frm.ListaValorProdNota[i].MARGPARAM,
                            frm.ListaValorProdNota[i].VLRENTRADA);

                            lstItens.Items.Clear();

                            // The old sale price is captured here because UpdateListaProd
                            // overwrites it on the next line.
                            decimal pVend = ListaProd[selidx].PRECOVEND;

                            UpdateListaProd(Convert.ToInt32(selidx));

                            PreencheLstProd();

                            if (pVend != frm.ListaValorProdNota[i].PRECOVEND)
                            {
                                int tam = 0;
                                // The new index is appended first, then verificaRepetidos removes
                                // any earlier copy of it, so each index appears in colorlst at
                                // most once.
                                colorlst.Add(selidx);
                                tam = colorlst.Count - 1;
                                verificaRepetidos(colorlst[tam]);
                            }

                            PreencheColorLst();
                        }
                    }
                }
            }
            else
            {
                Msg.Information("É necessário selecionar um produto. Favor verificar!");
            }
        }

        /// <summary>
        /// Scans every entry except the last, which is the one just added, and removes an earlier
        /// entry equal to it. Example: [2, 5, 2] becomes [5, 2]. Because this runs after every
        /// append, at most one earlier copy can exist, so one removal is enough.
        /// </summary>
        private void verificaRepetidos(int verificar)
        {
            try
            {
                for (var j = 0; j < colorlst.Count-1; j++)
                {
                    var v = colorlst[j];
                    if (v == verificar)
                    {
                        // ele remove a posição atual que se repete por causa da atualização do lista
                        // toda vez que carrega a lista com dados na forma
                        colorlst.RemoveAt(j);
                    }
                }
            }
            catch (Exception ex)
            {
                var tt = ex.Message;
            }
        }

        /// <summary>
        /// Paints each recorded row blue; the indexes match the current rows because colorlst is
        /// cleared whenever the product list is reloaded.
        /// </summary>
        private void PreencheColorLst()
        {
            if (colorlst.Count > 0)
            {
                for (var p = 0; p < colorlst.Count; p++)
                {
                    var coloca = colorlst[p];
                    lstItens.Items[coloca].ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Copies only the price-related fields; the barcode and description of ListaProd[idx] are
        /// kept.
        /// </summary>
        private void UpdateListaProd(int idx)
        {
            ListaProd[idx].MARGBRUT = DadosLista.MARGBRUT;
            ListaProd[idx].PRECOCUSTO = DadosLista.PRECOCUSTO;
            ListaProd[idx].PRECOVEND = DadosLista.PRECOVEND;
            ListaProd[idx].PRECOMED = DadosLista.PRECOMED;
            ListaProd[idx].MARGPARAM = DadosLista.MARGPARAM;
            ListaProd[idx].VLRENTRADA = DadosLista.VLRENTRADA;
        }

        private void btnAlterarPreco_Click(object sender, EventArgs e)
        {
            RetornoAlteracaoValor();
        }

        /// <summary>
        /// Clearing the code also clears its description label, so a stale supplier name is not
        /// left on screen.
        /// </summary>
        private void txtCodFornecedor_TextChanged(object sender, EventArgs e)
        {
            if (txtCodFornecedor.Text == "")
            {
                lblDescricaoForn.Text = "";
            }
        }

        /// <summary>
        /// Clearing the invoice code likewise clears its note label.
        /// </summary>
        private void txtCodNota_TextChanged(object sender, EventArgs e)
        {
            if (txtCodNota.Text == "")
            {
                lblObsNota.Text = "";
            }
        }

        /// <summary>
        /// Row type for one product on the invoice; PRECOVEND is stored in the _VLRVENDA field. The
        /// eight-argument constructor takes cost, then margin, then sale price, and every caller
        /// passes the values in that order.
        /// </summary>
        public class cls_Produtos
        {
            private string _CODBARRA;
            private string _DESCRICAO;
            private decimal _PRECOCUSTO;
            private decimal _MARGBRUT;
            private decimal _VLRVENDA;
            private decimal _PRECOMED;
            private decimal _MARGPARAM;
            private decimal _VLRENTRADA;
            public string CODBARRA
            {
                get
                {
                    return _CODBARRA;
                }
                set
                {
                    _CODBARRA = value;
                }
            }
            public string DESCRICAO
            {
                get
                {
                    return _DESCRICAO;
                }
                set
                {
                    _DESCRICAO = value;
                }
            }
            public decimal PRECOCUSTO
            {
                get
                {
                    return _PRECOCUSTO;
                }
                set
                {
                    _PRECOCUSTO = value;
                }
            }
            public decimal MARGBRUT
            {
                get
                {
                    return _MARGBRUT;
                }
                set
                {
                    _MARGBRUT = value;
                }
            }
            public decimal PRECOVEND
            {
                get
                {
                    return _VLRVENDA;
                }
                set
                {
                    _VLRVENDA = value;
                }
            }
            public decimal PRECOMED
            {
                get
                {
                    return _PRECOMED;
                }
                set
                {
                    _PRECOMED = value;
                }
            }
            public decimal MARGPARAM
            {
                get
                {
                    return _MARGPARAM;
                }
                set
                {
                    _MARGPARAM = value;
                }
            }
            public decimal VLRENTRADA
            {
                get
                {
                    return _VLRENTRADA;
                }
                set
                {
                    _VLRENTRADA = value;
                }
            }

            public cls_Produtos()
            {
            }

            public cls_Produtos(string CODBARRA, string DESCRICAO, decimal PRECOCUSTO, decimal MARGBRUT, decimal PRECOVEND, decimal PRECOMED, decimal MARGPARAM, decimal VLRENTRADA)
            {
                this._CODBARRA = CODBARRA;
                this._DESCRICAO = DESCRICAO;
                this._MARGBRUT = MARGBRUT;
                this._PRECOCUSTO = PRECOCUSTO;
                this._VLRVENDA = PRECOVEND;
                this._PRECOMED = PRECOMED;
                this._MARGPARAM = MARGPARAM;
                this._VLRENTRADA = VLRENTRADA;
            }
        }

        #region Designer

        /// <summary>
        /// Container that owns designer-created components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base form
        /// release the rest.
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
        /// Places the controls on the base form's tbGeneral tab, wires the key, leave, text-change
        /// and click handlers and sizes the base tab control and buttons; lblAtalhos is added to
        /// the form itself, below the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlteracaoPreco_Nota));
            this.txtCodFornecedor = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCodNota = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.btnPesqForn = new System.Windows.Forms.Button();
            this.lblDescricaoForn = new System.Windows.Forms.Label();
            this.btnNota = new System.Windows.Forms.Button();
            this.lblObsNota = new System.Windows.Forms.Label();
            this.btnProdutos = new System.Windows.Forms.Button();
            this.lblAtalhos = new System.Windows.Forms.Label();
            this.btnAlterarPreco = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnAlterarPreco);
            this.tbGeneral.Controls.Add(this.btnProdutos);
            this.tbGeneral.Controls.Add(this.lblObsNota);
            this.tbGeneral.Controls.Add(this.btnNota);
            this.tbGeneral.Controls.Add(this.lblDescricaoForn);
            this.tbGeneral.Controls.Add(this.btnPesqForn);
            this.tbGeneral.Controls.Add(this.lstItens);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodNota);
            this.tbGeneral.Controls.Add(this.txtCodFornecedor);
            this.tbGeneral.Size = new System.Drawing.Size(549, 202);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(557, 228);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(475, 239);
            this.btnCancelar.TabIndex = 3;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(381, 239);
            this.btnConfirmar.TabIndex = 2;
            // 
            // txtCodFornecedor
            // 
            this.txtCodFornecedor.AsDateTime = new System.DateTime(2011, 1, 14, 9, 15, 47, 546);
            this.txtCodFornecedor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodFornecedor.AutoFormat = false;
            this.txtCodFornecedor.AutoSelectNextControl = false;
            this.txtCodFornecedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodFornecedor.DestacaValorNegativo = false;
            this.txtCodFornecedor.Location = new System.Drawing.Point(97, 6);
            this.txtCodFornecedor.Name = "txtCodFornecedor";
            this.txtCodFornecedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodFornecedor.Size = new System.Drawing.Size(46, 20);
            this.txtCodFornecedor.TabIndex = 1;
            this.txtCodFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodFornecedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodFornecedor.TextChanged += new System.EventHandler(this.txtCodFornecedor_TextChanged);
            this.txtCodFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodFornecedor_KeyDown);
            this.txtCodFornecedor.Leave += new System.EventHandler(this.txtCodFornecedor_Leave);
            // 
            // txtCodNota
            // 
            this.txtCodNota.AsDateTime = new System.DateTime(2011, 1, 14, 9, 15, 47, 500);
            this.txtCodNota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodNota.AutoFormat = false;
            this.txtCodNota.AutoSelectNextControl = false;
            this.txtCodNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodNota.DestacaValorNegativo = false;
            this.txtCodNota.Location = new System.Drawing.Point(97, 32);
            this.txtCodNota.Name = "txtCodNota";
            this.txtCodNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodNota.Size = new System.Drawing.Size(46, 20);
            this.txtCodNota.TabIndex = 5;
            this.txtCodNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodNota.TextChanged += new System.EventHandler(this.txtCodNota_TextChanged);
            this.txtCodNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodNota_KeyDown);
            this.txtCodNota.Leave += new System.EventHandler(this.txtCodNota_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cód. Fornecedor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Cód. Nota";
            // 
            // lstItens
            // 
            this.lstItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.LabelEdit = true;
            this.lstItens.Location = new System.Drawing.Point(3, 85);
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(543, 114);
            this.lstItens.TabIndex = 10;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // btnPesqForn
            // 
            this.btnPesqForn.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqForn.Image")));
            this.btnPesqForn.Location = new System.Drawing.Point(143, 2);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new System.Drawing.Size(27, 24);
            this.btnPesqForn.TabIndex = 2;
            this.btnPesqForn.Text = "...";
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new System.EventHandler(this.btnPesqForn_Click);
            // 
            // lblDescricaoForn
            // 
            this.lblDescricaoForn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricaoForn.Location = new System.Drawing.Point(177, 9);
            this.lblDescricaoForn.Name = "lblDescricaoForn";
            this.lblDescricaoForn.Size = new System.Drawing.Size(369, 17);
            this.lblDescricaoForn.TabIndex = 3;
            // 
            // btnNota
            // 
            this.btnNota.Image = ((System.Drawing.Image)(resources.GetObject("btnNota.Image")));
            this.btnNota.Location = new System.Drawing.Point(143, 28);
            this.btnNota.Name = "btnNota";
            this.btnNota.Size = new System.Drawing.Size(27, 24);
            this.btnNota.TabIndex = 6;
            this.btnNota.Text = "...";
            this.btnNota.UseVisualStyleBackColor = true;
            this.btnNota.Click += new System.EventHandler(this.btnNota_Click);
            // 
            // lblObsNota
            // 
            this.lblObsNota.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblObsNota.Location = new System.Drawing.Point(177, 36);
            this.lblObsNota.Name = "lblObsNota";
            this.lblObsNota.Size = new System.Drawing.Size(369, 17);
            this.lblObsNota.TabIndex = 7;
            // 
            // btnProdutos
            // 
            this.btnProdutos.Location = new System.Drawing.Point(324, 56);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(103, 23);
            this.btnProdutos.TabIndex = 8;
            this.btnProdutos.Text = "Exibir os Produtos";
            this.btnProdutos.UseVisualStyleBackColor = true;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // lblAtalhos
            // 
            this.lblAtalhos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAtalhos.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblAtalhos.ForeColor = System.Drawing.Color.Gray;
            this.lblAtalhos.Location = new System.Drawing.Point(8, 239);
            this.lblAtalhos.Name = "lblAtalhos";
            this.lblAtalhos.Size = new System.Drawing.Size(352, 23);
            this.lblAtalhos.TabIndex = 1;
            this.lblAtalhos.Text = "Estatística p/ compra e venda do produto < F6 > | Exibir Produtos  < F7 >";
            this.lblAtalhos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAlterarPreco
            // 
            this.btnAlterarPreco.Location = new System.Drawing.Point(443, 56);
            this.btnAlterarPreco.Name = "btnAlterarPreco";
            this.btnAlterarPreco.Size = new System.Drawing.Size(103, 23);
            this.btnAlterarPreco.TabIndex = 9;
            this.btnAlterarPreco.Text = "Alterar Preço";
            this.btnAlterarPreco.UseVisualStyleBackColor = true;
            this.btnAlterarPreco.Click += new System.EventHandler(this.btnAlterarPreco_Click);
            // 
            // frmAlteracaoPreco_Nota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 268);
            this.Controls.Add(this.lblAtalhos);
            this.Name = "frmAlteracaoPreco_Nota";
            this.Text = ".:: Alteração de Preços por Entrada de Notas Fiscais";
            this.Load += new System.EventHandler(this.frmAlteracaoPreco_Nota_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.lblAtalhos, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
