/*
 * Reads and updates the price columns of one CDPRODUTOS row, matched by bar code, holding the
 * values in Tab. Open looks the row up by the id turned into text. Save only ever updates:
 * whatever enmCrud value it gets, it writes the three prices and three dates to the row whose
 * CODBARRA equals Tab.CODBARRA.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;



using System.Windows.Forms;
using System.Data;

using Draberix.Database;
using Draberix.Class;






public class bsCDPRODUTOS : mdlCrud
{

    private CDPRODUTOS _Tab = new CDPRODUTOS();





    public bsCDPRODUTOS(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDPRODUTOS Tab
    {
        get { return this._Tab; }
        set { this._Tab = value; }
    }
    
    public override void Open(int id)
    {

        // For id 789, CODBARRA is compared with "789" passed through QuotedStr. If no row matches,
        // Tab is left unchanged.
        DataSet ds = db.AsDataset(" Select * from CDPRODUTOS where CODBARRA = " + Global.dbu.QuotedStr(id.ToString()));

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            _Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
            _Tab.PRECOVEND = ConvertValue.ToDecimal("PRECOVEND", ds);
            _Tab.MARGBRUT = ConvertValue.ToDecimal("MARGBRUT", ds);
            _Tab.PRECOCUSTO = ConvertValue.ToDecimal("PRECOCUSTO", ds);
            _Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", ds);
            _Tab.DTALTERPRECO = ConvertValue.ToDateTime("DTALTERPRECO", ds);
            _Tab.HRALTERPRECO = ConvertValue.ToDateTime("HRALTERPRECO", ds);
        }
    }

    /// <summary>
    /// Copies the values of bs.Tab into this object's own Tab, so the two wrappers keep separate
    /// CDPRODUTOS instances.
    /// </summary>
    public void Assign(bsCDPRODUTOS bs)
    {
        _Tab.Assign(bs.Tab);
    }
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "CDPRODUTOS";
        sa.AddField("PRECOVEND", _Tab.PRECOVEND);
        sa.AddField("MARGBRUT", _Tab.MARGBRUT);
        sa.AddField("PRECOCUSTO", _Tab.PRECOCUSTO);
        
        sa.AddField("DTALTER", enmTypeDateField.Date, _Tab.DTALTER);
        sa.AddField("DTALTERPRECO", enmTypeDateField.Date, _Tab.DTALTERPRECO);
        sa.AddField("HRALTERPRECO", enmTypeDateField.DateTime, _Tab.HRALTERPRECO);
        

        bool ret = false;
        // The bar code is quoted here as text, as Open also does with the id.
        ret = sa.Update(" where CODBARRA = " + Global.dbu.QuotedStr(_Tab.CODBARRA.ToString()));
        return ret;
    }
}
