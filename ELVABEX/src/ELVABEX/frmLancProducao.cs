/*
 * Records one production run. The user picks a production by typing its code, pressing Enter or
 * using the search dialog. PesquisarProducao loads it into bs, fills the item list and the
 * history, and prepares cost, margin and price. Editing the margin or the price recalculates the
 * other through bs, and the quantity to produce drives the stock highlighting. ToConfirm
 * validates, asks the user about inactive items, stock and price below cost, then inserts a
 * HISTORICO_PRODUCAO record through bsh. Any edit of the production code clears the loaded data
 * and resets ultimaPesquisa, so the next search always reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Dialog;
using Draberix.Class;
using ELVABEX.Properties;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Controls;

namespace ELVABEX
{
    public partial class frmLancProducao : mdlBaseEdit
    {
        /// <summary>
        /// Holds the production currently loaded. PesquisarProducao replaces it on each successful
        /// lookup, and the list rows in lstItens are indexed in step with bs.Itens.
        /// </summary>
        bsCDPRODUCAO bs = new bsCDPRODUCAO(Global.db, Global.sa);
        /// <summary>
        /// Builds the history record that ToConfirm fills from bs and the form fields, then
        /// inserts.
        /// </summary>
        bsHISTORICO_PRODUCAO bsh = new bsHISTORICO_PRODUCAO(Global.db, Global.sa);
        /// <summary>
        /// Code of the production last loaded, or 0 after LimparCampos. Pesquisar compares against
        /// it to avoid reloading the same production.
        /// </summary>
        int ultimaPesquisa = 0;
        /// <summary>
        /// Set by CarregarItem when any component item is inactive, so that ToConfirm asks before
        /// saving.
        /// </summary>
        bool xItemInativo = false;
        /// <summary>
        /// True when the form was opened with a production code. frmLancProducao_Load then skips
        /// the decimal setup and the focus on the code box, because the constructor already did the
        /// setup.
        /// </summary>
        bool xImportProducao = false;
        
        #region Construtores
        /// <summary>
        /// Default constructor: the user selects the production after the form loads.
        /// </summary>
        public frmLancProducao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens with a production already chosen. Decimals are configured before Pesquisar so the
        /// loaded values are shown with the configured precision. Setting the text first goes
        /// through TextChanged and LimparCampos, which leaves ultimaPesquisa at 0, so Pesquisar
        /// loads the code.
        /// </summary>
        public frmLancProducao(Int32 cod)
        {
            InitializeComponent();
            txtCodProducao.Text = cod.ToString();
            ConfigurarDecimais();
            Pesquisar();
            xImportProducao = true;

            
        }
        #endregion

        #region Procedures

        /// <summary>
        /// Pesquisa a Producao.
        /// </summary>
        private void PesquisarProducao(Int32 Cod)
        {
            try
            {
                string sql;
                int idEstoqueVen = Global.par.Vendas.IdCdTipoEstoque;
                int idEstoqueCom = Global.par.Compras.IdCdTipoEstoque;

                // Accepts only two stock setups: both stock types zero, or both nonzero. For
                // example, sales 2 and purchases 3 passes, while sales 0 and purchases 5 falls to
                // the warning branch below.
                if ((idEstoqueCom != 0 && idEstoqueVen != 0) || (idEstoqueCom == 0 && idEstoqueVen == 0))
                    {
                    // With no stock types, the current stock comes from the product table
                    // (ESTOATU). Otherwise it comes from CDESTOQUE, joined by bar code.
                    if (idEstoqueCom == 0 && idEstoqueVen == 0)
                        {
                        sql = " SELECT C.CODPRODUCAO, P.CODBARRA, P.DESCRICAO, P.ESTOATU, P.PRECOCUSTO, P.PRECOVEND  FROM CDPRODUCAO C " +
                              " INNER JOIN  CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA)";
                        }
                    else
                        {
                        sql = "SELECT C.CODPRODUCAO, P.CODBARRA, P.DESCRICAO, E.QTDE, P.PRECOCUSTO, P.PRECOVEND, E.IDCDTIPOESTOQUE " +
                              "FROM CDPRODUCAO C INNER JOIN " +
                              " CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA) " +
                              " INNER JOIN " +
                              " CDESTOQUE E" +
                              "\tON(C.CODBARRA = E.CODBARRA)";
                        }
                
                    // A code of 0 opens the query dialog. If the dialog is cancelled, Cod stays 0
                    // and nothing below runs.
                    if (Cod == 0)
                        {
                        var frm = new Draberix.Forms.AdvancedQuery(Global.db, "PESQUISA", "PRODUCAO");
                        frm.Sql = sql;
                        frm.AditionalFilter = "C.INATIVO = 'N'";
                        // With a sales stock type configured, the filter restricts rows to that
                        // stock type.
                        if (idEstoqueVen != 0)
                            {
                            frm.AditionalFilter = "E.IDCDTIPOESTOQUE = " + idEstoqueVen.ToString();
                            }
                        frm.AddColumn("Cód. Produção", "C.CODPRODUCAO", 95);
                        frm.AddColumn("Cód. Barra", "P.CODBARRA", 110);
                        frm.AddColumn("Descrição", "P.DESCRICAO", 300);
                        if (idEstoqueVen != 0)
                            {
                            frm.AddColumn("Est. Atual", "E.QTDE", 60);
                            }
                        frm.AddColumn("Custo", "P.PRECOCUSTO", 70);
                        frm.AddColumn("Venda", "P.PRECOVEND", 70);
                        if (idEstoqueVen != 0)
                            {
                            frm.AddColumn("Cód. Estoque", "E.IDCDTIPOESTOQUE", 50);
                            }

                        // The chosen row's ID becomes the code to load, so loading continues below
                        // as if the code had been typed.
                        if (frm.Confirmed()) Cod = frm.ID.ToInt();
                        }


                    if (Cod != 0)
                        {
                        // A fresh instance for each lookup, so items and totals from a previously
                        // loaded production are not carried over.
                        bs = new bsCDPRODUCAO(Global.db, Global.sa);
                        bs.Open(Cod);

                        // The code treats CODPRODUCAO still being 0 after Open as not found, and
                        // clears the code box.
                        if (bs.Tab.CODPRODUCAO != 0)
                            {
                            if (!bs.ProdInativo)
                                {
                                txtCodProducao.AsInt = bs.Tab.CODPRODUCAO;
                                txtDescricao.Text = bs.Descricao;
                                txtEstAtual.AsDecimal = bs.EstoAtua;
                                txtPrecoVenda.Text = Convert.ToString(bs.PrecoVenda);
                                CarregarItem();
                                CarregarHistorico();
                                // A zero total cost cannot drive the margin calculation. The field
                                // is unlocked so the user can type the cost, and
                                // txtTotalCusto_Leave copies the typed value back into
                                // bs.CustoTotal.
                                if (bs.CustoTotal == 0)
                                    {
                                    // Marks the code as loaded before the message is shown, so a
                                    // Pesquisar for the same code skips the reload.
                                    ultimaPesquisa = bs.Tab.CODPRODUCAO;
                                    Msg.Information("Custo Total é igual a 0(zero). Favor preencher manualmente.");
                                    txtTotalCusto.Enabled = true;
                                    }
                                else
                                    {
                                    txtTotalCusto.AsDecimal = bs.CustoTotal;
                                    txtTotalCusto.Enabled = false;
                                    }
                                txtMargemBruta.Enabled = true;
                                txtPrecoVenda.Enabled = true;
                                txtQtdeProduzir.Enabled = true;
                                ultimaPesquisa = bs.Tab.CODPRODUCAO;
                                // Runs after the price and cost fields are filled, so the margin
                                // shown matches the loaded price.
                                CalcularMargem();
                                // Focus goes to the first field the user needs: the cost when it
                                // must be typed, otherwise the margin.
                                if (txtTotalCusto.Enabled) txtTotalCusto.Select();
                                else txtMargemBruta.Select();
                                }
                            else
                                {
                                Msg.Warning("Produção inativa. Favor selecionar outra produção.");
                                txtCodProducao.Clear();
                                txtCodProducao.Select();
                                }
                            }
                        else
                            {
                            txtCodProducao.Clear();
                            txtCodProducao.Select();
                            }
                        }
                    }
                else
                    {
                    Msg.Warning("Não foi possível buscar a produção, verifique as configurações de estoque."+
                                "\n - Múltiplo: A configuração para os estoques de venda e compra tem que ser diferentes de zero e não podem ser iguais."+
                                "\n - Simples: A configuração para os estoques de venda e compra tem que ser igual à zero." +
                                "\n");
                    txtCodProducao.Clear();
                    txtCodProducao.Select();
                    }
                }
            catch (Exception error)
                {
                Global.le.Save("PesquisarProduto()", error);
                }
        }


        /// <summary>
        /// Rebuilds the item list from bs.Itens, one row per item in the same order. VerificaItens
        /// and VerificaItemFicaNegativo rely on this order, because they use the row index to
        /// address bs.Itens.
        /// </summary>
        private void CarregarItem()
        {
            try
            {
                var mensagem = "";
                CarregarListaItem();
                // Reset before the loop, so a production without inactive items clears any flag
                // left from a previous one.
                xItemInativo = false;
                for (int i = 0; i < bs.Itens.Count; i++)
                {
                    lstItens.AddItems(new string[]
                        {
                            bs.Itens[i].Tab.CODBARRA, 
                            bs.Itens[i].Descricao, 
                            bs.Itens[i].EstoAtu.ToString(), 
                            bs.Itens[i].Tab.QTDE.ToString(), 
                            bs.Itens[i].PrecoCusto.ToString(), 
                            bs.Itens[i].TotalCusto.ToString()
                        });

                    // Inactive items are greyed and collected for the warning. VerificaItens skips
                    // inactive items, so their grey colour stays.
                    if (bs.Itens[i].ProdInativo)
                        {
                        lstItens.Items[i].ForeColor = System.Drawing.Color.Gray;
                        mensagem = mensagem + bs.Itens[i].Tab.CODBARRA + " " + bs.Itens[i].Descricao + "\n";
                        }
                }
                VerificaItens();
                
                if (mensagem != "") 
                    {
                    xItemInativo = true;
                    Msg.Warning("Os seguintes Itens dessa Produção estão inativos: \n" + mensagem);
                    }

            }
            catch (Exception error)
            {
                Global.le.Save("CarregarItem()", error);
            }
        }

        /// <summary>
        /// Delegates the calculation to bs using the typed price. The result is shown only when the
        /// cost field is nonzero, so a production still awaiting its cost keeps its margin field as
        /// it was.
        /// </summary>
        private void CalcularMargem()
        {
            try
            {
                bs.CalcularMargem(txtPrecoVenda.AsDecimal);
                if (txtTotalCusto.AsDecimal!=0)
                {
                    txtMargemBruta.AsDecimal = bs.MargemBruta;
                }
            }
            catch (Exception error)
            {
                Global.le.Save("CalcularMargem()", error);
            }
        }

        /// <summary>
        /// Inverse of CalcularMargem: bs derives the price from the typed margin. The price field
        /// is updated only when a cost is present.
        /// </summary>
        private void CalcularVenda()
        {
            try
            {
                bs.CalcularVenda(txtMargemBruta.AsDecimal);
                if (txtTotalCusto.AsDecimal!=0)
                {
                    txtPrecoVenda.AsDecimal = bs.PrecoVenda;
                }
            }
            catch (Exception error)
            {
                Global.le.Save("CalcularVenda()", error);
            }
        }

        /// <summary>
        /// Returns true when something is missing. Focus goes to the first missing field, because
        /// mensagem is empty only for the first one found. Example: cost 0 and quantity 0 focus the
        /// cost and list both fields. If an exception occurs, the result reflects what had been
        /// collected so far.
        /// </summary>
        private bool FaltaPreencher()
        {
            var mensagem = "";
            try
            {
                if (txtCodProducao.AsDecimal == 0) 
                {
                    if (mensagem == "")
                    {
                        txtCodProducao.Select();
                    }
                    mensagem += " - Código da Produção \n";
                }
                if (txtTotalCusto.AsDecimal == 0)
                {
                    if (mensagem == "")
                    {
                        txtTotalCusto.Select();
                    }
                    mensagem += " - Custo Total \n";
                }
                if (txtPrecoVenda.AsDecimal == 0)
                {
                    if (mensagem == "")
                    {
                        txtPrecoVenda.Select();
                    }
                    mensagem += " - Preço de Venda \n";
                }
                if (txtQtdeProduzir.AsDecimal == 0)
                {
                    if (mensagem == "")
                    {
                        txtQtdeProduzir.Select();
                    }
                    mensagem += " - Quantidade a ser Produzida \n";
                }
                if (mensagem != "")
                {
                    Msg.Warning("Falta Preencher : \n" + mensagem);
                    
                }
            }
            catch (Exception error)
            {

                Global.le.Save("FaltaPreencher()", error);
            }
            return mensagem != "";
        }

        /// <summary>
        /// Colours active items and returns true if any is flagged. Red means the stock does not
        /// cover even one unit's quantity. Orange means it covers one unit but not the quantity to
        /// produce. Example: stock 10, QTDE 2, producing 6 gives 10 ≥ 2, then 10 &lt; 12, so
        /// orange. With 0 to produce the orange test never matches.
        /// </summary>
        private bool VerificaItens()
        {
            bool resp = false;
            try
            {
                for (int i = 0; i < lstItens.Items.Count; i++)
                {
                    if (bs.Itens[i].EstoAtu < bs.Itens[i].Tab.QTDE)
                    {
                        if (!bs.Itens[i].ProdInativo)
                            {
                            lstItens.Items[i].ForeColor = System.Drawing.Color.Red;
                            resp = true;
                            }                        
                    }
                    else
                    {
                        if (bs.Itens[i].EstoAtu < bs.Itens[i].Tab.QTDE * txtQtdeProduzir.AsDecimal)
                        {
                            if (!bs.Itens[i].ProdInativo)
                                {
                                lstItens.Items[i].ForeColor = System.Drawing.Color.Orange;
                                resp = true;
                                }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                Global.le.Save("VerificaItems()", error);
            }
            return resp;
        }

        /// <summary>
        /// Reloads the history grid for the current code. The code is read with AsInt, so only an
        /// integer is placed in the SQL text.
        /// </summary>
        private void CarregarHistorico()
        {
            try
            {
                CarregarListaHistorico();
                var tabela = Global.db.AsDataset(
                    "SELECT DHEMISSAO, QTDE, PRECOCUSTO, STATUS, DHESTORNO " +
                    "FROM HISTORICO_PRODUCAO " +
                    "WHERE CODPRODUCAO = " + txtCodProducao.AsInt.ToString());

                if (tabela.Tables.Count > 0)
                {
                    // Rows are added in dataset order, so row i of the list matches row i of the
                    // first table. The STATUS column is read by that index.
                    lstHistorico.AddItems(tabela);
                    for (int i = 0; i < lstHistorico.Items.Count; i++)
                    {
                        // Entries with status CA are shown in red.
                        if (tabela.Tables[0].Rows[i]["STATUS"].ToString() == "CA")
                        {
                            lstHistorico.Items[i].ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                Global.le.Save("CarregarHistorico()", error);
            }
        }

        /// <summary>
        /// Sets each field's number of decimals from the global parameters. It must run before
        /// values are loaded so they display with that precision.
        /// </summary>
        private void ConfigurarDecimais()
        {
            try
            {
                txtTotalCusto.AmountOfDecimals = Global.par.Geral.DigitsPrecoCusto;
                txtMargemBruta.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
                txtPrecoVenda.AmountOfDecimals = Global.par.Geral.DigitsPrecoVenda;
                txtQtdeProduzir.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            }
            catch (Exception error)
            {
                Global.le.Save("ConfiguraDecimais()", error);
            }
        }

        /// <summary>
        /// Clears everything except the code box itself, since it is called from that box's
        /// TextChanged. Resetting ultimaPesquisa forces the next search to reload, even for the
        /// same code.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                
                txtDescricao.Clear();
                txtEstAtual.AsDecimal = ConvertValue.ToDecimal("0,00");
                lstItens.Clear();
                lstHistorico.Clear();
                txtMargemBruta.AsDecimal = ConvertValue.ToDecimal("0,00");
                txtPrecoVenda.AsDecimal = ConvertValue.ToDecimal("0,00");
                txtTotalCusto.AsDecimal = ConvertValue.ToDecimal("0,00");
                txtQtdeProduzir.AsInt = ConvertValue.ToInt("0");
                ultimaPesquisa = 0;
            }
            catch (Exception error)
            {
                Global.le.Save("LimparCampos()", error);
            }
        }

        /// <summary>
        /// Pesquisa a Produção.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                
                if (txtCodProducao.AsInt != 0)
                {
                    if (txtCodProducao.AsInt != ultimaPesquisa)
                    {
                        PesquisarProducao(txtCodProducao.AsInt);
                    }
                    else
                    {
                        if (txtTotalCusto.Enabled) txtTotalCusto.Select();
                        else txtMargemBruta.Select();
                    }
                }
                else
                {
                    txtCodProducao.Clear();
                    txtCodProducao.Select();
                }
            }
            catch (Exception error)
            {
                Global.le.Save("Pesquisar()", error);
            }
        }

        /// <summary>
        /// Clears the item list and recreates its six columns, in the same order as the values
        /// CarregarItem adds.
        /// </summary>
        private void CarregarListaItem()
        {

            try
            {
                lstItens.Clear();
                lstItens.AddColumn("CodBarra", 85);
                lstItens.AddColumn("Descrição", 250);
                lstItens.AddColumn("Estq. Atual", 60);
                lstItens.AddColumn("Qtde", 60);
                lstItens.AddColumn("Custo R$", 60);
                lstItens.AddColumn("Total", 65, HorizontalAlignment.Right);
            }
            catch (Exception error)
            {
                Global.le.Save("CarregarListaItem()", error);
            }

        }

        /// <summary>
        /// Recreates the history columns. Each column is bound to a field name of the history
        /// query. STATUS is selected but has no column, because it is used only for colouring.
        /// </summary>
        private void CarregarListaHistorico()
        {
            try
            {
                
                lstHistorico.Clear();
                lstHistorico.AddColumn("Dt. Emissão", "DHEMISSAO", 115);
                lstHistorico.AddColumn("Qtde", "QTDE", 60);
                lstHistorico.AddColumn("Custo", "PRECOCUSTO", 60);
                lstHistorico.AddColumn("Dt. Estorno", "DHESTORNO", 115);
            }
            catch (Exception error)
            {
                Global.le.Save("CarregarListaHistorico()", error);
            }
            
        }

        /// <summary>
        /// True only when the cost is strictly greater than the price, so equal values pass. If an
        /// exception occurs the result stays true, which makes ToConfirm ask the question.
        /// </summary>
        private bool PrecoCustoMaiorVenda()
        {
            var resp = true;
            try
            {
                if (txtTotalCusto.AsDecimal > txtPrecoVenda.AsDecimal)
                {
                    resp = true;
                }
                else
                {
                    resp = false;
                }
            }
            catch (Exception error)
            {
                Global.le.Save("PrecoCustoMaiorVenda()", error);
            }
            return resp;
        }

        /// <summary>
        /// Highlights in orange the items with positive stock that would not cover QTDE times the
        /// quantity to produce. Items with zero or negative stock are left as they are. Its caller
        /// at leave time ignores the return value.
        /// </summary>
        private bool VerificaItemFicaNegativo()
        {
            bool resp = false;

            for (int i = 0; i < bs.Itens.Count; i++)
            {
                if (bs.Itens[i].EstoAtu > 0)
                    {
                    if (bs.Itens[i].EstoAtu < bs.Itens[i].Tab.QTDE * txtQtdeProduzir.AsDecimal)
                        {
                        lstItens.Items[i].ForeColor = System.Drawing.Color.Orange;
                        resp = true;
                        }
                    }
            }

            return resp;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento executado antes da confirmação.
        /// </summary>
        public override void ToConfirm()
        {
            bool inativo = true;
            bool verificaEstoque = true;
            bool verificaPrecoVendaMenorCusto = true;

            
            if (!FaltaPreencher())
            {
                if (xItemInativo)
                {
                    inativo = Msg.Question("Alguns Itens da Produção estão Inativos. Deseja Continuar?");
                }
                // This question is asked even if the user already declined the inactive-item
                // question; only the final combined check decides.
                if (VerificaItens())
                {
                    verificaEstoque = Msg.Question("Um ou mais itens que compõem a produção, \n ficarão com estoque menor que zero ou estão com estoque menor que zero. \nTem certeza que deseja gerar esta produção ?");
                }
                if (PrecoCustoMaiorVenda())
                {
                    if (!Msg.Question("O seu preço de venda é inferior ao preço de custo. Deseja continuar?"))
                    {
                        verificaPrecoVendaMenorCusto = false;
                        txtPrecoVenda.Select();
                    }
                    else
                    {
                        verificaPrecoVendaMenorCusto = true;
                    }
                }
                // Saves only when every question was answered yes or never asked. base.ToConfirm
                // runs only after a successful insert.
                if (verificaEstoque && inativo && verificaPrecoVendaMenorCusto)
                {
                    bsh.PrecoVenda = txtPrecoVenda.AsDecimal;
                    bsh.MargemBruta = txtMargemBruta.AsDecimal;
                    bsh.Tab.QTDE = txtQtdeProduzir.AsDecimal;
                    // The cost saved is bs.CustoTotal, which holds either the loaded total or the
                    // value typed into txtTotalCusto.
                    bsh.Tab.PRECOCUSTO=bs.CustoTotal;
                    bsh.Tab.CODPRODUCAO = bs.Tab.CODPRODUCAO;
                    bsh.EstoAtua = bs.EstoAtua;
                    bsh.CodBarra = bs.Tab.CODBARRA;
                    bsh.Itens = bs.Itens;
                    // New records start with status AB. CarregarHistorico marks CA entries in red.
                    bsh.Tab.STATUS = "AB";                    
                    // The emission time is the local clock passed through the database date
                    // formatting, then converted back to a DateTime.
                    bsh.Tab.DHEMISSAO = ConvertValue.ToDateTime(Global.db.getDbDateValue(enmTypeDateField.DateTime, DateTime.Now));
                    bsh.Save(enmCrud.Insert);
                    Msg.Information("Lançamento realizado com sucesso.");

                    base.ToConfirm();
                }
            }
        }

        private void frmLancProducao_Load(object sender, EventArgs e)
        {
            // Shows the next generated history ID and the server time as read-only launch details.
            txtCodLancamento.Text = Global.dbu.GeneratorID("HISTORICO_PRODUCAO", "CODHISTPRODUCAO").ToString();
            txtDtLancamento.Text = Global.db.DateTimeServer().ToString();
            if (!xImportProducao)
                {
                ConfigurarDecimais();
                txtCodProducao.Select();
                }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            // Opens the search dialog directly, because a code of 0 always shows the query.
            PesquisarProducao(0);
            txtCodProducao.Select();
        }

       
        private void txtMargemBruta_Leave(object sender, EventArgs e)
        {
            CalcularVenda();
        }

        /// <summary>
        /// Runs on every key press, so the price follows the margin value as it stands at that
        /// moment.
        /// </summary>
        private void txtMargemBruta_KeyDown(object sender, KeyEventArgs e)
        {
            CalcularVenda();
        }

        private void txtPrecoVenda_Leave(object sender, EventArgs e)
        {
            CalcularMargem();
        }

        /// <summary>
        /// Same as the margin handler: the margin is recalculated on each key press in the price
        /// field.
        /// </summary>
        private void txtPrecoVenda_KeyDown(object sender, KeyEventArgs e)
        {
            CalcularMargem();
        }


        private void txtCodProducao_Leave(object sender, EventArgs e)
        {
            if (txtCodProducao.Text != "")
            {
                Pesquisar();
            }            
        }

        private void txtCodProducao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a code loads it through Pesquisar; Enter on an empty box opens the search
            // dialog.
            if (e.KeyData.Equals(Keys.Return) || e.KeyData.Equals(Keys.Return))
            {
                if (txtCodProducao.Text != "")
                {
                    Pesquisar();
                }
                else
                {
                    PesquisarProducao(0);
                }
            }
        }

        /// <summary>
        /// Any change to the code invalidates the loaded production, so the dependent fields are
        /// emptied.
        /// </summary>
        private void txtCodProducao_TextChanged(object sender, EventArgs e)
        {
            LimparCampos();
        }

        private void txtTotalCusto_Leave(object sender, EventArgs e)
        {
            // Copies a manually typed cost into bs, so later margin and price calculations and the
            // saved record use it.
            bs.CustoTotal = txtTotalCusto.AsDecimal;
        }

        private void txtQtdeProduzir_Leave(object sender, EventArgs e)
        {
            // Recolours items when the quantity to produce is left, showing which components would
            // run short.
            VerificaItemFicaNegativo();
        }
        #endregion
    }
}
