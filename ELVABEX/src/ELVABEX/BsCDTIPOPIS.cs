/*
 * Reads and writes one CDTIPOPIS row by its IDCDTIPOPIS key through the database connection and
 * SqlAssistant given to the constructor, holding the values in a CDTIPOPIS instance.
 */
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;


namespace ELVABEX
{
    public class bsCDTIPOPIS : mdlCrud
    {
        public CDTIPOPIS Tab { get; set; }
        
        public bsCDTIPOPIS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) 
        {
            Tab = new CDTIPOPIS();
        }

        public override void Open(int id)
        {
            System.Data.DataSet ds = db.AsDataset(" Select * from CDTIPOPIS where IDCDTIPOPIS = " + id.ToString());

            // When no row matches, Tab keeps its previous values.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Tab.IDCDTIPOPIS = ConvertValue.ToInt("IDCDTIPOPIS", ds);
                Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                Tab.PERCPIS = ConvertValue.ToDecimal("PERCPIS", ds);
                Tab.INATIVO = ConvertValue.ToString("INATIVO", ds);
            }
        }

        public void Assign(bsCDTIPOPIS bs)
        {
            // Copies the values into the existing Tab rather than replacing it, so other
            // references to Tab stay valid.
            Tab.Assign(bs.Tab);
        }

        public override bool Save(enmCrud tp)
        {
            sa.Clear();

            sa.Table = "CDTIPOPIS";
            sa.AddField("DESCRICAO", Tab.DESCRICAO);
            sa.AddField("PERCPIS", Tab.PERCPIS);
            sa.AddField("INATIVO", Tab.INATIVO);

            bool retok = false;
            if (tp == enmCrud.Insert)
            {
                int newId;
                // The key generated on insert is stored in Tab, so a later Update targets the same
                // row.
                retok = sa.Insert(out newId, "IDCDTIPOPIS");
                Tab.IDCDTIPOPIS = newId;
            }
            else
            {
                retok = sa.Update(" where IDCDTIPOPIS = " + Tab.IDCDTIPOPIS.ToString());
            }

            return retok;
        }
    }
}
