/*
 * Turns the ICMS tax groups of an electronic invoice into ICMS_NFE objects and hands them to
 * products. The groups arrive in a DataSet as one table per tax situation. AdicionarIcmsProdutos
 * calls PreencheListaIcms, which takes table names from IdentificaIcmsNfe. It builds one object
 * per row, reads only the rate columns that apply to that table name, and sorts the result by
 * ICMS_Id. Products are then matched to entries by position, so the i-th product gets the i-th
 * entry in that order. Exceptions are logged through LogEvents and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Class;
using Draberix.Log_Events;

namespace ELVABEX.Classes
{
    /// <summary>
    /// One row of an ICMS situation table; every percentage except pICMS is kept as the raw column
    /// text.
    /// </summary>
    public class ICMS_NFE
    {
        /// <summary>
        /// Read from the ICMS_Id column and left at 0 when the table has none, so such entries sort
        /// ahead of the others.
        /// </summary>
        public int idIcms { get; set; }
        /// <summary>
        /// Name of the source table, for example ICMS00 or ICMSSN101.
        /// </summary>
        public string TipoIcms { get; set; }
        public string CST { get; set; }
        public string CSOSN { get; set; }
        public decimal pICMS { get; set; }
        public string pMVAST { get; set; }
        public string orig { get; set; }
        public string pRedBC { get; set; }
        public string pICMSST { get; set; }
        public string pRecBCST { get; set; }
        public string pFCPST { get; set; }
        /// <summary>
        /// orig is not set here and stays null unless an Orig or orig column is read; every other
        /// text field starts empty, so columns that are not read never leave null.
        /// </summary>
        public ICMS_NFE()
        {
            TipoIcms = string.Empty;
            CST = string.Empty;
            pICMS = decimal.Zero;
            CSOSN = string.Empty;
            pMVAST = string.Empty;
            pRedBC = string.Empty;
            pICMSST = string.Empty;
            pRecBCST = string.Empty;
            pFCPST = string.Empty;
        }

        /// <summary>
        /// produtosNfe must be in the same order as the ICMS entries sorted by ICMS_Id. If there
        /// are fewer entries than products, the indexer throws at the first unmatched product and
        /// the exception is logged. Products already assigned keep their entries, and the rest keep
        /// the empty ICMS_NFE their constructor made.
        /// </summary>
        public void AdicionarIcmsProdutos(DataSet dsNfe, ref Produtos_NFE[] produtosNfe)
        {
            try
            {

                List<ICMS_NFE> lst = PreencheListaIcms(dsNfe);

                for (int i = 0; i < produtosNfe.Count(); i++)
                {
                    produtosNfe[Convert.ToInt32(i)].Impostos = lst[(Convert.ToInt32(i))];
                }
            }
            catch(Exception ex)
            {
                LogEvents _log = new LogEvents();
                _log.Save(ex);
            }
        }

        private static List<ICMS_NFE> PreencheListaIcms(DataSet dsNfe)
        {
            List<ICMS_NFE> lstIcms = new List<ICMS_NFE>();
            try
            {
                List<string> lstTable = IdentificaIcmsNfe(dsNfe);
                foreach (string table in lstTable)
                {
                    for (int i = 0; i < dsNfe.Tables[table].Rows.Count; i++)
                    {

                        #region objETO
                        ICMS_NFE _icms = new ICMS_NFE();
                        _icms.TipoIcms = table;
                        if (dsNfe.Tables[table].Columns.IndexOf("ICMS_Id") != -1)
                        {
                            _icms.idIcms = ConvertValue.ToInt(dsNfe.Tables[table].Rows[i]["ICMS_Id"]);
                        }
                        // CST takes precedence, so CSOSN is read only when the table has no CST
                        // column.
                        if (dsNfe.Tables[table].Columns.IndexOf("CST") != -1)
                        {
                            _icms.CST = dsNfe.Tables[table].Rows[i]["CST"].ToString();
                        }
                        else if (dsNfe.Tables[table].Columns.IndexOf("CSOSN") != -1)
                        {
                            _icms.CSOSN = dsNfe.Tables[table].Rows[i]["CSOSN"].ToString();
                        }
                        // When the first column is named exactly "Orig", that name is used.
                        // Otherwise a column named "orig" is read if present, and orig stays null
                        // when neither applies.
                        if (dsNfe.Tables[table].Columns[0].ColumnName.Equals("Orig"))
                        {
                            _icms.orig = dsNfe.Tables[table].Rows[i]["Orig"].ToString();
                        }
                        else
                        {
                            if (dsNfe.Tables[table].Columns.IndexOf("orig") != -1)
                            {
                                _icms.orig = dsNfe.Tables[table].Rows[i]["orig"].ToString();
                            }
                        }
                        // Only these situations fill pICMS; for any other table it stays zero.
                        if (table.Equals("ICMS00") || table.Equals("ICMS10") || table.Equals("ICMS20") || table.Equals("ICMS51") || table.Equals("ICMS70") || table.Equals("ICMS90") || (table).Equals("ICMSSN900"))
                        {
                            if (dsNfe.Tables[table].Columns.IndexOf("pICMS") != -1)
                            {
                                string pICMS = dsNfe.Tables[table].Rows[i]["pICMS"].ToString();
                                // The decimal point is swapped for a comma before conversion, so
                                // "18.00" is passed on as "18,00".
                                pICMS = pICMS.Replace(".", ",");
                                _icms.pICMS = ConvertValue.ToDecimal(pICMS);
                            }
                        }
                        // These situations carry the substitution margin and pFCPST; other tables
                        // leave both empty.
                        if (table.Equals("ICMS10") || table.Equals("ICMS30") || table.Equals("ICMS70") || table.Equals("ICMS90") || table.Equals("ICMSSN201") || table.Equals("ICMSSN202") || table.Equals("ICMSSN203") || (table).Equals("ICMSSN900"))
                        {
                            if (dsNfe.Tables[table].Columns.IndexOf("pMVAST") != -1)
                                _icms.pMVAST = dsNfe.Tables[table].Rows[i]["pMVAST"].ToString();
                            if (dsNfe.Tables[table].Columns.IndexOf("pFCPST") != -1)
                                _icms.pFCPST = dsNfe.Tables[table].Rows[i]["pFCPST"].ToString();
                        }
                        if (table.Equals("ICMS20") || table.Equals("ICMS51") || table.Equals("ICMS70") || table.Equals("ICMS90") || (table).Equals("ICMSSN900"))
                        {
                            if (dsNfe.Tables[table].Columns.IndexOf("pRedBC") != -1)
                                _icms.pRedBC = dsNfe.Tables[table].Rows[i]["pRedBC"].ToString();
                        }
                        // The pRedBCST column is stored in the pRecBCST property.
                        if (table.Equals("ICMS10") || table.Equals("ICMS30") || table.Equals("ICMS70") || table.Equals("ICMS90") || table.Equals("ICMSSN900") || (table).Equals("ICMSSN203") || (table).Equals("ICMSSN202") || table.Equals("ICMSSN201"))
                        {
                            if (dsNfe.Tables[table].Columns.IndexOf("pRedBCST") != -1)
                                _icms.pRecBCST = dsNfe.Tables[table].Rows[i]["pRedBCST"].ToString();
                            if (dsNfe.Tables[table].Columns.IndexOf("pICMSST") != -1)
                                _icms.pICMSST = dsNfe.Tables[table].Rows[i]["pICMSST"].ToString();
                        }
                        #endregion

                        lstIcms.Add(_icms);
                    }
                }

                // OrderBy is stable, so entries with equal ICMS_Id keep the order of their tables
                // and rows.
                var list = lstIcms.OrderBy(x => x.idIcms);
                lstIcms =   new List<ICMS_NFE>(list);
            }
            catch(Exception ex)
            {
                // An exception here skips the sort, so the partial list is returned in read order.
                LogEvents _log = new LogEvents();
                _log.Save(ex);
            }
            return lstIcms;
        }

        /// <summary>
        /// Collects every table whose name contains "ICMS" and that has a CST or CSOSN column, except
        /// the container table "ICMS" and the totals table "ICMSTot", so that only the per-situation
        /// tables such as ICMS00 or ICMSSN101 remain.
        /// </summary>
        private static List<string> IdentificaIcmsNfe(DataSet dsNFe)
        {
            List<string> lst = new List<string>();

            for (int i = 0; i < dsNFe.Tables.Count; i++)
            {
                // Contains is ordinal and case-sensitive, so only names holding upper-case "ICMS"
                // qualify.
                if (dsNFe.Tables[i].TableName.Contains("ICMS"))
                {
                    if(!dsNFe.Tables[i].TableName.Equals("ICMS") && !dsNFe.Tables[i].TableName.Equals("ICMSTot")
                        && (dsNFe.Tables[i].Columns.IndexOf("CST") != -1 || dsNFe.Tables[i].Columns.IndexOf("CSOSN") != -1))
                        lst.Add(dsNFe.Tables[i].TableName);
                }
            }
            return lst;

        }
    }
}
