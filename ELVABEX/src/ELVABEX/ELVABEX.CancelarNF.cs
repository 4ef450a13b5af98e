/*
 * Cancels a purchase invoice stored in NFENTRADA and undoes what it caused: its LANC_FIN entries,
 * the linked purchase order and its items, each item's stock and, when configured, each item's
 * prices. A caller first sets IDEnf, which resets the object's state and loads the invoice's
 * installments. The caller then calls CancelarNF, which checks PodeCancelar and runs the steps in
 * a fixed order, ending by setting STATUS_NF to 'CA'. Items are read into a list of cls_ItensNota,
 * each carrying the previous and current prices taken from REAJUSTES_PRECOS. A shared flag,
 * blnOperacaoConcluida, makes many getters and steps return neutral values once a cancellation has
 * finished, until IDEnf is set again; an optional progress bar, with an optional label, advances
 * once per step.
 */
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace ELVABEX
{
    /// <summary>
    /// The invoice id and the cached order code are reset, and the installments reloaded, whenever
    /// IDEnf changes; the item list is rebuilt during each cancellation.
    /// </summary>
    public class cls_CancelarNF
    {
        #region atributos
        /// <summary>
        /// Per-item snapshot built in CarregaItensNota: the invoice item id, barcode and quantity,
        /// the stock found for the barcode, and the newest price adjustment row for that barcode
        /// and invoice, which AtualizarProduto then uses to move stock and restore prices.
        /// </summary>
        class cls_ItensNota
        {
            #region atributos publicos

            public int intIDEnfItens = 0;
            public int intIDReajustes_Precos = 0;

            /// <summary>
            /// decQtdeTotal comes from NFENTRADAITEM.QTDETOTAL and is the quantity AlteraEstoque
            /// posts as a stock exit; decEstoqueAtual holds the stock read when the item was
            /// loaded.
            /// </summary>
            public decimal decEstoqueAtual = 0;
            public decimal decQtdeTotal = 0;

            /// <summary>
            /// These come from the _ANTERIOR columns of REAJUSTES_PRECOS; AlteraPrecos writes them
            /// back as the product's prices and GerarReajuste passes them paired with the *Atual
            /// values.
            /// </summary>
            public decimal decPrecoEntradaAnterior = 0;
            public decimal decPrecoCustoAnterior = 0;
            public decimal decMargemBrutaAnterior = 0;
            public decimal decPrecoVendaAnterior = 0;
            public decimal decMargemParamAnterior = 0;
            public decimal decPrecoMedioAnterior = 0;

            /// <summary>
            /// These come from the matching _ATUAL columns of the same REAJUSTES_PRECOS row.
            /// </summary>
            public decimal decPrecoEntradaAtual = 0;
            public decimal decPrecoCustoAtual = 0;
            public decimal decMargemBrutaAtual = 0;
            public decimal decPrecoVendaAtual = 0;
            public decimal decMargemParamAtual = 0;
            public decimal decPrecoMedioAtual = 0;

            public string strCodBarra = "";

            /// <summary>
            /// Starts true and is set false when no adjustment row is found, when an offline price
            /// row is found and deleted, or when the price lookup throws; while false, AlteraPrecos
            /// and GerarReajuste skip the item.
            /// </summary>
            public bool blnTemPrecos = true;
            #endregion atributos publicos
        }

        //variaveis para uso deste componente
        private DataSet dsPesqParcelas = new DataSet();

        /// <summary>
        /// Rebuilt by CarregaItensNota during each cancellation and walked by AtualizarProduto.
        /// </summary>
        private System.Collections.Generic.List<cls_ItensNota> arrItensNota = 
            new System.Collections.Generic.List<cls_ItensNota>();

        /// <summary>
        /// Both controls are optional: the bar is updated only when present, and the label only
        /// when the bar is present too.
        /// </summary>
        private ProgressBar pbPercent = null;
        private Label lblInfoProcesso = null;

        private int intIDEnf = 0;
        /// <summary>
        /// Cache for the purchase order code; 0 means not yet looked up, and the IDEnf setter
        /// resets it.
        /// </summary>
        private int intCodPedCompra = 0;

        /// <summary>
        /// Set true at the end of a cancellation; while true the getters return false, 0 or an
        /// empty string and the guarded steps do nothing, so CancelarNF only warns. Setting IDEnf
        /// clears it.
        /// </summary>
        private bool blnOperacaoConcluida = false;


        #endregion atributos

        #region construtores

        /// <summary>
        /// Without controls, TemProgresso and TemLabel are false and no progress is shown.
        /// </summary>
        public cls_CancelarNF()
            : base()
        {

        }

        /// <summary>
        /// With only a progress bar, the bar advances but no label text is ever set.
        /// </summary>
        public cls_CancelarNF(ProgressBar pbProgresso)
        {
            pbPercent = pbProgresso;
        }

        /// <summary>
        /// With only a label, IncrementaProgresso never writes to it, because the label text is
        /// chosen from the progress bar value.
        /// </summary>
        public cls_CancelarNF(Label lblStatus)
        {
            lblInfoProcesso = lblStatus;
        }

        public cls_CancelarNF(ProgressBar pbPercent, Label lblStatus)
        {
            this.pbPercent = pbPercent;
            this.lblInfoProcesso = lblStatus;
        }

        #endregion construtores

        #region metodos

        /// <summary>
        /// True when the installment query loaded at least one row; the catch returns false when
        /// the data set has no table to read, so an unloaded or failed query counts as no
        /// installments.
        /// </summary>
        private bool GetTemParcelas()
        {
            if (!this.blnOperacaoConcluida)
            {
                try
                {
                    return dsPesqParcelas.Tables[0].Rows.Count > 0;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans the loaded installments and returns true at the first one with VLRPAGO above zero;
        /// e.g. values 0, 0 and 150.00 give true at the third row. It reads the data loaded when
        /// IDEnf was last set, not a fresh query.
        /// </summary>
        private bool GetTemParcelasPagas()
        {
            if (!this.blnOperacaoConcluida)
            {
                if (this.TemParcelas)
                {
                    for (int i = 0; i <= dsPesqParcelas.Tables[0].Rows.Count - 1; i++)
                    {
                        if (ConvertValue.ToDecimal("VLRPAGO", i, dsPesqParcelas) > 0)
                            return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts rows with this IDENF on every call; no result is cached.
        /// </summary>
        private bool GetNotaExiste()
        {
            if (!this.blnOperacaoConcluida)
                return Global.db.SQL("SELECT COUNT(IDENF) FROM NFENTRADA WHERE IDENF = " + this.intIDEnf.ToString()).ToInt() > 0;
            else
                return false;
        }

        /// <summary>
        /// Read fresh on each call; CancelarNF compares it with 'CA' to detect an invoice that is
        /// already cancelled.
        /// </summary>
        private string GetStatus_NF()
        {
            if (!this.blnOperacaoConcluida)
                return Global.db.SQL("SELECT STATUS_NF FROM NFENTRADA WHERE IDENF = " + this.intIDEnf.ToString()).ToString();
            else
                return "";
        }

        /// <summary>
        /// Queries CODPEDCOMPRA only while the cached value is 0, so a found code is looked up once
        /// per IDEnf, while an invoice without an order (code 0) is queried again on each call.
        /// </summary>
        private int GetCodPedCompra()
        {
            if (!this.blnOperacaoConcluida)
            {
                if (this.intCodPedCompra == 0)
                {
                    //pesquisa o pedido compra no BD
                    this.intCodPedCompra = Global.db.SQL("SELECT CODPEDCOMPRA FROM NFENTRADA WHERE IDENF = " + this.IDEnf.ToString()).ToInt();
                }
                return this.intCodPedCompra;
            }
            else
            {
                return 0;
            }
        }

        private bool GetTemProgresso()
        {
            if (!this.blnOperacaoConcluida)
                return pbPercent != null;
            else
                return false;
        }
        private bool GetTemLabel()
        {
            if (!this.blnOperacaoConcluida)
                return lblInfoProcesso != null;
            else
                return false;
        }

        #region properties

        /// <summary>
        /// Setting the id prepares a cancellation: it clears the cached order code and the finished
        /// flag and loads the installments at once, so IDEnf must be set before CancelarNF and
        /// before reading TemParcelas or TemParcelasPagas.
        /// </summary>
        public int IDEnf
        {
            get
            {
                return intIDEnf;
            }
            set
            {
                this.intIDEnf = value;
                this.intCodPedCompra = 0;
                this.blnOperacaoConcluida = false;
                // The load must come after blnOperacaoConcluida is reset, since
                // PesquisaParcelasFinanceiro does nothing while the flag is set.
                this.PesquisaParcelasFinanceiro();
            }
        }

        public bool NotaExiste
        {
            get
            {
                return this.GetNotaExiste();
            }
        }

        public string Status_NF
        {
            get
            {
                return this.GetStatus_NF();
            }
        }

        public bool TemParcelas
        {
            get
            {
                return this.GetTemParcelas();
            }
        }

        public bool TemParcelasPagas
        {
            get
            {
                return this.GetTemParcelasPagas();
            }
        }

        /// <summary>
        /// True when the invoice has a purchase order code above zero; reading it also fills
        /// intCodPedCompra, which the order-update steps use directly.
        /// </summary>
        public bool TemPedido
        {
            get
            {
                return this.GetCodPedCompra() > 0;
            }
        }

        public bool TemProgresso
        {
            get
            {
                return this.GetTemProgresso();
            }
        }

        public bool TemLabel
        {
            get
            {
                return this.GetTemLabel();
            }
        }

        #endregion properties

        /// <summary>
        /// Loads VLRPAGO and IDLANCFIN of the LANC_FIN rows whose IDREF is this invoice and whose
        /// IDLANCTELAS is 'E' or 'T'; the inner join returns rows only while the invoice row exists
        /// in NFENTRADA.
        /// </summary>
        private void PesquisaParcelasFinanceiro()
        {
            if (!this.blnOperacaoConcluida)
            {
                string strSQL = " SELECT LANC_FIN.VLRPAGO, LANC_FIN.IDLANCFIN " +
                                " FROM LANC_FIN " +
                                " INNER JOIN NFENTRADA ON(LANC_FIN.IDREF = NFENTRADA.IDENF) " +
                                " WHERE LANC_FIN.IDREF = " + intIDEnf.ToString() +
                                " AND LANC_FIN.IDLANCTELAS IN " +
                                " ('E', 'T') ";
                // The previous invoice's installments are dropped, and the field is then pointed
                // at the new query result.
                dsPesqParcelas.Clear();
                dsPesqParcelas = Global.db.AsDataset(strSQL);
            }
        }

        /// <summary>
        /// Sets STATUS to 'CA' on each loaded installment, but only when installments exist and
        /// none of them is paid.
        /// </summary>
        private void CancelaTitulosFinanceiro()
        {
            // Progress advances before the guard, so the step count stays the same whether or not
            // anything is updated; this is value 1.
            this.IncrementaProgresso();

            if (!this.blnOperacaoConcluida)
            {
                if (this.TemParcelas && !this.TemParcelasPagas)
                {
                    for (int i = 0; i <= dsPesqParcelas.Tables[0].Rows.Count - 1; i++)
                    {
                        //cancela o financeiro somente se não existir parcela paga
                        int intIdLancFin = ConvertValue.ToInt(dsPesqParcelas.Tables[0].Rows[i]["IDLANCFIN"].ToString());
                        string strSQL = "UPDATE LANC_FIN SET STATUS = 'CA' WHERE IDLANCFIN = " + intIdLancFin.ToString();

                        // A failed update is logged with its SQL and the loop moves on to the next
                        // installment, so one failure does not stop the cancellation.
                        if(!Global.db.ToModify(strSQL))
                        {
                            Global.le.Save("Erro cancelando o lançamento n. " + intIdLancFin.ToString() + "\nSQL: " + strSQL);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All three checks must hold: the invoice exists, its status is not 'CA', and no loaded
        /// installment has a paid amount. Each property runs its own query or scan at call time,
        /// except that the installments come from the IDEnf setter.
        /// </summary>
        private bool PodeCancelar()
        {
            return this.NotaExiste
                      && this.Status_NF != "CA"
                      && !this.TemParcelasPagas;
        }

        /// <summary>
        /// Reads every item of the invoice and, for each one, looks up stock and prices before
        /// adding it to the list; with no rows the list stays empty and AtualizarProduto touches no
        /// item. Progress value 4.
        /// </summary>
        private void CarregaItensNota()
        {
            this.IncrementaProgresso();

            if (!this.blnOperacaoConcluida)
            {
                DataSet dsPesq = new DataSet();
                
                dsPesq = Global.db.AsDataset("SELECT IDENFITENS, CODBARRA, QTDETOTAL FROM NFENTRADAITEM WHERE IDENF = " + intIDEnf.ToString());
                // The list is cleared before any rows are read, so items from an earlier run
                // never stay in the list.
                arrItensNota.Clear();
                if (dsPesq.Tables.Count > 0)
                {
                    if (dsPesq.Tables[0].Rows.Count > 0)
                    {

                        for (int i = 0; i <= dsPesq.Tables[0].Rows.Count - 1; i++)
                        {
                            cls_ItensNota item = new cls_ItensNota();
                            item.intIDEnfItens = ConvertValue.ToInt("IDENFITENS", i, dsPesq);
                            item.strCodBarra = ConvertValue.ToString("CODBARRA", i, dsPesq);
                            item.decQtdeTotal = ConvertValue.ToDecimal("QTDETOTAL", i, dsPesq);

                            item.decEstoqueAtual = Global.PesquisaEstoque(item.strCodBarra);
                            // Fills the price fields or clears blnTemPrecos; when offline prices
                            // are in use this call can also delete the matching PRECOSOFFLINE row,
                            // so loading the items already changes data.
                            this.PesquisaPrecosProduto(item);

                            arrItensNota.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the price source. Without offline prices, the REAJUSTES_PRECOS lookup runs
        /// directly. With offline prices, a PRECOSOFFLINE row for this barcode and invoice means
        /// the item gets no restored prices and the row is deleted; with no such row, the online
        /// lookup runs instead.
        /// </summary>
        private void PesquisaPrecosProduto(cls_ItensNota aItem)
        {
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                this.PesquisaPrecosOnLine(aItem);
            }
            else
            {
                int intIDPrecosOffLine = this.PesquisaPrecosOffLine(aItem);
                if (intIDPrecosOffLine != 0)
                {
                    aItem.blnTemPrecos = false;

                    Global.db.ToModify("DELETE FROM PRECOSOFFLINE WHERE ID = " + intIDPrecosOffLine.ToString() + ";");
                }
                else
                {
                    this.PesquisaPrecosOnLine(aItem);
                }
            }
        }

        /// <summary>
        /// Runs the newest-adjustment query and copies its previous and current values into the
        /// item; an empty result clears blnTemPrecos, so no price is written back for this item.
        /// </summary>
        private void PesquisaPrecosOnLine(cls_ItensNota aItem)
        {
            try
            {
                DataSet dsPesq = new DataSet();
                dsPesq = Global.db.AsDataset(this.PreencheSqlPesquisaPrecosAnteriores(aItem.strCodBarra));
                if (dsPesq.Tables.Count > 0)
                {
                    if (dsPesq.Tables[0].Rows.Count > 0)
                    {
                        aItem.intIDReajustes_Precos = ConvertValue.ToInt("IDREAJUSTES_PRECOS", dsPesq);
                        aItem.decPrecoEntradaAnterior = ConvertValue.ToDecimal("PRECOENTRADA_ANTERIOR", dsPesq);
                        aItem.decPrecoCustoAnterior = ConvertValue.ToDecimal("PRECOCUSTO_ANTERIOR", dsPesq);
                        aItem.decMargemBrutaAnterior = ConvertValue.ToDecimal("MARGEMBRUTA_ANTERIOR", dsPesq);
                        aItem.decPrecoVendaAnterior = ConvertValue.ToDecimal("PRECOVENDA_ANTERIOR", dsPesq);
                        aItem.decMargemParamAnterior = ConvertValue.ToDecimal("MARGEMPARAM_ANTERIOR", dsPesq);
                        aItem.decPrecoMedioAnterior = ConvertValue.ToDecimal("PRECOMEDIO_ANTERIOR", dsPesq);
                        aItem.decPrecoEntradaAtual = ConvertValue.ToDecimal("PRECOENTRADA_ATUAL", dsPesq);
                        aItem.decPrecoCustoAtual = ConvertValue.ToDecimal("PRECOCUSTO_ATUAL", dsPesq);
                        aItem.decMargemBrutaAtual = ConvertValue.ToDecimal("MARGEMBRUTA_ATUAL", dsPesq);
                        aItem.decPrecoVendaAtual = ConvertValue.ToDecimal("PRECOVENDA_ATUAL", dsPesq);
                        aItem.decMargemParamAtual = ConvertValue.ToDecimal("MARGEMPARAM_ATUAL", dsPesq);
                        aItem.decPrecoMedioAtual = ConvertValue.ToDecimal("PRECOMEDIO_ATUAL", dsPesq);
                    }
                    else
                    {
                        aItem.blnTemPrecos = false;
                    }
                }
            }
            catch(System.Exception ex)
            {
                // On an error the exception is logged and the item is marked as having no prices
                // to restore.
                aItem.blnTemPrecos = false;
                Global.le.Save(ex);
            }
        }

        #region metodos para tratamento de preços off line
        /// <summary>
        /// Returns the id of the PRECOSOFFLINE row matching the barcode, this invoice and screen
        /// code 'E'; the caller treats 0 as no matching row.
        /// </summary>
        private int PesquisaPrecosOffLine(cls_ItensNota aItem)
        {
            int intIDEnf = this.IDEnf;
            string strCodBarra = aItem.strCodBarra;
            string strTela = "E";
            return Global.db.SQL("SELECT ID FROM PRECOSOFFLINE WHERE CODBARRA = " + Global.dbu.QuotedStr(aItem.strCodBarra) +
                                        " AND IDREF = " + intIDEnf.ToString() + " AND IDLANCTELAS = " + Global.dbu.QuotedStr(strTela)).ToInt();
        }


        #endregion

        /// <summary>
        /// Sets the linked purchase order's STATUS to 'AB'. TemPedido must be read first because it
        /// fills intCodPedCompra, which the UPDATE uses directly; without an order only the
        /// progress advances, to value 3.
        /// </summary>
        private void VoltaStatusPedido()
        {
            this.IncrementaProgresso();

            if (this.TemPedido)
            {
                if (!this.blnOperacaoConcluida)
                {
                    string strSql = "UPDATE CDPEDCOMPRA SET STATUS = 'AB' WHERE CODPEDCOMPRA = " + intCodPedCompra.ToString() + ";";
                    Global.db.ToModify(strSql);
                }
            }
        }

        /// <summary>
        /// Reopens every item of the linked order by setting BAIXADO to 'N' and QTDERECEBIDA to 0;
        /// it runs before VoltaStatusPedido, and its TemPedido call fills the order code cache used
        /// here. Progress value 2.
        /// </summary>
        private void VoltaStatusItensPedido()
        {
            this.IncrementaProgresso();

            if (this.TemPedido)
            {
                if (!this.blnOperacaoConcluida)
                {
                    string strSql = "UPDATE CDPEDCOMPRAITEM SET BAIXADO = 'N', QTDERECEBIDA = 0 WHERE CODPEDCOMPRA = " + intCodPedCompra.ToString() + ";";
                    Global.db.ToModify(strSql);
                }
            }
        }

        /// <summary>
        /// Builds the query for the newest REAJUSTES_PRECOS row of the barcode and invoice: HAVING
        /// keeps only groups whose id equals the maximum id for that pair, and grouping by every
        /// selected column folds identical rows into one. E.g. ids 10 and 14 for the same pair
        /// return only row 14. After completion it returns an empty string.
        /// </summary>
        private string PreencheSqlPesquisaPrecosAnteriores(string aCodBarra)
        {
            if (!this.blnOperacaoConcluida)
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT IDREAJUSTES_PRECOS, PRECOENTRADA_ANTERIOR, ");
                strSql.Append("PRECOCUSTO_ANTERIOR, MARGEMBRUTA_ANTERIOR, PRECOVENDA_ANTERIOR, ");
                strSql.Append("MARGEMPARAM_ANTERIOR, PRECOMEDIO_ANTERIOR, PRECOENTRADA_ATUAL, ");
                strSql.Append("PRECOCUSTO_ATUAL, MARGEMBRUTA_ATUAL, PRECOVENDA_ATUAL, ");
                strSql.Append("MARGEMPARAM_ATUAL, PRECOMEDIO_ATUAL ");
                strSql.Append("FROM REAJUSTES_PRECOS ");
                strSql.Append("WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) +
                              " AND IDREF = " + this.intIDEnf.ToString() + " ");
                strSql.Append("GROUP BY IDREAJUSTES_PRECOS, PRECOENTRADA_ANTERIOR, ");
                strSql.Append("PRECOCUSTO_ANTERIOR, MARGEMBRUTA_ANTERIOR, PRECOVENDA_ANTERIOR, ");
                strSql.Append("MARGEMPARAM_ANTERIOR, PRECOMEDIO_ANTERIOR, PRECOENTRADA_ATUAL, ");
                strSql.Append("PRECOCUSTO_ATUAL, MARGEMBRUTA_ATUAL, PRECOVENDA_ATUAL, ");
                strSql.Append("MARGEMPARAM_ATUAL, PRECOMEDIO_ATUAL ");
                strSql.Append("HAVING IDREAJUSTES_PRECOS IN (");
                strSql.Append("SELECT MAX(IDREAJUSTES_PRECOS) ");
                strSql.Append("FROM REAJUSTES_PRECOS ");
                strSql.Append("WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) +
                              " AND IDREF = " + this.IDEnf.ToString() + ")");
                return strSql.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Final step, progress value 6; it returns the database result so CancelarNF can warn when
        /// the status update fails, and it does not check blnOperacaoConcluida.
        /// </summary>
        private bool AlteraStatus_NFCancelado()
        {
            this.IncrementaProgresso();
            return Global.db.ToModify("UPDATE NFENTRADA SET STATUS_NF = 'CA' WHERE IDENF = " + IDEnf.ToString() + ";");
        }

        /// <summary>
        /// Resets the bar to 0 with the given maximum; CancelarNF passes 6, one for each step that
        /// calls IncrementaProgresso.
        /// </summary>
        private void ConfiguraProgresso(int Maximo)
        {
            if (this.TemProgresso)
            {
                this.pbPercent.Maximum = Maximo;
                this.pbPercent.Minimum = 0;
                this.pbPercent.Value = 0;
                this.pbPercent.Update();
            }
        }

        /// <summary>
        /// Adds one to the bar and, when a label is also present, picks the text from the new
        /// value. Traced through CancelarNF: 1 after the financial step, 2 after the order items, 3
        /// after the order, 4 after loading items; values 5 and 6 match no case, so the label keeps
        /// its last text. Update repaints each control right away while the work continues in the
        /// same call.
        /// </summary>
        private void IncrementaProgresso()
        {
            if (this.TemProgresso)
            {
                this.pbPercent.Value = this.pbPercent.Value + 1;
                this.pbPercent.Update();
            }

            if (this.TemLabel && this.TemProgresso)
            {
                switch (this.pbPercent.Value)
                {
                    case 1: this.lblInfoProcesso.Text = "Apagando o lançamento no financeiro"; break;
                    case 2: this.lblInfoProcesso.Text = "Voltando status do pedido de compra associado"; break;
                    case 3: this.lblInfoProcesso.Text = "Atualizando estoque, preços e reajustes"; break;
                    case 4: this.lblInfoProcesso.Text = "Cancelando a nota fiscal"; break;
                }
                this.lblInfoProcesso.Update();
            }
        }

        /// <summary>
        /// Reads the BAIXAESTOQ flag of the CFOP linked to the item through CFOP_ENTRADA; any
        /// exception returns false, so the item's stock is left unchanged.
        /// </summary>
        private bool BaixaEstoque(int idENFItem)
        {
            try
            {
                return Global.db.SQL("SELECT C.BAIXAESTOQ " +
                                     "FROM CDCFOP C " +
                                     "INNER JOIN " +
                                     "NFENTRADAITEM I ON (I.CFOP_ENTRADA = C.CODCFOP) " +
                                     "WHERE I.IDENFITENS = " + idENFItem.ToString()).ToBool();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the item's previous prices back through clsAlteracaoPrecos.Gravar, each rounded
        /// to the digits configured for its kind; e.g. with two sale price digits, 12.3456 is
        /// stored as 12.35. Of the current values, only the cost is passed. Runs only when the item
        /// has prices.
        /// </summary>
        private void AlteraPrecos(cls_ItensNota aItem)
        {
            if (aItem.blnTemPrecos)
            {
                decimal decPrecoEntrada = System.Math.Round(aItem.decPrecoEntradaAnterior, Global.par.Geral.DigitsValor);
                decimal decPrecoCusto = System.Math.Round(aItem.decPrecoCustoAnterior, Global.par.Geral.DigitsPrecoCusto);
                decimal decPrecoVenda = System.Math.Round(aItem.decPrecoVendaAnterior, Global.par.Geral.DigitsPrecoVenda);
                decimal decPrecoMedio = System.Math.Round(aItem.decPrecoMedioAnterior, Global.par.Geral.DigitsValor);
                decimal decMargBruta = System.Math.Round(aItem.decMargemBrutaAnterior, Global.par.Geral.DigitsPercentual);
                decimal decMargParam = System.Math.Round(aItem.decMargemParamAnterior, Global.par.Geral.DigitsPercentual);

                decimal decPrecoEntrada2 = System.Math.Round(aItem.decPrecoEntradaAtual, Global.par.Geral.DigitsValor);
                decimal decPrecoCusto2 = System.Math.Round(aItem.decPrecoCustoAtual, Global.par.Geral.DigitsPrecoCusto);
                decimal decPrecoVenda2 = System.Math.Round(aItem.decPrecoVendaAtual, Global.par.Geral.DigitsPrecoVenda);
                decimal decPrecoMedio2 = System.Math.Round(aItem.decPrecoMedioAtual, Global.par.Geral.DigitsValor);
                decimal decMargBruta2 = System.Math.Round(aItem.decMargemBrutaAtual, Global.par.Geral.DigitsPercentual);
                decimal decMargParam2 = System.Math.Round(aItem.decMargemParamAtual, Global.par.Geral.DigitsPercentual);

                // The struct is filled field by field, so dcmPrecoVendAnt keeps its default of 0.
                stcItensAlteracao Itens = new stcItensAlteracao();
                Itens.dcmPrecoEntr = decPrecoEntrada;
                Itens.dcmPrecoCusto = decPrecoCusto;
                Itens.dcmPrecoVend = decPrecoVenda;
                Itens.dcmPrecoMed = decPrecoMedio;
                Itens.dcmMargBrut = decMargBruta;
                Itens.dcmMargParam = decMargParam;
                Itens.dcmPrecoCustoAtual = decPrecoCusto2;

                clsAlteracaoPrecos.Gravar(aItem.strCodBarra, Itens, "N", this.IDEnf, true, true, true);
            }
        }

        /// <summary>
        /// Posts an exit of the item's full invoice quantity with origin
        /// 'NFENTRADAITEM_CANCELAMENTO' and a note built from the invoice number, supplier code and
        /// server date in dd/MM/yyyy form. The invoice row is read again for each item.
        /// </summary>
        private void AlteraEstoque(cls_ItensNota aItem)
        {
            DataSet dsPesq = Global.db.AsDataset("SELECT CODNOTA, CODFORN FROM NFENTRADA WHERE IDENF = " + this.intIDEnf.ToString());
            string observacao = "Cancelamento Cod. Nota: " + ConvertValue.ToString("CODNOTA", dsPesq) +
                                " - Forn: " + ConvertValue.ToString("CODFORN", dsPesq) +
                                " - Data: " + Global.db.DateTimeServer().ToString("dd/MM/yyyy");

            Global.Alterar_Estoque(aItem.strCodBarra, aItem.decQtdeTotal, observacao, TipoMovimentacao.Saida, "NFENTRADAITEM_CANCELAMENTO", 0);
        }

        /// <summary>
        /// Records a price adjustment of type NotaFiscal that pairs each rounded current value with
        /// its previous one and is dated by the server clock; skipped when offline prices are in
        /// use or the item has no prices.
        /// </summary>
        private void GerarReajuste(cls_ItensNota aItem)
        {
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                if (aItem.blnTemPrecos)
                {
                    decimal decPrecoEntradaAnterior = System.Math.Round(aItem.decPrecoEntradaAnterior, Global.par.Geral.DigitsValor);
                    decimal decPrecoCustoAnterior = System.Math.Round(aItem.decPrecoCustoAnterior, Global.par.Geral.DigitsPrecoCusto);
                    decimal decPrecoVendaAnterior = System.Math.Round(aItem.decPrecoVendaAnterior, Global.par.Geral.DigitsPrecoVenda);
                    decimal decPrecoMedioAnterior = System.Math.Round(aItem.decPrecoMedioAnterior, Global.par.Geral.DigitsValor);
                    decimal decMargemBrutaAnterior = System.Math.Round(aItem.decMargemBrutaAnterior, Global.par.Geral.DigitsPercentual);
                    decimal decMargemParamAnterior = System.Math.Round(aItem.decMargemParamAnterior, Global.par.Geral.DigitsPercentual);

                    decimal decPrecoEntradaAtual = System.Math.Round(aItem.decPrecoEntradaAtual, Global.par.Geral.DigitsValor);
                    decimal decPrecoCustoAtual = System.Math.Round(aItem.decPrecoCustoAtual, Global.par.Geral.DigitsPrecoCusto);
                    decimal decPrecoVendaAtual = System.Math.Round(aItem.decPrecoVendaAtual, Global.par.Geral.DigitsPrecoVenda);
                    decimal decPrecoMedioAtual = System.Math.Round(aItem.decPrecoMedioAtual, Global.par.Geral.DigitsValor);
                    decimal decMargemBrutaAtual = System.Math.Round(aItem.decMargemBrutaAtual, Global.par.Geral.DigitsPercentual);
                    decimal decMargemParamAtual = System.Math.Round(aItem.decMargemParamAtual, Global.par.Geral.DigitsPercentual);

                    System.DateTime dataAltPreco = Global.db.DateTimeServer();

                    //altera os preços
                    stcReajustePrecosItem Precos = new stcReajustePrecosItem(decPrecoEntradaAtual,
                        decPrecoEntradaAnterior,
                        decPrecoCustoAtual,
                        decPrecoCustoAnterior,
                        decMargemBrutaAtual,
                        decMargemBrutaAnterior,
                        decPrecoVendaAtual,
                        decPrecoVendaAnterior,
                        decMargemParamAtual,
                        decMargemParamAnterior,
                        decPrecoMedioAtual,
                        decPrecoMedioAnterior,
                        dataAltPreco,
                        enmTipoAlteracao.NotaFiscal);

                    // Within AtualizarProduto this runs only when NfAlteraPrecoVenda is true, so
                    // the last argument is true on that path.
                    clsReajuste.Precos(aItem.strCodBarra, this.IDEnf, "N", Precos,true,Global.par.Compras.NfAlteraPrecoVenda);
                }
            }
        }

        /// <summary>
        /// For each loaded item, moves stock only when its CFOP is flagged to do so, and restores
        /// prices and records the adjustment only when NfAlteraPrecoVenda is set. Progress value 5.
        /// </summary>
        private void AtualizarProduto()
        {
            this.IncrementaProgresso();

            foreach (cls_ItensNota item in this.arrItensNota)
            {
                if (this.BaixaEstoque(item.intIDEnfItens))
                {
                    this.AlteraEstoque(item);
                }

                // For each item, AlteraPrecos runs before GerarReajuste.
                if (Global.par.Compras.NfAlteraPrecoVenda)
                {
                    this.AlteraPrecos(item);
                    this.GerarReajuste(item);
                }
            }
        }
        #endregion metodos

        #region metodos publicos

        /// <summary>
        /// Entry point after IDEnf is set. When PodeCancelar passes, the steps run in this order:
        /// financial entries, order items, order, item loading, stock and prices, invoice status.
        /// Otherwise the checks are repeated in the same order to name the first one that fails.
        /// </summary>
        public void CancelarNF()
        {
            if (!this.blnOperacaoConcluida)
            {
                if (this.PodeCancelar())
                {
                    this.ConfiguraProgresso(6);
                    this.CancelaTitulosFinanceiro();
                    this.VoltaStatusItensPedido();
                    this.VoltaStatusPedido();
                    this.CarregaItensNota();
                    this.AtualizarProduto();
                    if (!this.AlteraStatus_NFCancelado())
                    {
                        Msg.Warning("Não foi possível alterar o status da nota fiscal para cancelado!");
                    }
                    // The flag is set even if the status update failed, so a second call on this
                    // object only warns until IDEnf is set again.
                    this.blnOperacaoConcluida = true;
                    Msg.Information("Operação Concluída!");
                }
                else
                {
                    // Kept when none of the rechecks matches, since each recheck queries again.
                    string strMsgErroPodeCancelar = "Favor verificar!";
                    if (!this.NotaExiste)
                    {
                        strMsgErroPodeCancelar = "Nota inválida.";
                    }
                    else if (this.Status_NF == "CA")
                    {
                        strMsgErroPodeCancelar = "Nota já foi cancelada.";
                    }
                    else if (this.TemParcelasPagas)
                    {
                        strMsgErroPodeCancelar = "Nota com parcelas pagas.";
                    }

                    Msg.Warning("Não é permitido cancelar esta nota fiscal: " + strMsgErroPodeCancelar);
                }
            }
            else
            {
                Msg.Warning("Esta nota já foi cancelada. Favor verificar!");
            }
        }

        #endregion metodos publicos
    }

    /// <summary>
    /// Carries one set of price values into clsAlteracaoPrecos.Gravar; AlteraPrecos fills it with
    /// the item's rounded previous prices and the current cost.
    /// </summary>
    public struct stcItensAlteracao
    {
        public decimal dcmPrecoEntr;
        public decimal dcmPrecoCusto;
        public decimal dcmPrecoMed;
        public decimal dcmPrecoVend;
        public decimal dcmMargBrut;
        public decimal dcmMargParam;
        public decimal dcmPrecoVendAnt;
        public decimal dcmPrecoCustoAtual;

        /// <summary>
        /// The optional previous sale price comes last, after the current cost, so callers can omit
        /// it and get 0.
        /// </summary>
        public stcItensAlteracao(decimal aPrecoEntr, 
            decimal aPrecoCusto, 
            decimal aPrecoMed, 
            decimal aPrecoVend, 
            decimal aMargBrut, 
            decimal aMargParam,
            decimal aPrecoCustoAtual,
            decimal aPrecoVendAnt = 0)
        {
            this.dcmPrecoEntr = aPrecoEntr;
            this.dcmPrecoCusto = aPrecoCusto;
            this.dcmPrecoMed = aPrecoMed;
            this.dcmPrecoVend = aPrecoVend;
            this.dcmMargBrut = aMargBrut;
            this.dcmMargParam = aMargParam;
            this.dcmPrecoVendAnt = aPrecoVendAnt;
            this.dcmPrecoCustoAtual = aPrecoCustoAtual;
        }
    }
}
