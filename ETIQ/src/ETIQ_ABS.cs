/*
 * Prints a list of labels by walking a shared script once per label and sending the commands it
 * builds to the printer through a native DLL. Imprime loops over ListaEtiquetas. For each label it
 * writes a start block, then one command per script line filled with the current label's values
 * (ImprimeLinha), then an end block. It then sends the accumulated Buffer with ExecutaComando.
 * Subclasses supply Inicio, Conteudo and Fim for their printer language. The script lines live in
 * the static ETIQ_MOD.clsScript lists, so Script must be set, and labels added, before Imprime is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace ETIQ
{
    abstract class ETIQ_ABS : ETIQ_MOD
    {
        #region "Comandos da DLL de Impressora"

        /// <summary>
        /// Returns the DLL's success flag; ExecutaComando passes it the whole Buffer text and the
        /// configured port in one call.
        /// </summary>
        [DllImport("DraberixW32.dll", EntryPoint = "TextoDual")]
        static extern bool Texto(String strTexto, String Porta);
        #endregion

        #region "Class - Scripts"
        /// <summary>
        /// Splits one script line into comma-separated tokens, consumed left to right. Each Next
        /// removes the returned token and its comma from _line. Once no comma is left, the
        /// remainder is returned and _line becomes empty, so later calls yield empty tokens.
        /// Example: "TEXTO,1,2" gives "TEXTO", "1", "2", then "".
        /// </summary>
        public class CmdEtiq
        {
            private String _line = "";
            public void LoadLine(String line)
            {
                _line = line;
            }

            public Draberix.Class.ConvertValue Next()
            {
                try
                {
                    String S;

                    if (_line.IndexOf(",") != -1)
                    {
                        // Only tokens cut at a comma are trimmed; the last token of the line is
                        // returned as it stands.
                        S = _line.Substring(0, _line.IndexOf(",")).Trim();
                        _line = _line.Remove(0, _line.IndexOf(",")+1);
                    }
                    else
                    {
                        S = _line;
                        _line = "";
                    }

                    return new Draberix.Class.ConvertValue(S);                    
                }
                catch
                {
                    // Any failure while splitting yields an empty value instead of an exception,
                    // so a short line just leaves later fields at their defaults.
                    return new Draberix.Class.ConvertValue("");
                }
                
            }

        }

        #endregion

        #region "Class - Lista Etiqueta"
        /// <summary>
        /// Cursor over the labels to print, where Index is the current label. Callers must check
        /// FimLista before reading, because Proximo never checks the upper bound.
        /// </summary>
        public class _ListaEtiquetas
        {

            private int Index = 0;
            
            private List<ETIQ_MOD.CfgEtiqueta> _Lista = new List<ETIQ_MOD.CfgEtiqueta>();

            public Boolean Limpar()
            {
                try
                {
                    _Lista.Clear();
                    Index = 0;
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            public Boolean Adicionar(ETIQ_MOD.CfgEtiqueta C)
            {
                try
                {
                    _Lista.Add(C);
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            public Boolean MarcarImpresso()
            {
                try
                {
                    // An out-of-range Index lands in the catch and returns false.
                    _Lista[Index].Impresso = true;
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            public Boolean FimLista()
            {
                try
                {
                    // Running past the end resets Index to 0, so a finished print loop leaves the
                    // list ready to print again from the start.
                    if (Index >= _Lista.Count)
                    {
                        Index = 0;
                        return true;
                    }

                    return false;
                }
                catch
                {
                    return false;
                }
            }

            public Boolean Proximo()
            {
                try
                {
                    Index++;

                    return true;
                }
                catch
                {
                    return false;
                }
            }

            public String ItemAtual(String Rotulo)
            {
                try
                {
                    // Past the end of the list, the indexer throws and the field value becomes "",
                    // not an error.
                    return _Lista[Index].GetValor(Rotulo);
                }
                catch
                {
                    return "";
                }
            }
        }

        #endregion

        #region "Class - Config. do campo da etiqueta"

        /// <summary>
        /// Holds one parsed script line: which value to print, where to put it and how it looks.
        /// </summary>
        public class CfgCampo 
        {
            public String Nome = "";
            public String Texto = "";
            public int TamanhoTexto = 0;
            public int Fonte = 0;
            public int Altura = 0;
            public int Largura = 0;
            public int Linha = 0;
            public int Coluna = 0;
            public int Rotacao =0 ;
        };
        #endregion
        #region "Metodos Absts"
        /// <summary>
        /// Subclass hooks: Inicio and Fim write the per-label start and end blocks, and Conteudo
        /// turns one field into a command string.
        /// </summary>
        protected abstract Boolean Inicio();
        protected abstract Boolean Conteudo(ref String Comando, CfgCampo C);
        protected abstract Boolean Fim();
        
        #endregion

        public ETIQ_ABS._ListaEtiquetas ListaEtiquetas = new _ListaEtiquetas();

        protected internal ETIQ_ABS()
	    {
            // Buffer collects commands through AdicionaComando until ExecutaComando sends and
            // clears it.
            Buffer = "";
	    }

        public String Buffer {get;set;}

        #region "Functions"

        private Boolean CarregaCfgCampo(ref ETIQ_ABS.CfgCampo C, String Linha)
        {
            try
            {
                ETIQ_ABS.CmdEtiq Cmd = new ETIQ_ABS.CmdEtiq();
                Cmd.LoadLine(Linha);
                C.Nome = Cmd.Next().ToString();
                C.Fonte = Cmd.Next().ToInt();
                C.Altura = Cmd.Next().ToInt();
                C.Largura = Cmd.Next().ToInt();
                C.Linha = Cmd.Next().ToInt();
                C.Coluna = Cmd.Next().ToInt();
                String Txt = Cmd.Next().ToString();

                int _Rotacao = 0;
                if ((_Rotacao = Draberix.Class.ConvertValue.ToInt(Txt)) != 0)
                {
                    C.Rotacao = _Rotacao;
                    Txt = Cmd.Next().ToString();
                }
                
                if (Txt != "")
                {
                    // An '@' prefix sets a maximum length instead of literal text; the value
                    // itself comes from the label later.
                    if (Txt[0] == '@')
                    {
                        Txt =  Txt.Remove(0, 1);
                        C.TamanhoTexto = Draberix.Class.ConvertValue.ToInt(Txt);
                    }
                    else
                        C.Texto = Txt;
                }

                return true;
            }
            catch { return false; }
        }
        

        protected void AdicionaComando(String Comando)
        {
            // Each command ends with CR LF, in addition to any line ending the printer class
            // already put on it.
            Buffer += Comando   + "\r\n" ;
        }
        
        
        protected Boolean ExecutaComando()
        {
            try
            {
                Boolean _RetDLL = Texto(Buffer, this.Porta);
                // The buffer is cleared after a send whatever the DLL returns, so a failed job's
                // commands are not resent with the next label.
                Buffer = "";
                return _RetDLL;
            }
            catch
            {
                return false;
            }
        }

        private Boolean ImprimeLinha()
        {
            try
            {
                //Executa as linhas do Script
                for (int Idx = 0; Idx < ETIQ_MOD.clsScript.Linhas.Count; Idx++)
                {
                    // The line is upper-cased, so field names only match labels stored with
                    // SetValor in upper case, because GetValor compares exactly.
                    String Linha = ETIQ_MOD.clsScript.Linhas[Idx].ToString().ToUpper().Trim();

                    //Espera vamos ver se ta comentario!
                    if (Linha.Trim().Length > 0 && Linha.Trim()[0] == '#') continue;

                    // PROXIMO moves to the next label inside the same print job, so one physical
                    // label can show several records. On the last script line, PROXIMO is not
                    // treated as a command.
                    if (Linha == "PROXIMO" && Idx < ETIQ_MOD.clsScript.Linhas.Count - 1)
                    {
                        ListaEtiquetas.Proximo();
                        continue;
                    }

                    try
                    {
                        ETIQ_ABS.CfgCampo C = new CfgCampo();
                        // The parse result is ignored, so a partly parsed line still goes on with
                        // default values.
                        CarregaCfgCampo(ref C, Linha);

                        // Any name other than TEXTO is used as a lookup key into the current
                        // label; TEXTO keeps the literal text from the script.
                        if (C.Nome != "TEXTO") C.Texto = ListaEtiquetas.ItemAtual(C.Nome.Trim());

                        //Caso criar um tamanho de conteudo para ser construido na etiqueta
                        if (C.TamanhoTexto != 0)
                        {
                            if (C.TamanhoTexto < C.Texto.Length)
                            {
                                // Example: TamanhoTexto 5 and value "ABCDEFG" give "ABCDE";
                                // shorter values are left as they are.
                                C.Texto = C.Texto.Substring(0, C.TamanhoTexto);
                            }
                        }

                        String CmdRetorno = "";
                        //Executa o comando para cada linha do script
                        if(Conteudo(ref CmdRetorno, C))
                        {
                            // Empty values and "0.00" are skipped; "0.00" is what GetValor
                            // produces for a zero decimal. The speed delay applies only to fields
                            // that are printed.
                            if (C.Texto != null && C.Texto.Trim() != "" && C.Texto.Trim() != "0.00")
                            {
                                //Comando identificado pela DLL
                                Thread.Sleep(this.Velocidade);

                                // An empty command is not buffered; the TSC printer draws its
                                // fields directly and returns "".
                                if(CmdRetorno != "") AdicionaComando(CmdRetorno);
                            }
                        }
                    }
                    catch { }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lines from the Inicio/Fim script files are raw printer commands copied verbatim into the
        /// buffer.
        /// </summary>
        private void ImprimeScriptInicial()
        {
            for (int Idx = 0; Idx < ETIQ_MOD.clsScript.LinhasIniciais.Count; Idx++)
            {
                AdicionaComando(ETIQ_MOD.clsScript.LinhasIniciais[Idx].ToString());
            }
        }
        private void ImprimeScriptFinal()
        {
            for (int Idx = 0; Idx < ETIQ_MOD.clsScript.LinhasFinais.Count; Idx++)
            {
                AdicionaComando(ETIQ_MOD.clsScript.LinhasFinais[Idx].ToString());
            }
        }

        public Boolean Imprime()
        {
            try
            {
                // The DLL is looked for in the current directory; if it is absent, a message box
                // is shown and the method still returns true without printing.
                if (File.Exists(Directory.GetCurrentDirectory() + "\\DraberixW32.dll")) 
                {
                    while (!ListaEtiquetas.FimLista())
                    {
                        // With no Inicio file, the printer's own start block is used and its
                        // result is ignored. With a file, the TSC class still calls Inicio, which
                        // reads the file as setup values and aborts on failure. Other printers
                        // copy the file instead.
                        if (ETIQ_MOD.clsScript.LinhasIniciais.Count == 0)
                        {
                            Inicio();
                        }
                        else
                        {
                            if (this.Extencao == "tscimp")
                            {
                                //Caso seja codigo Inicial de impressora TSC
                                if (!Inicio()) return false;
                            }
                            else
                                ImprimeScriptInicial();
                        }

                        ImprimeLinha();

                        if (ETIQ_MOD.clsScript.LinhasFinais.Count == 0)
                        {
                            Fim();
                        }
                        else
                        {
                            ImprimeScriptFinal();
                        }

                        // Each label is sent as its own job. A failed send stops the loop, leaving
                        // Index on that label and the rest unprinted.
                        if (!ExecutaComando()) return false;

                        // TimeOut and Velocidade are millisecond pauses passed to Thread.Sleep; 0
                        // means no wait for TimeOut.
                        if (this.TimeOut != 0) Thread.Sleep(this.TimeOut);
                  
                        ListaEtiquetas.Proximo();
                        // Lets the UI thread process messages between labels, because the whole
                        // print runs on the caller's thread.
                        Application.DoEvents();
                        Thread.Sleep(this.Velocidade);
                    }
                }
                else
                    MessageBox.Show("Arquivo não encontrado : DraberixW32.dll");

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
