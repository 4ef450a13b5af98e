/*
 * Loads and saves a RECEBMERCADORIAS header with its RECEBMERCADORIASITEM rows. The header is held
 * in Tab, and each row is held as one bsRECEBMERCADORIASITEM in Itens. Open reads the header by
 * IDRECEB, then opens each item by its IDRECEBITEM. On insert, Save writes the header, takes the
 * new IDRECEB and inserts every item under it. On update, it rewrites the header and replaces all
 * stored items with the list. Items are built with this object's database connection and SQL
 * assistant.
 */
using Draberix.Params;
using Draberix.Sql_Assistant;
using System;
using System.Collections.Generic;



using System.Windows.Forms;
using System.Data;

using Draberix.Database;


using Draberix.Class;







using Draberix.Solus.Param;


[Serializable()]
public class bsRECEBMERCADORIAS : mdlCrud
{

    private RECEBMERCADORIAS _Tab = new RECEBMERCADORIAS();
    private List<bsRECEBMERCADORIASITEM> _Itens = new List<bsRECEBMERCADORIASITEM>();


    public bsRECEBMERCADORIAS(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public RECEBMERCADORIAS Tab
    {
        get { return this._Tab; }
        set { this._Tab = value; }
    }
    public List<bsRECEBMERCADORIASITEM> Itens
    {
        get { return this._Itens; }
        set { this._Itens = value; }
    }
    public override void Open(int id)
    {

        DataSet ds = db.AsDataset(" Select * from RECEBMERCADORIAS where IDRECEB = " + id.ToString());

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            _Tab.NRNF = ConvertValue.ToInt("NRNF", ds);
            _Tab.CODFORN = ConvertValue.ToInt("CODFORN", ds);
            _Tab.CODPEDCOMPRA = ConvertValue.ToInt("CODPEDCOMPRA", ds);
            _Tab.STATUS = ConvertValue.ToString("STATUS", ds);
            _Tab.IDRECEB = ConvertValue.ToInt("IDRECEB", ds);
            _Tab.DTRECEB = ConvertValue.ToDateTime("DTRECEB", ds);
            
            // Only the item keys matter here: each item's Open reads its full row again by
            // IDRECEBITEM.
            DataSet dsItens = db.AsDataset("SELECT IDRECEBITEM, CODBARRA, DESCRICAO, QTDECAIXA, QTDEEMBAl"+
                                                " FROM RECEBMERCADORIASITEM WHERE IDRECEB = " + id.ToString());
            if (dsItens.Tables.Count > 0)
            {
                for (int i = 0; i < dsItens.Tables[0].Rows.Count; i++)
                {
                    bsRECEBMERCADORIASITEM t = new bsRECEBMERCADORIASITEM(db, sa);
                    t.Open(ConvertValue.ToInt("IDRECEBITEM", i, dsItens));
                    Itens.Add(t);
                }
            }
        }
    }
    public void Assign(bsRECEBMERCADORIAS bs)
    {
        _Tab.Assign(bs.Tab);
    }
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "RECEBMERCADORIAS";
        sa.AddField("CODFORN", _Tab.CODFORN);
        // A CODPEDCOMPRA of zero is not added, so this Save writes no value for that column.
        if (_Tab.CODPEDCOMPRA != 0)
            sa.AddField("CODPEDCOMPRA", _Tab.CODPEDCOMPRA);
        sa.AddField("STATUS", _Tab.STATUS);
        sa.AddField("NRNF", _Tab.NRNF);
        sa.AddField("DTRECEB", enmTypeDateField.DateTime, _Tab.DTRECEB);

        if (tp == enmCrud.Insert)
        {

            Int32 ids;
            if (sa.Insert(out ids, "IDRECEB"))
            {   
                // The id reported by the insert goes to the header and to each item's IDRECEB
                // before that item is inserted, which links the items to the new header.
                Tab.IDRECEB = ids;
                for (int i = 0; i < Itens.Count; i++)
                {
                    Itens[i].Tab.IDRECEB = ids;
                    Itens[i].Save(enmCrud.Insert);
                }
                
                
                
                
                
                return true;
                
            }
            else return false;
        }
        else
        { 
            // Items are deleted and inserted again from Itens, so the table ends up matching the
            // list. Returns false if the header update fails, before items are touched, or if any
            // item is not saved again.
            if (!sa.Update(" where IDRECEB = " + _Tab.IDRECEB.ToString()))
                return false;
            // This runs only after the header update succeeds. For IDRECEB 12, it deletes every
            // RECEBMERCADORIASITEM row with IDRECEB = 12 before the list is inserted again.
            db.ToModify("DELETE FROM RECEBMERCADORIASITEM WHERE IDRECEB = "+Tab.IDRECEB.ToString()); 
            bool itensOk = true;
            for (int i = 0; i < Itens.Count; i++)
            {
                Itens[i].Tab.IDRECEB = Tab.IDRECEB;
                if (!Itens[i].Save(enmCrud.Insert)) itensOk = false;
            }
            
            return itensOk;
        }
    }
















}
