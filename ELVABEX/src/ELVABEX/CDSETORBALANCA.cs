/*
 * Holds one CDSETORBALANCA row in memory and moves it to and from the database. CDSETORBALANCA
 * carries the column values. bsCDSETORBALANCA owns one of them in Tab, fills it from a query in
 * Open and writes it back through sa in Save. Callers load or set Tab first, then call Save with
 * Insert or another enmCrud value.
 */
using System;
using System.Data;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace ELVABEX
{
    public class CDSETORBALANCA
    {
        public CDSETORBALANCA()
        {
        }

        // Chave primaria
        public Int32 CODSETOR { get; set; }
        public String DESCRICAO { get; set; }
        public String ETIQUETA { get; set; }
        public DateTime DTALTER { get; set; }
        public DateTime HRALTER { get; set; }

        /// <summary>
        /// Copies every column, including the key, from tb, so tb must not be null.
        /// </summary>
        public void Assign(CDSETORBALANCA tb)
        {
            this.CODSETOR    = tb.CODSETOR;
            this.DESCRICAO   = tb.DESCRICAO;
            this.ETIQUETA    = tb.ETIQUETA;
            this.DTALTER     = tb.DTALTER;
            this.HRALTER     = tb.HRALTER;
        }
    }

    public class bsCDSETORBALANCA : mdlCrud
    {
        public bsCDSETORBALANCA(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
            Tab = new CDSETORBALANCA();
        }

        public CDSETORBALANCA Tab { get; set; }

        /// <summary>
        /// Loads the row whose CODSETOR equals id into Tab. If the query returns no table or no
        /// row, Tab keeps its earlier values, so a miss looks the same as a hit.
        /// </summary>
        public override void Open(Int32 id)
        {
            DataSet dsBS     = db.AsDataset(" Select * from CDSETORBALANCA where CODSETOR = " + id);

            if ( ( dsBS.Tables.Count != 0 ) &&
                 ( dsBS.Tables[0].Rows.Count != 0 ) )
            {
                Tab.CODSETOR     = ConvertValue.ToInt(     "CODSETOR",    dsBS );
                Tab.DESCRICAO    = ConvertValue.ToString(  "DESCRICAO",   dsBS );
                Tab.ETIQUETA     = ConvertValue.ToString(  "ETIQUETA",    dsBS );
                Tab.DTALTER      = ConvertValue.ToDateTime("DTALTER",     dsBS );
                Tab.HRALTER      = ConvertValue.ToDateTime("HRALTER",     dsBS );
            }
        }

        public void Assign(bsCDSETORBALANCA bs)
        {
            Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// Builds the field list without CODSETOR, so the key is never written as a value. DTALTER
        /// is sent as a date and HRALTER as a time.
        /// </summary>
        public override Boolean Save(enmCrud tp)
        {
            sa.Clear();
            sa.Table    = "CDSETORBALANCA";

            sa.AddField( "DESCRICAO",     Tab.DESCRICAO );
            sa.AddField( "ETIQUETA",      Tab.ETIQUETA );
            sa.AddField( "DTALTER",       Draberix.Database.enmTypeDateField.Date, Tab.DTALTER );
            sa.AddField( "HRALTER",       Draberix.Database.enmTypeDateField.Time, Tab.HRALTER );

            Boolean ok = false;
            // On Insert the database assigns CODSETOR, and the new value is copied back into Tab.
            // Any other enmCrud value updates the row keyed by the current Tab.CODSETOR.
            if ( tp == enmCrud.Insert )
            {
                Int32 lastId;
                ok = sa.Insert(out lastId, "CODSETOR");
                Tab.CODSETOR  = lastId;
            }
            else
                ok = sa.Update(" where CODSETOR = " + Tab.CODSETOR);
            
            return ok;
        }
    }

}
