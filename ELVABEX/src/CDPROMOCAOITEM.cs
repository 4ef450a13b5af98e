/*
 * Holds one product row of a promotion: its bar code, description, promotional and regular prices,
 * a stored percentage, and the dates, status and no-end flag it shares with its promotion.
 * bsCDPROMOCAOITEM loads and saves the row, and bsCDPROMOCAO.Save overwrites CODPROMO, both dates,
 * STATUS and PROMO_SEM_VENC from the header before inserting each item.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;

using Draberix.Class;








using Draberix.Solus.Param;



/// <summary>
/// One product in a promotion, holding its promotional price next to its regular sale price.
/// </summary>
public class CDPROMOCAOITEM
{

    private Int32 _ID = 0;
    /// <summary>
    /// Links the item to its promotion header. bsCDPROMOCAO.Save sets it to the header key,
    /// including a newly inserted one, before the item is saved.
    /// </summary>
    private Int32 _CODPROMO = 0;
    private string _CODBARRA = "";
    private string _DESCRICAO = "";
    /// <summary>
    /// Both dates start as the creation time. DATAATE keeps a date in memory even when
    /// PROMO_SEM_VENC is true, but that date is then saved as NULL.
    /// </summary>
    private DateTime _DATADE = DateTime.Now;
    private DateTime _DATAATE = DateTime.Now;
    private decimal _PRECOPROMO = 0;
    private decimal _PRECOVEND = 0;
    /// <summary>
    /// Stored as given. Nothing in these classes works it out from the two prices.
    /// </summary>
    private decimal _PERCENTUAL = 0;
    /// <summary>
    /// Not read by bsCDPROMOCAOITEM.Open, so it is only set in code, mostly from the header status
    /// during bsCDPROMOCAO.Save.
    /// </summary>
    private string _STATUS = "";
    private bool _PROMO_SEM_VENC = false;





    public Int32 ID
    {
        get { return this._ID; }
        set { this._ID = value; }
    }
    public Int32 CODPROMO
    {
        get { return this._CODPROMO; }
        set { this._CODPROMO = value; }
    }
    public string CODBARRA
    {
        get { return this._CODBARRA; }
        set { this._CODBARRA = value; }
    }
    public string DESCRICAO
    {
        get { return this._DESCRICAO; }
        set { this._DESCRICAO = value; }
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
    public decimal PRECOPROMO
    {
        get { return this._PRECOPROMO; }
        set { this._PRECOPROMO = value; }
    }
    public decimal PRECOVEND
    {
        get { return this._PRECOVEND; }
        set { this._PRECOVEND = value; }
    }
    public decimal PERCENTUAL
    {
        get { return this._PERCENTUAL; }
        set { this._PERCENTUAL = value; }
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
    /// <summary>
    /// Copies all fields except STATUS.
    /// </summary>
    public void Assign(CDPROMOCAOITEM tb)
    {
        ID = tb.ID;
        CODPROMO = tb.CODPROMO;
        CODBARRA = tb.CODBARRA;
        DESCRICAO = tb.DESCRICAO;
        DATADE = tb.DATADE;
        DATAATE = tb.DATAATE;
        PRECOPROMO = tb.PRECOPROMO;
        PRECOVEND = tb.PRECOVEND;
        PERCENTUAL = tb.PERCENTUAL;
        // Because STATUS is skipped, the target keeps its own earlier STATUS and writes that value
        // if saved, unless bsCDPROMOCAO.Save first copies the header status over it.
        PROMO_SEM_VENC = tb.PROMO_SEM_VENC;
    }




}
