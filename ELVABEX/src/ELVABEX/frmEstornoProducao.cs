/*
 * Drives a form that reverses a recorded production entry. The user types or picks a history code,
 * the matching open HISTORICO_PRODUCAO record and its production are loaded into read-only fields,
 * and confirming saves the record as reversed. Leaving the code box, pressing Enter or clicking
 * the search button all lead to PesquisarHistorico, and Pesquisar skips a reload when the code
 * equals ultimoLancamento. PesquisarHistorico replaces the shared bsh and bs objects, and
 * EstornarHistorico later reads both, so a lookup must come before confirmation. Any edit of the
 * code box clears the shown fields and resets ultimoLancamento.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Models;
using Draberix.Dialog;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Controls;
using Draberix.Solus;
using Draberix.Functions;
using Draberix.Security;
using ELVABEX;
using Balancas;

namespace ELVABEX
{
	public partial class frmEstornoProducao : mdlBaseEdit
	{

        public frmEstornoProducao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced on every lookup. EstornarHistorico reads DHALTER, CustoTotal, EstoAtua,
        /// CODBARRA and Itens from whichever bsCDPRODUCAO instance was loaded last.
        /// </summary>
        bsCDPRODUCAO bs = new bsCDPRODUCAO(Global.db, Global.sa);
        bsHISTORICO_PRODUCAO bsh = new bsHISTORICO_PRODUCAO(Global.db, Global.sa);
        /// <summary>
        /// Code of the entry currently displayed, where zero means none.
        /// txtCodHistorico_TextChanged resets it, so an edited code is looked up again.
        /// </summary>
        int ultimoLancamento = 0;

        /// <summary>
        /// Open the production history and its production with filter Cod
        /// </summary>
        /// <param name="Cod">Id Filter</param>
        void PesquisarHistorico(int Cod)
        {
            try
            {
                string SQL = "SELECT CODHISTPRODUCAO, CODPRODUCAO, DHEMISSAO, QTDE, PRECOCUSTO FROM HISTORICO_PRODUCAO where QTDE > 0 and STATUS='AB'";

                // A zero code means none was given, so the picker lists only entries with positive
                // quantity and status AB. If the user cancels, Cod stays zero and nothing below
                // runs.
                if (Cod == 0)
                {
                    Draberix.Forms.AdvancedQuery f = new Draberix.Forms.AdvancedQuery(Global.db, "PESQUISA", "HISTORICO");
                    f.Sql = SQL;
                    f.AddColumn("CodHistorico", "CODHISTPRODUCAO", 90);
                    f.AddColumn("CodProducao", "CODPRODUCAO", 90);
                    f.AddColumn("DtaEmissao", "DHEMISSAO", 100);
                    f.AddColumn("Qtde", "QTDE", 60);
                    if (f.Confirmed() == true)
                    {
                        Cod = f.ID.ToInt();
                    }
                }

                if (Cod != 0)
                {
                    // New instances, so no values from a previously shown entry carry into the
                    // reversal.
                    bsh = new bsHISTORICO_PRODUCAO(Global.db, Global.sa);
                    bs = new bsCDPRODUCAO(Global.db, Global.sa);

                    bsh.Open(Cod);
                    // Only status AB can be reversed. EstornarHistorico writes CA, so a second
                    // attempt on the same code lands in the else branch.
                    if (bsh.Tab.STATUS == "AB")
                    {
                        bs.Open(bsh.Tab.CODPRODUCAO);
                        if (bs.Tab.CODPRODUCAO != 0)
                        {
                            txtCodHistorico.AsInt = bsh.Tab.CODHISTPRODUCAO;
                            txtCodProducao.AsInt = bsh.Tab.CODPRODUCAO;
                            txtProduto.Text = bs.Descricao;
                            txtDtaEmissao.Text = bsh.Tab.DHEMISSAO.ToString("dd/MM/yyyy HH:mm");
                            txtQtde.AsDecimal = bsh.Tab.QTDE;
                        }
                        else
                        {
                            ultimoLancamento = Cod;
                            txtCodHistorico.Text = "";
                            Msg.Warning("Produção não encontrada. Não poderá estornar esse lançamento.");
                        }
                        // This is set after the branch because clearing txtCodHistorico.Text fires
                        // txtCodHistorico_TextChanged, which sets ultimoLancamento back to zero.
                        ultimoLancamento = Cod;
                    }
                    else
                    {
                        Msg.Information("Lançamento já foi estornado.");
                        txtCodHistorico.Clear();
                        txtCodHistorico.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("PesquisaHistorico()", ex);
            }
        }

        /// <summary>
        /// Returns true and warns when no history code is entered. The result is true exactly when
        /// a message was set, so an exception before that returns false.
        /// </summary>
        private bool FaltaPreencher()
        {
            string nm = "";
            try
            {
                if (txtCodHistorico.AsInt == 0)
                {
                    txtCodProducao.Select();
                    nm = "Favor escolher um Histórico para estornar";
                    Msg.Warning(nm);
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("FaltaPreencher", ex);
            }
            return nm != "";
        }

        private bool EstornarHistorico()
        {
            bool flag = false;
            bool v = true;
            try
            {
                if (FaltaPreencher() == false)
                {
                    // Reversal is allowed only if the entry was issued after the product's
                    // DHALTER. For example, an entry issued on the 10th against a product whose
                    // DHALTER is the 12th is refused.
                    if (bsh.Tab.DHEMISSAO > bs.Tab.DHALTER)
                    {
                        if (Msg.Question("Deseja realmente estornar esse Histórico de Produção?"))
                        {
                            // Values come from the screen and from bs, so the saved record
                            // reflects the most recent lookup.
                            bsh.Tab.CODHISTPRODUCAO = txtCodHistorico.AsInt;
                            bsh.Tab.QTDE = txtQtde.AsDecimal;
                            bsh.Tab.PRECOCUSTO = bs.CustoTotal;
                            bsh.Tab.CODPRODUCAO = bs.Tab.CODPRODUCAO;
                            bsh.EstoAtua = bs.EstoAtua;
                            bsh.CodBarra = bs.Tab.CODBARRA;
                            bsh.Itens = bs.Itens;
                            bsh.Tab.STATUS = "CA";


                            // For example, EstoAtua 5 and QTDE 8 give -3, so the user must confirm
                            // a second time. A result of exactly zero asks nothing.
                            if (bsh.EstoAtua - bsh.Tab.QTDE < 0)
                            {
                                v = Msg.Question("Estoque do produto Principal ficará com estoque negativo.Tem certeza que deseja continuar?");
                            }

                            if (v)
                            {
                                // The timestamp passes through Global.db.getDbDateValue and is
                                // converted back to DateTime before being stored.
                                bsh.Tab.DHESTORNO = ConvertValue.ToDateTime(Global.db.getDbDateValue(enmTypeDateField.DateTime, DateTime.Now));

                                // flag stays false on every cancel or refusal path, and ToConfirm
                                // then leaves the form open.
                                flag = bsh.Save(enmCrud.Update, TipoOperacaoEstoque.Estorno);

                                if (flag)
                                {
                                    Msg.Information("Produção estornada com sucesso.");
                                }
                                else
                                {
                                    Msg.Information("Problema ao estornar a Produção.");
                                }
                            }
                            else
                            {
                                txtCodHistorico.Select();
                            }
                        }
                        else
                        {
                            txtCodHistorico.Select();
                        }
                    }
                    else
                    {
                        Msg.Warning("Não é possível estornar esse Lançamento.");
                        txtCodHistorico.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("ExtornarHistorico()", ex);
            }
            return flag;
        }

        /// <summary>
        /// Quantity precision follows the general setting DigitsQtde. Load calls this before the
        /// box is first cleared.
        /// </summary>
        private void ConfigurarDecimais()
        {
            txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
        }

        private void Pesquisar()
        {
            try
            {
                // A nonzero code that differs from ultimoLancamento is looked up. The same code is
                // already displayed, so focus moves to btnConfirmar instead.
                if (txtCodHistorico.AsInt != 0)
                {
                    if (txtCodHistorico.AsInt != ultimoLancamento)
                    {
                        PesquisarHistorico(txtCodHistorico.AsInt);
                    }
                    else
                    {
                        btnConfirmar.Select();
                    }
                }
                else
                {
                    txtCodHistorico.Clear();
                    txtCodHistorico.Select();
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Pesquisar()", ex);
            }
        }
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            PesquisarHistorico(0);
            txtCodHistorico.Select();
        }

        /// <summary>
        /// base.ToConfirm runs only when EstornarHistorico reports a successful save.
        /// </summary>
        public override void ToConfirm()
        {
            if (EstornarHistorico() == true)
            {
                base.ToConfirm();
            }
        }

        private void frmEstornoProducao_Load(object sender, EventArgs e)
        {
            ConfigurarDecimais();
            txtQtde.Clear();
            txtCodHistorico.Select();
        }

        private void txtCodHistorico_Leave(object sender, EventArgs e)
        {
            // Blank text is skipped, so leaving an empty box triggers no lookup.
            if (txtCodHistorico.Text != "")
            {
                Pesquisar();
            }
        }

        private void txtCodHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a code looks it up, and Enter on an empty box opens the picker instead.
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Return)
            {
                if (txtCodHistorico.Text != "")
                {
                    Pesquisar();
                }
                else
                {
                    PesquisarHistorico(0);
                }
            }
        }

        /// <summary>
        /// Every text change, including the clear done inside PesquisarHistorico, wipes the shown
        /// details so they never belong to a different code than the one in the box.
        /// </summary>
        private void txtCodHistorico_TextChanged(object sender, EventArgs e)
        {
            txtCodProducao.Clear();
            txtProduto.Clear();
            txtDtaEmissao.Clear();
            txtQtde.Clear();
            ultimoLancamento = 0;
        }

    }
}
