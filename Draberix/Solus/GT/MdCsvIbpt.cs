using System.Collections.Generic;

namespace Draberix.Solus.GT
{
    /// <summary>One IBPT CSV file: the company key it was issued for and its codes.</summary>
    public class MdCsvIbpt
    {
        public string Chave { get; set; }
        public string Versao { get; set; }
        public List<MdNcmIbpt> Ncms { get; set; } = new List<MdNcmIbpt>();
    }

    /// <summary>One code of the IBPT table (NCM, NBS or LC116, by Tipo) and its tax burdens.</summary>
    public class MdNcmIbpt
    {
        public string Codigo { get; set; }
        public string Excecao_tipi { get; set; }
        public string Tipo { get; set; }
        public string Descricao { get; set; }
        public List<MdTributoIbpt> Tributos { get; set; } = new List<MdTributoIbpt>();
    }

    /// <summary>A tax burden (percentage) of one IBPT code.</summary>
    public class MdTributoIbpt
    {
        public EnmTributoIbpt Tributo { get; set; }
        public decimal CargaTributaria { get; set; }
    }
}
