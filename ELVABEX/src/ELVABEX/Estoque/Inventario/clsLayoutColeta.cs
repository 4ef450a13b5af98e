/*
 * Reads and writes single rows of the CDCOLETLAY table through the shared CRUD base class.
 * bsCDCOLETLAY keeps the current row in Tab. Open(id) copies the matching row's columns into Tab.
 * Save writes Tab's columns back, either inserting a new row and storing its generated key in Tab,
 * or updating the row whose key Tab already holds. Opening and then saving with Update therefore
 * edits the same row that was loaded.
 */
using System.Data;
using Draberix.Database;
using Draberix.Class;

namespace ELVABEX.Estoque.Inventario
{
    public class bsCDCOLETLAY : Draberix.Sql_Assistant.mdlCrud
    {
        public bsCDCOLETLAY(DatabaseConnection adb, Draberix.Sql_Assistant.SqlAssistant asa) :
            base(adb, asa)
        {
            // Tab starts as an empty record (0, null and false values), so Save can run without a
            // prior Open.
            Tab = new CDCOLETLAY();
        }

        public CDCOLETLAY Tab { get; set; }

        public override void Open(int id)
        {
            DataSet ds;
            ds = this.db.AsDataset(" Select * from CDCOLETLAY where IDCDCOLETLAY = " + id.ToString());

            // If no row matches id, Tab keeps whatever it held before, and Open gives the caller
            // no sign that nothing was found.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Tab.IDCDCOLETLAY = ConvertValue.ToInt("IDCDCOLETLAY", ds);
                Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                Tab.POS_CODLOJA = ConvertValue.ToInt("POS_CODLOJA", ds);
                Tab.TAM_CODLOJA = ConvertValue.ToInt("TAM_CODLOJA", ds);
                Tab.POS_CODBARRA = ConvertValue.ToInt("POS_CODBARRA", ds);
                Tab.TAM_CODBARRA = ConvertValue.ToInt("TAM_CODBARRA", ds);
                Tab.POS_QTDE = ConvertValue.ToInt("POS_QTDE", ds);
                Tab.TAM_QTDE = ConvertValue.ToInt("TAM_QTDE", ds);
                Tab.DELIMITA = ConvertValue.ToBool("DELIMITA", ds);
                Tab.DELIMITADOR = ConvertValue.ToString("DELIMITADOR", ds);
                Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
                Tab.VIRGULA = ConvertValue.ToString("VIRGULA", ds);
            }
        }

        public override bool Save(Draberix.Sql_Assistant.enmCrud tp)
        {
            // The assistant is reset first so this call builds its statement from only the fields
            // added below.
            this.sa.Clear();
            this.sa.Table = "CDCOLETLAY";

            // IDCDCOLETLAY is not sent as a field: Insert generates it, and Update uses it only in
            // the where clause.
            this.sa.AddField("DESCRICAO", Tab.DESCRICAO);
            this.sa.AddField("POS_CODLOJA", Tab.POS_CODLOJA);
            this.sa.AddField("TAM_CODLOJA", Tab.TAM_CODLOJA);
            this.sa.AddField("POS_CODBARRA", Tab.POS_CODBARRA);
            this.sa.AddField("TAM_CODBARRA", Tab.TAM_CODBARRA);
            this.sa.AddField("POS_QTDE",Tab.POS_QTDE);
            this.sa.AddField("TAM_QTDE",Tab.TAM_QTDE);
            this.sa.AddField("DELIMITA",Tab.DELIMITA);
            this.sa.AddField("DELIMITADOR",Tab.DELIMITADOR);
            this.sa.AddField("INATIVO", Tab.INATIVO);
            this.sa.AddField("VIRGULA", Tab.VIRGULA);

            bool result = false;
            if (tp == Draberix.Sql_Assistant.enmCrud.Insert)
            {                
                int new_id;
                // The generated key comes back through new_id and is copied into Tab, so a later
                // Save with Update targets the row just created.
                result = this.sa.Insert(out new_id, "IDCDCOLETLAY");
                Tab.IDCDCOLETLAY = new_id;
            }
            else
            {
                // Every tp other than Insert is treated as an update; for example,
                // Tab.IDCDCOLETLAY = 7 gives " where IDCDCOLETLAY = 7".
                result = this.sa.Update(" where IDCDCOLETLAY = " +
                    Tab.IDCDCOLETLAY.ToString());
            }

            return result;
        }
    }

    #region [ CDCOLETLAY ]

    /// <summary>
    /// Holds one row; each property name matches the column name that Open reads and Save writes.
    /// </summary>
    public class CDCOLETLAY
    {
        public int IDCDCOLETLAY { get; set; }
        public string DESCRICAO { get; set; }
        public int POS_CODLOJA { get; set; }
        public int TAM_CODLOJA { get; set; }
        public int POS_CODBARRA { get; set; }
        public int TAM_CODBARRA { get; set; }
        public int POS_QTDE { get; set; }
        public int TAM_QTDE { get; set; }
        public bool DELIMITA { get; set; }
        public string DELIMITADOR { get; set; }
        public bool INATIVO { get; set; }
        public string VIRGULA { get; set; }

        public CDCOLETLAY()
        {
        }
    }
    #endregion
}
