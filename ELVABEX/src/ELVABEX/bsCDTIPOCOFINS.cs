/*
 * Loads and saves one CDTIPOCOFINS record through the db and sa helpers passed to the base class:
 * Open fills Tab from the row matching a key, Save writes Tab back by insert or update, and Assign
 * copies another instance's Tab.
 */
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;

namespace ELVABEX
{
	public class bsCDTIPOCOFINS : mdlCrud
	{
		public bsCDTIPOCOFINS(DatabaseConnection adb, SqlAssistant asa)
			: base(adb, asa)
		{
			Tab = new CDTIPOCOFINS();
		}

		public CDTIPOCOFINS Tab { get; set; }

		/// <summary>
		/// Carrega os objetos do registro
		/// </summary>
		public override void Open(int id)
		{
			var ds = db.AsDataset(" Select * from CDTIPOCOFINS where IDCDTIPOCOFINS = " + id.ToString());
			if (ds.Tables.Count != 0)
			{
				// If there is no table or no row, Tab keeps its earlier values.
				if (ds.Tables[0].Rows.Count !=	 0)
				{
					Tab.IDCDTIPOCOFINS = ConvertValue.ToInt("IDCDTIPOCOFINS", ds);
					Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
					Tab.PERCCOFINS = ConvertValue.ToDecimal("PERCCOFINS", ds);
					Tab.INATIVO = ConvertValue.ToString("INATIVO", ds);
				}
			}
		}

		public void Assign(bsCDTIPOCOFINS bs)
		{
			Tab.Assign(bs.Tab);
		}

		/// <summary>
		/// Persiste os objetos na tabela, update, insert utilizado
		/// </summary>
		public override bool Save(enmCrud tp)
		{
			sa.Clear();
			sa.Table = "CDTIPOCOFINS";
			// The key is not added as a field, because Insert hands the generated key back
			// instead.
			sa.AddField("DESCRICAO", Tab.DESCRICAO);
			sa.AddField("PERCCOFINS", Tab.PERCCOFINS);
			sa.AddField("INATIVO", Tab.INATIVO);


			bool ret = false;
			if (tp == enmCrud.Insert)
			{
				int id;
				ret = sa.Insert(out id, "IDCDTIPOCOFINS");
				Tab.IDCDTIPOCOFINS = id;
			}
			else
			{
				// Updates the row matching Tab's current key, which Open or an earlier Insert must
				// have set.
				ret = sa.Update(" where IDCDTIPOCOFINS = " + Tab.IDCDTIPOCOFINS.ToString());
			}
			return ret;
		}
	}
}
