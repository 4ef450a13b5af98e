/*
 * Holds one NCM record as a plain CDNCM value object and maps it to and from the CDNCM table
 * through bsCDNCM, which inherits its db connection and its sa SQL builder from mdlCrud. Open runs
 * a select by IDNCM and copies each column into the object held by Tab. Save clears sa, fills it
 * from that same object and runs an insert or an update keyed on IDNCM. Callers edit the values
 * through Tab between these calls, and Assign copies every value from one instance to another.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Sql_Assistant;
using Draberix.Database;

namespace ELVABEX
{
    /// <summary>
    /// Field-for-field mirror of a CDNCM row; every property is a plain get/set over a backing
    /// field with a non-null default, so a new instance never holds a null string.
    /// </summary>
    public class CDNCM
    {
        

        private Int32 _IDNCM = 0;
        public Int32 IDNCM
        {
            get { return _IDNCM; }
            set { _IDNCM = value; }
        }
        private string _CODNCM = "";
        public string CODNCM
        {
            get { return _CODNCM; }
            set { _CODNCM = value; }
        }
        private string _DESCRICAO = "";
        public string DESCRICAO
        {
            get { return _DESCRICAO; }
            set { _DESCRICAO = value; }
        }
        /// <summary>
        /// Both timestamps default to the moment the object is constructed; Save stores DTALTER as
        /// a date and HALTER as a time, so only the date part of one and the time part of the other
        /// reach the table.
        /// </summary>
        private DateTime _DTALTER = DateTime.Now;
        public DateTime DTALTER
        {
            get { return _DTALTER; }
            set { _DTALTER = value; }
        }
        private DateTime _HALTER = DateTime.Now;
        public DateTime HALTER
        {
            get { return _HALTER; }
            set { _HALTER = value; }
        }
        private decimal _PERCIMPOSTONACIONAL_IBPT = 0;
        public decimal PERCIMPOSTONACIONAL_IBPT
        {
            get { return _PERCIMPOSTONACIONAL_IBPT; }
            set { _PERCIMPOSTONACIONAL_IBPT = value; }
        }
        private decimal _PERCIMPOSTOIMPORTADO_IBPT = 0;
        public decimal PERCIMPOSTOIMPORTADO_IBPT
        {
            get { return _PERCIMPOSTOIMPORTADO_IBPT; }
            set { _PERCIMPOSTOIMPORTADO_IBPT = value; }
        }
        private decimal _PERCIMPOSTOESTADUAL_IBPT = 0;
        public decimal PERCIMPOSTOESTADUAL_IBPT
        {
            get { return _PERCIMPOSTOESTADUAL_IBPT; }
            set { _PERCIMPOSTOESTADUAL_IBPT = value; }
        }
        private decimal _PERCIMPOSTOMUNICIPAL_IBPT = 0;
        public decimal PERCIMPOSTOMUNICIPAL_IBPT
        {
            get { return _PERCIMPOSTOMUNICIPAL_IBPT; }
            set { _PERCIMPOSTOMUNICIPAL_IBPT = value; }
        }
        private bool _INATIVO = false;
        public bool INATIVO
        {
            get { return _INATIVO; }
            set { _INATIVO = value; }
        }



        /// <summary>
        /// Copies all ten values from tb into this instance instead of sharing the object, so later
        /// edits to either side do not affect the other; tb must not be null.
        /// </summary>
        public void Assign(CDNCM tb)
        {
            IDNCM = tb.IDNCM;
            CODNCM = tb.CODNCM;
            DESCRICAO = tb.DESCRICAO;
            DTALTER = tb.DTALTER;
            HALTER = tb.HALTER;
            PERCIMPOSTONACIONAL_IBPT = tb.PERCIMPOSTONACIONAL_IBPT;
            PERCIMPOSTOIMPORTADO_IBPT = tb.PERCIMPOSTOIMPORTADO_IBPT;
            PERCIMPOSTOESTADUAL_IBPT = tb.PERCIMPOSTOESTADUAL_IBPT;
            PERCIMPOSTOMUNICIPAL_IBPT = tb.PERCIMPOSTOMUNICIPAL_IBPT;
            INATIVO = tb.INATIVO;
        }

    }

    public class bsCDNCM : mdlCrud
    {
        /// <summary>
        /// Created once per instance; Open fills it in place, so a caller holding the same
        /// reference sees the loaded values.
        /// </summary>
        private CDNCM _Tab = new CDNCM();
        public bsCDNCM(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {

        }


        public CDNCM Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }


        public override void Open(int id)
        {
            DataSet tb = db.AsDataset(" Select * from CDNCM where IDNCM = " + id.ToString());

            // When the select returns no row, nothing is assigned, so Tab keeps whatever values it
            // had before, including those of a previously opened record.
            if (tb.Tables.Count != 0 && tb.Tables[0].Rows.Count != 0)
            {
                _Tab.IDNCM = Draberix.Class.ConvertValue.ToInt("IDNCM", tb);
                _Tab.CODNCM = Draberix.Class.ConvertValue.ToString("CODNCM", tb);
                _Tab.DESCRICAO = Draberix.Class.ConvertValue.ToString("DESCRICAO", tb);
                _Tab.DTALTER = Draberix.Class.ConvertValue.ToDateTime("DTALTER", tb);
                _Tab.HALTER = Draberix.Class.ConvertValue.ToDateTime("HALTER", tb);
                _Tab.PERCIMPOSTONACIONAL_IBPT = Draberix.Class.ConvertValue.ToDecimal("PERCIMPOSTONACIONAL_IBPT", tb);
                _Tab.PERCIMPOSTOIMPORTADO_IBPT = Draberix.Class.ConvertValue.ToDecimal("PERCIMPOSTOIMPORTADO_IBPT", tb);
                _Tab.PERCIMPOSTOESTADUAL_IBPT = Draberix.Class.ConvertValue.ToDecimal("PERCIMPOSTOESTADUAL_IBPT", tb);
                _Tab.PERCIMPOSTOMUNICIPAL_IBPT = Draberix.Class.ConvertValue.ToDecimal("PERCIMPOSTOMUNICIPAL_IBPT", tb);
                _Tab.INATIVO = Draberix.Class.ConvertValue.ToBool("INATIVO", tb);
            }
        }

        public void Assign(bsCDNCM bs)
        {
            Tab.Assign(bs.Tab);
        }

        public override bool Save(Draberix.Sql_Assistant.enmCrud tp)
        {
            // sa is shared by every call on this object, so it is cleared first to drop fields
            // left from an earlier statement; only these five columns and, on insert, the key are
            // sent.
            sa.Clear();
            sa.Table = "CDNCM";
            
            sa.AddField("CODNCM", _Tab.CODNCM);
            sa.AddField("DESCRICAO", _Tab.DESCRICAO);
            sa.AddField("DTALTER", enmTypeDateField.Date, _Tab.DTALTER);
            sa.AddField("HALTER", enmTypeDateField.Time, _Tab.HALTER);
            sa.AddField("INATIVO", _Tab.INATIVO);

            bool b = false;

            if (tp == enmCrud.Insert)
            {
                // The key the form reserved when it loaded (a new one when none was).
                sa.AddField("IDNCM", _Tab.IDNCM);
                b = sa.Insert("IDNCM");
            }
            else
            {
                // Any tp other than Insert is treated as an update of the row whose IDNCM is in
                // Tab, and the result is whatever sa reports.
                b = sa.Update(" where IDNCM = " + _Tab.IDNCM.ToString());
            }
            return b;
        }

    }

    
}
