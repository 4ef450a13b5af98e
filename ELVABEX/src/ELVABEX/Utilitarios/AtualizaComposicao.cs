/*
 * Recalculates the prices of composite products from the current prices of their component
 * products and writes the results back to the database. The user loads the distinct compositions
 * into a checked list (button or F6), then confirms. ToConfirm runs a fixed pipeline over two
 * shared lists: it marks the selected compositions, loads their item rows, refreshes each item's
 * sale and cost price from CDPRODUTOS, recomputes item subtotals, then composition totals and
 * margin, and finally updates CDCOMPOSICAO and the main product row. Each step depends on the
 * fields filled by the one before, and a progress bar and caption report on each stage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Database;

namespace ELVABEX.Utilitarios
{
    public partial class AtualizaComposicao : mdlBaseEdit
    {
        /// <summary>
        /// One entry per composite barcode, in the same order as the rows of lstItens; ToConfirm
        /// relies on that shared index to copy the check state across.
        /// </summary>
        List<cls_Composicoes> arrCodBarras = new List<cls_Composicoes>();
        /// <summary>
        /// Item rows for every checked composition, appended by CarregaItensComposicoes and linked
        /// back to arrCodBarras by strCodBarra_Comp.
        /// </summary>
        List<cls_ItensComposicao> arrItensComposicao = new List<cls_ItensComposicao>();

        /// <summary>
        /// Header of one composition; the totals start at zero and are accumulated by
        /// CalculaVendaCustoTotalComposicao.
        /// </summary>
        private class cls_Composicoes
        {
            public string CodBarra_Comp = "";
            public string Descricao = "";
            public decimal dcmCustoTotal = 0;
            public decimal dcmVendaTotal = 0;
            public decimal dcmMargemBruta = 0;
            /// <summary>
            /// Set in ToConfirm from the list's check box; only selected entries are written by
            /// AtualizaProdutoPrincipalComposicao.
            /// </summary>
            public bool blnSelecionada = false;
        }

        /// <summary>
        /// One CDCOMPOSICAO row held in memory; intCodComposicao is the key used in the UPDATE's
        /// WHERE clause.
        /// </summary>
        private class cls_ItensComposicao
        {
            public int intCodComposicao = 0;
            public string strCodBarra_Comp = "";
            public string strCodBarra_Prod = "";
            public decimal decQtde = 0;
            public decimal decPrecoCusto = 0;
            /// <summary>
            /// Not read from CDCOMPOSICAO; filled from the product's current PRECOVEND by
            /// ConsultaInfoProdutoAtual.
            /// </summary>
            public decimal decPrecoVenda = 0;
            public decimal decPercDesc = 0;
            public decimal decSubTotal = 0;
            public string strDtAlter = "";
            public string strHrAlter = "";
        }

        public AtualizaComposicao() : base()
        {
            InitializeComponent();
        }

        #region Métodos / Funções
        /// <summary>
        ///  Inicia a progress bar, para mostrar os processamentos
        /// </summary>
        /// <param name="Maximo">Numero máximo de iterações</param>
        private void IniciaBarra(int Maximo)
        {
            // Value is reset before Maximum changes, so it cannot fall outside the new range when
            // the new maximum is smaller than the old value.
            this.pbPercent.Value = 0;
            this.pbPercent.Minimum = 0;
            this.pbPercent.Maximum = Maximo;
        }

        /// <summary>
        /// Incrementa e finaliza a barra de progresso automáticamente
        /// </summary>
        private void IncrementaBarra()
        {
            // Callers call this once per loop pass against a maximum equal to the loop count, so
            // Value reaches Maximum exactly on the last pass.
            this.pbPercent.Value = this.pbPercent.Value + 1;

            // On reaching the maximum the bar drops back to empty, so a finished stage shows no
            // progress rather than a full bar.
            if (this.pbPercent.Value >= this.pbPercent.Maximum)
                FinalizaBarra();
        }

        /// <summary>
        ///  Finaliza a barra de progresso
        /// </summary>
        private void FinalizaBarra()
        {
            this.pbPercent.Value = 0;
        }

        /// <summary>
        /// Inicializa e finaliza a label, para mostrar a etapa do processamento em que se encontra o progressbar
        /// </summary>
        private void IniciaLegenda()
        {
            // Update and DoEvents force a repaint because the whole pipeline runs synchronously on
            // the UI thread and would otherwise not redraw until it finished.
            this.lblLegenda.Text = "";
            this.lblLegenda.Visible = true;
            this.lblLegenda.Update();
            this.Update();
            Application.DoEvents();
        }

        private void UsaLegenda(string strLegenda)
        {
            this.lblLegenda.Text = strLegenda;
            this.lblLegenda.Update();
            this.Update();
            Application.DoEvents();
        }

        private void FinalizaLegenda()
        {
            this.lblLegenda.Text = "";
            this.lblLegenda.Visible = false;
            this.Update();
            Application.DoEvents();
        }

        /// <summary>
        /// Carrega as composições cadastradas na tabela CDCOMPOSICAO
        /// </summary>
        private void CarregaComposicoes()
        {
            // Clearing here also discards any totals and selection flags left over from an earlier
            // load.
            arrCodBarras.Clear();

            // DISTINCT collapses the many item rows of one composition into a single entry; the
            // inner join drops compositions whose main barcode has no row in CDPRODUTOS.
            string sql = "SELECT DISTINCT CDCOMPOSICAO.CODBARRA_COMP, CDPRODUTOS.DESCRICAO FROM CDCOMPOSICAO INNER JOIN CDPRODUTOS ON (CDPRODUTOS.CODBARRA = CDCOMPOSICAO.CODBARRA_COMP) ";
            DataSet DsCodBarras = Global.db.AsDataset(sql);

            if (DsCodBarras.Tables.Count > 0)
            {
                if (DsCodBarras.Tables[0].Rows.Count > 0)
                {
                    IniciaBarra(DsCodBarras.Tables[0].Rows.Count);

                    for (int i = 0; i <= DsCodBarras.Tables[0].Rows.Count - 1; i++)
                    {
                        IncrementaBarra();
                        cls_Composicoes objComp = new cls_Composicoes();
                        objComp.CodBarra_Comp = DsCodBarras.Tables[0].Rows[i]["CODBARRA_COMP"].ToString();
                        objComp.Descricao = DsCodBarras.Tables[0].Rows[i]["DESCRICAO"].ToString();

                        arrCodBarras.Add(objComp);
                    }

                    FinalizaBarra();
                }
            }

            AtualizaListview();
        }

        /// <summary>
        /// Método para Atualizar a Listview com as composições carregadas
        /// </summary>
        private void AtualizaListview()
        {
            // Forces the Details view, which is needed for the two columns added below to appear.
            if (lstItens.View == View.LargeIcon)
                lstItens.View = View.Details;

            lstItens.Items.Clear();
            lstItens.Columns.Clear();

            lstItens.Columns.Add("Cod. Barra", 115, HorizontalAlignment.Left);
            lstItens.Columns.Add("Descrição", 535, HorizontalAlignment.Left);

            int Linha = 1;
            foreach (cls_Composicoes objComp in arrCodBarras)
            {
                string strDesc = objComp.Descricao;

                ListViewItem listItem = new ListViewItem(objComp.CodBarra_Comp);
                listItem.UseItemStyleForSubItems = false;
                listItem.SubItems.Add(strDesc);

                // Rows alternate colors, starting with the lighter gray for row 1;
                // UseItemStyleForSubItems is false so the per-subitem colors take effect.
                if (Linha % 2 == 0)
                {
                    for (int i = 0; i <= listItem.SubItems.Count - 1; i++)
                    {
                        listItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                        listItem.SubItems[i].ForeColor = System.Drawing.Color.Black;
                        // Every composition starts checked, so confirming without changes
                        // processes all of them.
                        listItem.Checked = true;
                    }
                }
                else
                {
                    for (int i = 0; i <= listItem.SubItems.Count - 1; i++)
                    {
                        listItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                        listItem.SubItems[i].ForeColor = System.Drawing.Color.Black;
                        listItem.Checked = true;
                    }
                }
                Linha++;
                lstItens.Items.Add(listItem);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F6 is recognised from the message's WParam and runs the same load as the button; any
            // other key goes to the base handler.
            if (msg.WParam.ToInt32() == (int)Keys.F6)
            {
                btnCarregarComposicoes_Click(this, new EventArgs());
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Overwrites the item's sale and cost price with the product's current values; if the
        /// barcode is blank or not found, the prices read from CDCOMPOSICAO stay as they were.
        /// </summary>
        private void ConsultaInfoProdutoAtual(ref cls_ItensComposicao Comp)
        {
            if (Comp != null && Comp.strCodBarra_Prod.Trim() != "")
            {
                string strSql = "SELECT PRECOVEND, PRECOCUSTO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(Comp.strCodBarra_Prod.Trim());
                DataSet dsLocal = Global.db.AsDataset(strSql);

                if (dsLocal.Tables.Count > 0)
                {
                    if (dsLocal.Tables[0].Rows.Count > 0)
                    {
                        Comp.decPrecoVenda = ConvertValue.ToDecimal("PRECOVEND", dsLocal);
                        Comp.decPrecoCusto = ConvertValue.ToDecimal("PRECOCUSTO", dsLocal);
                    }
                }
            }
        }

        private void CarregaItensComposicoes(string strCodBarraComp)
        {
            // A blank barcode adds nothing; otherwise the rows are appended to arrItensComposicao,
            // which this method does not clear.
            if (strCodBarraComp.Trim() != String.Empty)
            {
                string strSql = "SELECT * FROM CDCOMPOSICAO WHERE CODBARRA_COMP = " + Global.dbu.QuotedStr(strCodBarraComp);
                DataSet dsCompLocal = Global.db.AsDataset(strSql);

                if (dsCompLocal.Tables.Count > 0)
                {
                    if (dsCompLocal.Tables[0].Rows.Count > 0)
                    {
                        IniciaBarra(dsCompLocal.Tables[0].Rows.Count);

                        for (int i = 0; i <= dsCompLocal.Tables[0].Rows.Count - 1; i++)
                        {
                            IncrementaBarra();
                            cls_ItensComposicao objComp = new cls_ItensComposicao();

                            objComp.intCodComposicao = ConvertValue.ToInt("CODCOMPOSICAO", i, dsCompLocal);
                            objComp.strCodBarra_Comp = ConvertValue.ToString("CODBARRA_COMP", i, dsCompLocal);
                            objComp.strCodBarra_Prod = ConvertValue.ToString("CODBARRA_PROD", i, dsCompLocal);
                            objComp.decQtde = ConvertValue.ToDecimal("QTDE", i, dsCompLocal);
                            // This stored cost is replaced later in ToConfirm by the product's
                            // current cost whenever the product is found.
                            objComp.decPrecoCusto = ConvertValue.ToDecimal("PRECOCUSTO", i, dsCompLocal);
                            objComp.decPercDesc = ConvertValue.ToDecimal("PERC_DESC", i, dsCompLocal);
                            objComp.decSubTotal = ConvertValue.ToDecimal("SUBTOTAL", i, dsCompLocal);
                            objComp.strDtAlter = ConvertValue.ToString("DTALTER", i, dsCompLocal);
                            objComp.strHrAlter = ConvertValue.ToString("HRALTER", i, dsCompLocal);

                            arrItensComposicao.Add(objComp);
                        }

                        FinalizaBarra();
                    }
                }
            }
        }

        /// <summary>
        /// Nested scan that sums, for each composition, cost as price times quantity and sale as
        /// the item subtotal. Example: items costing 4 x 2 and 5 x 1, with subtotals 10 and 7, add
        /// 13 to the cost total and 17 to the sale total.
        /// </summary>
        private void CalculaVendaCustoTotalComposicao()
        {
            IniciaBarra(arrCodBarras.Count);

            for (int i = 0; i <= arrCodBarras.Count - 1; i++)
            {
                IncrementaBarra();
                
                for (int j = 0; j <= arrItensComposicao.Count - 1; j++)
                {
                    if (arrItensComposicao[j].strCodBarra_Comp == arrCodBarras[i].CodBarra_Comp)
                    {
                        // Adds to the existing total instead of assigning it, so the totals must
                        // be zero on entry for the result to cover only the current items.
                        arrCodBarras[i].dcmCustoTotal = arrCodBarras[i].dcmCustoTotal + (arrItensComposicao[j].decPrecoCusto * arrItensComposicao[j].decQtde);
                        arrCodBarras[i].dcmVendaTotal = arrCodBarras[i].dcmVendaTotal + arrItensComposicao[j].decSubTotal;
                    }
                }
            }

            FinalizaBarra();
        }

        private void CalculaMargemBrutaTotalComposicao()
        {
            IniciaBarra(arrCodBarras.Count);

            for (int i = 0; i <= arrCodBarras.Count - 1; i++)
            {
                IncrementaBarra();

                try
                {
                    // Margin over cost as a percentage: sale 150 and cost 100 give (1.5 - 1) x 100
                    // = 50. A zero cost makes decimal division throw, and the catch stores 0 for
                    // that entry.
                    arrCodBarras[i].dcmMargemBruta = (arrCodBarras[i].dcmVendaTotal / arrCodBarras[i].dcmCustoTotal - 1) * 100;
                }
                catch
                {
                    arrCodBarras[i].dcmMargemBruta = 0;
                }
            }

            FinalizaBarra();
        }

        private void AtualizaSubTotal()
        {
            IniciaBarra(arrItensComposicao.Count);
            for (int i = 0; i <= arrItensComposicao.Count - 1; i++)
            {
                IncrementaBarra();
                // Discount amount as a percentage of gross: price 10, quantity 3 and 10 percent
                // give 30 x 10 / 100 = 3.
                decimal dcmPercDesc = ((arrItensComposicao[i].decPrecoVenda * arrItensComposicao[i].decQtde) * arrItensComposicao[i].decPercDesc) / 100;
                // Subtotal is gross minus discount, 30 - 3 = 27 in the example above; it therefore
                // depends on decPrecoVenda having been refreshed first.
                arrItensComposicao[i].decSubTotal = (arrItensComposicao[i].decPrecoVenda * arrItensComposicao[i].decQtde) - dcmPercDesc;
            }
            FinalizaBarra();
        }

        private void AtualizaItensComposicao()
        {
            string strSql = "UPDATE CDCOMPOSICAO SET QTDE = {0}, PRECOCUSTO = {1}, SUBTOTAL = {2}";
            string strQtde = "";
            string strPrecoCusto = "";
            string strSubTotal = "";


            IniciaBarra(arrItensComposicao.Count);
            for (int i = 0; i <= arrItensComposicao.Count - 1; i++)
            {
                IncrementaBarra();

                // Values are rounded to the configured digit counts before being written, and the
                // rounded values are also kept in memory.
                arrItensComposicao[i].decQtde = Math.Round(arrItensComposicao[i].decQtde, Global.par.Geral.DigitsQtde);
                arrItensComposicao[i].decPrecoCusto = Math.Round(arrItensComposicao[i].decPrecoCusto, Global.par.Geral.DigitsPrecoCusto);
                arrItensComposicao[i].decSubTotal = Math.Round(arrItensComposicao[i].decSubTotal, Global.par.Geral.DigitsPrecoVenda);

                // decimal.ToString follows the current culture, which may use a comma; the comma
                // is replaced with a dot so the number forms a valid SQL literal.
                strQtde = arrItensComposicao[i].decQtde.ToString().Replace(",", ".");
                strPrecoCusto = arrItensComposicao[i].decPrecoCusto.ToString().Replace(",", ".");
                strSubTotal = arrItensComposicao[i].decSubTotal.ToString().Replace(",", ".");

                // The server clock is read again on every pass, so each row gets its own
                // alteration date and time.
                DateTime dtAtual = Global.db.DateTimeServer();

                // ENVIADO is set to N on each updated row; the row is found by its CODCOMPOSICAO
                // key.
                string strExecSql = string.Format(strSql, strQtde, strPrecoCusto, strSubTotal) +
                            ", DTALTER = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtAtual)) +
                            ", HRALTER = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, dtAtual)) +
                            ", ENVIADO = " + Global.dbu.QuotedStr("N") +
                            " WHERE CODCOMPOSICAO = " + arrItensComposicao[i].intCodComposicao.ToString() + ";";

                // A failed update is only logged along with its SQL, and the loop goes on with the
                // next item.
                if (!Global.db.ToModify(strExecSql))
                    Global.le.Save("Erro atualizando a tabela CDCOMPOSICAO, dentro do módulo ELVABEX->AtualizaComposicao\n" +
                        "SQL: " + strExecSql);
            }
            FinalizaBarra();
        }

        private void AtualizaProdutoPrincipalComposicao()
        {
            // Read once, so all products updated in this run share one timestamp.
            DateTime dtAtual = Global.db.DateTimeServer();

            // Placeholders 0 to 2 receive cost, sale and margin, and 3 receives the already quoted
            // barcode; entry and average prices are set to zero.
            string strSql = "UPDATE CDPRODUTOS SET PRECOENTR = 0, PRECOMED = 0, PRECOCUSTO = {0}, PRECOVEND = {1}, MARGBRUT = {2}" +
                            ", DTALTER = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtAtual)) +
                            ", DTALTERPRECO = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtAtual)) +
                            ", HRALTER = " + Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, dtAtual)) +
                            ", ENVIADO = " + Global.dbu.QuotedStr("N") +
                            " WHERE CODBARRA = {3} ";

            string strPrecoCusto = "";
            string strPrecoVenda = "";
            string strMargemBruta = "";
            string strCodBarra = "";

            IniciaBarra(arrCodBarras.Count);
            for (int i = 0; i <= arrCodBarras.Count - 1; i++)
            {
                IncrementaBarra();
                // Unchecked compositions still advance the bar but are not written.
                if (arrCodBarras[i].blnSelecionada)
                {
                    arrCodBarras[i].dcmCustoTotal = Math.Round(arrCodBarras[i].dcmCustoTotal, Global.par.Geral.DigitsPrecoCusto);
                    arrCodBarras[i].dcmMargemBruta = Math.Round(arrCodBarras[i].dcmMargemBruta, Global.par.Geral.DigitsPercentual);
                    arrCodBarras[i].dcmVendaTotal = Math.Round(arrCodBarras[i].dcmVendaTotal, Global.par.Geral.DigitsPrecoVenda);

                    strPrecoCusto = arrCodBarras[i].dcmCustoTotal.ToString().Replace(",", ".");
                    strPrecoVenda = arrCodBarras[i].dcmVendaTotal.ToString().Replace(",", ".");
                    strMargemBruta = arrCodBarras[i].dcmMargemBruta.ToString().Replace(",", ".");
                    strCodBarra = Global.dbu.QuotedStr(arrCodBarras[i].CodBarra_Comp);

                    string strExecSql = String.Format(strSql, strPrecoCusto, strPrecoVenda, strMargemBruta, strCodBarra);
                    if (!Global.db.ToModify(strExecSql))
                        Global.le.Save("Erro atualizando a tabela de produtos, dentro do módulo ELVABEX->AtualizaComposicao\n" +
                            "SQL: " + strExecSql);
                }
            }
            FinalizaBarra();
        }
        #endregion

        #region Eventos
        void btnCarregarComposicoes_Click(object sender, EventArgs e)
        {
            CarregaComposicoes();
        }
        #endregion

        public override void ToConfirm()
        {
            
            if (lstItens.Items.Count > 0)
            {
                if (lstItens.CheckedItems.Count > 0)
                {
                    btnCarregarComposicoes.Enabled = false;
                    lstItens.Enabled = false;
                    this.Update();
                    Application.DoEvents();

                    IniciaLegenda();

                    UsaLegenda("Procurando as composições selecionadas");

                    for (int i = 0; i <= arrCodBarras.Count - 1; i++)
                    {
                        // Relies on arrCodBarras and lstItens holding the same entries in the same
                        // order; if the barcodes at an index differ, that composition is treated
                        // as unselected.
                        if (arrCodBarras[i].CodBarra_Comp == lstItens.Items[i].Text.Trim())
                            arrCodBarras[i].blnSelecionada = lstItens.Items[i].Checked;
                        else
                            arrCodBarras[i].blnSelecionada = false;
                    }

                    UsaLegenda("Carregando os itens das composições");
                    // Items are loaded by the checked list rows' text, which is the composite
                    // barcode shown in the first column.
                    for (int i = 0; i <= lstItens.CheckedItems.Count - 1; i++)
                    {
                        CarregaItensComposicoes(lstItens.CheckedItems[i].Text.Trim());
                    }

                    UsaLegenda("Consultando informações atuais dos itens");


                    IniciaBarra(arrItensComposicao.Count);
                    for (int i = 0; i <= arrItensComposicao.Count - 1; i++)
                    {
                        IncrementaBarra();
                        if (arrItensComposicao[i].strCodBarra_Prod.Trim() != String.Empty)
                        {
                            // The element is copied into a local so it can be passed by ref, then
                            // stored back into the list.
                            cls_ItensComposicao tmpobj = arrItensComposicao[i];
                            ConsultaInfoProdutoAtual(ref tmpobj);
                            arrItensComposicao[i] = tmpobj;
                        }
                    }
                    FinalizaBarra();

                    // Subtotals are computed before the totals, because the sale total sums
                    // decSubTotal.
                    UsaLegenda("Calcula o sub-total dos itens");
                    AtualizaSubTotal();

                    UsaLegenda("Calcula o valor de Custo e Venda total");
                    CalculaVendaCustoTotalComposicao();

                    // The margin must follow the totals step, since it divides the sale total by
                    // the cost total.
                    UsaLegenda("Calcula a margem bruta total");
                    CalculaMargemBrutaTotalComposicao();

                    // Items are written with the refreshed cost and new subtotal before the main
                    // product gets the totals.
                    UsaLegenda("Atualiza os itens da composição");
                    AtualizaItensComposicao();

                    UsaLegenda("Atualiza o produto principal da composição");
                    AtualizaProdutoPrincipalComposicao();

                    FinalizaLegenda();

                    Msg.Warning("Operação concluída com sucesso!");

                    // The base confirmation runs only on this path, after every stage has
                    // finished; the two warnings below leave the form open.
                    base.ToConfirm();
                }
                else
                {
                    Msg.Warning("Selecione pelo menos uma composição para poder iniciar o processo de atualização!");
                }
            }
            else
            {
                Msg.Warning("Primeiro carregue as composições antes de iniciar o processo de atualização!");
            }
             
        }
    }
}
