/*
 * A price-editing dialog for one product on a supplier's entry invoice. On Load it queries that
 * invoice's products, takes the row at idxProd, stores it with the caller's margin and sale price
 * as the single cls_ProdNota in ListaValorProdNota, and shows it in the text boxes. Leaving the
 * margin box or the sale price box recomputes the other from the cost, rounding by the digit
 * counts in Global.par.Geral. ToConfirm rebuilds ListaValorProdNota from the text boxes, so the
 * caller reads the edited values from that public list. idxProd, codFornecedor and CodNota must be
 * set before Load, because Load is the only place the query runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Functions;

namespace ELVABEX.Estoque
{
    public partial class frmAlteracaoProdNota : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Leaves idxProd, codFornecedor, margin and sale price at 0, so the properties must be set
        /// before Load for the query to pick the intended row.
        /// </summary>
        public frmAlteracaoProdNota()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the arguments and reads nothing here, so CodNota can still be assigned after
        /// construction, as long as that happens before the form is shown and Load fires.
        /// </summary>
        public frmAlteracaoProdNota(int idxProd, int codFornecedor, decimal MargemBruta, decimal PrecoVenda)
        {
            InitializeComponent();
            this.idxProd = idxProd;
            this.codFornecedor = codFornecedor;
            this.PrecoVenda = PrecoVenda;
            this.MargemBruta = MargemBruta;
        }
        
        #region PROPRIEDADES
        
        public int IdxProd
        {
            get { return idxProd; }
            set { idxProd = value; }
        }

        public int CodFornecedor
        {
            get { return codFornecedor; }
            set { codFornecedor = value; }
        }

        /// <summary>The chosen invoice (CODNOTA), whose items idxProd counts.</summary>
        public int CodNota { get; set; }

        private int idxProd = 0;
        private int codFornecedor = 0;
        /// <summary>
        /// Margin supplied by the caller and shown on Load. Edits in the margin box are not written
        /// back to this field.
        /// </summary>
        protected decimal MargemBruta = 0;
        #endregion
        #region VARIAVEIS GLOBAIS

        /// <summary>
        /// Barcode and description have no text box, so PreencheCampos keeps them here for
        /// ToConfirm to put back into the confirmed item.
        /// </summary>
        protected string CodBarra = "";
        protected string Descricao = "";
        protected decimal PrecoVenda = 0;
        /// <summary>
        /// Both methods that fill this list clear it first and add one item, so readers use index
        /// 0. After confirm it holds the edited values.
        /// </summary>
        public List<cls_ProdNota> ListaValorProdNota = new List<cls_ProdNota>();
     
        #endregion
        #region EVENTOS
        private void frmAlteracaoProdNota_Load(object sender, EventArgs e)
        {
           PreencheDataSetProd();
        }
        #endregion

        #region MÉTODOS
        public override void ToConfirm()
        {
            // Clearing first keeps the list at one entry. The item is built before base.ToConfirm
            // runs, so it is already in place for whatever the base does next.
            ListaValorProdNota.Clear();
            ListaValorProdNota.Add(new cls_ProdNota(CodBarra, Descricao,
                                                        Draberix.Class.ConvertValue.ToDecimal(txtPrecoEntrada.Text),
                                                        Draberix.Class.ConvertValue.ToDecimal(txtMargemParam.Text),
                                                        Draberix.Class.ConvertValue.ToDecimal(txtPrecoMedio.Text),
                                                        Draberix.Class.ConvertValue.ToDecimal(txtPrecoCusto.Text),
                                                        Draberix.Class.ConvertValue.ToDecimal(txtMargemBruta.Text),
                                                        Draberix.Class.ConvertValue.ToDecimal(txtPrecoVenda.Text))); ;
            base.ToConfirm();
        }

        /// <summary>
        /// Traz dados do produto
        /// </summary>
        private void PreencheDataSetProd()
        {
            // The products of the chosen invoice of this supplier, in the item order the caller lists
            // them in; the row is chosen later by idxProd.
            DataSet ds = Global.db.AsDataset("SELECT P.CODBARRA, P.DESCRICAO, P.PRECOENTR, P.PRECOCUSTO, P.MARGBRUT, P.PRECOVEND, P.MARGPARAM, P.PRECOMED FROM NFENTRADA N INNER JOIN NFENTRADAITEM NI "+            
                                                                 " ON (N.IDENF = NI.IDENF) INNER JOIN CDPRODUTOS P ON(NI.CODBARRA = P.CODBARRA) INNER JOIN CDFORNECEDOR F "+ 
                                                                 " ON(N.CODFORN = F.CODFORN) WHERE F.CODFORN = " + codFornecedor.ToString() + " AND N.CODNOTA = " + CodNota.ToString() + " ORDER BY NI.IDENFITENS");
            PreencheListaValor(ds);
           

        }

        /// <summary>
        /// Método que preenche a lista global com os dados do produto
        /// </summary>
        private void PreencheListaValor(DataSet ds)
        {
            ListaValorProdNota.Clear();
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // idxProd is the row index into the chosen invoice's items. Margin and sale price come from the
                    // constructor arguments, not from the database columns MARGBRUT and PRECOVEND.
                    ListaValorProdNota.Add(new cls_ProdNota(Draberix.Class.ConvertValue.ToString("CODBARRA", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToString("DESCRICAO", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToDecimal("PRECOENTR", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToDecimal("MARGPARAM", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToDecimal("PRECOMED", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToDecimal("PRECOCUSTO", idxProd, ds),
                                                            Draberix.Class.ConvertValue.ToDecimal(MargemBruta),
                                                            Draberix.Class.ConvertValue.ToDecimal(PrecoVenda))); ;
                }
                else
                {
                    Draberix.Dialog.Msg.Warning("Não foi encontrado nenhum produto. Favor verificar!");
                }
                
            }
            catch (Exception ex)
            {
                string erro = ex.Message;
            }
            
            // If the query threw or returned no table, the list is still empty from the Clear
            // above, and the boxes are left as they were.
            if (ListaValorProdNota.Count > 0)
                PreencheCampos();

        }
        /// <summary>
        /// Método que atualiza os campos na tela, com os dados da lista
        /// </summary>
        private void PreencheCampos()
        {
            LimpaCampos();
            OrdenaCasaDecimal();
            // Index 0 is the only entry, because PreencheListaValor cleared the list before adding
            // one item.
            CodBarra = this.ListaValorProdNota[0].CODBARRA.ToString();
            Descricao = this.ListaValorProdNota[0].DESCRICAO.ToString();
            this.txtPrecoEntrada.Text = this.ListaValorProdNota[0].VLRENTRADA.ToString();
            this.txtPrecoCusto.Text = this.ListaValorProdNota[0].PRECOCUSTO.ToString();
            this.txtMargemBruta.Text = this.ListaValorProdNota[0].MARGBRUT.ToString();
            this.txtPrecoVenda.Text = this.ListaValorProdNota[0].PRECOVEND.ToString();
            this.txtMargemParam.Text = this.ListaValorProdNota[0].MARGPARAM.ToString();
            this.txtPrecoMedio.Text = this.ListaValorProdNota[0].PRECOMED.ToString();
           
        }



        /// <summary>
        /// Duplica Casa decimal com os parâmetros do sistema
        /// </summary>
        private void OrdenaCasaDecimal()
        {
            // Each value is rounded to the digit count configured for its kind: cost uses
            // DigitsPrecoCusto, entry and average prices use DigitsValor, and the parameter margin
            // uses DigitsPercentual. Math.Round without a mode rounds a midpoint to the even
            // digit, so with 2 digits 2.345 gives 2.34 and 2.355 gives 2.36.
            txtPrecoCusto.AsDecimal = Math.Round(ListaValorProdNota[0].PRECOCUSTO, Global.par.Geral.DigitsPrecoCusto);
            txtPrecoEntrada.AsDecimal = Math.Round(ListaValorProdNota[0].VLRENTRADA, Global.par.Geral.DigitsValor);
            txtMargemParam.AsDecimal = Math.Round(ListaValorProdNota[0].MARGPARAM, Global.par.Geral.DigitsPercentual);
            txtPrecoMedio.AsDecimal = Math.Round(ListaValorProdNota[0].PRECOMED, Global.par.Geral.DigitsValor);

        }
        /// <summary>
        /// Limpa os campos digitaveis
        /// </summary>
        private void LimpaCampos()
        {
            // Empties every price and margin box, including the disabled read-only ones, before
            // new values are written.
            txtPrecoEntrada.Text = "";
            txtPrecoCusto.Text = "";
            txtMargemBruta.Text = "";
            txtPrecoVenda.Text = "";
            txtMargemParam.Text = "";
            txtPrecoMedio.Text = "";
        }

        /// <summary>
        /// Calcula preco venda com base na margem bruta e preco custo
        /// </summary>
        private void CalculaPrecoVenda()
        {
            decimal novoPreco = 0;
            try
            {
                // The sale price is the cost raised by the margin percent. A cost of 10.00 with a
                // margin of 25 gives 10.00 × 1.25 = 12.50, which is then rounded to
                // DigitsPrecoVenda digits.
                novoPreco = txtPrecoCusto.AsDecimal * ((decimal)1 + (txtMargemBruta.AsDecimal / 100)) ;
            }
            catch
            {
                // Any exception from reading the box values or from the product, such as a decimal
                // overflow, gives a sale price of 0.
                novoPreco = 0;
            }
            txtPrecoVenda.AsDecimal = Math.Round(novoPreco,Global.par.Geral.DigitsPrecoVenda) ;        
        }

        private void CalculaMargemBruta()
        {
            decimal novoMargemBruta = 0;
            // A zero cost would make the division throw DivideByZeroException, so the margin is
            // set to 0 instead.
            if (txtPrecoCusto.AsDecimal != 0)
            {
                // This is the inverse of CalculaPrecoVenda. A sale price of 12.50 over a cost of
                // 10.00 is 1.25; subtracting 1 and multiplying by 100 gives a margin of 25.
                novoMargemBruta = ((txtPrecoVenda.AsDecimal / txtPrecoCusto.AsDecimal) - 1 ) * 100;
            }
            else
            {
                novoMargemBruta = 0;
            }
            txtMargemBruta.AsDecimal = Math.Round(novoMargemBruta, Global.par.Geral.DigitsPercentual);
        }
        #endregion

       
        #region UC
        /// <summary>
        /// Classe dos valores do produto criada para evitar o uso de tabela virtual
        /// </summary>
        public class cls_ProdNota
        {

            /// <summary>
            /// Plain holder of one product's prices, with no validation or calculation. Constructor
            /// arguments are positional: entry price comes before the parameter margin, and average
            /// price comes before cost. Both callers here pass them in that order.
            /// </summary>
            private string _CODBARRA;
            private string _DESCRICAO;
            private decimal _VLRENTRADA;
            private decimal _MARGPARAM;
            private decimal _PRECOMED;
            private decimal _PRECOCUSTO;
            private decimal _MARGBRUT;
            /// <summary>
            /// The PRECOVEND property reads and writes this field, even though the names differ.
            /// </summary>
            private decimal _VLRVENDA;

            public cls_ProdNota() { }

            public cls_ProdNota(string CODBARRA, string DESCRICAO, decimal VLRENTRADA, decimal MARGPARAM, decimal PRECOMED, decimal PRECOCUSTO, decimal MARGBRUT, decimal PRECOVEND)
            {
                this._CODBARRA = CODBARRA;
                this._DESCRICAO = DESCRICAO;
                this._VLRENTRADA = VLRENTRADA;
                this._MARGPARAM = MARGPARAM;
                this._PRECOMED = PRECOMED;
                this._PRECOCUSTO = PRECOCUSTO;
                this._MARGBRUT = MARGBRUT;
                this._VLRVENDA = PRECOVEND;
                

            }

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

        }
        #endregion
        #region EVENTOS
        private void txtMargemBruta_Leave(object sender, EventArgs e)
        {
            // The margin is recomputed from the rounded sale price so that both boxes agree. With
            // a cost of 3.00, a margin of 33.33 and two sale-price digits, 3.9999 rounds to 4.00,
            // and the margin becomes 33.333… rounded to DigitsPercentual.
            CalculaPrecoVenda();
            CalculaMargemBruta();
            // These handlers fill the parameter margin only while it is 0, so a value already
            // loaded from the product is kept when the user edits.
            if (txtMargemParam.AsDecimal == 0)
            {
                txtMargemParam.AsDecimal = txtMargemBruta.AsDecimal;
            }
        }


        private void txtPrecoVenda_Leave(object sender, EventArgs e)
        {
            // The sale price is taken as typed and only the margin follows from it. The cost box
            // is not changed.
            CalculaMargemBruta();
            if (txtMargemParam.AsDecimal == 0)
            {
                txtMargemParam.AsDecimal = txtMargemBruta.AsDecimal;
            }
        }

        #endregion
    }
}
