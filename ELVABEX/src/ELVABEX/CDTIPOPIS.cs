/*
 * Holds the four column values of a CDTIPOPIS row; the constructor starts both strings as empty
 * instead of null, and Assign copies all four values from another instance.
 */
namespace ELVABEX
{
    public class CDTIPOPIS
    {
        public int IDCDTIPOPIS { get; set; }
        public string DESCRICAO { get; set; }
        public decimal PERCPIS { get; set; }
        public string INATIVO { get; set; }

        public CDTIPOPIS()
        {
            DESCRICAO = "";
            INATIVO = "";
        }

        public void Assign(CDTIPOPIS tb)
        {
            this.IDCDTIPOPIS = tb.IDCDTIPOPIS;
            this.DESCRICAO = tb.DESCRICAO;
            this.PERCPIS = tb.PERCPIS;
            this.INATIVO = tb.INATIVO;
        }
    }
}
