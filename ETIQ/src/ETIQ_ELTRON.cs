/*
 * Builds ELTRON print jobs as comma-separated commands appended to the shared Buffer. Inicio
 * writes a fixed setup block that includes Temperatura, Conteudo emits one bar code or text
 * command per field, and Fim issues the print command.
 */
using System;

namespace ETIQ
{
    class ETIQ_ELTRON : ETIQ_ABS
    {
        public ETIQ_ELTRON()
            : base()
        {
            base.Extencao = "eltimp";
        }

        protected override Boolean Inicio()
        {
            try
            {
                // Every command here already ends with LF CR, and AdicionaComando adds CR LF as
                // well, so each one is followed by extra line breaks.
                AdicionaComando(Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("N" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("R0,0" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("O" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("q824" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("Q240,24" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("S2" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                // Temperatura is written as two digits, e.g. 8 gives "D08".
                AdicionaComando("D" + base.Temperatura.ToString("00") + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                AdicionaComando("ZT" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps degrees to 0–3 in 90-degree steps: below 90 → 0, 90–179 → 1, 180–269 → 2, 270 and
        /// above → 3.
        /// </summary>
        private int getRotation(int Rot)
        {
            if (Rot < 90)
                return 0;
            else if (Rot < 180)
                return 1;
            else if (Rot < 270)
                return 2;

            return 3;
        }

        /// <summary>
        /// EAN codes are used only for 13- or 8-digit texts with a valid check digit; everything
        /// else, including lengths that skip the check, gets "1".
        /// </summary>
        private String RetTipoBarra(String CodBarra)
        {
            String _Retorno = "1";//Code 39 - Permitido mas nao é o padrao agora

            if (ValidaDigVerif(CodBarra))
            {
                switch (CodBarra.Length)
                {
                    case 13: return "E30";
                    case 8: return "E80";
                }
            }

            return _Retorno;
        }

        /// <summary>
        /// The column comes before the row, and the text is placed in double quotes. Example:
        /// column 50, row 100, rotation 0, font 2, width 1, height 1, "ABC" gives
        /// A50,100,0,2,1,1,N,"ABC".
        /// </summary>
        protected override Boolean Conteudo(ref String Comando, CfgCampo C)
        {
            try
            {
                //Comando das linhas de conteudo
                if (C.Nome == "CODBARRA")
                    //E pra barras especificas
                    Comando = "B" + C.Coluna.ToString() + "," + C.Linha.ToString() + "," + getRotation(C.Rotacao).ToString() + "," + RetTipoBarra(C.Texto) + ",2," + C.Largura.ToString() + "," + C.Altura.ToString() + ",B,\"" + C.Texto + "\"" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString();
                else
                    Comando = "A" + C.Coluna.ToString() + "," + C.Linha.ToString() + "," + getRotation(C.Rotacao).ToString() + "," + C.Fonte.ToString() + "," + C.Largura.ToString() + "," + C.Altura.ToString() + ",N,\"" + C.Texto + "\"" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString();

                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override Boolean Fim()
        {
            try
            {
                AdicionaComando("P1" + Convert.ToChar(10).ToString() + Convert.ToChar(13).ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
