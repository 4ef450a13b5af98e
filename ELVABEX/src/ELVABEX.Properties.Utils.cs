/*
 * Maps one RECEBMERCADORIASITEM row to the Tab object and back, using the connection and
 * SqlAssistant held by mdlCrud. Open reads a row by IDRECEBITEM into Tab, and callers then change
 * Tab or copy another instance with Assign. Save writes every field through sa, as either an
 * insert or an update keyed on Tab.IDRECEBITEM.
 */
using Draberix.Database;
using Draberix.Sql_Assistant;
using System;
using System.Data;

[Serializable]
public class bsRECEBMERCADORIASITEM : mdlCrud
{
    private RECEBMERCADORIASITEM _Tab = new RECEBMERCADORIASITEM();

    public bsRECEBMERCADORIASITEM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
    {
    }

    public RECEBMERCADORIASITEM Tab
    {
        get
        {
            return this._Tab;
        }
        set
        {
            this._Tab = value;
        }
    }

    public override void Open(int id)
    {
        DataSet set = base.db.AsDataset(" Select * from RECEBMERCADORIASITEM where IDRECEBITEM = " + id.ToString());
        // When no row has the given id, Tab is left untouched and keeps any values from an earlier
        // Open or Assign.
        if ((set.Tables.Count != 0) && (set.Tables[0].Rows.Count != 0))
        {
            this._Tab.IDRECEBITEM = Draberix.Class.ConvertValue.ToInt("IDRECEBITEM", set);
            this._Tab.QTDECAIXA = Draberix.Class.ConvertValue.ToInt("QTDECAIXA", set);
            this._Tab.QTDEEMBAL = Draberix.Class.ConvertValue.ToInt("QTDEEMBAL", set);
            this._Tab.QTDECAIXACF = Draberix.Class.ConvertValue.ToInt("QTDECAIXACF", set);
            this._Tab.QTDEEMBALCF = Draberix.Class.ConvertValue.ToInt("QTDEEMBALCF", set);
            this._Tab.CODBARRA = Draberix.Class.ConvertValue.ToString("CODBARRA", set);
            this._Tab.DESCRICAO = Draberix.Class.ConvertValue.ToString("DESCRICAO", set);
            this._Tab.IDRECEB = Draberix.Class.ConvertValue.ToInt("IDRECEB", set);
            this._Tab.VLRCAIXA = Draberix.Class.ConvertValue.ToDecimal("VLRCAIXA", set);
            this._Tab.VLRDESCONTO = Draberix.Class.ConvertValue.ToDecimal("VLRDESCONTO", set);
        }
    }

    /// <summary>
    /// Delegates to Tab.Assign rather than replacing the Tab reference.
    /// </summary>
    public void Assign(bsRECEBMERCADORIASITEM bs)
    {
        this._Tab.Assign(bs.Tab);
    }

    public override bool Save(enmCrud tp)
    {
        // Cleared first so that fields added by an earlier call on the same sa are not written
        // again.
        base.sa.Clear();
        base.sa.AddField("IDRECEB", this._Tab.IDRECEB);
        base.sa.Table = "RECEBMERCADORIASITEM";
        base.sa.AddField("QTDECAIXA", this._Tab.QTDECAIXA);
        base.sa.AddField("QTDEEMBAL", this._Tab.QTDEEMBAL);
        base.sa.AddField("QTDECAIXACF", this._Tab.QTDECAIXACF);
        base.sa.AddField("QTDEEMBALCF", this._Tab.QTDEEMBALCF);
        base.sa.AddField("CODBARRA", this._Tab.CODBARRA);
        base.sa.AddField("DESCRICAO", this._Tab.DESCRICAO);
        base.sa.AddField("VLRCAIXA", this._Tab.VLRCAIXA);
        base.sa.AddField("VLRDESCONTO", this._Tab.VLRDESCONTO);
        // Any mode other than Insert updates the row matching Tab.IDRECEBITEM. Insert passes
        // IDRECEBITEM as the key column name and returns its result. IDRECEBITEM itself is never
        // added as a field.
        if (tp != enmCrud.Insert)
        {
            return base.sa.Update(" where IDRECEBITEM = " + this._Tab.IDRECEBITEM.ToString());
        }
        return base.sa.Insert("IDRECEBITEM");
    }
}
