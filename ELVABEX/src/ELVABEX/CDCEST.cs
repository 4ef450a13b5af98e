/*
 * Holds one CEST record and loads or saves it in the CDCEST table through the base class's
 * database and SQL-assistant objects. Open fills the shared Tab from the row matching ID_CEST, the
 * edit form then changes Tab, and Save writes whatever Tab holds as an insert or an update.
 */
using System;
using Draberix.Database;
using Draberix.Sql_Assistant;
using System.Data;
using Draberix.Class;

namespace ELVABEX
{
    public class CDCEST
    {
        private int _IDCEST = 0;
        public int IDCEST
        {
            get { return _IDCEST; }
            set { _IDCEST = value; }
        }

        private string _CODCEST = "";
        public string CODCEST
        {
            get { return _CODCEST; }
            set { _CODCEST = value; }
        }

        private string _DESCRICAO = "";
        public string DESCRICAO
        {
            get { return _DESCRICAO; }
            set { _DESCRICAO = value; }
        }

        private DateTime _DTALTER = DateTime.Now;
        public DateTime DTALTER
        {
            get { return _DTALTER; }
            set { _DTALTER = value; }
        }

        private bool _INATIVO = false;
        public bool INATIVO
        {
            get { return _INATIVO; }
            set { _INATIVO = value; }
        }

        /// <summary>
        /// Copies all five fields into this instance, so tb and this object stay separate objects
        /// afterwards.
        /// </summary>
        public void Assign(CDCEST tb)
        {
            IDCEST = tb.IDCEST;
            CODCEST = tb.CODCEST;
            DESCRICAO = tb.DESCRICAO;
            DTALTER = tb.DTALTER;
            INATIVO = tb.INATIVO;
        }
    }

    public class bsCDCEST : mdlCrud
    {
        private CDCEST _Tab = new CDCEST();

        public bsCDCEST(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {
        }

        public CDCEST Tab
        {
            get
            {
                return _Tab;
            }
            set
            {
                _Tab = value;
            }
        }

		public override void Open(int id)
		{
			DataSet ds;
			ds = base.db.AsDataset(" Select * from CDCEST " + "where ID_CEST = " + id.ToString());
			
			// When no row matches id, Tab keeps its previous values untouched.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)	
			{
				_Tab.IDCEST = ConvertValue.ToInt("ID_CEST", ds);
				_Tab.CODCEST = ConvertValue.ToString("CODCEST", ds);
				_Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
				_Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", ds);
				_Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
			}
		}

        /// <summary>
        /// Copies into the existing Tab rather than replacing it, so a reference already taken from
        /// Tab stays valid.
        /// </summary>
        public void Assign(bsCDCEST bs)
        {
            _Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// Insert and Update send the same four data fields; only Insert also sends ID_CEST, while
        /// Update leaves it out and finds the row by it, e.g. IDCEST 12 gives the clause where
        /// ID_CEST = 12. Returns the result the SQL assistant reports.
        /// </summary>
        public override bool Save(enmCrud tp) 
        {
            // Clears fields added by an earlier Save so each call starts from a fresh field list.
            base.sa.Clear();
		    base.sa.Table="CDCEST";
			base.sa.AddField("CODCEST", _Tab.CODCEST);
            base.sa.AddField("DESCRICAO", _Tab.DESCRICAO);
            base.sa.AddField("DTALTER", enmTypeDateField.Date, _Tab.DTALTER);
            base.sa.AddField("INATIVO", _Tab.INATIVO);
            
            bool ok = false;
			// Insert writes the key the form reserved when it loaded (a new one when none was).
			if (tp == enmCrud.Insert)
			{
				base.sa.AddField("ID_CEST", _Tab.IDCEST);
				ok = base.sa.Insert("ID_CEST");
			}
			else
				ok = base.sa.Update(" where ID_CEST = " + _Tab.IDCEST.ToString());
			return(ok);
		}
    }
}
