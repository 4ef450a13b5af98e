/*
 * Plain data holder with two integer keys, two Decimal amounts, two DateTime values and a status
 * string. It has no behavior, so unset DateTime properties stay DateTime.MinValue and STATUS stays
 * null.
 */
using System;

namespace ELVABEX
{
    public class HISTORICO_PRODUCAO
    {
        public Int32 CODHISTPRODUCAO
        {
            get;
            set;
        }

        public Int32 CODPRODUCAO
        {
            get;
            set;
        }

        public Decimal QTDE
        {
            get;
            set;
        }

        public DateTime DHEMISSAO
        {
            get;
            set;
        }

        public Decimal PRECOCUSTO
        {
            get;
            set;
        }

        public String STATUS
        {
            get;
            set;
        }

        public DateTime DHESTORNO
        {
            get;
            set;
        }
    }
}
