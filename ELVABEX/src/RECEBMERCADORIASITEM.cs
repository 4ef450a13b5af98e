/*
 * Holds one RECEBMERCADORIASITEM row: its own id, the IDRECEB that links it to a header, bar code
 * and text, four whole-number quantities and two decimal amounts. The class is marked
 * Serializable, so binary serialization can write its ten private fields. Assign copies another
 * instance's values across. Every field starts at zero or empty text.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;



using System.Windows.Forms;

using Draberix.Database;


using Draberix.Class;







using Draberix.Solus.Param;



[Serializable()]
public class RECEBMERCADORIASITEM
{

    private Int32 _IDRECEBITEM = 0;
    private Int32 _QTDECAIXA = 0;
    private Int32 _QTDEEMBAL = 0;
    private Int32 _QTDECAIXACF = 0;
    private Int32 _QTDEEMBALCF = 0;
    private string _CODBARRA = "";
    private string _DESCRICAO = "";
    /// <summary>
    /// bsRECEBMERCADORIAS.Save sets this to the header's IDRECEB before each item is saved, so the
    /// item rows carry their header's key.
    /// </summary>
    private Int32 _IDRECEB = 0;
    private decimal _VLRCAIXA = 0;
    private decimal _VLRDESCONTO = 0;



    public Int32 IDRECEBITEM
    {
        get { return this._IDRECEBITEM; }
        set { this._IDRECEBITEM = value; }
    }
    public Int32 QTDECAIXA
    {
        get { return this._QTDECAIXA; }
        set { this._QTDECAIXA = value; }
    }
    public Int32 QTDEEMBAL
    {
        get { return this._QTDEEMBAL; }
        set { this._QTDEEMBAL = value; }
    }
    public Int32 QTDECAIXACF
    {
        get { return this._QTDECAIXACF; }
        set { this._QTDECAIXACF = value; }
    }
    public Int32 QTDEEMBALCF
    {
        get { return this._QTDEEMBALCF; }
        set { this._QTDEEMBALCF = value; }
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
    public Int32 IDRECEB
    {
        get { return this._IDRECEB; }
        set { this._IDRECEB = value; }
    }
    public decimal VLRCAIXA
    {
        get { return this._VLRCAIXA; }
        set { this._VLRCAIXA = value; }
    }
    public decimal VLRDESCONTO
    {
        get { return this._VLRDESCONTO; }
        set { this._VLRDESCONTO = value; }
    }
    /// <summary>
    /// Copies all ten values from tb, which must not be null. The id is copied through its field
    /// rather than its property. This gives the same result, because the property only wraps that
    /// field.
    /// </summary>
    public void Assign(RECEBMERCADORIASITEM tb)
    {
        _IDRECEBITEM = tb._IDRECEBITEM;
        QTDECAIXA = tb.QTDECAIXA;
        QTDEEMBAL = tb.QTDEEMBAL;
        QTDECAIXACF = tb.QTDECAIXACF;
        QTDEEMBALCF = tb.QTDEEMBALCF;
        CODBARRA = tb.CODBARRA;
        DESCRICAO = tb.DESCRICAO;
        IDRECEB = tb.IDRECEB;
        VLRCAIXA = tb.VLRCAIXA;
        VLRDESCONTO = tb.VLRDESCONTO;
    }




}
