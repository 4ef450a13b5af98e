/*
 * Marks the items of a supplier's goods exchanges with status 'BT' and closes exchanges that have
 * none left at 'AB'. A supplier code is typed or picked in a search dialog, and PesquisaFornecedor
 * checks it against active suppliers. CarregaItens then loads the item rows of the supplier's 'AB'
 * exchanges into arrInfoProdutos, and AtualizaListview draws them in lstItens. Rows in lstItens
 * and entries in arrInfoProdutos share indexes, which BaixaTrocas and lstItens_ItemCheck depend
 * on. ToConfirm writes the checked items and then resets the form for the next supplier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Class;
using Draberix.Forms;
using Draberix.Solus;

namespace ELVABEX.Cadastro.TrocaMercadoria
{
    public partial class ManutencaoTrocasForn : mdlBaseEdit
    {
        public ManutencaoTrocasForn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One entry per lstItens row, in the same order; it must be cleared and refilled together
        /// with the list, or index lookups reach the wrong item or go out of range.
        /// </summary>
        List<cls_InfoProdutosTroca> arrInfoProdutos = new List<cls_InfoProdutosTroca>();

        /// <summary>
        /// The cast throws if this handler is attached to a control that is not a kcmTextBox.
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }

        /// <summary>
        /// Handled stops the Enter key from being processed further, and the simulated Tab moves
        /// focus to the next control.
        /// </summary>
        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 118 is the Windows virtual-key code for F7, matching the button caption; returning
            // true keeps the key from reaching other handlers.
            if (msg.WParam.ToInt32() == 118)
            {
                btnMostrarInformacoesForn_Click(this, new EventArgs());
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns false if any item UPDATE fails, but keeps going through the remaining items.
        /// Exchange-closing failures are only logged and do not change the result.
        /// </summary>
        bool BaixaTrocas()
        {
            bool res = true;

            for (int i = 0; i <= lstItens.CheckedItems.Count - 1; i++)
            {
                int CodTroca = arrInfoProdutos[lstItens.CheckedItems[i].Index].CodTroca;

                // BT items start out checked in AtualizaListview, so they appear here and are
                // skipped rather than written again.
                if (arrInfoProdutos[lstItens.CheckedItems[i].Index].Status == "BT")
                    continue;

                int IdCdTrocaItem = arrInfoProdutos[lstItens.CheckedItems[i].Index].IdCdTrocaItem;
                string sql = "UPDATE CDTROCAITEM SET STATUS = " + Global.dbu.QuotedStr("BT") + " WHERE IDCDTROCAITEM = " + IdCdTrocaItem.ToString();
                arrInfoProdutos[lstItens.CheckedItems[i].Index].Status = "BT";

                if (!Global.db.ToModify(sql))
                {
                    res = false;
                }
            }

            //verificar se todos os itens das trocas dos produtos baixados estão baixados
            foreach(cls_InfoProdutosTroca m in arrInfoProdutos)
            {
                // Runs over every loaded item, checked or not, so an exchange is tested once per
                // item it has. Example: exchange 10 with item A now 'BT' and item B still 'AB'
                // makes TrocaAberta(10) true, so it stays open.
                if(!TrocaAberta(m.CodTroca))
                {
                    //não aberta vamos baixar
                    if(!BaixaTrocaPrincipal(m.CodTroca))
                    {
                        Global.le.Save("Não foi possível baixar a troca n. " + m.CodTroca.ToString() + "\n" + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
                    }
                }
            }
           
            return res;
        }

        /// <summary>
        /// True when at least one item of the exchange still has status 'AB'; a code with no items
        /// counts zero and yields false.
        /// </summary>
        bool TrocaAberta(int aCodTroca)
        {
            return Global.db.SQL("SELECT COUNT(*) AS QTDE FROM CDTROCAITEM WHERE CODTROCA = " + aCodTroca.ToString() + " AND STATUS = 'AB' ").ToInt() > 0;
        }

        bool BaixaTrocaPrincipal(int aCodTroca)
        {
            return Global.db.ToModify("UPDATE CDTROCA SET STATUS = 'BT' WHERE CODTROCA = " + aCodTroca.ToString());
        }

        /// <summary>
        /// Rebuilds columns, rows and both totals from arrInfoProdutos. Each row adds PrecoCusto
        /// times Qtde to the Aberto total when its status is 'AB', and to the Baixado total for any
        /// other status. Example: cost 2.50, quantity 4, status 'AB' adds 10.00 to lblTotalAberto.
        /// </summary>
        void AtualizaListview()
        {
            decimal ValTotalAberto = 0;
            decimal ValTotalBaixado = 0;
            // Columns are only visible in Details view.
            if (lstItens.View == View.LargeIcon)
            { lstItens.View = View.Details; }

            lstItens.Items.Clear();
            lblTotalAberto.Text = "0,00";
            lblToTalBaixado.Text = "0,00";
            // Columns are re-added each time because lstItens.Clear in CarregaItens and ToConfirm
            // removes columns as well as items.
            lstItens.Columns.Clear();
            lstItens.Columns.Add("Cod. Barra", 115, HorizontalAlignment.Left);
            lstItens.Columns.Add("Descrição", 375, HorizontalAlignment.Left);
            lstItens.Columns.Add("Custo", 80, HorizontalAlignment.Right);
            lstItens.Columns.Add("Qtde", 80, HorizontalAlignment.Right);

            // Counting starts at 1, so row 1 gives 1 % 2 = 1 and gets the light gray, row 2 gives
            // 0 and gets the blue-gray, alternating from there.
            int i = 1;
            foreach (cls_InfoProdutosTroca o in arrInfoProdutos)
            {
                if (o.Status == "AB")
                    ValTotalAberto += (o.PrecoCusto * o.Qtde);
                else
                    ValTotalBaixado += (o.PrecoCusto * o.Qtde);
                
                string[] subitens = { o.Descricao, o.PrecoCusto.ToString("#,##0.00"), o.Qtde.ToString("#,####0.0000") };
                ListViewItem it = new ListViewItem(o.CodBarra);
                // Without this, the item's own style would override the per-subitem colors set
                // below.
                it.UseItemStyleForSubItems = false;
                it.SubItems.AddRange(subitens);
                double j = i % 2;
                if (j < 0) { j *= -1; }
                if (j == 0)
                {
                    for (int k = 0; k <= it.SubItems.Count - 1; k++)
                    {
                        it.SubItems[k].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                        it.SubItems[k].ForeColor = (o.Status == "AB" ? System.Drawing.Color.Red : System.Drawing.Color.Blue);
                        // 'AB' rows start unchecked and red; all other rows start checked and
                        // blue.
                        it.Checked = (o.Status == "AB" ? false : true);
                    }
                }
                else
                {
                    for (int k = 0; k <= it.SubItems.Count - 1; k++)
                    {
                        it.SubItems[k].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                        it.SubItems[k].ForeColor = (o.Status == "AB" ? System.Drawing.Color.Red : System.Drawing.Color.Blue);
                        it.Checked = (o.Status == "AB" ? false : true);
                    }
                }
                i++;
                
                lstItens.Items.Add(it);
            }

            lblTotalAberto.Text = ValTotalAberto.ToString("#,##0.00");
            lblToTalBaixado.Text = ValTotalBaixado.ToString("#,##0.00");
        }

        /// <summary>
        /// True when the supplier has at least one exchange with status 'AB'.
        /// </summary>
        bool PodeCarregarItens(int aCodForn)
        {
            return Global.db.SQL("SELECT COUNT(*) AS QTDE FROM CDTROCA WHERE CODFORN = " + aCodForn.ToString() + " AND  STATUS = 'AB'").ToInt() > 0;
        }

        /// <summary>
        /// Returns true only when the query yields at least one row. A zero code, or a supplier
        /// with no 'AB' exchange, returns false without touching the list. The rows include every
        /// item of the supplier's 'AB' exchanges, whatever each item's own status is.
        /// </summary>
        bool CarregaItens(int aCodForn)
        {
            bool res = false;
            if (aCodForn != 0)
            {
                if (PodeCarregarItens(aCodForn))
                {
                    string sql = "";
                    DataSet ds = new DataSet();
                    sql = "SELECT P.DESCRICAO, T.* FROM CDTROCAITEM T " +
                        "INNER JOIN CDPRODUTOS P ON (P.CODBARRA = T.CODBARRA) " +
                        "INNER JOIN CDTROCA TR ON (TR.CODTROCA = T.CODTROCA) " +
                        "WHERE TR.CODFORN = " + aCodForn.ToString() + " AND TR.STATUS = 'AB'";

                    ds = Global.db.AsDataset(sql);
                     
                    // Both are cleared before filling so their indexes start aligned.
                    arrInfoProdutos.Clear();
                    lstItens.Clear();
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            res = true;
                            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                            {
                                cls_InfoProdutosTroca obj = new cls_InfoProdutosTroca();
                                // Each ConvertValue call reads the named column from row i of the
                                // first table in ds.
                                obj.IdCdTrocaItem = Draberix.Class.ConvertValue.ToInt("IDCDTROCAITEM", i, ds);
                                obj.CodTroca = Draberix.Class.ConvertValue.ToInt("CODTROCA", i, ds);
                                obj.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA",i,ds);
                                obj.Descricao = Draberix.Class.ConvertValue.ToString("DESCRICAO", i, ds);
                                obj.PrecoCusto = Draberix.Class.ConvertValue.ToDecimal("PRECOCUSTO", i, ds);
                                obj.MargemBruta = Draberix.Class.ConvertValue.ToDecimal("MARGBRUT", i, ds);
                                obj.PrecoVenda = Draberix.Class.ConvertValue.ToDecimal("PRECOVEND", i, ds);
                                obj.Qtde = Draberix.Class.ConvertValue.ToDecimal("QTDE", i, ds);
                                obj.Status = Draberix.Class.ConvertValue.ToString("STATUS", i, ds);
                                arrInfoProdutos.Add(obj);
                            }

                            AtualizaListview();
                        }
                    }
                }
            }
            return res;
        }

        void PesquisaFornecedor()
        {
            PesquisaFornecedor(true);
        }

        /// <summary>
        /// A code of zero does nothing. An unknown or inactive supplier gives an empty name, which
        /// clears the fields, and shows the warning only when UsaFocus is true. A known supplier
        /// with no rows to load always warns and clears. The parameterless overload always passes
        /// true.
        /// </summary>
        void PesquisaFornecedor(bool UsaFocus)
        {
            if (txtFornecedor.AsInt != 0)
            {
                string descFornecedor = Global.db.SQL("SELECT RAZAOSOCIAL FROM CDFORNECEDOR WHERE CODFORN = " + txtFornecedor.AsInt.ToString() +
                    " AND INATIVO = " + Global.dbu.QuotedStr("N")).ToString();
                if (descFornecedor != "")
                {
                    lblFornecedor.Text = descFornecedor;
                    if (CarregaItens(Draberix.Class.ConvertValue.ToInt(txtFornecedor.Text.Trim())))
                    {
                        if (UsaFocus)
                        { lstItens.Select(); }
                    }
                    else
                    {
                        Msg.Warning("Este fornecedor não tem itens para troca. Favor verificar!");
                        txtFornecedor.Text = "";
                        lblFornecedor.Text = "";
                        txtFornecedor.Select();
                    }
                }
                else
                {
                    lblFornecedor.Text = "";
                    txtFornecedor.Text = "";
                    if (UsaFocus)
                    {
                        Msg.Warning("Fornecedor inexistente!");
                        txtFornecedor.Select();
                        txtFornecedor.SelectAll();
                    }
                }
            }


        }

        /// <summary>
        /// When called from txtCodForn_KeyDown, sender is txtFornecedor, so only the code is filled
        /// in. The lookup then runs from txtCodForn_Leave once focus leaves the box. A cancelled
        /// dialog leaves CodForn at 0, so nothing changes.
        /// </summary>
        private void btnPesqFornecedor_Click(object sender, EventArgs e)
        {
            int CodForn = 0;
            AdvancedQuery pesquisa = new AdvancedQuery(Global.db, this.Name, "PesquisaFornecedor");
            pesquisa.Table = "CDFORNECEDOR";
            pesquisa.Sql = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA FROM CDFORNECEDOR";
            pesquisa.AditionalFilter = " INATIVO = 'N' ";
            pesquisa.AddColumn("Código", "CODFORN", 60, HorizontalAlignment.Right);
            pesquisa.AddColumn("Razão Social", "RAZAOSOCIAL", 443, HorizontalAlignment.Left);
            pesquisa.AddColumn("Fantasia", "FANTASIA", 300, HorizontalAlignment.Left);
            if (pesquisa.Confirmed())
            {
                CodForn = pesquisa.ID.ToInt();
            }

            if (CodForn != 0)
            {
                txtFornecedor.AsInt = CodForn;

                if (sender != ((object)txtFornecedor))
                {
                    PesquisaFornecedor();
                }
            }
        }

        /// <summary>
        /// Enter on an empty box opens the search dialog. Otherwise the simulated Tab moves focus
        /// away, which fires txtCodForn_Leave and the lookup.
        /// </summary>
        private void txtCodForn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtFornecedor.Text == "")
                {
                    btnPesqFornecedor_Click(sender, new EventArgs());
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtCodForn_Leave(object sender, EventArgs e)
        {
            if (txtFornecedor.AsInt != 0)
            {
                PesquisaFornecedor();
            }
        }

        /// <summary>
        /// Clearing the name on any edit makes ToConfirm do nothing until a lookup succeeds again.
        /// </summary>
        private void txtCodForn_TextChanged(object sender, EventArgs e)
        {
            lblFornecedor.Text = "";
        }



        /// <summary>
        /// The supplier code is passed by ref to CadFornecedores.Consultar, and Update repaints
        /// this form afterward.
        /// </summary>
        private void btnMostrarInformacoesForn_Click(object sender, EventArgs e)
        {
            if (txtFornecedor.AsInt != 0)
            {
                int aCodForn = txtFornecedor.AsInt;
                CadFornecedores.Consultar(ref aCodForn);
                Update();
            }
        }

        /// <summary>
        /// Unchecking an item already 'BT' is reverted by restoring NewValue. Checking an unchecked
        /// item is always allowed.
        /// </summary>
        private void lstItens_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Checked)
            {
                if (arrInfoProdutos[e.Index].Status == "BT")
                {
                    Msg.Warning("Não é permitido alterar um item já baixado!");
                    e.NewValue = e.CurrentValue;
                }
            }
        }

        private void ManutencaoTrocasForn_Load(object sender, EventArgs e)
        {          
            txtFornecedor.Select();            
            txtFornecedor.SelectAll();                         
        }

        private void ManutencaoTrocasForn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only when the user answers yes to the question.
            e.Cancel = !Msg.Question("Confirma sair agora e cancelar a manutenção atual?");
        }

        //confirma e grava o que foi manutenido
        public override void ToConfirm()
        {
            // Runs only when a code is entered and the supplier name is showing, meaning the last
            // lookup succeeded. The form is reset whether BaixaTrocas succeeded or not.
            if (txtFornecedor.AsInt != 0)
            {
                if (lblFornecedor.Text.Trim() != string.Empty)
                {
                    if (BaixaTrocas())
                    {
                        Msg.Information("Operação realizada com sucesso!");
                    }
                    else
                    {
                        Msg.Warning("Ocorreu um erro ao tentar baixar alguns itens!");
                    }
                    // The list, its columns and the backing list are cleared together to keep
                    // indexes aligned. DoEvents lets the repaint happen before focus returns to
                    // the code box.
                    lstItens.Clear();
                    lstItens.Columns.Clear();
                    arrInfoProdutos.Clear();
                    txtFornecedor.Clear();
                    lblFornecedor.Text="";
                    lstItens.Update();
                    Update();
                    Application.DoEvents();

                    txtFornecedor.Select();
                    txtFornecedor.SelectAll();
                }
            }
        }
        
        /// <summary>
        /// Holds one item row read by CarregaItens. Status is compared against 'AB' and 'BT'
        /// elsewhere, and any other value is treated like 'BT' when totals and check marks are set.
        /// </summary>
        private class cls_InfoProdutosTroca
        {
            public int IdCdTrocaItem = 0;
            public int CodTroca = 0;
            public string CodBarra = "";
            public string Descricao = "";
            public decimal PrecoCusto = 0;
            public decimal MargemBruta = 0;
            public decimal PrecoVenda = 0;
            public decimal Qtde = 0;
            public string Status = "";
        }
    }
}
