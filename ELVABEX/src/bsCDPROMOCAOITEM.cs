/*
 * Loads and saves one CDPROMOCAOITEM row, keyed by ID, through the values held in Tab.
 * bsCDPROMOCAO drives it for each item. That class's Open calls this Open once per item ID. Its
 * Save copies header fields into Tab and then calls this Save with enmCrud.Insert.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;



using System.Windows.Forms;
using System.Data;

using Draberix.Database;

using Draberix.Class;








using Draberix.Solus.Param;


public class bsCDPROMOCAOITEM : mdlCrud
{

    private CDPROMOCAOITEM _Tab = new CDPROMOCAOITEM();




    public bsCDPROMOCAOITEM(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDPROMOCAOITEM Tab
    {
        get { return this._Tab; }
        set { this._Tab = value; }
    }
    
    public override void Open(int id)
    {

        // Open reads ten columns, and STATUS is not among them. Save writes STATUS from
        // Tab.STATUS, which bsCDPROMOCAO.Save sets from the header before each insert.
        DataSet ds = db.AsDataset(" Select * from CDPROMOCAOITEM where ID = " + id.ToString());

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            _Tab.ID = ConvertValue.ToInt("ID", ds);
            _Tab.CODPROMO = ConvertValue.ToInt("CODPROMO", ds);
            _Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
            _Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
            _Tab.DATADE = ConvertValue.ToDateTime("DATADE", ds);
            _Tab.DATAATE = ConvertValue.ToDateTime("DATAATE", ds);
            _Tab.PRECOPROMO = ConvertValue.ToDecimal("PRECOPROMO", ds);
            _Tab.PRECOVEND = ConvertValue.ToDecimal("PRECOVEND", ds);
            _Tab.PERCENTUAL = ConvertValue.ToDecimal("PERCENTUAL", ds);
            _Tab.PROMO_SEM_VENC = ConvertValue.ToBool("PROMO_SEM_VENC", ds);
        }
    }

    public void Assign(bsCDPROMOCAOITEM bs)
    {
        _Tab.Assign(bs.Tab);
    }
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "CDPROMOCAOITEM";
        sa.AddField("CODPROMO", _Tab.CODPROMO);
        sa.AddField("CODBARRA", _Tab.CODBARRA);
        sa.AddField("DESCRICAO", _Tab.DESCRICAO);
        sa.AddField("DATADE", enmTypeDateField.Date, _Tab.DATADE);
        // As in the header, a set PROMO_SEM_VENC writes DATAATE as null, so such an item has no
        // stored DATAATE.
        if (_Tab.PROMO_SEM_VENC) sa.AddField("DATAATE", (string)null);
        else sa.AddField("DATAATE", enmTypeDateField.Date, _Tab.DATAATE);
        sa.AddField("PRECOPROMO", _Tab.PRECOPROMO);
        sa.AddField("PRECOVEND", _Tab.PRECOVEND);
        sa.AddField("PERCENTUAL", _Tab.PERCENTUAL);
        sa.AddField("STATUS", _Tab.STATUS);
        sa.AddField("PROMO_SEM_VENC", _Tab.PROMO_SEM_VENC);

        // The insert returns only success or failure. This method does not change Tab.ID, so
        // Tab.ID still holds its earlier value after an insert.
        if (tp == enmCrud.Insert) return sa.Insert("ID");
        else return sa.Update(" where ID = " + _Tab.ID.ToString());

    }
}
