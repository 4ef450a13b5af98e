/*
 * Describes a Solus sale item and loads the items of a set of sales. bsVDAPDVITEM.Open fills Tab
 * from a single VDAPDVITEM row, while carregarItensCupons returns the items of a sale list grouped
 * per sale and product. ConsolidarDadosSolus publishes that grouped result as dsPEDIDOS_PRODUTOS.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using System;
using System.Data;
using System.Linq;

namespace Draberix.Arquivos.PWS.Solus
{
    public class VDAPDVITEM
    {
        public VDAPDVITEM()
        {
            IDVDAPDV = -1;
            CODPROD = -1;
            QTDE = 0;
            VLRUNIT = 0;
            VLRDESC = 0;
        }

        public int IDVDAPDV { get; set; }
        public int CODPROD { get; set; }
        public decimal QTDE { get; set; }
        public decimal VLRUNIT { get; set; }
        public decimal VLRDESC { get; set; }
        /// <summary>
        /// Always 0, matching the constant 0 AS VLRIPI column of the item query.
        /// </summary>
        public decimal VLRIPI => 0;

        /// <summary>
        /// Copies the four stored values and the sale id; VLRIPI is computed and has nothing to
        /// copy.
        /// </summary>
        public void Assign(VDAPDVITEM tb)
        {
            CODPROD = tb.CODPROD;
            QTDE = tb.QTDE;
            IDVDAPDV = tb.IDVDAPDV;
            VLRUNIT = tb.VLRUNIT;
            VLRDESC = tb.VLRDESC;
        }
    }

    public class bsVDAPDVITEM : mdlCrud
    {
        public VDAPDVITEM Tab { get; set; }

        public bsVDAPDVITEM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {
            Tab = new VDAPDVITEM();
        }

        /// <summary>
        /// Selects by IDVDAPDVITEM, a key the model does not hold; when no row matches, Tab keeps
        /// its earlier values.
        /// </summary>
        public override void Open(int id)
        {
            DataSet ds;
            ds = db.AsDataset(@" Select * from VDAPDVITEM where IDVDAPDVITEM = " + id);
            if (ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                Tab.IDVDAPDV = ConvertValue.ToInt("IDVDAPDV", ds);
                Tab.CODPROD = ConvertValue.ToInt("CODPROD", ds);
                Tab.QTDE = ConvertValue.ToDecimal("QTDE", ds);
                Tab.VLRDESC = ConvertValue.ToDecimal("VLRDESC", ds);
                Tab.VLRUNIT = ConvertValue.ToDecimal("VLRUNIT", ds);
            }
        }

        /// <summary>
        /// LstIdVdaPdv is inserted as the IN operand, e.g. "(12,15)". Rows of one sale and product
        /// are summed, so product 42 sold twice in sale 12 with quantities 1 and 2 gives one row
        /// with QTDE 3, and VLRUNIT is the sum of PRECOVENDA over those rows. Cancelled items are
        /// excluded and rows come ordered by sale.
        /// </summary>
        public DataSet carregarItensCupons(string LstIdVdaPdv)
        {
            var dsRetorno = new DataSet();

            try
            {
                var strSql = " SELECT V.IDVDAPDV, I.CODPROD, SUM(I.VLRDESC) AS VLRDESC, SUM(I.QTDE) AS QTDE, 0 AS VLRIPI, SUM(PRECOVENDA) AS VLRUNIT " +
                        @" FROM VDAPDV V "+
                        @" INNER JOIN VDAPDVITEM I ON V.IDVDAPDV = I.IDVDAPDV " +
                        @" WHERE V.IDVDAPDV IN " + LstIdVdaPdv + @" AND I.CANCELADO = 'N' "+
                        @" GROUP BY V.IDVDAPDV, I.CODPROD " +
                        " ORDER BY V.IDVDAPDV";

                // Runs on Global.db, not on this object's db; on error the message is logged and
                // the empty DataSet is returned.
                dsRetorno = Global.db.AsDataset(strSql);
            }
            catch (Exception e)
            {
                var msg = "Erro ao carregar o dataset de itens dos cupons!";
                Global.log.Save(msg, e);
            }
            return dsRetorno;
        }
    }
}
