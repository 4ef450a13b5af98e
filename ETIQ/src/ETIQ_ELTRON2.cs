/*
 * Reuses the ELTRON field and end commands and only replaces the start block. That block uses
 * fixed values and ignores the Temperatura setting.
 */
using System;

namespace ETIQ
{
    class ETIQ_ELTRON2 : ETIQ_ELTRON
    {
        public ETIQ_ELTRON2()
            : base()
        {
            base.Extencao = "el2imp";
        }

        /// <summary>
        /// Unlike the base class, density is fixed at "D7" here, and the block ends with "N"
        /// instead of starting with it.
        /// </summary>
        protected override Boolean Inicio()
        {
            try
            {
                AdicionaComando(Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("Q203,019" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("q831" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("rN" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("S4" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("D7" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("ZT" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("JB" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("OD" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("R9,0" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("N" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
