/*
 * Shows supplied and calculated figures side by side for ten amounts: merchandise, ICMS base, ICMS
 * value, IPI, substitution, freight, accessory and financial expenses, insurance and discount. The
 * caller sets QuemChamou and the Fornecido and Calculado fields before the form loads. On Load the
 * form computes each difference, then calls CriaItensList, whose rows go through PintaItemList to
 * be colored and added to lstItens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using Balancas;
using Draberix.Params;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Class;
using Draberix.Functions;


namespace ELVABEX
{
    public partial class Variacoes : mdlBaseDialog
    {
        public Variacoes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1 lets Escape cancel the dialog, 2 hides Cancel and turns Confirm into an Ok button; any
        /// other value does neither.
        /// </summary>
        public byte QuemChamou = 1;
        /// <summary>
        /// Row counter whose parity picks the row colors; starting at 1 gives the first row the
        /// lighter odd-row colors.
        /// </summary>
        public int QualReg = 1;
        public decimal vlrFornecidoMercadoria = 0, vlrFornecidoBaseICMS = 0, vlrFornecidoValorICMS = 0, vlrFornecidoTotalIPI = 0, vlrFornecidoSubstituicao = 0;
        public decimal vlrFornecidoFrete = 0, vlrFornecidoDespAces = 0, vlrFornecidoDespFin = 0, vlrFornecidoSeguro = 0, vlrFornecidoDesconto = 0;
        public decimal vlrCalculadoMercadoria = 0, vlrCalculadoBaseICMS = 0, vlrCalculadoValorICMS = 0, vlrCalculadoTotalIPI = 0, vlrCalculadoSubstituicao = 0;
        public decimal vlrCalculadoFrete = 0, vlrCalculadoDespAces = 0, vlrCalculadoDespFin = 0, vlrCalculadoSeguro = 0, vlrCalculadoDesconto = 0;
        /// <summary>
        /// Filled in Load before CriaItensList runs, and protected so a derived form can read them
        /// when building rows.
        /// </summary>
        protected decimal vlrDiferencaMercadoria = 0, vlrDiferencaBaseICMS = 0, vlrDiferencaValorICMS = 0, vlrDiferencaTotalIPI = 0, vlrDiferencaSubstituicao = 0;
        protected decimal vlrDiferencaFrete = 0, vlrDiferencaDespAces = 0, vlrDiferencaDespFin = 0, vlrDiferencaSeguro = 0, vlrDiferencaDesconto = 0;

        private void Variacoes_Load(object sender, EventArgs e)
        {
            //Desabilita Cancelar
            if (QuemChamou == 2)
            {
                btnCancelar.Visible = false;
                // Confirm takes Cancel's left position (274), so the single button sits where
                // Cancel was.
                btnConfirmar.Left = btnCancelar.Left;
                btnConfirmar.Text = "Ok";
            }
            
            //Calcula Diferenca
            vlrDiferencaMercadoria= vlrFornecidoMercadoria - vlrCalculadoMercadoria;
            // Each difference is supplied minus calculated, e.g. 100.00 supplied and 98.50
            // calculated gives 1.50; a negative value means the calculated figure is larger.
            vlrDiferencaBaseICMS=vlrFornecidoBaseICMS - vlrCalculadoBaseICMS;
            vlrDiferencaValorICMS=vlrFornecidoValorICMS - vlrCalculadoValorICMS;
            vlrDiferencaTotalIPI=vlrFornecidoTotalIPI - vlrCalculadoTotalIPI;
            vlrDiferencaSubstituicao=vlrFornecidoSubstituicao - vlrCalculadoSubstituicao;
            vlrDiferencaFrete=vlrFornecidoFrete - vlrCalculadoFrete;
            vlrDiferencaDespAces=vlrFornecidoDespAces - vlrCalculadoDespAces;
            vlrDiferencaDespFin=vlrFornecidoDespFin - vlrCalculadoDespFin;
            vlrDiferencaSeguro=vlrFornecidoSeguro - vlrCalculadoSeguro;
            vlrDiferencaDesconto=vlrFornecidoDesconto - vlrCalculadoDesconto;


            //Carrega ListView
            CriaItensList();


        }
        
        protected void PintaItemList(ref ListViewItem Item)
        {
            // A negative counter gives a remainder of -1, flipped to 1 so it still falls in the
            // odd branch; e.g. 3 or -3 gives odd, 4 gives even.
            double Temp = QualReg % 2;
            if (Temp < 0)
            {
                Temp = Temp * (-1);
            }
            if (Temp == 0)
            {
                for (int i = 0; i <=  Item.SubItems.Count - 1; ++i)
                {
                    Item.SubItems[i].BackColor = Color.FromArgb(190, 205, 213);
                }
                // The last column gets a rose tone in both branches, darker on even rows, so it
                // stands out from the rest.
                Item.SubItems[Item.SubItems.Count - 1].BackColor = Color.RosyBrown;
                Item.SubItems[Item.SubItems.Count - 1].ForeColor = Color.Black;
                Item.BackColor = Color.LightGray;
            }
            else
            {
                for (int i = 0; i <= Item.SubItems.Count - 1; ++i)
                {
                    Item.SubItems[i].BackColor = Color.FromArgb(232, 232, 232);
                }
                Item.SubItems[Item.SubItems.Count - 1].BackColor = Color.MistyRose;
                Item.SubItems[Item.SubItems.Count - 1].ForeColor = Color.Black;
                Item.BackColor = Color.LightGray;

            }
            // Incremented after coloring so the next row alternates; the item is added here, so
            // callers must not add it themselves.
            ++QualReg;
            lstItens.Items.Add(Item);

        }
        /// <summary>
        /// Empty here, so the list gets rows only where a derived form overrides this method.
        /// </summary>
        protected virtual void CriaItensList()
        {

        }

        private void Variacoes_KeyDown(object sender, KeyEventArgs e)
        {
            //Esc Cancela
            if (QuemChamou == 1)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Marked handled so the Escape key goes no further once the dialog cancels.
                    e.Handled = true;
                    this.ToCancel();
                }
            }
        }
}
}
