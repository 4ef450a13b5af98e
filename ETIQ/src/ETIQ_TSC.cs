/*
 * Drives a TSC printer through direct TSCLIB.dll calls instead of buffered text. Inicio opens the
 * port and sets the page up, Conteudo draws each field immediately and returns an empty command,
 * and Fim prints the label and closes the port. The shared Buffer therefore receives nothing from
 * the field lines.
 */
using System;
using System.Runtime.InteropServices;

namespace ETIQ
{
    class ETIQ_TSC : ETIQ_ABS
    {
        /// <summary>
        /// Native entry points in TSCLIB.dll, all taking their numbers as strings except
        /// windowsfont.
        /// </summary>
        private class TSCLIB_DLL
        {
            [DllImport("TSCLIB.dll")]
            public static extern int about();
            [DllImport("TSCLIB.dll")]
            public static extern int openport(string printername);
            [DllImport("TSCLIB.dll")]
            public static extern int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code);
            [DllImport("TSCLIB.dll")]
            public static extern int clearbuffer();
            [DllImport("TSCLIB.dll")]
            public static extern int closeport();
            [DllImport("TSCLIB.dll")]
            public static extern int downloadpcx(string filename, string image_name);
            [DllImport("TSCLIB.dll")]
            public static extern int formfeed();
            [DllImport("TSCLIB.dll")]
            public static extern int nobackfeed();
            [DllImport("TSCLIB.dll")]
            public static extern int printerfont(string x, string y, string fonttype, string rotation, string xmul, string ymul, string text);
            [DllImport("TSCLIB.dll")]
            public static extern int printlabel(string set, string copy);
            [DllImport("TSCLIB.dll")]
            public static extern int sendcommand(string printercommand);
            [DllImport("TSCLIB.dll")]
            public static extern int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset);
            [DllImport("TSCLIB.dll")]
            public static extern int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, string szFaceName, string content);
        }

        public ETIQ_TSC()
            : base()
        {
            base.Extencao = "tscimp";
        }

        protected override Boolean Inicio()
        {
            try
            {
                String Width, Height, Direction;

                Width = "0";
                Height = "0";
                Direction = "0";

                // A non-zero result from openport is taken as success. Otherwise Inicio returns
                // false, and when an Inicio file exists, Imprime stops.
                if (TSCLIB_DLL.openport(Porta) != 0)
                {

                    // The Inicio file here is not copied as commands: its first three lines are
                    // the width, height and direction, and any further lines are ignored. Missing
                    // lines stay "0". Example: lines "100", "50", "1" give setup("100","50",…) and
                    // "DIRECTION 1".
                    if (clsScript.LinhasIniciais.Count != 0)
                    {
                        for (int Idx = 0; Idx < clsScript.LinhasIniciais.Count; Idx++)
                        {
                            if (Idx == 0) Width = clsScript.LinhasIniciais[Idx].ToString();
                            if (Idx == 1) Height = clsScript.LinhasIniciais[Idx].ToString();
                            if (Idx == 2) Direction = clsScript.LinhasIniciais[Idx].ToString();
                        }
                    }

                    TSCLIB_DLL.setup(Width, Height, "4", "8", "0", "0", "0");
                    TSCLIB_DLL.sendcommand("DIRECTION " + Direction);
                    TSCLIB_DLL.clearbuffer();

                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Valid 13- and 8-digit codes get EAN types; anything else is printed as "128".
        /// </summary>
        private String RetTipoBarra(String CodBarra)
        {
            String _Retorno = "128";

            if (ValidaDigVerif(CodBarra))
            {
                switch (CodBarra.Length)
                {
                    case 13: return "EAN13";
                    case 8: return "EAN8";
                }
            }
            
            return _Retorno;
        }

        /// <summary>
        /// Font numbers 1–8 choose a Windows font name; 0 and any other value fall back to ARIAL.
        /// </summary>
        private string RetTipoFonte(int TipoFonte)
        {
            switch (TipoFonte)
            {
                case 1:
                    return "TIMES NEW ROMAN";
                case 2:
                    return "VERDANA";
                case 3:
                    return "TAHOMA";
                case 4:
                    return "COURIER";
                case 5:
                    return "LUCINDA SANS";
                case 6:
                    return "IMPACT";
                case 7:
                    return "ARIAL BLACK";
                case 8:
                    return "CAMBRIA";
                default:
                    return "ARIAL";
            }
        }

        /// <summary>
        /// Rotation is passed in raw degrees, and Altura is used as the bar height or font height;
        /// Largura is not used. The DLL return values are ignored, so this always reports success
        /// unless a call throws.
        /// </summary>
        protected override Boolean Conteudo(ref String Comando, CfgCampo C)
        {
            try
            {
                //Comando das linhas de conteudo
                Comando = "";
                
                if (C.Nome == "CODBARRA")
                    //E pra barras especificas
                    TSCLIB_DLL.barcode(C.Coluna.ToString(), C.Linha.ToString(), RetTipoBarra(C.Texto), C.Altura.ToString(), "1", C.Rotacao.ToString(), "2", "2", C.Texto);
                else
                    TSCLIB_DLL.windowsfont(C.Coluna, C.Linha, C.Altura, C.Rotacao, 0, 0, RetTipoFonte(C.Fonte), C.Texto);                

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
                // Prints one copy, then closes the port opened by Inicio, so the port is opened
                // and closed once per label.
                TSCLIB_DLL.printlabel("1", "1");
                TSCLIB_DLL.closeport();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
