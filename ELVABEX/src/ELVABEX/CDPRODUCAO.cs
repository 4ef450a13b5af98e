using System;

namespace ELVABEX
{
    /// <summary>
    /// Classe de mapeamento da tabela CDPRODUCAO
    /// </summary>
    public class CDPRODUCAO
    {
        /// <summary>
        /// Row holder for CDPRODUCAO; CODBARRA links the recipe to its finished product in
        /// CDPRODUTOS.
        /// </summary>
        public int CODPRODUCAO { get; set; }

        public string OBS { get; set; }

        public string CODBARRA { get; set; }

        public DateTime DHCADASTRO { get; set; }

        public DateTime DHALTER { get; set; }

        public string INATIVO { get; set; }
    }
}
