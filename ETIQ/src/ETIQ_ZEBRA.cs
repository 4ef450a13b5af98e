/*
 * Builds ZEBRA print jobs appended to the shared Buffer. Each label is wrapped in ^XA … ^XZ by
 * Inicio and Fim, and Conteudo emits one field per script line. Rotation is not used by this
 * printer class.
 */
using System;

namespace ETIQ
{
    class ETIQ_ZEBRA : ETIQ_ABS
    {
        public ETIQ_ZEBRA()
            : base()
        {
            base.Extencao = "zbrimp";
        }

        protected override Boolean Inicio()
        {
            try
            {
                //Solicita Inicio do Comando da Zebra
                AdicionaComando("^XA");

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// EAN types are used only for valid 13- or 8-digit codes; anything else gets ^B3.
        /// </summary>
        private String RetTipoBarra(String CodBarra)
        {
            String _Retorno = "^B3";//Code 39 - Permitido mas nao é o padrao agora

            if (ValidaDigVerif(CodBarra))
            {
                switch (CodBarra.Length)
                {
                    case 13: return "^BE";
                    case 8: return "^B8";
                }
            }

            return _Retorno;
        }
        /// <summary>
        /// The font letter is 64 + Fonte, so 1 → 'A' and 2 → 'B', while 0 gives '@'. Example text
        /// field: width 20, height 30, column 50, row 100, font 1, "ABC" gives "^CF20,30", CR LF,
        /// then "^FO50,100^AA^FDABC^FS".
        /// </summary>
        protected override Boolean Conteudo(ref String Comando, CfgCampo C)
        {
            try
            {
                //Comando das linhas
                if (C.Nome == "CODBARRA")
                    //E pra barras especificas
                    Comando = "^FO" + C.Coluna.ToString() + "," + C.Linha.ToString() + RetTipoBarra(C.Texto) + "," + C.Altura.ToString() + "^FD" + C.Texto + "^FS";
                else
                    Comando = "^CF" + C.Largura.ToString() + "," + C.Altura.ToString() + Convert.ToChar(0x0D).ToString() + Convert.ToChar(0x0A).ToString() + "^FO" + C.Coluna.ToString() + "," + C.Linha.ToString() + "^A" + Convert.ToChar(64 + C.Fonte).ToString() + "^FD" + C.Texto + "^FS";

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
                AdicionaComando("^XZ");
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
