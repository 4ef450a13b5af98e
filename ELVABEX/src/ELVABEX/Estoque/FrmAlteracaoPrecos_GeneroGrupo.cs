/*
 * Lets the user pick a gênero, optionally a grupo and subgrupo, and a percentage to raise or lower
 * the selling price of every active product in that selection. On confirmation, ToConfirm loads
 * the matching products into arrProdutos through PesquisarProdutos and AdicionaProdutos,
 * CalculaTudo rewrites their selling price and gross margin in memory, and each product is then
 * written through GravarReajustes, AlteracaoPrecos and AlteraPromocao before being sent in a
 * batch. Products that get through those writes are collected in arrResumo, which AtualizaListview
 * shows on the Resumo tab. The code, search and Leave handlers keep gênero, grupo and subgrupo
 * chained, so a lower level is cleared or refused whenever the level above is blank or changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Params;

namespace ELVABEX.Estoque
{
    public partial class frmAlteracaoPrecos_GeneroGrupo : mdlBaseEdit
    {
        /// <summary>
        /// In-memory copy of one product row. The plain fields are rewritten by CalculaTudo, while
        /// the _Anterior fields keep the values read from the database so the history record and
        /// the summary can show before and after.
        /// </summary>
        class cls_Produtos
        {
            public string strCodBarra = "";
            public string strDescricao = "";
            public int intFamilia = 0;
            /// <summary>
            /// Set to 1 by CalculaTudo when the recalculated selling price differs from the loaded
            /// one; otherwise it stays 0.
            /// </summary>
            public int QtdeEtiq = 0;
            public decimal dcmPrecoEntrada = 0;
            public decimal dcmPrecoMedio = 0;
            public decimal dcmPrecoCusto = 0;
            public decimal dcmPercMargemBruta = 0;
            /// <summary>
            /// When this is 0 after loading, CalculaTudo fills it with the newly computed gross
            /// margin.
            /// </summary>
            public decimal dcmPercMargemParam = 0;
            public decimal dcmPrecoVenda = 0;

            /// <summary>
            /// Filled once in AdicionaProdutos with the loaded values and not changed by any later
            /// step in this form.
            /// </summary>
            public decimal dcmPrecoEntrada_Anterior = 0;
            public decimal dcmPrecoMedio_Anterior = 0;
            public decimal dcmPrecoCusto_Anterior = 0;
            public decimal dcmPercMargemBruta_Anterior = 0;
            public decimal dcmPercMargemParam_Anterior = 0;
            public decimal dcmPrecoVenda_Anterior = 0;
        }

        /// <summary>
        /// Products of the current search. AdicionaProdutos clears and refills it on every
        /// confirmation, and CalculaTudo changes its items in place.
        /// </summary>
        private List<cls_Produtos> arrProdutos = new List<cls_Produtos>();
        /// <summary>
        /// Holds the same objects as arrProdutos, but only those whose history, price and promotion
        /// writes all finished without an exception; its count goes into the Resumo tab title.
        /// </summary>
        private List<cls_Produtos> arrResumo = new List<cls_Produtos>();

        public frmAlteracaoPrecos_GeneroGrupo()
        {
            InitializeComponent();
        }

        #region Controle alteração

        /// <summary>
        /// Called from both radio buttons' CheckedChanged, so switching between acréscimo and
        /// desconto discards the typed percentage and puts focus back on it for a new value.
        /// </summary>
        private void ZeraPercentual()
        {
            txtPercAlteracao.AsDecimal = 0;
            txtPercAlteracao.Select();
            txtPercAlteracao.SelectAll();
        }

        /// <summary>
        /// Packs the recalculated prices and margins, together with the cost price loaded from the
        /// database, and passes them to clsAlteracaoPrecos.Gravar; the remaining literal arguments
        /// are the same for every product.
        /// </summary>
        private void AlteracaoPrecos(string strCodBarra, cls_Produtos Prod)
        {
            stcItensAlteracao ItensAlter = new stcItensAlteracao(Prod.dcmPrecoEntrada, Prod.dcmPrecoCusto, Prod.dcmPrecoMedio, Prod.dcmPrecoVenda,
                                                                 Prod.dcmPercMargemBruta, Prod.dcmPercMargemParam, Prod.dcmPrecoCusto_Anterior, 0);

            clsAlteracaoPrecos.Gravar(strCodBarra,ItensAlter,"A",0,true,true,true);
        }

        /// <summary>
        /// Only acts when the product belongs to a promotion whose end date (DATAATE) is today or
        /// later on the server. The promotion percentage is derived from the price stored in
        /// CDPRODUTOS and the promotion price, and the promotion items are updated only when that
        /// stored price differs from the new price in memory.
        /// </summary>
        private void AlteraPromocao(string strCodBarra, cls_Produtos Prod)
        {
            DateTime dtaServ = Global.db.DateTimeServer();

            // The server date rather than the client clock, already formatted and quoted for the
            // SQL text, decides which promotions count as current.
            string strDtMovIni = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtaServ));
            string strDtMovFim = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtaServ));

            string strSql;
            strSql = "SELECT COUNT(I.CODBARRA) AS QTDE FROM CDPROMOCAOITEM I INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                     "WHERE P.DATAATE >= " + strDtMovIni + " AND CODBARRA = " + Global.dbu.QuotedStr(strCodBarra);
            // Any count above zero means at least one current promotion item exists for this
            // barcode.
            bool blPromo = Global.db.SQL(strSql).ToInt() > 0;

            if (blPromo)
            {
                decimal dcmPreVend = Global.db.SQL("SELECT PRECOVEND FROM CDPRODUTOS " +
                                     "WHERE CODBARRA = " + Global.dbu.QuotedStr(strCodBarra)).ToDecimal();

                decimal dcmPrePromo = Global.db.SQL("SELECT PRECOPROMO FROM CDPROMOCAOITEM I INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                                                   "WHERE P.DATAATE >= " + strDtMovIni + " AND CODBARRA = " + Global.dbu.QuotedStr(strCodBarra)).ToDecimal();

                // Discount of the promotion price against the stored selling price, rounded to the
                // configured percentage digits. Example: PRECOVEND 10.00 and PRECOPROMO 8.00 give
                // 100 - (800 / 10) = 20. A stored price of 0 yields 0 instead of dividing by zero.
                Decimal dcmPerPromo = dcmPreVend > 0 ? Math.Round(new Decimal(100) - ((dcmPrePromo * new Decimal(100)) / dcmPreVend), Global.par.Geral.DigitsPercentual) : 0;

                // When the stored price already equals the new price, the promotion rows are left
                // as they are.
                if (dcmPreVend != Prod.dcmPrecoVenda)
                {
                    // Both numbers are forced to a dot decimal separator, the price through the
                    // invariant culture and the percentage by replacing a comma, so the SQL text
                    // does not depend on the machine's regional settings. The NOT IN clause leaves
                    // items of promotions that ended before today unchanged.
                    strSql = "UPDATE CDPROMOCAOITEM SET " +
                    "PRECOVEND = " + Prod.dcmPrecoVenda.ToString("0.00", CultureInfo.InvariantCulture) + ", " +
                    "PERCENTUAL = " + dcmPerPromo.ToString().Replace(",", ".") +
                    " WHERE CODBARRA = " + Global.dbu.QuotedStr(strCodBarra) +
                    " AND CODPROMO NOT IN (SELECT CODPROMO FROM CDPROMOCAO WHERE DATAATE < " + strDtMovIni + ");";

                    Global.db.ToModify(strSql);
                }
            }
        }

        /// <summary>
        /// Writes a before/after record of each price and margin, stamped with the server time and
        /// marked as a manual change. In off-line price mode nothing is written here; the form
        /// title shows which mode is active.
        /// </summary>
        private void GravarReajustes(string strCodBarra, cls_Produtos Prod)
        {
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                DateTime dtaServ = Global.db.DateTimeServer();

                stcReajustePrecosItem Preco = new stcReajustePrecosItem(
                    Prod.dcmPrecoEntrada_Anterior, Prod.dcmPrecoEntrada,
                    Prod.dcmPrecoCusto_Anterior, Prod.dcmPrecoCusto,
                    Prod.dcmPercMargemBruta_Anterior, Prod.dcmPercMargemBruta,
                    Prod.dcmPrecoVenda_Anterior, Prod.dcmPrecoVenda,
                    Prod.dcmPercMargemParam_Anterior, Prod.dcmPercMargemParam,
                    Prod.dcmPrecoMedio_Anterior, Prod.dcmPrecoMedio,
                    dtaServ, enmTipoAlteracao.MANUAL);

                clsReajuste.Precos(strCodBarra, 0, "A", Preco, true, true);

            }
        }

        #endregion

        #region Control Teclas

        /// <summary>
        /// Compares msg.WParam, the virtual key code, instead of keyData, so PageUp and PageDown
        /// act with or without Shift or Ctrl held. PageUp shows the Resumo tab and PageDown the
        /// general tab; both keys are consumed even when that tab is already showing, so no child
        /// control receives them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.PageUp)
            {
                if (this.tcEdit.SelectedTab == this.tbGeneral)
                {
                    this.tcEdit.SelectedTab = this.tbResumo;
                }
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.PageDown)
            {
                if (this.tcEdit.SelectedTab == this.tbResumo)
                {
                    this.tcEdit.SelectedTab = this.tbGeneral;
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Turns Enter into a Tab keystroke; marking the event handled keeps the original Enter
        /// from reaching the text box.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        #region Controles

        /// <summary>
        /// Wired to the gênero, grupo and percentage boxes so entering one selects its whole
        /// content and typing replaces it; the cast requires the sender to be a kcmTextBox.
        /// </summary>
        private void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }

        /// <summary>
        /// True only when the last search put at least one product into arrProdutos.
        /// </summary>
        private bool PodeAlterar()
        {
            if (arrProdutos.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Passing true locks the inputs and both buttons, Cancelar included, while prices are
        /// being written; false unlocks them. Focus is moved to the form first so it does not stay
        /// on a box that is about to be disabled. The back colors are set by hand to mark the
        /// locked state.
        /// </summary>
        private void DesabilitaControles(bool Valor)
        {
            this.Select();
            this.txtCodGenero.Enabled = !Valor;
            this.txtCodGrupo.Enabled = !Valor;
            this.txtCodSubGrupo.Enabled = !Valor;
            this.txtPercAlteracao.Enabled = !Valor;
            this.btnPesqGenero.Enabled = !Valor;
            this.btnPesqGrupo.Enabled = !Valor;
            this.btnPesqSubGrupo.Enabled = !Valor;
            this.gbValorPercentual.Enabled = !Valor;
            this.btnConfirmar.Enabled = !Valor;
            this.btnCancelar.Enabled = !Valor;
            this.txtCodGenero.BackColor = !Valor ? SystemColors.Window : SystemColors.Control;
            this.txtCodGrupo.BackColor = !Valor ? SystemColors.Window : SystemColors.Control;
            this.txtCodSubGrupo.BackColor = !Valor ? SystemColors.Window : SystemColors.Control;
            this.txtPercAlteracao.BackColor = !Valor ? SystemColors.Window : SystemColors.Control;
        }

        /// <summary>
        /// Clearing the gênero code also runs its TextChanged handler, which blanks the gênero
        /// description and clears grupo and subgrupo again; the selected acréscimo or desconto type
        /// is kept.
        /// </summary>
        private void LimpaControles()
        {
            this.txtCodGenero.Clear();
            this.txtCodGrupo.Clear();
            this.txtCodSubGrupo.Clear();
            this.txtPercAlteracao.AsDecimal = 0;
        }

        /// <summary>
        /// The grupo and subgrupo checks treat a blank description label as no valid parent chosen,
        /// so the text returned here is what lets the next level be entered.
        /// </summary>
        private string PesquisaGenero(int aCodGenero)
        {
            return Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + aCodGenero.ToString()).ToString();
        }

        private string PesquisaGrupo(int aCodGenero, int aCodGrupo)
        {
            return Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE CODGENERO = " + aCodGenero.ToString() + " AND CODGRUPO = " + aCodGrupo.ToString()).ToString();
        }

        private string PesquisaSubGrupo(int aCodGenero, int aCodGrupo, int aCodSubGrupo)
        {
            return Global.db.SQL("SELECT DESCRICAO FROM CDSUBGRUPOS WHERE CODGENERO = " + aCodGenero.ToString() + " AND CODGRUPO = " + aCodGrupo.ToString() + " AND CODSUBGRUPO = " + aCodSubGrupo.ToString()).ToString();
        }

        /// <summary>
        /// Only active products (INATIVO = 'N') of the gênero are returned, ordered by DESCRNF. The
        /// inner join to CDGENEROS leaves out products whose gênero code has no row there.
        /// </summary>
        private void PesquisarProdutos(int CodGenero)
        {
            string comando = "SELECT DISTINCT P.CODBARRA, P.DESCRNF, P.PRECOENTR, P.PRECOMED, P.MARGBRUT, P.MARGPARAM, P.PRECOVEND, P.PRECOCUSTO, P.CODFAMILIA, P.CODALIQ FROM CDPRODUTOS P " +
                             "INNER JOIN CDGENEROS G ON (P.CODGENERO = G.CODGENERO) " +
                             "WHERE P.INATIVO = " + Global.dbu.QuotedStr("N") +" AND P.CODGENERO = " + CodGenero.ToString() + " ORDER BY P.DESCRNF";

            AdicionaProdutos(Global.db.AsDataset(comando));
        }

        /// <summary>
        /// A subgrupo of 0 drops the subgrupo filter, so gênero 1, grupo 2, subgrupo 0 takes every
        /// active product of that grupo. CDGRUPOS is looked up by gênero and grupo elsewhere in
        /// this form but joined here on CODGRUPO alone, so a product can match several grupo rows;
        /// DISTINCT folds those back into one.
        /// </summary>
        private void PesquisarProdutos(int CodGenero, int CodGrupo, int CodSubGrupo)
        {
            string comando = "SELECT DISTINCT P.CODBARRA, P.DESCRNF, P.PRECOENTR, P.PRECOMED, P.MARGBRUT, P.MARGPARAM, P.PRECOVEND, P.PRECOCUSTO, P.CODFAMILIA, P.CODALIQ FROM CDPRODUTOS P " +
                             "INNER JOIN CDGENEROS G ON (P.CODGENERO = G.CODGENERO) INNER JOIN CDGRUPOS GR ON (P.CODGRUPO = GR.CODGRUPO) " +
                             "WHERE P.INATIVO = " + Global.dbu.QuotedStr("N") +" AND P.CODGENERO = " + CodGenero.ToString() + " AND P.CODGRUPO = " + CodGrupo.ToString() + (CodSubGrupo == 0 ? "" : " AND P.CODSUBGRUPO = " + CodSubGrupo.ToString()) + " ORDER BY P.DESCRNF";

            AdicionaProdutos(Global.db.AsDataset(comando));
        }

        /// <summary>
        /// The list is cleared first, so a null dataset or one with no rows leaves arrProdutos
        /// empty and PodeAlterar returns false. Each column is read as text and converted through
        /// ConvertValue, and the _Anterior fields get a copy of the loaded values before anything
        /// is recalculated.
        /// </summary>
        private void AdicionaProdutos(DataSet dsPesqProdutos)
        {
            arrProdutos.Clear();
            if (dsPesqProdutos != null)
            {
                if (dsPesqProdutos.Tables.Count > 0 && dsPesqProdutos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsPesqProdutos.Tables[0].Rows)
                    {
                        cls_Produtos Prod = new cls_Produtos();
                        Prod.strCodBarra = dr["CODBARRA"].ToString();
                        Prod.strDescricao = dr["DESCRNF"].ToString();
                        Prod.intFamilia = ConvertValue.ToInt(dr["CODFAMILIA"].ToString());
                        Prod.dcmPrecoEntrada = ConvertValue.ToDecimal(dr["PRECOENTR"].ToString());
                        Prod.dcmPrecoMedio = ConvertValue.ToDecimal(dr["PRECOMED"].ToString());
                        Prod.dcmPercMargemBruta = ConvertValue.ToDecimal(dr["MARGBRUT"].ToString());
                        Prod.dcmPercMargemParam = ConvertValue.ToDecimal(dr["MARGPARAM"].ToString());
                        Prod.dcmPrecoVenda = ConvertValue.ToDecimal(dr["PRECOVEND"].ToString());
                        Prod.dcmPrecoCusto = ConvertValue.ToDecimal(dr["PRECOCUSTO"].ToString());

                        Prod.dcmPrecoEntrada_Anterior = Prod.dcmPrecoEntrada;
                        Prod.dcmPrecoMedio_Anterior = Prod.dcmPrecoMedio;
                        Prod.dcmPercMargemBruta_Anterior = Prod.dcmPercMargemBruta;
                        Prod.dcmPercMargemParam_Anterior = Prod.dcmPercMargemParam;
                        Prod.dcmPrecoVenda_Anterior = Prod.dcmPrecoVenda;
                        Prod.dcmPrecoCusto_Anterior = Prod.dcmPrecoCusto;

                        arrProdutos.Add(Prod);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds columns and rows from scratch on every call, from arrResumo only. The barcode
        /// is the item text and the nine strings fill the remaining nine columns in header order,
        /// each formatted with the mask for its configured number of digits.
        /// </summary>
        private void AtualizaListview()
        {
            if (this.lstItens.View == View.LargeIcon)
                this.lstItens.View = View.Details;

            this.lstItens.Items.Clear();

            #region Colunas

            this.lstItens.Columns.Clear();
            this.lstItens.Columns.Add("Cod. Barra", 100, HorizontalAlignment.Left);
            this.lstItens.Columns.Add("Descrição", 250, HorizontalAlignment.Left);
            this.lstItens.Columns.Add("Custo Produto", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Margem Bruta Ant.", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Margem Bruta Atu.", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Preço Venda Ant.", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Preço Venda Atu.", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Preço Entrada", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Margem Parametro", 110, HorizontalAlignment.Right);
            this.lstItens.Columns.Add("Preço Médio", 110, HorizontalAlignment.Right);
            #endregion
            int x = 1;
            foreach (cls_Produtos Prod in arrResumo)
            {
                string[] strItendAdd = new string[9];
                strItendAdd[0] = Prod.strDescricao;
                strItendAdd[1] = Prod.dcmPrecoCusto.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto));
                strItendAdd[2] = Prod.dcmPercMargemBruta_Anterior.ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual));
                strItendAdd[3] = Prod.dcmPercMargemBruta.ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual));
                strItendAdd[4] = Prod.dcmPrecoVenda_Anterior.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda));
                strItendAdd[5] = Prod.dcmPrecoVenda.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda));
                strItendAdd[6] = Prod.dcmPrecoEntrada.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor));
                strItendAdd[7] = Prod.dcmPercMargemParam.ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual));
                strItendAdd[8] = Prod.dcmPrecoMedio.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor));

                ListViewItem newItem = new ListViewItem(Prod.strCodBarra);
                // Without this the item's own style would be used for every sub-item, and the
                // per-cell back colors set below would not show.
                newItem.UseItemStyleForSubItems = false;
                newItem.SubItems.AddRange(strItendAdd);

                if (x % 2.0 < 0)
                    x = x * (-1);
                // x counts rows from 1, so rows 2, 4, 6 take the first shade and rows 1, 3, 5 the
                // second, giving alternating stripes across every cell of the row.
                if (x % 2.0 == 0)
                {
                    newItem.BackColor = System.Drawing.Color.FromArgb(0xBE, 0xCD, 0xD5);
                    for (int i = 0; i <= newItem.SubItems.Count - 1; i++)
                        newItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(0xBE, 0xCD, 0xD5);
                }
                else
                {
                    newItem.BackColor = System.Drawing.Color.FromArgb(0xE8, 0xE8, 0xE8);
                    for (int i = 0; i <= newItem.SubItems.Count - 1; i++)
                        newItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(0xE8, 0xE8, 0xE8);
                }
                x++;
                lstItens.Items.Add(newItem);
            }
        }

        /// <summary>
        /// Applies the typed percentage to each product's selling price and recomputes the gross
        /// margin from cost; nothing is written to the database here. Example with 15 %: price
        /// 10.00 becomes 11.50 for acréscimo or 8.50 for desconto, and with cost 8.00 the new
        /// margin is (11.50 / 8.00 - 1) * 100 = 43.75.
        /// </summary>
        private void CalculaTudo()
        {
            Progress PROListagem = new Progress(arrProdutos.Count, "Aguarde", "Calculando alteração");

            PROListagem.Show();

            decimal dcmPercentual = txtPercAlteracao.AsDecimal;

            decimal dcmValorAcDe = 0;

            for (int x = 0; x <= arrProdutos.Count - 1; x++)
            {
                dcmValorAcDe = 0;

                PROListagem.Show();

                try
                {
                    // Example: 9.99 at 12.5 % gives 1.24875. A decimal overflow lands in the catch
                    // and leaves the price unchanged.
                    dcmValorAcDe = arrProdutos[x].dcmPrecoVenda * (dcmPercentual / 100);
                }
                catch
                {
                    dcmValorAcDe = 0;
                }

                if (rbAcrescimo.Checked)
                {
                    // The stored selling price is not rounded; only the local copies below are,
                    // and only for the margin.
                    arrProdutos[x].dcmPrecoVenda += dcmValorAcDe;
                }
                else
                {
                    arrProdutos[x].dcmPrecoVenda -= dcmValorAcDe;
                }

                // Rounded copies so the margin matches prices at their configured precision; e.g.
                // 11.23875 becomes 11.24 with two digits.
                decimal dcmPrecoVenda = Math.Round(arrProdutos[x].dcmPrecoVenda, Global.par.Geral.DigitsPrecoVenda);
                decimal dcmPrecoCusto = Math.Round(arrProdutos[x].dcmPrecoCusto, Global.par.Geral.DigitsPrecoCusto);

                try
                {
                    // A cost of 0 gives a margin of 0 instead of dividing by zero. If the division
                    // throws, the error is logged and the margin keeps its loaded value.
                    arrProdutos[x].dcmPercMargemBruta = dcmPrecoCusto > 0 ? ((dcmPrecoVenda / dcmPrecoCusto) - 1) * 100 : 0;
                }
                catch(Exception ex)
                {
                    Global.le.Save(ex);
                }

                // A product with no parameter margin receives the new gross margin as its
                // parameter margin.
                if (arrProdutos[x].dcmPercMargemParam == 0)
                {
                    arrProdutos[x].dcmPercMargemParam = arrProdutos[x].dcmPercMargemBruta;
                }

                // Compares against the unrounded new price, so any change at all, however small,
                // sets QtdeEtiq to 1.
                if (arrProdutos[x].dcmPrecoVenda != arrProdutos[x].dcmPrecoVenda_Anterior)
                    arrProdutos[x].QtdeEtiq = 1;

            }

            PROListagem.Close();

            this.Update();

        }

        #endregion

        /// <summary>
        /// Runs the whole change: validates the gênero, searches, calculates, writes and shows the
        /// summary. Warnings stop it when the gênero is 0, when the search finds no products or
        /// when the percentage is 0; in those cases nothing is written.
        /// </summary>
        public override void ToConfirm()
        {
            if (txtCodGenero.AsInt == 0)
            {
                Msg.Warning("O código do gênero é de preenchimento obrigatório. Favor verificar!");
                tcEdit.SelectedTab = tbGeneral;
                txtCodGenero.Select();
            }
            else
            {
                int Genero = txtCodGenero.AsInt;
                int Grupo = 0;
                int SubGrupo = 0;

                // Any failure while reading the optional codes falls back to a gênero-only search.
                try
                {
                  Grupo = txtCodGrupo.AsInt;
                  SubGrupo = txtCodSubGrupo.AsInt;
                }
                catch
                {
                    Grupo = 0;
                }

                // The subgrupo only narrows the search when a grupo is given; with grupo 0 it is
                // ignored.
                if (Grupo != 0)
                {
                    PesquisarProdutos(Genero,Grupo,SubGrupo);
                }
                else
                {
                    PesquisarProdutos(Genero);
                }

                if (PodeAlterar())
                {
                    // Cleared before the percentage check, so a new run never adds to the previous
                    // run's summary.
                    arrResumo.Clear();
                    decimal dcmValor = txtPercAlteracao.AsDecimal;
                    if (dcmValor != 0)
                    {
                        // Locked before calculating so the codes and percentage cannot change
                        // while arrProdutos is being rewritten and saved.
                        DesabilitaControles(true);

                        try
                        {
                            CalculaTudo();

                            Progress PROListagem = new Progress(arrProdutos.Count, "Aguarde", "Realizando a alteração de preços");

                            PROListagem.Show();

                            // Per product the order is history, price record, promotion, summary,
                            // batch. An exception in any step is logged and skips only the
                            // remaining steps of that product, so its earlier writes stay in
                            // place; a product whose EnviarLote call throws is already in the
                            // summary.
                            for (int x = 0; x <= arrProdutos.Count - 1; x++)
                            {
                                PROListagem.Show();
                                try
                                {
                                  GravarReajustes(arrProdutos[x].strCodBarra, arrProdutos[x]);
                                  AlteracaoPrecos(arrProdutos[x].strCodBarra, arrProdutos[x]);
                                  AlteraPromocao(arrProdutos[x].strCodBarra, arrProdutos[x]);
                                  arrResumo.Add(arrProdutos[x]);
                                  clsAlteracaoPrecos.EnviarLote(arrProdutos[x].strCodBarra, arrProdutos[x].intFamilia);
                                }
                                catch (Exception ex)
                                {
                                  Global.le.Save(ex);
                                }
                            }

                            // Built from arrResumo, so only products that passed the promotion
                            // step appear.
                            AtualizaListview();

                            tbResumo.Text = "Resumo - " + arrResumo.Count.ToString() + " produtos alterados";

                            this.Update();

                            PROListagem.Close();

                            // With no product saved there is no success message and the selected
                            // tab stays as it was.
                            if (arrResumo.Count > 0)
                            {
                              Msg.Information("Operação concluída com sucesso!");
                              tcEdit.SelectedTab = tbResumo;
                            }
                        }
                        finally
                        {
                          // Runs in the finally block even when CalculaTudo or the loop throws, so
                          // the form is unlocked and the inputs cleared whether or not the run
                          // finished.
                          DesabilitaControles(false);
                          LimpaControles();
                          txtCodGenero.Select();
                        }
                    }
                    else
                    {
                        Msg.Warning("O valor a ser acrescentado ou descontado está igual a zero. Favor verificar!");
                    }
                }
                else
                {
                    Msg.Warning("Não há produtos cadastrados no gênero e grupo selecionado. Favor verificar!");
                }
            }
        }

        #region Controle TextChanged

        private void txtCodGenero_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the gênero clears the grupo and subgrupo codes, whose own TextChanged
            // handlers blank their descriptions, so no child code stays paired with a different
            // gênero. The Leave handler refills this description when the code is not 0.
            this.lblDescrGenero.Text = "";

            this.txtCodGrupo.Clear(); 
            this.txtCodSubGrupo.Clear(); 
        }

        private void txtCodGrupo_TextChanged(object sender, EventArgs e)
        {
            // A blank grupo description is what the subgrupo checks read as no valid grupo.
            this.lblDescrGrupo.Text = ""; 
        }

        private void txtCodSubGrupo_TextChanged(object sender, EventArgs e)
        {
            this.lblDescrSubGrupo.Text = "";
        }

        #endregion

        #region Controle Botao Pesquisar
        /// <summary>
        /// Método responsável por realizar a pesquisa do gênero e preencher o código e a descrição do gênero selecionado
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void btnPesqGenero_Click(object sender, EventArgs e)
        {
            bool bTraz = Global.Config.Key("AlteracaoPrecos.GeneroGrupo.TrazerTudo", false).ToBool();
            int intGenero = 0;
            AdvancedQuery PesqGenero = new AdvancedQuery(Global.db, this.Name, "PesquisaGenero");

            PesqGenero.Table = "CDGENEROS";
            PesqGenero.Sql = "SELECT CODGENERO, DESCRICAO FROM CDGENEROS WHERE INATIVO = 'N' ";
            PesqGenero.AddColumn("Código", "CODGENERO", 60, HorizontalAlignment.Right);
            PesqGenero.AddColumn("Descrição", "DESCRICAO", 250, HorizontalAlignment.Left);

            // The ID is read only when the search is confirmed; a cancelled search leaves
            // intGenero at 0 and the fields untouched.
            if (PesqGenero.Confirmed())
            {
                intGenero = PesqGenero.ID.ToInt();
            }

            if (intGenero != 0)
            {
                // The description is written after the code because a text change in the gênero
                // box runs the handler that blanks the description and clears grupo and subgrupo.
                txtCodGenero.AsInt = intGenero;
                this.lblDescrGenero.Text = PesquisaGenero(intGenero);
                this.txtCodGrupo.Select();
            }
        }

        /// <summary>
        /// Método responsável por realizar a validação se existe algum gênero selecionado, caso nao, envia mensagem e apaga o conteúdo da textbox e volta o focus para o gênero, caso não envia
        /// para pesquisa dos gorpos do gênero selecionado
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void btnPesqGrupo_Click(object sender, EventArgs e)
        {
            // Both the code and its description are required; an empty description means the code
            // was never looked up or has changed since.
            if (txtCodGenero.AsInt == 0 || this.lblDescrGenero.Text.Trim() == "")
            {
                Msg.Warning("Primeiro selecione um gênero antes de escolher o grupo!");
                txtCodGrupo.Clear();
                this.lblDescrGrupo.Text = "";
                this.txtCodGenero.Select();
            }
            else
            {
                int intGenero = txtCodGenero.AsInt;
                int intGrupo = 0;

                AdvancedQuery PesqGrupo = new AdvancedQuery(Global.db, this.Name, "PesquisaGrupo");

                PesqGrupo.Table = "CDGRUPOS";
                PesqGrupo.Sql = "SELECT CODGRUPO, CODGENERO, GRUPO FROM CDGRUPOS WHERE INATIVO = 'N' AND CODGENERO = " + intGenero.ToString();
                PesqGrupo.AddColumn("Cód. Grupo", "CODGRUPO", 80, HorizontalAlignment.Right);
                PesqGrupo.AddColumn("Cód. Gênero", "CODGENERO", 80, HorizontalAlignment.Right);
                PesqGrupo.AddColumn("Descrição", "GRUPO", 450, HorizontalAlignment.Left);

                if (PesqGrupo.Confirmed())
                {
                    intGrupo = PesqGrupo.ID.ToInt();
                }

                // Same pattern as the gênero search: 0 means cancelled, and the description is
                // written after the code so the grupo box's TextChanged handler cannot blank it
                // afterwards.
                if (intGrupo != 0)
                {
                    txtCodGrupo.AsInt = intGrupo;
                    this.lblDescrGrupo.Text = PesquisaGrupo(intGenero,intGrupo);
                    this.txtCodSubGrupo.Select();
                }
            }
        }

        /// <summary>
        /// Método responsável por realizar a validação se existe algum grupo selecionado, caso nao, envia mensagem e apaga o conteúdo da textbox e volta o focus para o grupo, caso não envia
        /// para pesquisa dos subgorpos do grupo selecionado
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void btnPesqSubGrupo_Click(object sender, EventArgs e)
        {
            // The subgrupo search is limited to the chosen gênero and grupo, so it needs a grupo
            // code that already has a description.
            if (txtCodGrupo.AsInt == 0 || this.lblDescrGrupo.Text.Trim() == "")
            {
                Msg.Warning("Primeiro selecione um grupo antes de escolher o subgrupo!");
                txtCodSubGrupo.Clear();
                this.lblDescrSubGrupo.Text = "";
                this.txtCodGrupo.Select();
            }
            else
            {
                bool bTraz = Global.Config.Key("AlteracaoPrecos.GeneroGrupo.TrazerTudo", false).ToBool();
                int intGenero = txtCodGenero.AsInt;
                int intGrupo = txtCodGrupo.AsInt;
                int intSubGrupo = 0;

                AdvancedQuery PesqSubGrupo = new AdvancedQuery(Global.db, this.Name, "PesquisaSubGrupo");

                PesqSubGrupo.Table = "CDSUBGRUPOS";
                PesqSubGrupo.Sql = "SELECT CODSUBGRUPO, CODGENERO, CODGRUPO AS GRUPO, DESCRICAO FROM CDSUBGRUPOS WHERE INATIVO = 'N' AND CODGENERO = " + intGenero.ToString() + " AND CODGRUPO = " + intGrupo.ToString();
                PesqSubGrupo.AddColumn("Cód. SubGrupo", "CODSUBGRUPO", 80, HorizontalAlignment.Right);
                PesqSubGrupo.AddColumn("Cód. Grupo", "CODGRUPO", 80, HorizontalAlignment.Right);
                PesqSubGrupo.AddColumn("Cód. Gênero", "CODGENERO", 80, HorizontalAlignment.Right);
                PesqSubGrupo.AddColumn("Descrição", "DESCRICAO", 450, HorizontalAlignment.Left);

                if (PesqSubGrupo.Confirmed())
                {
                    intSubGrupo = PesqSubGrupo.ID.ToInt();
                }

                if (intSubGrupo != 0)
                {
                    // Focus goes straight to the percentage with its text selected, ready to be
                    // typed over.
                    txtCodSubGrupo.AsInt = intSubGrupo;
                    this.lblDescrSubGrupo.Text = PesquisaSubGrupo(intGenero, intGrupo, intSubGrupo);
                    this.txtPercAlteracao.Select();
                    this.txtPercAlteracao.SelectAll();
                }
            }
        }

        #endregion

        #region Controle PreenchimentoEnter

        /// <summary>
        /// Método responsável por realizar a ação da tecla ENTER quando o foco esta no codigo do genero, verifica se o control txtCodGenero esta vazio, caso sim pesquisa os genêros
        /// caso contrário direciona o focus para o control txtCodGrupo e realiza o SelectAll
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodGenero_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus out of this box runs txtCodGenero_Leave, which fills the description
            // that the grupo checks depend on.
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodGenero.AsInt == 0)
                {
                    btnPesqGenero_Click(sender, new EventArgs());
                }
                else
                {
                    txtCodGrupo.Select();
                    txtCodGrupo.SelectAll();
                }
            }
            else
                KeyDownGenerico(sender, e);
        }

        /// <summary>
        /// Método responsável por realizar a ação da tecla ENTER quando o foco esta no codigo do grupo, verifica se o control txtCodGrupo esta vario, caso sim pesquisa os grupos
        /// caso contrário direciona o focus para o control txtCodSubGrupo e realiza o SelectAll
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus to the subgrupo runs txtCodGrupo_Leave, which either fills the grupo
            // description or sends the user back to the gênero.
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodGrupo.AsInt == 0)
                {
                    btnPesqGrupo_Click(sender, new EventArgs());
                }
                else
                {
                    txtCodSubGrupo.Select();
                    txtCodSubGrupo.SelectAll();
                }
            }
            else
                KeyDownGenerico(sender, e);
        }

        /// <summary>
        /// Método responsável por realizar a ação da tecla ENTER quando o foco esta no codigo do subgrupo, verifica se o control txtCodSubGrupo esta vario, caso sim pesquisa os subgrupos
        /// caso contrário direciona o focus para o control txtPercAlteracao e realiza o SelectAll
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodSubGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty code the search goes through the same grupo check as the button, so it
            // warns when no valid grupo is chosen.
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodSubGrupo.AsInt == 0)
                {
                    btnPesqSubGrupo_Click(sender, new EventArgs());
                }
                else
                {
                    txtPercAlteracao.Select();
                    txtPercAlteracao.SelectAll();
                }
            }
            else
                KeyDownGenerico(sender, e);
        }


        /// <summary>
        /// Método responsável por verificar quando pressionada a tecla ENTER no control txtPercAlteracao
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtPercAlteracao_KeyDown(object sender, KeyEventArgs e)
        {
            // Focusing the confirm button leaves the percentage box, so txtPercAlteracao_Leave
            // clamps the value before confirmation.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }

        #endregion

        #region Controle Leave

        /// <summary>
        /// Método responsável por preencher a descrição do gênero quando o código do gênero esta diferente de 0
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodGenero_Leave(object sender, EventArgs e)
        {
            // A code of 0 leaves the description as it is; the TextChanged handler has already
            // blanked it.
            if (this.txtCodGenero.AsInt != 0)
            {
                this.lblDescrGenero.Text = PesquisaGenero(txtCodGenero.AsInt);
            }
        }

        /// <summary>
        /// Método responsável por verificar se o código do grupo esta diferente de 0 e se o gênero foi informado, preenchendo a descrição do grupo.
        /// Caso o gênero não tenha sido informado apaga os dados do grupo e volta o focus para o gênero
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodGrupo_Leave(object sender, EventArgs e)
        {
            // Three outcomes: a valid gênero and grupo fills the description; a missing or
            // unchecked gênero clears the grupo and warns; a valid gênero with grupo 0 does
            // nothing.
            if (txtCodGenero.AsInt != 0 && this.lblDescrGenero.Text.Trim() != string.Empty && txtCodGrupo.AsInt != 0)
            {
                this.lblDescrGrupo.Text = PesquisaGrupo(txtCodGenero.AsInt,txtCodGrupo.AsInt);
                this.txtCodGrupo.SelectAll();
            }
            else if (txtCodGenero.AsInt == 0 || lblDescrGenero.Text.Trim() == string.Empty)
            {
                txtCodGrupo.Clear();
                this.lblDescrGrupo.Text = "";
                // The handler is detached while focus is moved to the gênero so this same Leave
                // handler is not run again by that focus change, then attached back for later
                // exits.
                this.txtCodGrupo.Leave -= new EventHandler(this.txtCodGrupo_Leave);
                this.txtCodGenero.Select();
                this.txtCodGrupo.Leave += new EventHandler(this.txtCodGrupo_Leave);
                Msg.Warning("Primeiro selecione um gênero antes de escolher o grupo!");         
            }
        }

        /// <summary>
        /// Método responsável por verificar se o código do subgrupo esta diferente de 0 e se o grupo foi informado, preenchendo a descrição do subgrupo.
        /// Caso o grupo não tenha sido informado apaga os dados do subgrupo e volta o focus para o grupo
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtCodSubGrupo_Leave(object sender, EventArgs e)
        {
            // Same three outcomes as the grupo check, one level down.
            if (txtCodGrupo.AsInt != 0 && this.lblDescrGrupo.Text.Trim() != string.Empty && txtCodSubGrupo.AsInt != 0)
            {
                this.lblDescrSubGrupo.Text = PesquisaSubGrupo(txtCodGenero.AsInt, txtCodGrupo.AsInt, txtCodSubGrupo.AsInt);
            }
            else if (txtCodGrupo.AsInt == 0 || lblDescrGrupo.Text.Trim() == string.Empty)
            {
                txtCodSubGrupo.Clear();
                this.lblDescrSubGrupo.Text = "";
                // Detached around the focus move for the same reason as in txtCodGrupo_Leave.
                this.txtCodSubGrupo.Leave -= new EventHandler(this.txtCodSubGrupo_Leave);
                this.txtCodGrupo.Select();
                this.txtCodSubGrupo.Leave += new EventHandler(this.txtCodSubGrupo_Leave);
                Msg.Warning("Primeiro selecione um grupo antes de escolher o subgrupo!");
            }
        }

        /// <summary>
        /// Método responsável por verificar se o valor do percentual esta menor que 0, caso sim, preenche com 0. Se for desconto verifica se o valor esta acima de 100, caso sim preenche
        /// para o valor de 100
        /// </summary>
        /// <param name="sender">Padrão</param>
        /// <param name="e">Padrão</param>
        private void txtPercAlteracao_Leave(object sender, EventArgs e)
        {
            // Examples: -5 becomes 0 for either type; 150 becomes 100 for desconto but stays 150
            // for acréscimo. The value is read once, so a negative entry never reaches the 100
            // check.
            decimal dcmValor = txtPercAlteracao.AsDecimal;

            if (dcmValor < 0)
            {
                txtPercAlteracao.AsDecimal = 0;
            }

            if (rbDesconto.Checked)
            {
                if (dcmValor > 100)
                {
                    txtPercAlteracao.AsDecimal = 100;
                }
            }
        }

        #endregion

        #region Eventos Forms

        private void frmAlteracaoPrecos_GeneroGrupo_Load(object sender, EventArgs e)
        {
            // The same off-line flag decides whether GravarReajustes writes anything.
            if (Global.par.Geral.UsaPrecoOffLine)
            {
                this.Text += " [ OFF-LINE ]";
            }
            else
            {
                this.Text += " [ ON-LINE ]";
            }

            // Restores the type used last time; any non-empty value other than "A" selects
            // desconto.
            string strAcDe = Global.Config.Key("AlteracaoPrecos.GeneroGrupo.TipoAlteracao", "A").ToString();

            if (!string.IsNullOrEmpty(strAcDe))
            {
                if (strAcDe == "A")
                {
                    this.rbAcrescimo.Checked = true;
                }
                else
                {
                    // This fires the radio buttons' CheckedChanged, which zeroes the percentage
                    // and focuses it; the steps below run afterwards, and the final focus on the
                    // gênero overrides that.
                    this.rbDesconto.Checked = true;
                }
            }
            else
            {
                this.rbAcrescimo.Checked = true;
            }

            // Percentage digits come from the same setting used to round promotion percentages in
            // AlteraPromocao.
            this.txtPercAlteracao.AmountOfDecimals = Global.par.Geral.DigitsPercentual;

            this.txtPercAlteracao.AsDecimal = 0;

            this.txtCodGenero.Select();
        }

        private void frmAlteracaoPrecos_GeneroGrupo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current type under the same key Load reads, so the next opening starts
            // with it.
            string strAcDe = rbAcrescimo.Checked ?"A":"D";

            Global.Config.EditKey("AlteracaoPrecos.GeneroGrupo.TipoAlteracao", strAcDe);

            Global.Config.Save();
        }

        private void frmAlteracaoPrecos_GeneroGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each close, including the window's close button, asks for confirmation; declining
            // cancels the close, and FormClosed then does not run.
            if (Msg.Question("Confirma sair da alteração de preços?"))
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Eventos Controles

        private void rbAcrescimo_CheckedChanged(object sender, EventArgs e)
        {
            // Switching type changes both buttons, so CheckedChanged fires on each and
            // ZeraPercentual runs twice; the result is the same zero value either way.
            ZeraPercentual();
        }

        private void rbDesconto_CheckedChanged(object sender, EventArgs e)
        {
            ZeraPercentual();
        }

        #endregion
    }
}
