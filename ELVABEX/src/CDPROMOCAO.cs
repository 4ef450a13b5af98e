/*
 * Holds the header of one CDPROMOCAO row: its code, the dates DATADE and DATAATE, OBS, STATUS and
 * the PROMO_SEM_VENC flag. bsCDPROMOCAO loads and saves it, and copies its dates, STATUS and flag
 * onto every item before each item is inserted.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;

using Draberix.Class;








using Draberix.Solus.Param;



public class CDPROMOCAO
{

    private Int32 _CODPROMO = 0;
    private DateTime _DATADE = DateTime.Now;
    private DateTime _DATAATE = DateTime.Now;
    private string _OBS = "";
    private string _STATUS = "";
    /// <summary>
    /// When true, bsCDPROMOCAO.Save writes DATAATE as null instead of this object's DATAATE value.
    /// </summary>
    private bool _PROMO_SEM_VENC = false;





    public Int32 CODPROMO
    {
        get { return this._CODPROMO; }
        set { this._CODPROMO = value; }
    }
    public DateTime DATADE
    {
        get { return this._DATADE; }
        set { this._DATADE = value; }
    }
    public DateTime DATAATE
    {
        get { return this._DATAATE; }
        set { this._DATAATE = value; }
    }
    public string OBS
    {
        get { return this._OBS; }
        set { this._OBS = value; }
    }
    public string STATUS
    {
        get { return this._STATUS; }
        set { this._STATUS = value; }
    }
    public bool PROMO_SEM_VENC
    {
        get { return this._PROMO_SEM_VENC; }
        set { this._PROMO_SEM_VENC = value; }
    }
    public void Assign(CDPROMOCAO tb)
    {
        CODPROMO = tb.CODPROMO;
        DATADE = tb.DATADE;
        DATAATE = tb.DATAATE;
        OBS = tb.OBS;
        STATUS = tb.STATUS;
        PROMO_SEM_VENC = tb.PROMO_SEM_VENC;
    }




}
