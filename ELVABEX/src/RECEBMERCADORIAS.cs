/*
 * Holds the header fields of a goods receipt. bsRECEBMERCADORIAS loads them by IDRECEB and saves
 * them, and on insert it writes the new key into IDRECEB and into each item.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;


using Draberix.Class;







using Draberix.Solus.Param;



/// <summary>
/// Header of a goods receipt from a supplier, keyed by IDRECEB.
/// </summary>
[Serializable()]
public class RECEBMERCADORIAS
{

    private Int32 _NRNF = 0;
    private Int32 _CODFORN = 0;
    /// <summary>
    /// A value of 0 means no purchase order. Save then leaves the column out.
    /// </summary>
    private Int32 _CODPEDCOMPRA = 0;
    private string _STATUS = "";
    /// <summary>
    /// Not sent by Save. On insert it is replaced by the key the database returns, and on update it
    /// selects the row.
    /// </summary>
    private Int32 _IDRECEB = 0;
    /// <summary>
    /// Starts as the creation time and is saved with its time of day.
    /// </summary>
    private DateTime _DTRECEB = DateTime.Now;





    public Int32 NRNF
    {
        get { return this._NRNF; }
        set { this._NRNF = value; }
    }
    public Int32 CODFORN
    {
        get { return this._CODFORN; }
        set { this._CODFORN = value; }
    }
    public Int32 CODPEDCOMPRA
    {
        get { return this._CODPEDCOMPRA; }
        set { this._CODPEDCOMPRA = value; }
    }
    public string STATUS
    {
        get { return this._STATUS; }
        set { this._STATUS = value; }
    }
    public Int32 IDRECEB
    {
        get { return this._IDRECEB; }
        set { this._IDRECEB = value; }
    }
    public DateTime DTRECEB
    {
        get { return this._DTRECEB; }
        set { this._DTRECEB = value; }
    }
    /// <summary>
    /// Copies every field, including IDRECEB, so a later update of the target writes to the row of
    /// the source.
    /// </summary>
    public void Assign(RECEBMERCADORIAS tb)
    {
        NRNF = tb.NRNF;
        CODFORN = tb.CODFORN;
        CODPEDCOMPRA = tb.CODPEDCOMPRA;
        STATUS = tb.STATUS;
        IDRECEB = tb.IDRECEB;
        DTRECEB = tb.DTRECEB;
    }




}
