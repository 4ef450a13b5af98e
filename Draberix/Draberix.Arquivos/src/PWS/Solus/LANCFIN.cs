/*
 * Carries a sale's financial entries from the LANC_FIN table. LANCFIN holds one entry. bsLANCFIN
 * loads entries in two ways: Open reads one sale into the Tab list of typed objects, and
 * carregarFinanceirosCupons returns a raw DataSet for a whole list of sales.
 * PWS.ConsolidarDadosSolus uses that DataSet as dsPEDIDOS_PARCELAS. Both queries read IDREF under
 * the alias IDVDAPDV.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using System;
using System.Collections.Generic;
using System.Data;

namespace Draberix.Arquivos.PWS.Solus
{
    /// <summary>
    /// One financial entry (instalment) of a sale, keyed by IDVDAPDV.
    /// </summary>
    public class LANCFIN
    {
        /// <summary>
        /// In the defaults, IDVDAPDV -1 marks no sale, both dates are DateTime.MinValue and
        /// VLRTITULO is 0.
        /// </summary>
        public LANCFIN()
        {
            IDVDAPDV = -1;
            DTVCTO = new DateTime();
            DTEMISSAO = new DateTime();
            STATUS = null;
            VLRTITULO = 0;
        }

        public int IDVDAPDV { get; set; }
        public DateTime DTVCTO { get; set; }
        public DateTime DTEMISSAO { get; set; }
        public string STATUS { get; set; }
        public decimal VLRTITULO { get; set; }

        public void Assign(LANCFIN tb)
        {
            DTEMISSAO = tb.DTEMISSAO;
            DTVCTO = tb.DTVCTO;
            IDVDAPDV = tb.IDVDAPDV;
            STATUS = tb.STATUS;
            VLRTITULO = tb.VLRTITULO;
        }
    }

    public class bsLANCFIN : mdlCrud
    {
        public bsLANCFIN(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {
            // Tab starts as an empty list, so callers can enumerate it before any Open.
            Tab = new List<LANCFIN>();
        }

        public List<LANCFIN> Tab { get; set; }

        /// <summary>
        /// Loads the entries of one sale where IDLANCTELAS and TIPOTRANS are both 'C'.
        /// </summary>
        public override void Open(int idVdaPdv)
        {
            DataSet ds;
            ds = db.AsDataset(@"SELECT IDREF AS IDVDAPDV, DTVENC, DTEMISSAO, STATUS, VLRTITULO FROM LANC_FIN WHERE IDLANCTELAS = 'C' AND TIPOTRANS = 'C' AND IDREF = " + idVdaPdv);
            // Tab is replaced, not appended to. Each Open drops the entries of the sale loaded
            // before, and a sale with no rows leaves Tab empty.
            Tab = new List<LANCFIN>();
            if (ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    var l = new LANCFIN();
                    l.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO", i, ds);
                    // The DTVENC column feeds the DTVCTO property, so renaming either side breaks
                    // this mapping.
                    l.DTVCTO = ConvertValue.ToDateTime("DTVENC", i, ds);
                    l.IDVDAPDV = ConvertValue.ToInt("IDVDAPDV", i, ds);
                    l.STATUS = ConvertValue.ToString("STATUS", i, ds);
                    l.VLRTITULO = ConvertValue.ToDecimal("VLRTITULO", i, ds);
                    Tab.Add(l);
                }
            }
        }

        public void Assign(List<LANCFIN> tb)
        {
            // Each entry is copied into a new LANCFIN, so changing an object in tb later does not
            // change Tab.
            Tab = new List<LANCFIN>();
            foreach (var l in tb)
            {
                var lancfin = new LANCFIN();
                lancfin.Assign(l);
                Tab.Add(lancfin);
            }
        }

        /// <summary>
        /// Loads the instalments for the listed sales, ordered by sale. The query runs on
        /// Global.db. On failure, the error is logged and an empty DataSet is returned.
        /// </summary>
        public DataSet carregarFinanceirosCupons(string LstIdVdaPdv)
        {
            var dsRetorno = new DataSet();

            try
            {
                var strSql = @"SELECT IDREF AS IDVDAPDV, DTVENC, DTEMISSAO, STATUS, VLRTITULO " +
                        @" FROM LANC_FIN " +
                        @" WHERE IDLANCTELAS = 'C' AND TIPOTRANS = 'C'" +
                        @" AND IDREF IN " + LstIdVdaPdv +
                        " ORDER BY IDREF";

                // This query runs on Global.db, while Open uses the db given to the constructor.
                dsRetorno = Global.db.AsDataset(strSql);
            }
            catch (Exception e)
            {
                var msg = "Erro ao carregar o dataset de financeiros dos cupons!";
                Global.log.Save(msg, e);
            }
            return dsRetorno;
        }
    }
}
