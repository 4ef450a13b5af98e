/*
 * Carries the price and date fields of one CDPRODUTOS row, keyed by the CODBARRA text, between
 * bsCDPRODUTOS and its callers. bsCDPRODUTOS.Open fills the properties, Save writes all but
 * CODBARRA back to the row whose bar code matches, and Assign copies another instance field by
 * field.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;


using Draberix.Class;






public class CDPRODUTOS
{

    private string _CODBARRA = "";
    private decimal _PRECOVEND = 0;
    private decimal _MARGBRUT = 0;
    private decimal _PRECOCUSTO = 0;
    private DateTime _DTALTER = DateTime.Now;
    private DateTime _DTALTERPRECO = DateTime.Now;
    private DateTime _HRALTERPRECO = DateTime.Now;





    public string CODBARRA
    {
        get { return this._CODBARRA; }
        set { this._CODBARRA = value; }
    }
    public decimal PRECOVEND
    {
        get { return this._PRECOVEND; }
        set { this._PRECOVEND = value; }
    }
    public decimal MARGBRUT
    {
        get { return this._MARGBRUT; }
        set { this._MARGBRUT = value; }
    }
    public decimal PRECOCUSTO
    {
        get { return this._PRECOCUSTO; }
        set { this._PRECOCUSTO = value; }
    }
    public DateTime DTALTER
    {
        get { return this._DTALTER; }
        set { this._DTALTER = value; }
    }
    public DateTime DTALTERPRECO
    {
        get { return this._DTALTERPRECO; }
        set { this._DTALTERPRECO = value; }
    }
    public DateTime HRALTERPRECO
    {
        get { return this._HRALTERPRECO; }
        set { this._HRALTERPRECO = value; }
    }
    /// <summary>
    /// Copies all seven properties from tb into this instance. tb must not be null, since its
    /// properties are read without a check. Afterwards the two objects hold equal values but remain
    /// separate instances.
    /// </summary>
    public void Assign(CDPRODUTOS tb)
    {
        CODBARRA = tb.CODBARRA;
        PRECOVEND = tb.PRECOVEND;
        MARGBRUT = tb.MARGBRUT;
        PRECOCUSTO = tb.PRECOCUSTO;
        DTALTER = tb.DTALTER;
        DTALTERPRECO = tb.DTALTERPRECO;
        HRALTERPRECO = tb.HRALTERPRECO;
    }




}
