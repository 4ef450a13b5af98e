/*
 * Maps a KDS sector between the CDSETORKDS object and the CDSETORKDS table. bsCDSETORKDS.Open
 * reads one row by key into Tab, and Save inserts or updates that row from Tab. Assign copies
 * another instance's values into this one's Tab.
 */
using System;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;
using System.Data;

namespace ELVABEX.CRUD
{
    public class CDSETORKDS
    {
        public CDSETORKDS() { }
        /// <summary>
        /// This value is held in the table column CODSETORKDS, and Open, Save and the where clauses
        /// map between the two names.
        /// </summary>
        public int CODSETOR { get; set; }
        public string DESCRICAO { get; set; }
        /// <summary>
        /// Kept as text here, unlike the boolean INATIVO of CDGRUPOKDS.
        /// </summary>
        public string INATIVO { get; set; }
        public string COR_SETOR { get; set; }
        /// <summary>
        /// Only the time of day is stored, because Save sends this value as a Time field.
        /// </summary>
        public DateTime TEMPO_ATRASO { get; set; }
        public DateTime DTALTER { get; set; }

        public void Assign(CDSETORKDS tb)
        {
            this.CODSETOR = tb.CODSETOR;
            this.DESCRICAO = tb.DESCRICAO;
            this.INATIVO = tb.INATIVO;
            this.COR_SETOR = tb.COR_SETOR;
            this.TEMPO_ATRASO = tb.TEMPO_ATRASO;
            this.DTALTER = tb.DTALTER;
        }
    }



    public class bsCDSETORKDS : mdlCrud
    {
        public bsCDSETORKDS(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
            this.Tab = new CDSETORKDS();
        }
        public CDSETORKDS Tab { get; set; }

        public override void Open(int id)
        {
            // If no table or row comes back, Tab keeps its earlier values.
            DataSet dss = base.db.AsDataset(" Select * from CDSETORKDS " +
                " where CODSETORKDS = " + id.ToString());
            if ((dss.Tables.Count != 0) && (dss.Tables[0].Rows.Count != 0))
            {
                this.Tab.CODSETOR = ConvertValue.ToInt("CODSETORKDS", dss);
                this.Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", dss);
                this.Tab.INATIVO = ConvertValue.ToString("INATIVO", dss);
                this.Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", dss);
                this.Tab.TEMPO_ATRASO = ConvertValue.ToDateTime("TEMPO_ATRASO", dss);
                this.Tab.COR_SETOR = ConvertValue.ToString("COR_SETOR", dss);

            }
        }

        public override bool Save(enmCrud tp)
        {
            base.sa.Clear();
            base.sa.Table = "CDSETORKDS";
            base.sa.AddField("DESCRICAO", this.Tab.DESCRICAO);
            base.sa.AddField("INATIVO", this.Tab.INATIVO);
            // DTALTER is sent as a date only and TEMPO_ATRASO as a time only, so the other part of
            // each DateTime is not written.
            base.sa.AddField("DTALTER", enmTypeDateField.Date, this.Tab.DTALTER);
            base.sa.AddField("TEMPO_ATRASO", enmTypeDateField.Time, this.Tab.TEMPO_ATRASO);
            base.sa.AddField("COR_SETOR", this.Tab.COR_SETOR);
            bool bOk = false;
            if (tp == enmCrud.Insert)
            {
                int id;
                // The generated CODSETORKDS is copied into Tab, so a later Save with Update
                // targets the new row.
                bOk = base.sa.Insert(out id, "CODSETORKDS");
                this.Tab.CODSETOR = id;
            }
            else
            {
                bOk = base.sa.Update(" where CODSETORKDS = " + this.Tab.CODSETOR.ToString());
            }
            return bOk;
        }

        public void Assign(bsCDSETORKDS bs)
        {
            this.Tab.Assign(bs.Tab);
        }
    }

}
