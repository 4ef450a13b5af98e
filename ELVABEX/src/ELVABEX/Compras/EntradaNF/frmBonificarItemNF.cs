/*
 * Loads the rows in Itens into a checkbox list view, pre-checking rows whose barcode already
 * appears in CheckedItems. It keeps three linked decimal boxes (quantity, value and product cost)
 * consistent with each other. When a box loses focus with a changed value, Bonificar recalculates
 * the other two using one of two formula sets. TipoCalculo picks the set: Calculo1 when all
 * checked rows share one unit cost, Calculo2 otherwise. Caps come from the remaining amounts of
 * the checked rows. On confirm, the entered quantity and value are spread over the checked rows in
 * list order and written into CheckedItems; the caller sets the public fields before showing the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Dialog;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class frmBonificarItemNF : mdlBaseEdit
    {
        /// <summary>
        /// Recomputed on load and on every check change by DeterminaCalculoBonificacao. It also
        /// decides whether txtQtde is editable, through DesabilitarQtde.
        /// </summary>
        public enmTipoCalculo TipoCalculo = enmTipoCalculo.Calculo1;
        /// <summary>
        /// Inclusao enables editing and the validations in ToConfirm. Alteracao makes the three
        /// boxes read-only, reverts any check change and shows btnReiniciar.
        /// </summary>
        public enmStatusCompra Status = enmStatusCompra.Inclusao;

        /// <summary>
        /// Unit cost of the first checked row, used by the Calculo1 formulas. It stays 0 until a
        /// row is checked, and a 0 here makes Calc1_CalculaQtdeBonificada return 0.
        /// </summary>
        public decimal dcmCalc1_CustoUnitario = 0;
        /// <summary>
        /// Returned by RetornaMaximoSelecionado only while blnCarregou is still false; once loading
        /// finishes, the maximum is summed from the checked rows instead.
        /// </summary>
        public decimal dcmValorMaximoBonificar = 0;
        /// <summary>
        /// Upper bound for txtValor. It is refreshed on load and on each check change, and enforced
        /// in Bonificar and ToConfirm.
        /// </summary>
        public decimal dcmMaximoSelecionado = 0;
        public decimal dcmValorJaBonificadoEmTodosOsItens = 0;

        /// <summary>
        /// Upper bound for txtCustoProduto, the starting cost when nothing has been bonificado yet,
        /// and the figure shown in lblCustoMaximo.
        /// </summary>
        public decimal dcmValorUnitarioEmbalagem = 0;
        /// <summary>
        /// This field and the next three are the inputs of the cost formulas, of the form total /
        /// quantity + dcmValorTributos - dcmICMSCredito.
        /// </summary>
        public decimal dcmValorTotalCaixa = 0;
        public decimal dcmQtdeTotal = 0;
        public decimal dcmValorTributos = 0;
        public decimal dcmICMSCredito = 0;

        /// <summary>
        /// Works both ways. A nonzero quantity on entry makes Load restore an earlier bonus, and
        /// ToConfirm writes the final box values back here.
        /// </summary>
        public decimal dcmQtdeBonificada = 0;
        public decimal dcmValorBonificadado = 0;

        /// <summary>
        /// The amounts this record had already taken. They are added back to both maximums so that
        /// re-editing can reuse them; for example, 5 remaining plus 3 original allows up to 8.
        /// </summary>
        private decimal dcmQtdeBonificadaOriginal = 0;
        private decimal dcmValorBonificadoOriginal = 0;

        /// <summary>
        /// Stays false until the list view is filled. While false, ItemChecked and Bonificar do
        /// nothing, and RetornaMaximoSelecionado returns dcmValorMaximoBonificar.
        /// </summary>
        public bool blnCarregou = false;
        /// <summary>
        /// Set just before btnReiniciar cancels, so code reading the form after it closes can tell
        /// a restart from a plain cancel.
        /// </summary>
        public bool blnReiniciar = false;

        #region Construtor
        /// <summary>
        /// Every lookup Itens[CheckedItems[i].Index] relies on row i of the list view being
        /// Itens[i]. That holds because AtualizaListview adds the rows in list order.
        /// </summary>
        internal List<cls_Bonificacoes_Itens> Itens = new List<cls_Bonificacoes_Itens>();
        /// <summary>
        /// Holds the per-row distribution. Its barcodes pre-check rows on load, and ToConfirm
        /// updates matching entries or appends new ones.
        /// </summary>
        internal List<cls_Bonificacoes_Prod> CheckedItems = new List<cls_Bonificacoes_Prod>();
        internal List<cls_Bonificacoes_Prod> DemaisCheckedItens = new List<cls_Bonificacoes_Prod>();
        #endregion

        public frmBonificarItemNF()
        {
            InitializeComponent();
        }

        #region Metodos
        /// <summary>
        /// Metodo que desabilita a txtQtde
        /// </summary>
        private void DesabilitarQtde()
        {
            // Despite its name, this unlocks txtQtde in Calculo1 and locks it in Calculo2. In
            // Calculo2 the quantity comes from the value spread over rows with different unit
            // costs.
            txtQtde.BackColor = (TipoCalculo == enmTipoCalculo.Calculo1) ? SystemColors.Window : SystemColors.Control;
            txtQtde.ReadOnly = (TipoCalculo == enmTipoCalculo.Calculo1) ? false : true;
            txtQtde.AutoToColor = (TipoCalculo == enmTipoCalculo.Calculo1) ? true : false;
        }

        /// <summary>
        /// Determina o calculo para bonificação
        /// </summary>
        /// <returns>enmTipoCalculo</returns>
        private enmTipoCalculo DeterminaCalculoBonificacao()
        {
            // This sentinel means no checked row has been read yet. With costs 2.50 and 2.50 the
            // loop ends and returns Calculo1; with 2.50 and 3.00 it returns Calculo2 at the second
            // row. Zero or one checked row gives Calculo1.
            decimal dcmValorUnitarioNoDescricaoProduto = -999999;
            for (int i = 0; i <= lstItensBonificacoes.CheckedItems.Count - 1; i++)
            {
                if (dcmValorUnitarioNoDescricaoProduto == -999999)
                {
                    dcmValorUnitarioNoDescricaoProduto = Itens[lstItensBonificacoes.CheckedItems[i].Index].CustoUnitario;
                }
                else
                {
                    if (dcmValorUnitarioNoDescricaoProduto != Itens[lstItensBonificacoes.CheckedItems[i].Index].CustoUnitario)
                    {
                        return enmTipoCalculo.Calculo2;
                    }
                }
            }
            return enmTipoCalculo.Calculo1;
        }

        /// <summary>
        /// Metodo que calcula a qtde maxima permitida, baseado no restante já não utilizado
        /// do produto e no itens que estão marcados na listview.
        /// </summary>
        /// <returns>Quantidade maxima permitida</returns>
        private decimal DeterminaQtdeMaximaPermitida()
        {
            // Adds up the remaining quantity of each checked row, plus the quantity this record
            // already held. For example, rows with 4 and 6 remaining and an original of 2 give 12.
            // Any exception yields 0.
            try
            {
                decimal dcmMax = 0;
                for (int i = 0; i <= lstItensBonificacoes.CheckedItems.Count - 1; i++)
                {
                    dcmMax += Itens[lstItensBonificacoes.CheckedItems[i].Index].RestanteQtdeBonificada;
                }
                return dcmMax + dcmQtdeBonificadaOriginal;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Metodo que atualiza as lalbels da tela, em relação ao máximo permitido
        /// para qtde, valor e custo. Depende do tipo de calculo escolhido(1 ou 2).
        /// </summary>
        /// <param name="QtdeMax"></param>
        /// <param name="ValorMax"></param>
        /// <param name="CustoMax"></param>
        private void AtualizaLabelsMaximoPermitido(decimal QtdeMax, decimal ValorMax, decimal CustoMax)
        {
            // Each label is formatted with the mask built from the matching digits parameter.
            lblQtdeMaxima.Text = QtdeMax.ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
            lblValorMaximo.Text = ValorMax.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor));
            lblCustoMaximo.Text = CustoMax.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto));
        }

        /// <summary>
        /// Metodo que retorna se o item de bonificação está apto para ser confirmado
        /// Só pode confimrar se tem pelo menos um produto selecionado.
        /// </summary>
        /// <returns>bool</returns>
        private bool PodeConfirmar()
        {
            // Checks that at least one row exists and at least one row is checked.
            return (lstItensBonificacoes.Items.Count > 0 && lstItensBonificacoes.CheckedItems.Count > 0);
        }

        /// <summary>
        /// Verifica se o custo digitado é igual a zero
        /// </summary>
        /// <returns>True caso tenha valor igual a zero</returns>
        private bool VerificaCustoZero()
        {
            // Only an exact zero is rejected here. Returning true tells ToConfirm to stop.
            if (txtCustoProduto.AsDecimal == 0)
            {
                Msg.Warning("O custo do produto não pode ser menor ou igual a zero. Favor verificar");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verifica se o valor bonificado é maior que o máximo permitido
        /// </summary>
        /// <returns>True caso o usuário tenha bonificado mais do que o valor máximo permitido</returns>
        private bool VerificaMaximoPermitidoValorBonificado()
        {
            // Compares against dcmMaximoSelecionado as it was last recomputed by Load or by a
            // check change.
            if (txtValor.AsDecimal > dcmMaximoSelecionado)
            {
                Msg.Warning("O valor máximo permitido para bonificação é de " + dcmMaximoSelecionado.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)) + ". Favor verificar");
                return true;
            }
            return false;
        }

        #region Listview
        /// <summary>
        /// Metodo que estrutura e atualiza o listview de acordo com os itens recebidos
        /// na lista Itens
        /// </summary>
        private void AtualizaListview()
        {
            // Adds the columns on every call, so it must run only once; Load calls it. The Qtde
            // Total and Custo Total columns actually show the row's remaining quantity and
            // remaining value.
            lstItensBonificacoes.AddColumn("Cod. Barra", 120, "", HorizontalAlignment.Left);
            lstItensBonificacoes.AddColumn("Descrição", 280, "", HorizontalAlignment.Left);
            lstItensBonificacoes.AddColumn("Qtde Total", 80, fnc.RetMascara(Global.par.Geral.DigitsQtde), HorizontalAlignment.Right);
            lstItensBonificacoes.AddColumn("Custo Un.", 100, fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto), HorizontalAlignment.Right);
            lstItensBonificacoes.AddColumn("Custo Total", 100, fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto), HorizontalAlignment.Right);

            foreach (var item in Itens)
            {
                string[] str = new string[5];
                str[0] = item.CodBarra;
                str[1] = item.DescricaoProduto;
                str[2] = item.RestanteQtdeBonificada.ToString();
                str[3] = item.CustoUnitario.ToString();
                str[4] = item.RestanteValorBonificado.ToString();

                // Rows are added in the same order as Itens, keeping the indexes aligned.
                // lstItensBonificacoes_OnBeforeAddItem pre-checks rows that are already in
                // CheckedItems.
                lstItensBonificacoes.AddItems(str);
            }
        }
        #endregion

        #region Calculo1
        /// <summary>
        /// Metodo que determina o custo unitario para o Calculo1
        /// </summary>
        private void DeterminaCustoUnitario_Calculo1()
        {
            // In Calculo1 all checked rows share one cost, so the first checked row is enough.
            // With nothing checked, the previous value is kept.
            if (TipoCalculo == enmTipoCalculo.Calculo1)
            {
                if (lstItensBonificacoes.CheckedItems.Count > 0)
                {
                    dcmCalc1_CustoUnitario = Itens[lstItensBonificacoes.CheckedItems[0].Index].CustoUnitario;
                }
            }
        }

        /// <summary>
        /// Metodo que retorna o máximo selecionado
        /// </summary>
        /// <returns>valor mximo possivel para ser bonificado</returns>
        private decimal RetornaMaximoSelecionado()
        {
            // Adds the remaining value of each checked row that still has remaining quantity, then
            // adds the original value. For example, rows (qty 2, value 10) and (qty 0, value 4)
            // with an original of 5 give 15.
            decimal dcmMaximo = 0;
            decimal dcmQtde = 0;
            decimal dcmValor = 0;

            if (blnCarregou == true)
            {
                for (int i = 0; i <= lstItensBonificacoes.CheckedItems.Count - 1; i++)
                {
                    var cod = lstItensBonificacoes.CheckedItems[i].Index;
                    dcmQtde = Itens[cod].RestanteQtdeBonificada;
                    dcmValor = Itens[cod].RestanteValorBonificado;

                    if (dcmQtde != 0)
                    {
                        dcmMaximo += dcmValor;
                    }
                }

                return dcmMaximo + dcmValorBonificadoOriginal;
            }
            else
            {
                return dcmValorMaximoBonificar;
            }
        }

        /// <summary>
        /// Calcula a Qtde Bonificada no caso do digitar algo no txtValor
        /// </summary>
        /// <returns>Valor total da qtde a ser bonificada</returns>
        private decimal Calc1_CalculaQtdeBonificada()
        {
            // Quantity equals value divided by the shared unit cost: 30 / 2.50 = 12. A zero or
            // negative cost gives 0.
            if (dcmCalc1_CustoUnitario > 0)
            {
                try
                {
                    return txtValor.AsDecimal / dcmCalc1_CustoUnitario;
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Calcula a Qtde Bonificada no caso de acrescenter um desconto
        /// </summary>
        /// <returns>Valor total da qtde a ser bonificada</returns>
        private decimal Calc1_CalculaQtdeBonificada_Baseado_Custo_Produto()
        {
            // Solves the cost formula for the extra quantity, as total / cost − dcmQtdeTotal,
            // rounded to DigitsQtde. For example, total 100, cost 2 and quantity 40 give 50 − 40 =
            // 10. The result is negative when the cost is above total / quantity.
            if (txtCustoProduto.AsDecimal > 0)
            {
                try
                {
                    return Math.Round(((dcmValorTotalCaixa / txtCustoProduto.AsDecimal) - dcmQtdeTotal), Global.par.Geral.DigitsQtde);
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Calcula o Valor Bonificado no caso do digitar algo no txtQtde
        /// </summary>
        /// <returns>valor bonificado</returns>
        private decimal Calc1_CalculaValorBonificado()
        {
            // Value equals quantity times the shared unit cost: 12 × 2.50 = 30.
            return txtQtde.AsDecimal * dcmCalc1_CustoUnitario;
        }

        /// <summary>
        /// Calcula o Custo do Produto no Calc1
        /// </summary>
        /// <returns>custo do produto</returns>
        private decimal Calc1_CalculaCustoProduto()
        {
            // Spreading the total over the extra quantity lowers the cost. For example, 100 / (40
            // + 10) + 0.30 − 0.10 = 2.20. A denominator of zero or less returns 0.
            if (txtQtde.AsDecimal + dcmQtdeTotal > 0)
            {
                try
                {
                    return (dcmValorTotalCaixa / (txtQtde.AsDecimal + dcmQtdeTotal)) + dcmValorTributos - dcmICMSCredito;
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region Calculo2
        /// <summary>
        /// Calcula o Custo do Produto no Calc2
        /// </summary>
        /// <returns>custo do produto</returns>
        private decimal Calc2_CalculaCustoProduto()
        {
            // In Calculo2 the bonus comes off the total instead. For example, (100 − 20) / 40 +
            // 0.30 − 0.10 = 2.20. Zero or negative dcmQtdeTotal returns 0.
            if (dcmQtdeTotal > 0)
            {
                try
                {
                    return ((dcmValorTotalCaixa - txtValor.AsDecimal) / dcmQtdeTotal) + dcmValorTributos - dcmICMSCredito;
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Calcula o Valor Bonificado no caso do digitar algo no txtCustoProduto
        /// </summary>
        /// <returns>valor a bonificar</returns>
        private decimal Calc2_CalculaValorBonificado()
        {
            // Value equals total minus cost × quantity, rounded with the cost precision. For
            // example, 100 − 2 × 40 = 20. A cost above total / quantity gives a negative value,
            // which Bonificar resets.
            try
            {
                return Math.Round(dcmValorTotalCaixa - (txtCustoProduto.AsDecimal * dcmQtdeTotal), Global.par.Geral.DigitsPrecoCusto);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Calcula a Qtde Bonificada utilizando o Calculo2
        /// </summary>
        /// <returns>qtde bonificada</returns>
        private decimal Calc2_CalculaQtdeBonificada(decimal valor)
        {
            // Spends the value over the checked rows in list order, each up to its remaining
            // value, and converts each share at that row's own cost. For example, with 25 over
            // rows (rest 10, cost 2) and (rest 30, cost 5), the result is 10/2 + 15/5 = 8. A row
            // with cost 0 takes value but adds no quantity.
            try
            {
                decimal dcmRestValBonificado = valor;
                decimal dcmQtde = 0;
                for (int i = 0; i <= lstItensBonificacoes.CheckedItems.Count - 1; i++)
                {
                    int j = lstItensBonificacoes.CheckedItems[i].Index;
                    if (Itens[j].RestanteValorBonificado <= dcmRestValBonificado)
                    {
                        dcmQtde += (Itens[j].CustoUnitario > 0) ? Itens[j].RestanteValorBonificado / Itens[j].CustoUnitario : 0;
                        dcmRestValBonificado -= Itens[j].RestanteValorBonificado;
                    }
                    else
                    {
                        dcmQtde += (Itens[j].CustoUnitario > 0) ? dcmRestValBonificado / Itens[j].CustoUnitario : 0;
                        dcmRestValBonificado = 0;
                    }
                }
                return dcmQtde;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region Baseados Listview
        /// <summary>
        /// Matches on both the item id and the barcode. With no match, it returns a new, unattached
        /// entry and leaves aNovoRegistro true so the caller adds it.
        /// </summary>
        private cls_Bonificacoes_Prod RetornaBonificacaoProd(cls_Bonificacoes_Itens bi, out bool aNovoRegistro)
        {
            aNovoRegistro = true;

            foreach (var item in CheckedItems)
            {
                if (item.IDBonificacoes_Itens == bi.IDBonificacoes_Itens &&
                item.CodBarra == bi.CodBarra)
                {
                    aNovoRegistro = false;
                    return item;
                }
            }
            return new cls_Bonificacoes_Prod();
        }

        /// <summary>
        /// Gives the row the smaller of its remaining amount and what is left to spread. It then
        /// reduces the running totals through ref, so the next row receives the rest. For example,
        /// 8 left and 5 remaining gives the row 5 and leaves 3.
        /// </summary>
        private void AtualizarBonificacaoProd(
            cls_Bonificacoes_Itens bi,
            ref decimal aQtde,
            ref decimal aValor
        )
        {
            bool Novo = false;
            cls_Bonificacoes_Prod bp = RetornaBonificacaoProd(bi, out Novo);
            bp.IDBonificacoes_Itens = bi.IDBonificacoes_Itens;
            bp.CodBarra = bi.CodBarra;
            bp.Qtde = (bi.RestanteQtdeBonificada <= aQtde) ? bi.RestanteQtdeBonificada : aQtde;
            bp.Valor = (bi.RestanteValorBonificado <= aValor) ? bi.RestanteValorBonificado : aValor;

            if (bp.Qtde <= aQtde)
            {
                aQtde = aQtde - bp.Qtde;
            }
            if (bp.Valor <= aValor)
            {
                aValor = aValor - bp.Valor;
            }

            if (Novo)
            {
                CheckedItems.Add(bp);
            }
            else
            {
                // Finds the entry again by the same two keys and stores bp in its slot.
                for (int i = 0; i <= CheckedItems.Count - 1; i++)
                {
                    if (CheckedItems[i].CodBarra == bi.CodBarra &&
                        CheckedItems[i].IDBonificacoes_Itens == bi.IDBonificacoes_Itens)
                    {
                        CheckedItems[i] = bp;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Clamps the quantity to the maximum and reports the problem in lblMensagem instead of a
        /// dialog, so leaving the box never blocks.
        /// </summary>
        private void QtdeErrada(decimal MaxQtdePermitida)
        {
            txtQtde.AsDecimal = MaxQtdePermitida;
            lblMensagem.Text = "A qtde máxima permitida para bonificação é de " + MaxQtdePermitida.ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde)) + ". Favor verificar";
        }
        #endregion

        #region Bonificar
        /// <summary>
        /// Rotina responsável por calcular a bonificação de acordo
        /// com o tipo de cálculo
        /// </summary>
        /// <param name="sender"></param>
        private void Bonificar(object sender)
        {
            // Called from each box's Leave event and from Load. The labels are always refreshed.
            // The fields are recalculated only when the sender's value differs from its Tag, which
            // is set on Enter or in Load; when Tag equals the current value, only the labels
            // change. Tag must be non-null for ToString.
            DeterminaCustoUnitario_Calculo1();
            if (blnCarregou)
            {
                AtualizaLabelsMaximoPermitido(DeterminaQtdeMaximaPermitida(), RetornaMaximoSelecionado(), dcmValorUnitarioEmbalagem);

                // VERIFICA SE O VALOR DO TXTQTDE NÃO ADVEIO DE UM AUTOCALC
                // PORTANTO VERIFICA SE O CONTEUDO > QUE O VALORQUEDEVERIA SAER
                // A RETIRADA DO AUTOCALC É A FORMA MAIS CONFIÁVEL DE VERIFICAR SE
                // O USUÁRIO REALMENTE ESTÁ TENTANDO COLOCAR UM VALOR > QUE MAXIMO PERMITIDO
                if (Draberix.Class.ConvertValue.ToDecimal(((kcmTextBox)sender).Tag.ToString()) != ((kcmTextBox)sender).AsDecimal)
                {
                    lblMensagem.Text = "";

                    // An edited value above the cap is clamped before the other fields are derived
                    // from it.
                    if (sender == txtValor)
                    {
                        if (txtValor.AsDecimal > dcmMaximoSelecionado)
                        {
                            lblMensagem.Text = "O valor máximo permitido para bonificação é de " + dcmMaximoSelecionado.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)) + ". Favor verificar";
                            txtValor.AsDecimal = dcmMaximoSelecionado;
                        }
                    }
                    else if (sender == txtCustoProduto)
                    {
                        // Comparing with the rounded maximum keeps a cost that only differs past
                        // the display precision from being flagged. The box is then reset to the
                        // unrounded maximum.
                        if (txtCustoProduto.AsDecimal > Math.Round(dcmValorUnitarioEmbalagem, Global.par.Geral.DigitsPrecoCusto))
                        {
                            lblMensagem.Text = "O custo máximo, calculado pela entrada de notas, para este produto é de " + dcmValorUnitarioEmbalagem.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoCusto)) + ". Favor verificar!";
                            txtCustoProduto.AsDecimal = dcmValorUnitarioEmbalagem;
                        }
                    }

                    // The quantity is derived from whichever box changed and clamped, then value
                    // and cost are recomputed from it so all three agree. For example, value 30 at
                    // cost 2.50 gives 12; with a maximum of 10, the quantity becomes 10 and the
                    // value 25.
                    if (TipoCalculo == enmTipoCalculo.Calculo1)
                    {
                        decimal dcmMax = DeterminaQtdeMaximaPermitida();
                        if (sender != txtQtde)
                        {
                            if (sender == txtValor)
                            {
                                txtQtde.AsDecimal = Calc1_CalculaQtdeBonificada();
                            }
                            else if (sender == txtCustoProduto)
                            {
                                txtQtde.AsDecimal = Calc1_CalculaQtdeBonificada_Baseado_Custo_Produto();
                            }

                            if (txtQtde.AsDecimal > dcmMax)
                            {
                                QtdeErrada(dcmMax);
                            }
                            else if (txtQtde.AsDecimal < 0)
                            {
                                // A negative quantity, from a cost above total / quantity, is also
                                // replaced by the maximum through QtdeErrada.
                                QtdeErrada(dcmMax);
                            }
                        }
                        else
                        {
                            // A directly typed quantity is checked only against the upper bound.
                            if (txtQtde.AsDecimal > dcmMax)
                            {
                                QtdeErrada(dcmMax);
                            }
                        }
                        txtValor.AsDecimal = Calc1_CalculaValorBonificado();
                        txtCustoProduto.AsDecimal = Calc1_CalculaCustoProduto();
                    }
                    else
                    {
                        // In Calculo2 the value is derived from the cost unless the value itself
                        // was edited. The cost is then rebuilt from the possibly clamped value,
                        // and the quantity is spread over the rows.
                        if (sender != txtValor)
                        {
                            txtValor.AsDecimal = Calc2_CalculaValorBonificado();
                        }
                        // A negative value undoes the bonus completely: zero quantity and value,
                        // and the cost back at its maximum.
                        if (txtValor.AsDecimal < 0)
                        {
                            txtQtde.AsDecimal = 0;
                            txtValor.AsDecimal = 0;
                            txtCustoProduto.AsDecimal = dcmValorUnitarioEmbalagem;
                            lblMensagem.Text = "O valor bonificado está negativo. Favor verificar!";
                        }
                        else if (txtValor.AsDecimal > dcmMaximoSelecionado)
                        {
                            lblMensagem.Text = "O valor máximo permitido para bonificação é de " + dcmMaximoSelecionado.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)) + ". Favor verificar";
                            txtValor.AsDecimal = dcmMaximoSelecionado;
                            txtCustoProduto.AsDecimal = Calc2_CalculaCustoProduto();
                        }
                        else
                        {
                            txtCustoProduto.AsDecimal = Calc2_CalculaCustoProduto();
                        }
                        txtQtde.AsDecimal = Calc2_CalculaQtdeBonificada(txtValor.AsDecimal);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Rotinas da Interface Visual
        #region Menu Aba Edit 

        /// <summary>
        /// Rotina responsável por confirmar a bonificação dos itens
        /// </summary>
        public override void ToConfirm()
        {
            // Only in Inclusao are the fields validated, copied into the public fields and
            // distributed over the rows. base.ToConfirm runs only after all of this passes. In
            // Alteracao it is called directly and nothing is written.
            if (Status == enmStatusCompra.Inclusao)
            {
                if (VerificaCustoZero())
                {
                    return;
                }

                if (VerificaMaximoPermitidoValorBonificado())
                {
                    return;
                }

                if (PodeConfirmar())
                {
                    dcmQtdeBonificada = txtQtde.AsDecimal;
                    dcmValorBonificadado = txtValor.AsDecimal;

                    // Copies are consumed by AtualizarBonificacaoProd through ref, so the public
                    // totals keep the full amounts.
                    decimal dcmQtdeBonificadaAux = dcmQtdeBonificada;
                    decimal dcmValorBonificadadoAux = dcmValorBonificadado;

                    for (int i = 0; i <= lstItensBonificacoes.CheckedItems.Count - 1; i++)
                    {
                        AtualizarBonificacaoProd(Itens[lstItensBonificacoes.CheckedItems[i].Index], ref dcmQtdeBonificadaAux, ref dcmValorBonificadadoAux);
                    }

                    base.ToConfirm();
                }
                else
                {
                    Msg.Warning("Não há itens de bonificação a bonificar. Favor verificar!");
                }
            }
            else
            {
                base.ToConfirm();
            }
        }
        #endregion

        #region frmBonificarItemNF
        /// <summary>
        /// Rotina que roda quando form é carregado
        /// </summary>
        private void frmBonificarItemNF_Load(object sender, EventArgs e)
        {
            //Configurando as máscaras de acordo com o que o cliente escolheu nos parametros
            txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            // Precision is configured before any value is written into the boxes.
            txtValor.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtCustoProduto.AmountOfDecimals = Global.par.Geral.DigitsPrecoCusto;

            //Atualizando o listview com os itens do cls_Bonificacoes
            AtualizaListview();

            // Set after the list is filled, so pre-checks during AtualizaListview skip the
            // ItemChecked logic. Set before RetornaMaximoSelecionado, so the maximum is summed
            // from the checked rows.
            blnCarregou = true;
            //Determina qual o máximo permitido para bonificar
            dcmMaximoSelecionado = RetornaMaximoSelecionado();
            //Determina qual o tipo de cálculo a ser adotado
            TipoCalculo = DeterminaCalculoBonificacao();

            //Calcula e insere o custo do produto de acordo com o tipo de calculo
            //e determina qual campo será preenchido automaticamente
            if (dcmQtdeBonificada == 0)
            {
                // No earlier bonus: start from the maximum cost, with Tag set to the same value.
                txtCustoProduto.AsDecimal = dcmValorUnitarioEmbalagem;
                txtCustoProduto.Tag = dcmValorUnitarioEmbalagem;
                Bonificar(txtCustoProduto);
            }
            else
            {
                // Earlier bonus: restore quantity and value, remember them as originals for the
                // maximums, and derive the cost with the current formula.
                txtQtde.AsDecimal = dcmQtdeBonificada;
                txtQtde.Tag = dcmQtdeBonificada;
                dcmQtdeBonificadaOriginal = dcmQtdeBonificada;

                txtValor.AsDecimal = dcmValorBonificadado;
                txtValor.Tag = dcmValorBonificadado;
                dcmValorBonificadoOriginal = dcmValorBonificadado;

                if (TipoCalculo == enmTipoCalculo.Calculo1)
                {
                    txtCustoProduto.AsDecimal = Calc1_CalculaCustoProduto();
                }
                else
                {
                    txtCustoProduto.AsDecimal = Calc2_CalculaCustoProduto();
                }
                txtCustoProduto.Tag = txtCustoProduto.AsDecimal;

                // Recomputed here because the maximum now includes the original value stored just
                // above.
                DesabilitarQtde();
                dcmMaximoSelecionado = RetornaMaximoSelecionado();
                TipoCalculo = DeterminaCalculoBonificacao();

                // Recalculates from the box that drives each formula set: quantity in Calculo1,
                // value in Calculo2.
                if (TipoCalculo == enmTipoCalculo.Calculo1)
                {
                    Bonificar(txtQtde);
                }
                else
                {
                    Bonificar(txtValor);
                }
            }

            //Caso o usuario não marque nada em tela, marca o primeiro item por segurança
            if (lstItensBonificacoes.CheckedItems.Count == 0 && lstItensBonificacoes.Items.Count > 0)
            {
                // blnCarregou is already true, so this check fires
                // lstItensBonificacoes_ItemChecked.
                lstItensBonificacoes.Items[0].Checked = true;
            }

            // Clears messages left by the load-time Bonificar calls and by the check above.
            lblMensagem.Text = "";

            // Alteracao shows an existing bonus read-only; only btnReiniciar offers a way forward.
            if (Status == enmStatusCompra.Alteracao)
            {
                txtQtde.ReadOnly = true;
                txtQtde.BackColor = SystemColors.Control;
                txtQtde.AutoToColor = false;

                txtValor.ReadOnly = true;
                txtValor.AutoToColor = false;

                txtCustoProduto.ReadOnly = true;
                txtCustoProduto.AutoToColor = false;

                btnReiniciar.Visible = true;

            }
        }
        #endregion

        #region txtQtde, txtValor, txtCustoProduto
        /// <summary>
        /// Evento responsável por chamar rotina de bonificar quando o kcmTextBox
        /// perde o foco
        /// </summary>
        private void LeaveGenericoBonificacao(object sender, EventArgs e)
        {
            // With no row checked, leaving a box does nothing, because the formulas index checked
            // rows.
            if (lstItensBonificacoes.CheckedItems.Count > 0)
            {
                Bonificar(sender);
            }
        }
        /// <summary>
        /// These Enter handlers snapshot the current value into Tag, so Bonificar recalculates only
        /// when the user actually changed it.
        /// </summary>
        private void txtQtde_Enter(object sender, EventArgs e)
        {
            txtQtde.Tag = txtQtde.AsDecimal;
        }
        private void txtValor_Enter(object sender, EventArgs e)
        {
            txtValor.Tag = txtValor.AsDecimal;
        }
        private void txtCustoProduto_Enter(object sender, EventArgs e)
        {
            txtCustoProduto.Tag = txtCustoProduto.AsDecimal;
        }
        #endregion

        #region lstItensBonificacoes
        /// <summary>
        /// Compares the row's Text, which holds the barcode, against the barcode only, not the item
        /// id.
        /// </summary>
        private void lstItensBonificacoes_OnBeforeAddItem(ref ListViewItem newItem)
        {
            bool Marca = false;
            foreach (var item in CheckedItems)
            {
                if (item.CodBarra == newItem.Text)
                {
                    Marca = true;
                    break;
                }
            }

            if (Marca)
            {
                newItem.Checked = true;
            }
        }
        /// <summary>
        /// Evento para caso o usuario tente desmarcar tudo, ele deixar no minimo ter 1 marcado
        /// </summary>
        private void lstItensBonificacoes_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // In Inclusao at least one row must stay checked. Setting Checked back to true raises
            // this event again before the recalculation below, which then refreshes the type,
            // maximums, labels and quantity.
            if (blnCarregou)
            {
                if (Status == enmStatusCompra.Inclusao)
                {
                    DeterminaCustoUnitario_Calculo1();
                    lblMensagem.Text = "";
                    if (lstItensBonificacoes.CheckedItems.Count == 0)
                    {
                        e.Item.Checked = true;
                        lblMensagem.Text = "Deve existir pelo menos 1 produto marcado. Favor verificar!";
                    }
                    // Determina o tipo de calculo
                    TipoCalculo = DeterminaCalculoBonificacao();
                    //Determina o maximo a ser bonificardo
                    dcmMaximoSelecionado = RetornaMaximoSelecionado();
                    //Atualiza as label de informação do máximo permitido
                    AtualizaLabelsMaximoPermitido(DeterminaQtdeMaximaPermitida(), dcmMaximoSelecionado, dcmValorUnitarioEmbalagem);
                    if (TipoCalculo == enmTipoCalculo.Calculo1)
                    {
                        txtQtde.AsDecimal = Calc1_CalculaQtdeBonificada();
                    }
                    else
                    {
                        // The value box is kept and the quantity is re-spread over the new set of
                        // checked rows.
                        txtQtde.AsDecimal = Calc2_CalculaQtdeBonificada(txtValor.AsDecimal);
                    }
                    //Habilita ou não a txtQtde
                    DesabilitarQtde();
                }
                else
                {
                    // The handler is detached while the check is reversed, because setting Checked
                    // raises ItemChecked again and would flip it back endlessly.
                    lstItensBonificacoes.ItemChecked -= lstItensBonificacoes_ItemChecked;
                    if (e.Item.Checked)
                    {
                        e.Item.Checked = false;
                    }
                    else
                    {
                        e.Item.Checked = true;
                    }
                    lstItensBonificacoes.ItemChecked += new ItemCheckedEventHandler(lstItensBonificacoes_ItemChecked);
                }
            }
        }
        #endregion

        #region btnReiniciar
        /// <summary>
        /// base.ToCancel runs with blnReiniciar already true, so code reading the form after it
        /// closes sees a restart request.
        /// </summary>
        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            if (btnReiniciar.Visible)
            {
                blnReiniciar = true;
                base.ToCancel();
            }
        }
        #endregion
        #endregion
    }
}
