/*
 * Loads and saves a KDS group record together with its rateio rows, each of which links the group
 * to a CODKDS value. CDGRUPOKDS and CDGRUPOKDSRATEIO hold the values, and bsCDGRUPOKDS moves them
 * to and from the tables through the db and sa members inherited from mdlCrud. Open fills Tab from
 * the header row and then from the rateio rows. Save writes the header first, because the child
 * rows need its key, and then rewrites the children.
 */
using System;
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;
using System.Data;

namespace ELVABEX.CRUD
{
    public class CDGRUPOKDSRATEIO
    {
        public CDGRUPOKDSRATEIO() { }
        public int CODGRUPOKDS { get; set; }
        public string CODKDS { get; set; }
        /// <summary>
        /// Open fills this from CDIMP_REMOTA.DESCRICAO, and Save does not write it.
        /// </summary>
        public string DESCR_IMPRESSORA { get; set; }
        public void Assign(CDGRUPOKDSRATEIO tb)
        {
            this.CODGRUPOKDS = tb.CODGRUPOKDS;
            this.CODKDS = tb.CODKDS;
        }
    }

    public class CDGRUPOKDS
    {
        public CDGRUPOKDS() { }
        public int CODGRUPOKDS { get; set; }
        public string DESCRICAO { get; set; }
        public bool INATIVO { get; set; }
        public DateTime DHALTERACAO { get; set; }
        public DateTime DHCADASTRO { get; set; }
        public List<CDGRUPOKDSRATEIO> CDGRUPOKDSRATEIOs { get; set; }
        public void Assign(CDGRUPOKDS tb)
        {
            this.CODGRUPOKDS = tb.CODGRUPOKDS;
            this.DESCRICAO = tb.DESCRICAO;
            this.INATIVO = tb.INATIVO;
            this.DHALTERACAO = tb.DHALTERACAO;
            this.DHCADASTRO = tb.DHCADASTRO;
            // Copies the list reference, so both objects share one list.
            this.CDGRUPOKDSRATEIOs = tb.CDGRUPOKDSRATEIOs;
        }
    }


    public class bsCDGRUPOKDS : mdlCrud
    {
        public bsCDGRUPOKDS(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
            this.Tab = new CDGRUPOKDS();
        }
        public CDGRUPOKDS Tab { get; set; }

        public override void Open(int id)
        {
            // When no table or row comes back, nothing is assigned and Tab keeps its earlier
            // values, including its rateio list.
            DataSet dss = base.db.AsDataset(" Select * from CDGRUPOKDS " +
                " where CODGRUPOKDS = " + id.ToString());
            if ((dss.Tables.Count != 0) && (dss.Tables[0].Rows.Count != 0))
            {
                this.Tab.CODGRUPOKDS = ConvertValue.ToInt("CODGRUPOKDS", dss);
                this.Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", dss);
                this.Tab.INATIVO = ConvertValue.ToBool("INATIVO", dss);
                this.Tab.DHALTERACAO = ConvertValue.ToDateTime("DHALTERACAO", dss);
                this.Tab.DHCADASTRO = ConvertValue.ToDateTime("DHCADASTRO", dss);
                // A new list replaces the old one, so a group without rateio rows ends with an
                // empty list rather than null.
                this.Tab.CDGRUPOKDSRATEIOs = new List<CDGRUPOKDSRATEIO>();
                // The inner join skips any rateio row whose CODKDS matches no
                // CDIMP_REMOTA.CODIMP_REMOTA, so that row is not loaded.
                DataSet fss = base.db.AsDataset(" Select G.*, I.DESCRICAO from CDGRUPOKDSRATEIO G " +
                 "  INNER JOIN CDIMP_REMOTA I ON G.CODKDS = I.CODIMP_REMOTA "
                 + " where CODGRUPOKDS = " + id.ToString());


                if ((fss.Tables.Count != 0) && (fss.Tables[0].Rows.Count != 0))
                {
                    for (int i = 0; i < fss.Tables[0].Rows.Count; i++)
                    {
                        CDGRUPOKDSRATEIO tb = new CDGRUPOKDSRATEIO();


                        tb.CODGRUPOKDS = ConvertValue.ToInt("CODGRUPOKDS", i, fss);
                        tb.CODKDS = ConvertValue.ToString("CODKDS", i, fss);
                        tb.DESCR_IMPRESSORA = ConvertValue.ToString("DESCRICAO", i, fss);
                        this.Tab.CDGRUPOKDSRATEIOs.Add(tb);

                    }

                }

            }
        }

        public override bool Save(enmCrud tp)
        {
            base.sa.Clear();
            base.sa.Table = "CDGRUPOKDS";
            base.sa.AddField("DESCRICAO", this.Tab.DESCRICAO);
            base.sa.AddField("INATIVO", this.Tab.INATIVO);
            base.sa.AddField("DHALTERACAO", enmTypeDateField.DateTime, this.Tab.DHALTERACAO);

            bool bOk = false;
            if (tp == enmCrud.Insert)
            {
                // Creation time is set only on insert, from the server clock, so an update leaves
                // the stored DHCADASTRO unchanged.
                base.sa.AddField("DHCADASTRO", enmTypeDateField.DateTime, base.db.DateTimeServer());
                int id;
                bOk = base.sa.Insert(out id, "CODGRUPOKDS");
                // The generated key goes into Tab before the child loop, because each rateio row
                // is written with Tab.CODGRUPOKDS.
                this.Tab.CODGRUPOKDS = id;
            }
            else
            {
                bOk = base.sa.Update(" where CODGRUPOKDS = " + this.Tab.CODGRUPOKDS.ToString());
            }
            // If the header insert or update fails, the rateio rows are not touched.
            if (bOk)
            {
                if (tp == enmCrud.Update)
                {
                    // The old rows are deleted and the current list is reinserted, so the stored
                    // set ends up equal to the list. For example, rows for KDS 1 and 2 with a list
                    // holding only 2 leave one row.
                    base.db.ToModify("Delete from CDGRUPOKDSRATEIO where CODGRUPOKDS = " + this.Tab.CODGRUPOKDS.ToString());
                }

                 
                for (int i = 0; i < this.Tab.CDGRUPOKDSRATEIOs.Count; i++)
                {
                    // Each row gets its own SqlAssistant on the same connection, which leaves
                    // base.sa as it is.
                    SqlAssistant lsa = new SqlAssistant(base.db);
                    lsa.Clear();
                    lsa.Table = "CDGRUPOKDSRATEIO";
                    lsa.AddField("CODGRUPOKDS", this.Tab.CODGRUPOKDS);
                    lsa.AddField("CODKDS", this.Tab.CDGRUPOKDSRATEIOs[i].CODKDS);
                    // Once any row fails, &= keeps bOk false, but the loop still tries the
                    // remaining rows.
                    bOk &= lsa.Insert();

                }

            }


            return bOk;
        }

        public void Assign(bsCDGRUPOKDS bs)
        {
            this.Tab.Assign(bs.Tab);
        }
    }
}
