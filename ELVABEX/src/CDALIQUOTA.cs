/*
 * Holds one CDALIQUOTA row in memory as nine plain fields, each behind a property with no checks.
 * bsCDALIQUOTA fills it in Open from the columns of the same names and reads it back in Save.
 * Fields start at zero, empty text, false or the time of construction, so a new object already
 * carries a value for every column.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;


using Draberix.Class;






public class CDALIQUOTA
{

    private decimal _CODALIQ = 0;
    private string _DESCRCAD = "";
    private string _DESCRECF = "";
    private decimal _PERCENTUAL = 0;
    /// <summary>
    /// DTALTER and HRALTER both start at DateTime.Now when the object is created; bsCDALIQUOTA.Save
    /// writes the first as a date and the second as a date and time.
    /// </summary>
    private DateTime _DTALTER = DateTime.Now;
    private DateTime _HRALTER = DateTime.Now;
    private int _IDSERVER = 0;
    private string _ENVIADO = "";
    private bool _INATIVO = false;





    public decimal CODALIQ
    {
        get { return this._CODALIQ; }
        set { this._CODALIQ = value; }
    }
    public string DESCRCAD
    {
        get { return this._DESCRCAD; }
        set { this._DESCRCAD = value; }
    }
    public string DESCRECF
    {
        get { return this._DESCRECF; }
        set { this._DESCRECF = value; }
    }
    public decimal PERCENTUAL
    {
        get { return this._PERCENTUAL; }
        set { this._PERCENTUAL = value; }
    }
    public DateTime DTALTER
    {
        get { return this._DTALTER; }
        set { this._DTALTER = value; }
    }
    public DateTime HRALTER
    {
        get { return this._HRALTER; }
        set { this._HRALTER = value; }
    }
    public int IDSERVER
    {
        get { return this._IDSERVER; }
        set { this._IDSERVER = value; }
    }
    public string ENVIADO
    {
        get { return this._ENVIADO; }
        set { this._ENVIADO = value; }
    }
    public bool INATIVO
    {
        get { return this._INATIVO; }
        set { this._INATIVO = value; }
    }
    


}
