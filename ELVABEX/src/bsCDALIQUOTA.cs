/*
 * Loads and stores one CDALIQUOTA row through the mdlCrud base, keeping the values in a CDALIQUOTA
 * object exposed as Tab. Open reads the row whose CODALIQ equals the id into Tab. Save writes
 * every Tab property back in one of two ways. On insert, the key that the insert call reports is
 * stored in Tab.CODALIQ. Otherwise the row whose CODALIQ equals Tab.CODALIQ is updated.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;



using System.Windows.Forms;
using System.Data;

using Draberix.Database;
using Draberix.Class;






public class bsCDALIQUOTA : mdlCrud
{

    private CDALIQUOTA _Tab = new CDALIQUOTA();





    public bsCDALIQUOTA(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDALIQUOTA Tab
    {
        get { return this._Tab; }
        set { this._Tab = value; }
    }
    
    public override void Open(int id)
    {

        // For id 5 the query is "Select * from CDALIQUOTA where CODALIQ = 5". When no row comes
        // back, Tab keeps the values it already had.
        DataSet ds = db.AsDataset(" Select * from CDALIQUOTA where CODALIQ = " + id.ToString());

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            _Tab.CODALIQ = ConvertValue.ToDecimal("CODALIQ", ds);
            _Tab.DESCRCAD = ConvertValue.ToString("DESCRCAD", ds);
            _Tab.DESCRECF = ConvertValue.ToString("DESCRECF", ds);
            _Tab.PERCENTUAL = ConvertValue.ToDecimal("PERCENTUAL", ds);
            _Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", ds);
            _Tab.HRALTER = ConvertValue.ToDateTime("HRALTER", ds);
            _Tab.IDSERVER = ConvertValue.ToInt("IDSERVER", ds);
            _Tab.ENVIADO = ConvertValue.ToString("ENVIADO", ds);
            _Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
        }
    }
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "CDALIQUOTA";
        sa.AddField("CODALIQ", _Tab.CODALIQ);
        sa.AddField("DESCRCAD", _Tab.DESCRCAD);
        sa.AddField("DESCRECF", _Tab.DESCRECF);
        sa.AddField("PERCENTUAL", _Tab.PERCENTUAL);
        sa.AddField("DTALTER", enmTypeDateField.Date, _Tab.DTALTER);
        sa.AddField("HRALTER", enmTypeDateField.DateTime, _Tab.HRALTER);
        sa.AddField("IDSERVER", _Tab.IDSERVER);
        sa.AddField("ENVIADO", _Tab.ENVIADO);
        sa.AddField("INATIVO", _Tab.INATIVO);



        if (tp == enmCrud.Insert)
        {
            int ids = 0;
            if (sa.Insert(out ids, "CODALIQ"))
            {
                // The decimal CODALIQ takes the int key reported by the insert, so a later update
                // Save on this object targets the new row.
                _Tab.CODALIQ = ids;    
                return true;
            }
            else return false;
        }
        else return sa.Update( " where CODALIQ = " + _Tab.CODALIQ.ToString() );
    }
}
