/*
 * Decides whether a product's prices have changed and writes the new values either straight into
 * CDPRODUTOS or into the PRECOSOFFLINE staging table, chosen by the UsaPrecoOffLine setting.
 * Gravar first compares the incoming values with the stored row through PodeAlterarPreco. It then
 * either builds an UPDATE from RetornaCorpoUpdate plus a barcode filter and runs it through
 * ExecutaAlteracao, or hands the item to InsertOff_Line. The outcome of the most recent write is
 * kept in the shared static _TipoAlteracao and read through TipoAlteracao; a call that writes
 * nothing leaves it as it was. EnviarLote separately flags products by setting QTDEETIQ to 1 when
 * offline pricing is off.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Class;
using Draberix.Solus;

namespace ELVABEX
{
    public static class clsAlteracaoPrecos
    {
        /// <summary>
        /// Starts as Online and is overwritten by ExecutaAlteracao and InsertOff_Line; being
        /// static, it holds the result of the latest write for every caller in the process.
        /// </summary>
        private static enmTipoAlteracao _TipoAlteracao = enmTipoAlteracao.Online;
        /// <summary>
        /// Read-only outside the class; callers can check it after Gravar to see whether the change
        /// went straight to CDPRODUTOS (Online), was staged (Offline) or failed (Error). When
        /// Gravar skips the write, it still shows the previous call's result.
        /// </summary>
        public static enmTipoAlteracao TipoAlteracao
        {
            get { return _TipoAlteracao; }
        }

        /// <summary>
        /// aAlteraDatas, aAlteraPrecoVenda and aAlteraPrecoCusto shape only the direct UPDATE; the
        /// offline path stages every value in aItens and uses aLancTelas and aRef as the row's
        /// IDLANCTELAS and IDREF.
        /// </summary>
        public static void Gravar(string aCodBarra, stcItensAlteracao aItens, string aLancTelas, int aRef, bool aAlteraPrecoVenda, bool aAlteraDatas = true, bool aAlteraPrecoCusto = true)
        {
            // Nothing is written when the barcode is null or empty, or when no compared price
            // differs from the stored one.
            if (PodeAlterarPreco(aCodBarra, aItens, aAlteraPrecoVenda, aAlteraPrecoCusto))
            {
                if (!Global.par.Geral.UsaPrecoOffLine)
                {
                    //AQUI CHAMA O UPDATE 
                    StringBuilder vSql = new StringBuilder();
                    vSql.Append(RetornaCorpoUpdate(aItens, aAlteraDatas, aAlteraPrecoVenda, aAlteraPrecoCusto));
                    // RetornaCorpoUpdate ends with the MARGPARAM assignment and no trailing comma,
                    // so the filter can be appended directly after it.
                    vSql.Append(" WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + ";");
                    ExecutaAlteracao(vSql.ToString());
                }
                else
                {
                    InsertOff_Line(aCodBarra, aItens, aLancTelas, aRef);
                }
            }
        }

        /// <summary>
        /// Returns false for a null or empty barcode and true for a barcode with no product row, so
        /// the write still goes ahead in that case. Otherwise the stored prices are rounded to the
        /// same configured digits used when writing them, and the result is true if any compared
        /// value differs.
        /// </summary>
        private static bool PodeAlterarPreco(string aCodBarra, stcItensAlteracao aItem, bool aAlteraPrecoVenda, bool aAlteraPrecoCusto)
        {
            if (!string.IsNullOrEmpty(aCodBarra))
            {
                string vSql = "SELECT PRECOENTR, PRECOCUSTO, PRECOMED, PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra);
                DataSet vDts = Global.db.AsDataset(vSql);
                if (vDts != null && vDts.Tables.Count > 0 && vDts.Tables[0].Rows.Count > 0)
                {
                    decimal vPrecoEntr = Math.Round(ConvertValue.ToDecimal("PRECOENTR", vDts), Global.par.Geral.DigitsValor);
                    decimal vPrecoCusto = Math.Round(ConvertValue.ToDecimal("PRECOCUSTO", vDts), Global.par.Geral.DigitsPrecoCusto);
                    decimal vPrecoMed = Math.Round(ConvertValue.ToDecimal("PRECOMED", vDts), Global.par.Geral.DigitsValor);
                    decimal vPrecoVend = Math.Round(ConvertValue.ToDecimal("PRECOVEND", vDts), Global.par.Geral.DigitsPrecoVenda);

                    // && binds tighter than ||, so cost and sale price count only when their flags
                    // are set, while entry and average prices always count. Example: if only the
                    // sale price differs and aAlteraPrecoVenda is false, the result is false and
                    // Gravar writes nothing.
                    if (aItem.dcmPrecoEntr != vPrecoEntr || aItem.dcmPrecoCusto != vPrecoCusto && aAlteraPrecoCusto || aItem.dcmPrecoMed != vPrecoMed ||
                         aItem.dcmPrecoVend != vPrecoVend && aAlteraPrecoVenda)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        private static bool PodeAlterarPreco(int aCodFamilia, stcItensAlteracao aItens)
        {
            if (aCodFamilia > 0)
            {
                string vSql = "SELECT PRECOENTR, PRECOCUSTO, PRECOMED, PRECOVEND, MARGBRUT, MARGPARAM FROM CDPRODUTOS WHERE CODFAMILIA = " + aCodFamilia.ToString() + " ROWS 1";
                DataSet vDts = Global.db.AsDataset(vSql);
                if (vDts != null && vDts.Tables.Count > 0 && vDts.Tables[0].Rows.Count > 0)
                {
                    decimal vPrecoEntr = Math.Round(ConvertValue.ToDecimal("PRECOENTR", vDts), Global.par.Geral.DigitsValor);
                    decimal vPrecoCusto = Math.Round(ConvertValue.ToDecimal("PRECOCUSTO", vDts), Global.par.Geral.DigitsPrecoCusto);
                    decimal vPrecoMed = Math.Round(ConvertValue.ToDecimal("PRECOMED", vDts), Global.par.Geral.DigitsValor);
                    decimal vPrecoVend = Math.Round(ConvertValue.ToDecimal("PRECOVEND", vDts), Global.par.Geral.DigitsPrecoVenda);
                    decimal vMargBrut = Math.Round(ConvertValue.ToDecimal("MARGBRUT", vDts), Global.par.Geral.DigitsPercentual);
                    decimal vMargParam = Math.Round(ConvertValue.ToDecimal("MARGPARAM", vDts), Global.par.Geral.DigitsPercentual);

                    if (aItens.dcmPrecoEntr != vPrecoEntr || aItens.dcmPrecoCusto != vPrecoCusto || aItens.dcmPrecoMed != vPrecoMed ||
                        aItens.dcmPrecoVend != vPrecoVend)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// If ToModify returns false, the last SQL text is passed to Save and the user is warned.
        /// In either case _TipoAlteracao records the outcome for the TipoAlteracao property.
        /// </summary>
        private static void ExecutaAlteracao(string aSql)
        {
            if (!Global.db.ToModify(aSql))
            {
                Global.le.Save(Global.db.LastSql);
                Msg.Warning("ocorreu um erro enquanto o sistema tentava realizar a alteração de preços!");
                _TipoAlteracao = enmTipoAlteracao.Error;
            }
            else
                _TipoAlteracao = enmTipoAlteracao.Online;
        }

        /// <summary>
        /// Builds only the UPDATE ... SET list; Gravar supplies the WHERE clause. Each decimal is
        /// rounded to its configured digits, and any comma in its text is replaced by a dot, so a
        /// culture that prints 12,50 still yields the SQL literal 12.50.
        /// </summary>
        private static string RetornaCorpoUpdate(stcItensAlteracao aItens, bool aAlteraDatas, bool aAlteraPrecoVenda, bool aAlteraPrecoCusto)
        {
            StringBuilder vSql = new StringBuilder();
            // One server timestamp feeds both the date and the time values, so the two columns
            // describe the same instant.
            DateTime vAgora = Global.db.DateTimeServer();
            string vData = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, vAgora));
            string vHora = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, vAgora));

            vSql.Append("UPDATE CDPRODUTOS SET ");

            /*
             * 1) Se aAlteraPrecoVenda -> Alteração pelo preço de venda
             * 2) Se aAlteraPrecoCusto -> Alteração pelo preço de custo
             */
            if (aAlteraPrecoVenda)
            {
                // When the sale price is written, aAlteraPrecoCusto decides whether the new cost
                // and margin from aItens are used or the margin is derived from the current cost.
                vSql.Append("PRECOVEND = " + Math.Round(aItens.dcmPrecoVend, Global.par.Geral.DigitsPrecoVenda).ToString().Replace(",", ".") + ", ");
                //Só altera o preço de custo se estiver selecionada a opção, se não usa o preço atual para calcular o percentual
                if (aAlteraPrecoCusto)
                {
                    vSql.Append("PRECOCUSTO = " + Math.Round(aItens.dcmPrecoCusto, Global.par.Geral.DigitsPrecoCusto).ToString().Replace(",", ".") + ", ");
                    vSql.Append("MARGBRUT = " + Math.Round(aItens.dcmMargBrut, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                }
                else
                {
                    // Without a new cost, the margin is recomputed from the current cost: a sale
                    // price of 12 over a current cost of 10 gives (12/10 - 1) * 100 = 20. A
                    // current cost of zero or less skips MARGBRUT, avoiding a division by zero and
                    // leaving the stored margin as it is.
                    if (aItens.dcmPrecoCustoAtual > 0)
                    {
                        decimal vMargBrut = (aItens.dcmPrecoVend / aItens.dcmPrecoCustoAtual - 1) * 100;
                        vSql.Append("MARGBRUT = " + Math.Round(vMargBrut, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                    }
                }
            }
            else
            {
                if (aAlteraPrecoCusto)
                {
                    // For a cost-only change the new cost must be positive; otherwise neither
                    // PRECOCUSTO nor MARGBRUT is set.
                    if (aItens.dcmPrecoCusto > 0)
                    {
                        vSql.Append("PRECOCUSTO = " + Math.Round(aItens.dcmPrecoCusto, Global.par.Geral.DigitsPrecoCusto).ToString().Replace(",", ".") + ", ");
                        // The margin uses the previous sale price against the new cost: a previous
                        // sale price of 15 and a new cost of 12 give (15/12 - 1) * 100 = 25.
                        decimal vMargBrut = (aItens.dcmPrecoVendAnt / aItens.dcmPrecoCusto - 1) * 100;
                        vSql.Append("MARGBRUT = " + Math.Round(vMargBrut, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                    }
                }
            }


            // When aAlteraDatas is false, DTALTERPRECO and HRALTERPRECO keep their stored values.
            if (aAlteraDatas)
            {
                vSql.Append("DTALTERPRECO = " + vData + " , ");
                vSql.Append("HRALTERPRECO = " + vHora + " , ");
            }

            // Entry price, average price and MARGPARAM are written whichever flags are set.
            // MARGPARAM goes last because it carries no trailing comma, and that keeps the SET
            // list valid.
            vSql.Append("PRECOENTR = " + Math.Round(aItens.dcmPrecoEntr, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
            vSql.Append("PRECOMED = " + Math.Round(aItens.dcmPrecoMed, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
            vSql.Append("MARGPARAM = " + Math.Round(aItens.dcmMargParam, Global.par.Geral.DigitsPercentual).ToString().Replace(",", "."));
            return vSql.ToString();
        }

        /// <summary>
        /// Keeps one PRECOSOFFLINE row per barcode: the first staging call inserts it, and later
        /// calls overwrite the same row by ID. Both branches retry up to 100 times, set Offline on
        /// the first success, and set Error after the last failure.
        /// </summary>
        private static void InsertOff_Line(string aCodBarra, stcItensAlteracao aItens, string aLancTelas, int aRef)
        {
            DateTime vAgora = Global.db.DateTimeServer();
            string vData = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, vAgora));
            string vHora = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Time, vAgora));
            // A barcode with no code returned from PRECOSOFFLINE takes the insert branch; an
            // existing one takes the update branch.
            if (string.IsNullOrEmpty(Global.db.SQL("SELECT CODBARRA FROM PRECOSOFFLINE WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToString()))
            {
                StringBuilder vSql = new StringBuilder();
                vSql.Append("INSERT INTO PRECOSOFFLINE(ID, IDLANCTELAS, IDREF, DTALTERACAO, CODBARRA, PRECOENTR, ");
                vSql.Append("PRECOCUSTO, PRECOMED, PRECOVEND, MARGBRUT, MARGPARAM, CODUSUARIO, HRALTERACAO) VALUES (");
                // {0} is the placeholder for ID, filled by string.Format on each attempt below.
                vSql.Append("{0}, ");
                vSql.Append(Global.dbu.QuotedStr(aLancTelas) + ", ");
                vSql.Append(aRef.ToString() + ", ");
                vSql.Append(vData + ", ");
                vSql.Append(Global.dbu.QuotedStr(aCodBarra) + ", ");
                vSql.Append(Math.Round(aItens.dcmPrecoEntr, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
                vSql.Append(Math.Round(aItens.dcmPrecoCusto, Global.par.Geral.DigitsPrecoCusto).ToString().Replace(",", ".") + ", ");
                vSql.Append(Math.Round(aItens.dcmPrecoMed, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
                vSql.Append(Math.Round(aItens.dcmPrecoVend, Global.par.Geral.DigitsPrecoVenda).ToString().Replace(",", ".") + ", ");
                vSql.Append(Math.Round(aItens.dcmMargBrut, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                vSql.Append(Math.Round(aItens.dcmMargParam, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                // CODUSUARIO records the code of the logged-in user from Usr.
                vSql.Append(Usr.Codigo.ToString() + ", ");
                vSql.Append(vHora + "); ");

                int i;
                // Each attempt formats the statement with the value GeneratorID returns at that
                // moment, rather than one ID fixed before the loop.
                for (i = 1; i <= 100; i++)
                {
                    if (Global.db.ToModify(string.Format(vSql.ToString(), Global.dbu.GeneratorID("PRECOSOFFLINE", "ID", enmTypeGenerator.IdDefault))))
                    {
                        _TipoAlteracao = enmTipoAlteracao.Offline;
                        break;
                    }
                }
                // The counter reaches 101 only when all 100 attempts failed, because break leaves
                // it at the number of the successful attempt.
                if (i > 100)
                {
                    Global.le.Save(Global.db.LastSql);
                    Msg.Warning("ocorreu um erro enquanto o sistema tentava realizar a alteração de preços!");
                    _TipoAlteracao = enmTipoAlteracao.Error;
                }
            }
            else
            {
                // The existing row's ID drives the WHERE clause, so only that row is overwritten.
                int vID = Global.db.SQL("SELECT ID FROM PRECOSOFFLINE WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToInt();
                StringBuilder vSql = new StringBuilder();
                vSql.Append("UPDATE PRECOSOFFLINE SET ");
                vSql.Append("IDLANCTELAS = " + Global.dbu.QuotedStr(aLancTelas) + ", ");
                vSql.Append("IDREF = " + aRef.ToString() + ", ");
                vSql.Append("DTALTERACAO = " + vData + ", ");
                vSql.Append("CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + ", ");
                vSql.Append("PRECOENTR = " + Math.Round(aItens.dcmPrecoEntr, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
                vSql.Append("PRECOCUSTO = " + Math.Round(aItens.dcmPrecoCusto, Global.par.Geral.DigitsPrecoCusto).ToString().Replace(",", ".") + ", ");
                vSql.Append("PRECOMED = " + Math.Round(aItens.dcmPrecoMed, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") + ", ");
                vSql.Append("PRECOVEND = " + Math.Round(aItens.dcmPrecoVend, Global.par.Geral.DigitsPrecoVenda).ToString().Replace(",", ".") + ", ");
                vSql.Append("MARGBRUT = " + Math.Round(aItens.dcmMargBrut, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                vSql.Append("MARGPARAM = " + Math.Round(aItens.dcmMargParam, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + ", ");
                vSql.Append("CODUSUARIO = " + Usr.Codigo.ToString() + ", ");
                vSql.Append("HRALTERACAO = " + vHora + " ");
                vSql.Append("WHERE ID = " + vID.ToString());

                int i;
                // Same retry pattern as the insert, but here the statement text is identical on
                // every attempt.
                for (i = 1; i <= 100; i++)
                {
                    if (Global.db.ToModify(vSql.ToString()))
                    {
                        _TipoAlteracao = enmTipoAlteracao.Offline;
                        break;
                    }
                }

                if (i > 100)
                {
                    Global.le.Save(Global.db.LastSql);
                    Msg.Warning("ocorreu um erro enquanto o sistema tentava realizar a alteração de preços!");
                    _TipoAlteracao = enmTipoAlteracao.Error;
                }
            }
        }

        private static void InsertOff_LineFamilia(int aCodFamilia, stcItensAlteracao aItens, string aLancTelas, int aRef)
        {
            //Se está usando preço off-line e a alteração foi por família, temos que setar quais códigos de barras estão na família selecionada
            DataSet vDts = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODFAMILIA = " + aCodFamilia.ToString());
            if (vDts != null && vDts.Tables.Count > 0 && vDts.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= vDts.Tables[0].Rows.Count - 1; i++)
                {
                    string vCodBarra = ConvertValue.ToString("CODBARRA", i, vDts);
                    //Chama a função que faz a inserção dos códigos de barra
                    InsertOff_Line(vCodBarra, aItens, aLancTelas, aRef);
                }
            }
        }

        /// <summary>
        /// Esse metodo é responsável por atualizar a tabela de produtos, para indicar quais produtos estão marcados para
        /// serem atualizados na balança.
        /// </summary>
        /// <param name="aCodBarra">Código de barras que será atualizado na balança.</param>
        public static void EnviarLote(string aCodBarra)
        {
            // Family 0 means only the rows with this barcode are flagged.
            EnviarLote(aCodBarra, 0);
        }

        /// <summary>
        /// Esse metodo é responsável por atualizar a tabela de produtos, para indicar quais produtos estão marcados para
        /// serem atualizados na balança.
        /// </summary>
        /// <param name="aCodBarra">Código de barras que será atualizado na balança.</param>
        /// <param name="aCodFamilia">Código da família que terá todos os códigos de barras atualizados na balança.</param>
        public static void EnviarLote(string aCodBarra, int aCodFamilia)
        {
            // With offline pricing enabled nothing is flagged. Otherwise QTDEETIQ is set to 1 for
            // the barcode and, when the family is nonzero, also for every product in that family.
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                Global.db.ToModify("UPDATE CDPRODUTOS SET QTDEETIQ = 1 WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
                if (aCodFamilia != 0)
                {
                    Global.db.ToModify("UPDATE CDPRODUTOS SET QTDEETIQ = 1 WHERE CODFAMILIA = " + aCodFamilia.ToString());
                }
            }
        }
    }
}
