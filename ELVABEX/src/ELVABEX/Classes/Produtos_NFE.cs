/*
 * Reads the product rows of an invoice from a DataTable into Produtos_NFE objects, one per row and
 * in row order. Columns are copied as text without parsing. Each product starts with an empty
 * ICMS_NFE in Impostos, which ICMS_NFE.AdicionarIcmsProdutos later replaces by position.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Log_Events;

namespace ELVABEX.Classes
{
    public class Produtos_NFE
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string cFOP { get; set; }
        public string uCom { get; set; }
        public string qCom { get; set; }
        public string vUnCom { get; set; }
        public string vProd { get; set; }
        public string vFrete { get; set; }
        public string vSeg { get; set; }
        public string vDesc { get; set; }
        public string vOutro { get; set; }
        /// <summary>
        /// Starts as an empty ICMS_NFE, so a product that receives no ICMS match still has an
        /// object here.
        /// </summary>
        public ICMS_NFE Impostos { get; set; }

        public Produtos_NFE()
        {
            cProd = string.Empty;
            cEAN = string.Empty;
            xProd = string.Empty;
            cFOP = string.Empty;
            uCom = string.Empty;
            qCom = string.Empty;
            vUnCom = string.Empty;
            vProd = string.Empty;
            vFrete = string.Empty;
            vSeg = string.Empty;
            vDesc = string.Empty;
            vOutro = string.Empty;
            Impostos = new ICMS_NFE();
        }

        /// <summary>
        /// Returns one entry per row, or an empty array for an empty table or a table that cannot be read.
        /// </summary>
        public Produtos_NFE[] PreencheProdutos(DataTable table)
        {
            // Starting with an empty array means a table with zero rows returns it without
            // entering the loop.
            Produtos_NFE[] prodNfe = new Produtos_NFE[0];
            try
            {
                // A null table throws here and ends in the catch, which also yields an empty
                // array.
                Int32 count = table.Rows.Count;
                if (count != 0)
                {
                    prodNfe = new Produtos_NFE[count];

                    for (int i = 0; i < count; i++)
                    {
                        // These columns are required; a missing one throws, and an empty
                        // array is returned.
                        Produtos_NFE obj = new Produtos_NFE
                                               {
                                                   cProd = table.Rows[i]["CProd"].ToString(),
                                                   cEAN = table.Rows[i]["cEAN"].ToString(),
                                                   xProd = table.Rows[i]["xProd"].ToString(),
                                                   cFOP = table.Rows[i]["CFOP"].ToString(),
                                                   uCom = table.Rows[i]["uCom"].ToString(),
                                                   qCom = table.Rows[i]["qCom"].ToString(),
                                                   vUnCom = table.Rows[i]["vUnCom"].ToString(),
                                                   vProd = table.Rows[i]["vProd"].ToString()
                                               };

                        // These value columns are optional; when one is absent, the field keeps
                        // the empty string from the constructor.
                        if (table.Columns.IndexOf("vFrete") != -1) obj.vFrete = table.Rows[i]["vFrete"].ToString();
                        if (table.Columns.IndexOf("vSeg") != -1) obj.vSeg = table.Rows[i]["vSeg"].ToString();
                        if (table.Columns.IndexOf("vDesc") != -1) obj.vDesc = table.Rows[i]["vDesc"].ToString();
                        if (table.Columns.IndexOf("vOutro") != -1) obj.vOutro = table.Rows[i]["vOutro"].ToString();
                        prodNfe[i] = obj;
                    }
                }
            }
            catch (Exception ex)
            {
                LogEvents _log = new LogEvents();
                _log.Save(ex);
                // Rows already read are discarded, so the result holds either all rows or none.
                prodNfe = new Produtos_NFE[0];
            }
            return prodNfe;
        }
    }
}
