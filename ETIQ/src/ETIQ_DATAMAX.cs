/*
 * Builds DATAMAX print jobs. Inicio writes a fixed start block that includes the Temperatura
 * value, Conteudo packs each field into a fixed-width record, and Fim closes the job. All three
 * append to the shared Buffer.
 */
using System;

namespace ETIQ
{
    class ETIQ_DATAMAX : ETIQ_ABS
    {
        public ETIQ_DATAMAX()
            : base()
        {
            base.Extencao = "dtmimp";
        }

        protected override Boolean Inicio()
        {
            try
            {
                // Convert.ToChar(2) is the STX control character that prefixes these control
                // commands.
                AdicionaComando(Convert.ToChar(2).ToString() + "L");
                AdicionaComando(Convert.ToChar(2).ToString() + "m");
                AdicionaComando(Convert.ToChar(2).ToString() + "e");
                AdicionaComando("PD");
                AdicionaComando("D11");
                // Temperatura is written as two digits, e.g. 5 becomes "H05".
                AdicionaComando("H" + base.Temperatura.ToString("00"));
                AdicionaComando("z");

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps degrees to the codes 1–4: 0–89 → 1, 90–179 → 2, 180–269 → 3, 270 and above → 4.
        /// Negative values give 1.
        /// </summary>
        private int getRotation(int Rot)
        {
            if (Rot < 90)
                return 1;
            else if (Rot < 180)
                return 2;
            else if (Rot < 270)
                return 3;

            return 4;
        }

        /// <summary>
        /// Only 13- or 8-digit texts with a correct check digit get the EAN-13 or EAN-8 code.
        /// ValidaDigVerif returns true for any other length, and those cases fall through the
        /// switch to "A".
        /// </summary>
        private String RetTipoBarra(String CodBarra)
        {
            String _Retorno = "A";//Code 39 - Permitido mas nao é o padrao agora

            if (ValidaDigVerif(CodBarra))
            {
                switch (CodBarra.Length)
	            {
                    case 13: return "F";
                    case 8 : return "G";
                }
            }

            return _Retorno;
        }

        /// <summary>
        /// Each number is zero-padded and then cut to its width, so an over-wide value keeps only
        /// its leading digits (Linha 12345 → "1234"). Example text field: rotation 0, font 2, width
        /// 3, row 100, column 50, "ABC" gives "120300001000050ABC".
        /// </summary>
        protected override Boolean Conteudo(ref String Comando, CfgCampo C)
        {
            try
            {
                //Comando das linhas
                if (C.Nome == "CODBARRA")
                    //E pra barras especificas
                    Comando = this.getRotation(C.Rotacao).ToString() + RetTipoBarra(C.Texto) + C.Largura.ToString("00").Substring(0, 2) + C.Altura.ToString("000").Substring(0, 3) + C.Linha.ToString("0000").Substring(0, 4) + C.Coluna.ToString("0000").Substring(0, 4) + C.Texto;
                else
                    Comando = this.getRotation(C.Rotacao).ToString() + C.Fonte.ToString("0").Substring(0, 1) + C.Largura.ToString("00").Substring(0, 2) + "000" + C.Linha.ToString("0000").Substring(0, 4) + C.Coluna.ToString("0000").Substring(0, 4) + C.Texto;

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
                // Ends the job opened by Inicio; Imprime calls this only when no Fim script file
                // exists.
                AdicionaComando("Q0001");
                AdicionaComando(Convert.ToChar(2).ToString() + "E");
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
