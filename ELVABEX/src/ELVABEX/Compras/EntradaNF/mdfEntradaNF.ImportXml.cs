using System;
using System.Windows.Forms;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF
    {
        /// <summary>
        /// "Importar XML": the NF-e import part (Draberix.NFe.ImportXml) picks, validates and backs up the supplier's
        /// XML; on OK its data set fills the invoice.
        /// </summary>
        private void btnImportXML_Click(object sender, EventArgs e)
        {
            using (Draberix.NFe.ImportXml.Formularios.FrmImportXmlNfe frm = new Draberix.NFe.ImportXml.Formularios.FrmImportXmlNfe(new Draberix.Framework.Data.SqlServerBaseConnection(Global.db)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    CarregaNotaPorDataSet(frm.dataSet);
            }
        }
    }
}
