/*
 * Small edit dialog with one text box for the product code used by the supplier, read and written
 * through CodProdForn. Also declares a pair of an ICMS rate code and its percentage.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Log_Events;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdlCodProdForn : Draberix.Models.mdlBaseEdit
    {
        public mdlCodProdForn()
        {
            InitializeComponent();
        }
        //-------------------------
        private void mdlCodProdForn_Load(object sender, EventArgs e)
        {
            // Selecting all of the text on load lets the user overwrite the preset code by typing.
            txtCodProdForn.Select();
            txtCodProdForn.SelectAll();
        }

        public string CodProdForn
        {
            get { return txtCodProdForn.Text; }
            set { txtCodProdForn.Text = value; }
        }
    }
    public struct stcICMSNota
    {
        public int CodAliq;
        public decimal Percentual; 
        public stcICMSNota(int aCodAliq, decimal aPercentual)
        {
            CodAliq = aCodAliq;
            Percentual = aPercentual;
        }
    }

}
