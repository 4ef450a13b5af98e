/*
 * Loads and saves a CDPROMOCAO header together with its CDPROMOCAOITEM rows. The header is kept in
 * Tab, and each item is held as one bsCDPROMOCAOITEM in promocaoItem. Open reads the header, then
 * each item row by its ID. Save writes the header, then deletes all stored items of that CODPROMO.
 * It then inserts the list again, with the header's code, dates, STATUS and flag copied onto every
 * item. The items are built with this object's database connection and SQL assistant.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System.Collections.Generic;



using System.Windows.Forms;
using System.Data;

using Draberix.Database;

using Draberix.Class;








using Draberix.Solus.Param;


public class bsCDPROMOCAO : mdlCrud
{
    private CDPROMOCAO _Tab = new CDPROMOCAO();
    private List<bsCDPROMOCAOITEM> _promocaoItem = new List<bsCDPROMOCAOITEM>();



    public bsCDPROMOCAO(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDPROMOCAO Tab
    {
        get { return this._Tab; }
        set { this._Tab = value; }
    }
    public List<bsCDPROMOCAOITEM> promocaoItem
    {
        get { return this._promocaoItem; }
        set { this._promocaoItem = value; }
    }
    /// <summary>
    /// Returns true at the first item whose Tab.CODBARRA equals CodBarra by ordinal, case-sensitive
    /// string comparison. An empty list gives false.
    /// </summary>
    public bool ItemExiste(string CodBarra)
    {

        for (int i = 0; i < promocaoItem.Count; i++)
            if (CodBarra == promocaoItem[i].Tab.CODBARRA)
                return true;

        return false;
    }
    public override void Open(int id)
    {

        DataSet ds = db.AsDataset(" Select * from CDPROMOCAO where CODPROMO = " + id.ToString());

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            _Tab.CODPROMO = ConvertValue.ToInt("CODPROMO", ds);
            _Tab.DATADE = ConvertValue.ToDateTime("DATADE", ds);
            _Tab.DATAATE = ConvertValue.ToDateTime("DATAATE", ds);
            _Tab.OBS = ConvertValue.ToString("OBS", ds);
            _Tab.STATUS = ConvertValue.ToString("STATUS", ds);
            _Tab.PROMO_SEM_VENC = ConvertValue.ToBool("PROMO_SEM_VENC", ds);


            // Only each row's ID is used here; the item's own Open reads the full row again, so a
            // promotion with 4 items costs 4 more queries.
            DataSet ds_promocaoItem = db.AsDataset("SELECT * FROM CDPROMOCAOITEM "+
                                                   "WHERE CODPROMO = " + id.ToString());
            if (ds_promocaoItem.Tables.Count > 0)
            {
                for (int i = 0; i < ds_promocaoItem.Tables[0].Rows.Count; i++)
                {
                    bsCDPROMOCAOITEM t = new bsCDPROMOCAOITEM(db, sa);
                    t.Open(ConvertValue.ToInt("ID", i, ds_promocaoItem));
                    promocaoItem.Add(t);
                }
            }



        }
    }
    public void Assign(bsCDPROMOCAO bs)
    {
        _Tab.Assign(bs.Tab);
    }
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "CDPROMOCAO";
        sa.AddField("DATADE", enmTypeDateField.Date, _Tab.DATADE);
        // With PROMO_SEM_VENC set, DATAATE is written as null; otherwise the Tab date goes in as a
        // date field.
        if (_Tab.PROMO_SEM_VENC) sa.AddField("DATAATE", (string)null);
        else sa.AddField("DATAATE", enmTypeDateField.Date, _Tab.DATAATE);
        sa.AddField("OBS", _Tab.OBS);
        sa.AddField("STATUS", _Tab.STATUS);
        sa.AddField("PROMO_SEM_VENC", _Tab.PROMO_SEM_VENC);


        int nr = 0;
        bool ret;
        if (tp == enmCrud.Insert)
        {
            ret = sa.Insert(out nr, "CODPROMO");
            
            Tab.CODPROMO = nr;
            
        }
        else ret = sa.Update(" where CODPROMO = " + _Tab.CODPROMO.ToString());

        if (ret)
        {   
            // All stored items of this CODPROMO are deleted first. Every item in promocaoItem is
            // then inserted fresh, and items dropped from the list no longer appear in the table.
            db.ToModify("DELETE FROM CDPROMOCAOITEM WHERE CODPROMO = " + Tab.CODPROMO.ToString());
            bool itensOk = true;
            
            for (int i = 0; i < promocaoItem.Count; i++)
            {
                promocaoItem[i].Tab.CODPROMO = Tab.CODPROMO;
                promocaoItem[i].Tab.DATADE = Tab.DATADE;
                promocaoItem[i].Tab.DATAATE = Tab.DATAATE;
                promocaoItem[i].Tab.STATUS = Tab.STATUS;
                promocaoItem[i].Tab.PROMO_SEM_VENC = Tab.PROMO_SEM_VENC;


                // The item results are checked. The method returns true only when the header and
                // every item are saved.
                if (!promocaoItem[i].Save(enmCrud.Insert)) itensOk = false;
            }
            return itensOk;
        }
        else return false;
    }
}
