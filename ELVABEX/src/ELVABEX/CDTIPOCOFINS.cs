/*
 * Holds one CDTIPOCOFINS record as plain properties, and Assign copies every field, including the
 * key, from another instance.
 */
namespace ELVABEX
{
	public class CDTIPOCOFINS
	{
		public CDTIPOCOFINS()
		{
			//propriedades inicializadas com seus defaults

			DESCRICAO = "";
			INATIVO = "";
		}

		public int IDCDTIPOCOFINS { get; set; }
		public string DESCRICAO { get; set; }
		public decimal PERCCOFINS { get; set; }
		public string INATIVO { get; set; }
		public void Assign(CDTIPOCOFINS tb)
		{
			this.IDCDTIPOCOFINS = tb.IDCDTIPOCOFINS;
			this.DESCRICAO = tb.DESCRICAO;
			this.PERCCOFINS = tb.PERCCOFINS;
			this.INATIVO = tb.INATIVO;
		}
	}
}
