/*
 * Builds fixed-width printouts at 40 or 48 columns, chosen by the static DualTipo: coupon headers,
 * item lines, totals, payments and cash slips. Each piece goes into one static list shared by
 * every instance. A single background thread at a time sends items from the front of that list,
 * picks the driver family from the static draberixW32, and removes each item once it is sent. The
 * public methods return true as soon as their text is queued, so a failure inside the sender is
 * only logged, never reported back. Subclasses can override the virtual methods, turn
 * ImprimeLinhasAssincrono off so items wait for ImprimirLinhas, and override StatusImpressora so
 * AnalisaStatus really checks the device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Functions;
using System.Threading;
using DraberixW32;

namespace ZENNETOR
{
    /// <summary>
    /// Porta, NrAvanco, DualCodGuilhotina and ImprimeLinhasAssincrono are per instance, while the
    /// layout settings, the queue and the sender flag are static. Every instance therefore prints
    /// through the same queue and the same sender thread.
    /// </summary>
    public class DLL_NF
    {
        #region Declaração de Variaveis
        /// <summary>
        /// Layout selector read by every formatting method: 1 gives 40-column lines and any other
        /// value gives 48. It is static, so a change affects all instances and every line built
        /// afterwards.
        /// </summary>
        public static int DualTipo = 2;
        /// <summary>
        /// Milliseconds the sender sleeps after each item it sends successfully; 0 skips the pause.
        /// </summary>
        public static int DualTimer = 0;
        /// <summary>
        /// Static setting; the constructor puts back 2 whenever it finds it at 0.
        /// </summary>
        public static int DualQtdeLinVenda = 2;
        /// <summary>
        /// Code string in '#'-separated decimal form, which AbrirGaveta passes through
        /// ConvertStrToCmd before queueing the resulting characters.
        /// </summary>
        public static string DualCodGaveta = "#27#112";
        /// <summary>
        /// When true, each LD call starts the sender at once. A subclass that sets it false lets
        /// items pile up in ListDual until ImprimirLinhas is called.
        /// </summary>
        protected bool ImprimeLinhasAssincrono = true;
        /// <summary>
        /// Tells the sender how to send an item: Texto sends the text, Char sends Chr alone,
        /// Extendido and Negrito send the text through the matching driver call, and
        /// ComandoAposTexto sends the text and then Chr.
        /// </summary>
        public enum _TipoCmdDual
        {
            Texto,
            Char,
            Extendido,
            Negrito,
            ComandoAposTexto
        }

        /// <summary>
        /// One queued unit of output. Porta is copied from the instance when the item is queued, so
        /// the item still goes to that port if the instance's Porta changes later.
        /// </summary>
        public class _ItemDual
        {
            public _TipoCmdDual TipoComando = _TipoCmdDual.Texto;
            public char Chr = '\0';
            public string Texto = "";
            public string Porta = "";
        }

        // Variaveis Publicas
        public string Porta = "";
        /// <summary>
        /// Number of lines the parameterless Avanca feeds before the cut command; 0 means the
        /// default of 7.
        /// </summary>
        public int NrAvanco = 0;
        public bool ChecarStatus = true;
        //
        public static List<_ItemDual> ListDual = new List<_ItemDual>();
        /// <summary>
        /// True while a sender thread owns the queue. IniciaProcessamento and ContinuaProcessamento
        /// set and clear it under lock (ListDual), so the list object guards both the items and
        /// this flag.
        /// </summary>
        private static bool ThreadProcessando = false;
        /// <summary>
        /// Per-instance cut command in the same '#'-code form as DualCodGaveta; AcionaGuilhotina
        /// converts it and queues it.
        /// </summary>
        public string DualCodGuilhotina = "#27#109";

        /// <summary>
        /// Direct access to DualCodGuilhotina. An empty value set here stays empty, because only
        /// the constructor puts the default back.
        /// </summary>
        public string setDualCodGuilhotina
        {
            get { return DualCodGuilhotina; }
            set { DualCodGuilhotina = value; }
        }
        #endregion

        /// <summary>
        /// Restores the class defaults for any static setting left at 0 or empty. Because these are
        /// static, a value one caller cleared comes back the next time any instance is built.
        /// </summary>
        public DLL_NF()
        {         
            if (DualTipo == 0)
            {
                DualTipo = 2; // Padrão da Classe
            }
            if (DualQtdeLinVenda == 0)
            {
                DualQtdeLinVenda = 2; // Padrão da Classe
            }
            if (DualCodGaveta == "")
            {
                DualCodGaveta = "#27#112"; //ABRE GAVETA PADRÃO DT7 T8
            }
            if (DualCodGuilhotina == "")
            {
                DualCodGuilhotina = "#27#109"; //ACIONAR GUILHOTINA DT7 T8
            }
        }

        /// <summary>
        /// Common error sink for the print methods; the base version only writes to DLL_Logs, and
        /// overrides can add other handling.
        /// </summary>
        protected virtual void ExibeErro(string MSGErro)
        {
            DLL_Logs.AddErro(MSGErro);
        }

        /// <summary>
        /// Adds under the same lock the sender uses for removal, so producers on any thread can add
        /// items while the sender takes items off the front.
        /// </summary>
        private void CarregaList(_TipoCmdDual TipoComando, char Chr, string Texto, string Porta)
        {
            _ItemDual Item = new _ItemDual();
            Item.TipoComando = TipoComando;
            Item.Chr = Chr;
            Item.Texto = Texto;
            Item.Porta = Porta;
            lock (ListDual)
            {
                ListDual.Add(Item);
            }
        }

        /// <summary>
        /// Returns true to exactly one caller until ContinuaProcessamento clears the flag. A second
        /// thread arriving meanwhile gets false and ends without sending anything.
        /// </summary>
        private static bool IniciaProcessamento()
        {
            lock (ListDual)
            {
                if (ThreadProcessando)
                {
                    return false;
                }
                ThreadProcessando = true;
                return true;
            }
        }

        /// <summary>
        /// Loop condition for the sender. When the list is empty it clears ThreadProcessando under
        /// the lock, so a later DisparaThread can start a new sender; otherwise it returns true and
        /// the flag stays set.
        /// </summary>
        private static bool ContinuaProcessamento()
        {
            lock (ListDual)
            {
                if (ListDual.Count == 0)
                {
                    ThreadProcessando = false;
                }
                return ThreadProcessando;
            }
        }

        /// <summary>
        /// Sends the queue from the front and removes an item after its send. If a send throws,
        /// the error is logged and that item is dropped, so the loop moves on to the next item.
        /// </summary>
        private static void ImprimirThread()
        {
            // The flag is checked and set under the list lock, so only one sender runs at a time.
            if (IniciaProcessamento())
            {
                while (ContinuaProcessamento())
                {
                    // Saved before the try so the catch can tell whether the failed item is still
                    // at the front of the list.
                    _ItemDual ItemAtual = ListDual[0];
                    try
                    {
                        // Empty or newline-only items are forced to plain text, except
                        // single-character items, which keep their command.
                        if (ListDual[0].TipoComando != _TipoCmdDual.Char && (ListDual[0].Texto.Equals("") || ListDual[0].Texto.Equals("\n")))
                        {
                            ListDual[0].TipoComando = _TipoCmdDual.Texto;
                        }

                        // Two-character prefix built from codes 27 and 64. It goes before the text
                        // of Texto and ComandoAposTexto items for the ElginI9, Epson and Bematech
                        // drivers; the default driver gets no prefix.
                        string Inicio = ((char)27).ToString() + ((char)64).ToString();
                        // The driver family is read from the static draberixW32 for every item, so
                        // changing it while the queue drains affects the items still waiting.
                        switch (DLL_NF.draberixW32)
                        {
                            case enmDraberixW32.DraberixW32_ElginI9:
                               
                                // Accented characters are normalized for this driver and for the
                                // default one; Epson and Bematech receive the text unchanged.
                                string sTextoElgin = Draberix.Functions.Utils.NormalizeAccentedChars(ListDual[0].Texto);

                                if (ListDual[0].TipoComando == _TipoCmdDual.Texto)
                                {
                                    DraberixW32_ElginI9.Dual.Texto(Inicio + sTextoElgin, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Char)
                                {
                                    DraberixW32_ElginI9.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Extendido)
                                {
                                    DraberixW32_ElginI9.Dual.Extendido(sTextoElgin, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Negrito)
                                {
                                    DraberixW32_ElginI9.Dual.Negrito(sTextoElgin, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.ComandoAposTexto)
                                {
                                    // ComandoAposTexto makes two driver calls on the same port:
                                    // first the prefixed text, then the single character.
                                    DraberixW32_ElginI9.Dual.Texto(Inicio + sTextoElgin, ListDual[0].Porta);
                                    DraberixW32_ElginI9.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                break;
                            case enmDraberixW32.DraberixW32_Epson:
                                if (ListDual[0].TipoComando == _TipoCmdDual.Texto)
                                {
                                    DraberixW32_Epson.Dual.Texto(Inicio + ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Char)
                                {
                                    DraberixW32_Epson.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Extendido)
                                {
                                    DraberixW32_Epson.Dual.Extendido(ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Negrito)
                                {
                                    DraberixW32_Epson.Dual.Negrito(ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.ComandoAposTexto)
                                {
                                    DraberixW32_Epson.Dual.Texto(Inicio + ListDual[0].Texto, ListDual[0].Porta);
                                    DraberixW32_Epson.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                break;
                            case enmDraberixW32.DraberixW32_Bematech:
                                if (ListDual[0].TipoComando == _TipoCmdDual.Texto)
                                {
                                    DraberixW32_Bematech4200.Dual.Texto(Inicio + ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Char)
                                {
                                    DraberixW32_Bematech4200.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Extendido)
                                {
                                    DraberixW32_Bematech4200.Dual.Extendido(ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Negrito)
                                {
                                    DraberixW32_Bematech4200.Dual.Negrito(ListDual[0].Texto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.ComandoAposTexto)
                                {
                                    DraberixW32_Bematech4200.Dual.Texto(Inicio + ListDual[0].Texto, ListDual[0].Porta);
                                    DraberixW32_Bematech4200.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                break;
                            default:
                                string sTexto = Draberix.Functions.Utils.NormalizeAccentedChars(ListDual[0].Texto);
                                if (ListDual[0].TipoComando == _TipoCmdDual.Texto)
                                {
                                    DraberixW32.Dual.Texto(sTexto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Char)
                                {
                                    DraberixW32.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Extendido)
                                {
                                    DraberixW32.Dual.Extendido(sTexto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.Negrito)
                                {
                                    DraberixW32.Dual.Negrito(sTexto, ListDual[0].Porta);
                                }
                                else if (ListDual[0].TipoComando == _TipoCmdDual.ComandoAposTexto)
                                {
                                    // Unlike the other families, the default driver sends the text
                                    // part of ComandoAposTexto without the prefix.
                                    DraberixW32.Dual.Texto(sTexto,ListDual[0].Porta);
                                    DraberixW32.Dual.Char(ListDual[0].Chr, ListDual[0].Porta);
                                }
                                break;
                        }
                        // The item is removed only after all of its driver calls have returned, so
                        // it stays at the front, still counted as pending by
                        // ContinuaProcessamento, while it is being sent.
                        lock (ListDual)
                        {
                            ListDual.RemoveAt(0);
                        }
                        // The pause runs after removal; with DualTimer at 0 the next item is sent
                        // at once.
                        if (DualTimer != 0)
                        {
                            System.Threading.Thread.Sleep(DualTimer);
                        }
                    }
                    catch
                    {
                        // The exception is discarded after a fixed log message, and the code that
                        // queued the item is never told about it.
                        DLL_Logs.AddErro("Erro ao imprimir na Dual");
                        lock (ListDual)
                        {
                            // Removes the front only if it is still the failed item. If the throw
                            // came after RemoveAt, for example from Thread.Sleep, the front is
                            // already the next item and must not be dropped.
                            if (ListDual.Count != 0 && ListDual[0] == ItemAtual)
                            {
                                ListDual.RemoveAt(0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a sender when the flag reads false. If two starts overlap, IniciaProcessamento
        /// lets only one of them proceed. The thread is a foreground thread, so the process waits
        /// for the queue to drain before it exits.
        /// </summary>
        private void DisparaThread()
        {
            if (!ThreadProcessando)
            {
                System.Threading.Thread T = new System.Threading.Thread(ImprimirThread);
                T.Start();
            }
        }

        /// <summary>
        /// The LD overloads are the only way items enter the queue. Each one stamps the item with
        /// the current Porta and, when ImprimeLinhasAssincrono is set, starts the sender.
        /// </summary>
        protected virtual void LD(string Texto)
        {
            CarregaList(_TipoCmdDual.Texto, '\0', Texto, Porta);
            if (ImprimeLinhasAssincrono)
            {
                DisparaThread();
            }
        }
        /// <summary>
        /// Queues a bare character with empty text as a Char item, which the sender's empty-text
        /// rule leaves as Char.
        /// </summary>
        protected virtual void LD(char C)
        {
            CarregaList(_TipoCmdDual.Char, C, "", Porta);
            if (ImprimeLinhasAssincrono)
            {
                DisparaThread();
            }
        }
        /// <summary>
        /// Queues the text under the given command type with no character; Titulo, Negrito and
        /// Extendido come through here.
        /// </summary>
        protected virtual void LD(string Texto, _TipoCmdDual Tipo)
        {
            if (Tipo == _TipoCmdDual.Extendido)
            {
                CarregaList(Tipo, '\0', Texto, Porta);
            }
            else
            {
                CarregaList(Tipo, '\0', Texto, Porta);
            }
            if (ImprimeLinhasAssincrono)
            {
                DisparaThread();
            }
        }
        /// <summary>
        /// Queues text plus a trailing character as one ComandoAposTexto item, so the same driver
        /// sends both back to back.
        /// </summary>
        protected virtual void LD(string Texto, char C)
        {
            CarregaList(_TipoCmdDual.ComandoAposTexto, C, Texto, Porta);
            if (ImprimeLinhasAssincrono)
            {
                DisparaThread();
            }
        }
        /// <summary>
        /// Drains the queue on demand, which is the only trigger when ImprimeLinhasAssincrono is
        /// false. It returns before printing finishes.
        /// </summary>
        public virtual void ImprimirLinhas()
        {
            DisparaThread();
        }

        ///<summary>
        /// Converte String para Comando
        ///</summary>
        public string ConvertStrToCmd(string Str)
        {
            try
            {
                // Digits between '#' signs collect in NroCod, and each completed group becomes one
                // character. A leading '#' is optional and repeated '#' signs are skipped, so
                // "#12#3" and "12##3" both yield the two characters with codes 12 and 3.
                string Cmd = "";
                string NroCod = "";
                for (int i = 0; i < Str.Length; i++)
                {
                    if ((Str[i].ToString() == "#") & (NroCod != ""))
                    {
                        Cmd += Convert.ToChar(Convert.ToByte(NroCod)).ToString();
                        NroCod = "";
                    }
                    else if (Str[i].ToString() != "#")
                    {
                        NroCod += Str[i].ToString();
                    }
                }
                // Flushes the last group, since the string does not have to end with '#'.
                if (NroCod != "")
                {
                    Cmd += Convert.ToChar(Convert.ToByte(NroCod)).ToString();
                }
                return Cmd;
            }
            catch
            {
                // Any group that Convert.ToByte cannot parse as 0 to 255, such as one containing a
                // letter or the value 300, throws, and then the whole command comes back as an
                // empty string.
                return "";
            }
        }

        /// <summary>
        /// Cuts the text into fixed chunks without regard for word boundaries and queues each chunk
        /// as its own line. For example, 100 characters at 48 columns give lines of 48, 48 and 4.
        /// Empty text queues nothing.
        /// </summary>
        protected virtual void ImprimirLinhasCol(String Texto, int QtdeColunas)
        {
            while (Texto.Length > QtdeColunas)
            {
                LD(Texto.Substring(0, QtdeColunas));
                Texto = Texto.Remove(0, QtdeColunas);
            }
            if (Texto != "")
            {
                LD(Texto);
            }
        }

        /// <summary>
        /// Puts the date and the current short time on one line, each in half the width: 20+20 at
        /// 40 columns, 24+24 at 48. The time format follows the current culture.
        /// </summary>
        protected virtual void Cabecalho()
        {
            string sTexto = "";
            if (DualTipo == 1)
            {
                sTexto = ConvertValue.ToString(System.DateTime.Now.Date.ToString("dd/MM/yyyy"), 20) + ConvertValue.ToString(System.DateTime.Now.ToShortTimeString(), 20, ' ', HorizontalAlignment.Right);
            }
            else
            {
                sTexto = ConvertValue.ToString(System.DateTime.Now.Date.ToString("dd/MM/yyyy"), 24) + ConvertValue.ToString(System.DateTime.Now.ToShortTimeString(), 24, ' ', HorizontalAlignment.Right);
            }
            LD(sTexto);
        }

        /// <summary>
        /// Prints the optional header message first, then one line. At 40 columns that line is a
        /// full timestamp in 19 characters plus the document name and six-digit number
        /// right-aligned in 21. At 48 columns it is date, short time and that label in three
        /// 16-wide fields. NrCupom 42 prints as 000042.
        /// </summary>
        protected virtual void CabecalhoCupom(string NomeDoc, int NrCupom, string MsgCabecalho)
        {
            CabecalhoNF(MsgCabecalho);
            string sTexto = "";
            if (DualTipo == 1)
            {
                sTexto = ConvertValue.ToString(System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), 19) + ConvertValue.ToString(NomeDoc + ":" + NrCupom.ToString("000000"), 21, ' ', HorizontalAlignment.Right);
            }
            else
            {
                sTexto = ConvertValue.ToString(System.DateTime.Now.ToString("dd/MM/yyyy"), 16) + ConvertValue.ToString(System.DateTime.Now.ToShortTimeString(), 16) + ConvertValue.ToString(NomeDoc + ":" + NrCupom.ToString("000000"), 16, ' ', HorizontalAlignment.Right);
            }
            LD(sTexto);
        }
        /// <summary>
        /// Puts the caption on the left and the amount on the right, filling 18+22 or 24+24
        /// columns. Amounts under 10 get an extra space after R$, so 5 and 25 both give an
        /// eight-character amount text and line up.
        /// </summary>
        protected virtual void InsereValor(string Caption, decimal Valor)
        {
            string sSigla = Valor >= 10 ? "R$ " : "R$  ";

            if (DualTipo == 1)
            {
                LD(ConvertValue.ToString(Caption, 18) + ConvertValue.ToString(sSigla + Valor.ToString("#,##0.00"), 22, ' ', HorizontalAlignment.Right));
            }
            else
            {
                LD(ConvertValue.ToString(Caption, 24) + ConvertValue.ToString(sSigla + Valor.ToString("#,##0.00"), 24, ' ', HorizontalAlignment.Right));
            }
        }
        /// <summary>
        /// The base versions of CarregarLogo, ImprimirLogo and ImprimeSinalSonoro do nothing and
        /// return false; a subclass supplies the behavior.
        /// </summary>
        public virtual bool CarregarLogo(string CaminhoArquivoImagem)
        {
            return false;
        }
        public virtual bool ImprimirLogo()
        {
            return false;
        }

        /// <summary>
        /// Only records the port name that items queued later will carry. Nothing is opened or
        /// checked here, so any value is reported as success.
        /// </summary>
        public virtual bool AbrirPorta(string aPorta)
        {
            try
            {
                this.Porta = aPorta;
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Abrir a Porta");
            }
            return false;
        }
        /// <summary>
        /// Clears Porta for items queued afterwards; items already in ListDual keep the port they
        /// were queued with.
        /// </summary>
        public virtual bool FecharPorta()
        {
            this.Porta = "";
            return true;
        }

        /// <summary>
        /// Wraps a non-empty header message at the line width and then adds a dash line; an empty
        /// message prints neither.
        /// </summary>
        public virtual void CabecalhoNF(string MsgCabecalho)
        {
            if (MsgCabecalho != "")
            {
                ImprimirLinhasCol(MsgCabecalho, DualTipo == 1 ? 40 : 48);
                this.Traco();
            }
        }
        /// <summary>
        /// Same wrapping as CabecalhoNF, but without the closing dash line.
        /// </summary>
        public virtual void RodapeNF(string MsgRodape)
        {
            if (MsgRodape != "")
            {
                ImprimirLinhasCol(MsgRodape, DualTipo == 1 ? 40 : 48);
            }
        }

        /// <summary>
        /// A full-width row of dashes, 40 or 48 characters to match DualTipo.
        /// </summary>
        public virtual bool Traco()
        {
            try
            {
                if (DualTipo == 1)
                {
                     LD("----------------------------------------");
                }
                else
                {
                    LD("------------------------------------------------");
                }
                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Traço");
            }
            return false;
        }
        /// <summary>
        /// Queues one Char item of code 19 per requested line. Zero or a negative count queues
        /// nothing and still returns true.
        /// </summary>
        public virtual bool Avanca(int Linhas)
        {
            try
            {
                for (int i = 0; i < Linhas; i++)
                {
                    LD(Convert.ToChar(19));
                }
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Avancar o Papel");
            }
            return false;
        }

        ///<summary>
        /// Avança Linhas e Aciona Guilhotina
        /// para compatibilizar com o .Net Dual.dll
        ///</summary>
        public virtual bool Avanca()
        {
            try
            {
                // NrAvanco at 0 falls back to 7 lines. The cut command is queued after the feed
                // lines, so it is sent only once they have gone out.
                if (this.NrAvanco == 0)
                {
                    Avanca(7);
                }
                else
                {
                    Avanca(this.NrAvanco);
                }
                AcionaGuilhotina();
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Avancar o Papel");
            }
            return false;
        }

        public virtual bool Titulo(string Texto)
        {
            try
            {
                // Extended text is centered in half the line width, 20 or 24 columns, and queued
                // as one Extendido item.
                string St = ConvertValue.ToString(Texto,24, ' ', HorizontalAlignment.Center);
                if (DualTipo == 1)
                {
                    St = ConvertValue.ToString(Texto,20, ' ', HorizontalAlignment.Center);
                }
                LD(St, DLL_NF._TipoCmdDual.Extendido);
                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Titulo");
            }
            return false;
        }

        public virtual bool Negrito(string Texto)
        {
            try
            {
                LD(Texto, DLL_NF._TipoCmdDual.Negrito);
                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Negrito ");
            }
            return false;
        }
        public virtual bool Extendido(string Texto)
        {
            try
            {
                LD(Texto, DLL_NF._TipoCmdDual.Extendido);

                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Extendido");
            }
            return false;
        }

        /// <summary>
        /// Ok becomes true once the text is queued, not when it has been printed.
        /// </summary>
        public virtual bool LinhaAberta(string Texto)
        {
            bool Ok = false;
            try
            {
                LD(Texto);
                Ok = true;
            }
            catch
            {
                ExibeErro("Erro ao Enviar um Texto");
            }
            return Ok;
        }

        /// <summary>
        /// Centers the text across the full 40 or 48 columns.
        /// </summary>
        public virtual bool LinhaCentralizada(string Texto)
        {
            try
            {
                if (DualTipo == 1)
                {
                    LD(ConvertValue.ToString(Texto, 40, HorizontalAlignment.Center));
                }
                else
                {
                    LD(ConvertValue.ToString(Texto, 48, HorizontalAlignment.Center));
                }
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Enviar um Texto");
            }
            return false;
        }

        /// <summary>
        /// Joins the list into one queued text: empty entries are skipped and each line gets a
        /// trailing newline. Lines containing six '=' and a final line containing six '-' are
        /// appended with no newline. A null list throws inside the try, and the method logs and
        /// returns false.
        /// </summary>
        public virtual bool Lista(List<string> Linhas)
        {
            bool Ok = false;
            try
            {
                string sTxt = "";
                for (int i = 0; i < Linhas.Count; i++)
                {
                    string sLinha = ConvertValue.ToString((object)Linhas[i]);
                    if (sLinha != "")
                    {
                        if (sLinha.Contains("======") || (sLinha.Contains("------") && i == Linhas.Count - 1))
                        {
                            sTxt += sLinha;
                         }
                        else
                        {
                            sTxt += sLinha + "\n";
                        }
                    }
                }
                LD(sTxt);
                Ok = true;
            }
            catch
            {
                ExibeErro("Erro ao Enviar uma Lista");
            }
            return Ok;
        }

        /// <summary>
        /// Converts DualCodGaveta from '#' codes to raw characters and queues them as text; a
        /// malformed code results in an empty item.
        /// </summary>
        public virtual bool AbrirGaveta()
        {
            try
            {
                LD(ConvertStrToCmd(DualCodGaveta));
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Acionar a Gaveta");
            }
            return false;
        }

        /// <summary>
        /// Same conversion as AbrirGaveta, but using this instance's DualCodGuilhotina.
        /// </summary>
        public virtual bool AcionaGuilhotina()
        {
            try
            {
                LD(ConvertStrToCmd(DualCodGuilhotina));
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Acionar a Guilhotina");
            }
            return false;
        }

        public virtual bool ImprimeSinalSonoro(int numBeep)
        {
            return false;
        }

        /// <summary>
        /// The base version always returns true, so AnalisaStatus passes at once; a subclass
        /// overrides this to query the device.
        /// </summary>
        public virtual bool StatusImpressora()
        {
            try
            {
                return true;
            }
            catch
            {
                ExibeErro("Erro ao Criar um Cabeçalho");
            }
            return false;
        }

        /// <summary>
        /// Polls StatusImpressora up to five times with 500 ms pauses while keeping the Windows
        /// Forms message loop running, then checks once more. A device that never answers costs
        /// about 2.5 s and six calls before false comes back.
        /// </summary>
        protected bool AnalisaStatus()
        {
            for (int i = 0; i < 5 && !StatusImpressora(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(500);
            }
            if (!StatusImpressora())
            {
                ExibeErro("Impressora desligada ou fora de linha");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Forwards to the longer overload with MostraCodBarra set to true.
        /// </summary>
        public virtual bool AbrirCupom(string NomeDoc, int NrCupom, string MsgCabecalho, bool AnalisaStatusDual)
        {
            return AbrirCupom(NomeDoc, NrCupom, MsgCabecalho, true, AnalisaStatusDual);
        }

        /// <summary>
        /// If the status check fails, nothing is queued and false is returned. Otherwise the method
        /// queues the header, the column title line and a dash line.
        /// </summary>
        public virtual bool AbrirCupom(string NomeDoc, int NrCupom, string MsgCabecalho, bool MostraCodBarra, bool AnalisaStatusDual)
        {
            try
            {
                bool Ret = true;
                if (AnalisaStatusDual)
                {
                    Ret = AnalisaStatus();
                }
                if (Ret)
                {
                    CabecalhoCupom(NomeDoc, NrCupom, MsgCabecalho);
                    // The title line is "Qtd  Item" followed by "Preco" right-aligned in 28 or 36
                    // columns, 37 or 45 characters in all.
                    string sTitulo = ConvertValue.ToString("Preco", DualTipo == 1 ? 28 : 36, ' ', HorizontalAlignment.Right);
                    LD("Qtd  Item" + sTitulo);
                    this.Traco();
                }
                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao Abrir o Cupom");
            }
            return false;
        }

        public virtual bool CancelarCupom(string NomeDoc,int NrCupom, string MsgCabecalho)
        {
            try
            {
                // The status result is returned, but the header, the cancel title, the dash line,
                // the feed and the cut are queued whatever that result was.
                bool Ret = AnalisaStatus();
                CabecalhoCupom(NomeDoc,NrCupom,MsgCabecalho);
                Titulo("CUPOM CANCELADO");
                this.Traco();
                this.Avanca();
                return Ret;
            }
            catch
            {
                ExibeErro("Erro Ao Cancelar o Cupom");
            }
            return false;
        }

        public virtual bool VenderItem(string Descricao, decimal Qtde, decimal VlrTotal, string Observacao, bool AnalisaStatusDual, List<ArrayList> Complementos = null, bool ehItemDeCombo = false)
        {
            try
            {
                // Prints the item line, a continuation line if the description is long, each
                // complement as an indented combo line, and then the wrapped observation. A failed
                // status check does not stop printing; it only sets the return value.
                bool Ret = true;

                if (AnalisaStatusDual)
                {
                    Ret = this.AnalisaStatus();
                }

                // Five-space indent used for continuation, combo and observation lines.
                string sEspacoEsquerda = ConvertValue.ToString("", 5);

                // The description column is 25 at 40 columns and 33 at 48; the amount column is 8.
                int iTamanhoColuna = DualTipo == 1 ? 25 : 33;
                int iTamanhoValorTotal = 8;
                string sQtde = "";

                #region Complemento
                if (Complementos != null)
                {
                    if (Complementos.Any())
                    {
                        //Atualiza o Total do Item
                        decimal valorItemComplemento = Complementos != null ? Complementos.Sum(x => ConvertValue.ToDecimal(x[3])) : 0;
                        // Complement values, taken from index 3 of each entry, are summed, passed
                        // through ConvertValue.Trunc with 2, and subtracted from VlrTotal, because
                        // each complement prints its own value below. For example, a total of
                        // 30.00 with complements of 4.50 and 2.00 shows 23.50 on the main line.
                        VlrTotal = VlrTotal - ConvertValue.Trunc(valorItemComplemento, 2);
                    }
                }
                #endregion Complemento

                #region Quantidade

                // For a combo item, a whole number, zero included, prints with no decimals. A
                // fraction prints as 1/n, where n is 1/Qtde cut to an integer, so 0.5 gives 1/2
                // and 0.3 gives 1/3. Other items print three decimals in a 5-wide field.
                if (Qtde % 1 == 0 & ehItemDeCombo)
                    sQtde = string.Format("{0:N0}", Qtde);
                else if (ehItemDeCombo)
                    sQtde = string.Format("1/{0}", (int)(1M / Qtde));
                else
                    sQtde = ConvertValue.ToString(string.Format("{0:N3}", Qtde), 5);

                // Combo lines start with the indent and "+ ", so the description column shrinks by
                // the quantity's length plus 2.
                if (ehItemDeCombo)
                    iTamanhoColuna = iTamanhoColuna - (sQtde.Length + 2);

                #endregion Quantidade

                #region Total
                string sVlrTotal = "";
                // A zero or negative total leaves the amount column blank.
                if (VlrTotal > 0)
                {
                    // The prefix shrinks as the number grows so the amount text fills 8
                    // characters: 5 gives R$ plus two spaces and 5.00, 50 gives R$ 50.00, and 150
                    // gives R$150.00.
                    string CampoValoraCupom = VlrTotal >= 100 ? "R$" : VlrTotal >= 10 ? "R$ " : "R$  ";
                    sVlrTotal = string.Format("{0}{1:N2}", CampoValoraCupom, VlrTotal);
                }
                #endregion Total

                string sDescricao = FormatarTextoParaNaoCortarPalavra(Descricao, iTamanhoColuna); //Ajusta o tamanho das descricoes para n cortar palavra
                string charEspecial = ehItemDeCombo ? sEspacoEsquerda + "+ " : "";
                LD(charEspecial + sQtde + " " + ConvertValue.ToString(sDescricao, iTamanhoColuna) + " " + ConvertValue.ToString(sVlrTotal, iTamanhoValorTotal));

                // A description longer than the column gets one continuation line holding what the
                // first line left out. That line is indented five and sized to the description and
                // amount columns plus 2, and its text starts with the space that separated the
                // words.
                if (Descricao.Length > iTamanhoColuna)
                {
                    sDescricao = Descricao.Substring(sDescricao.Length);
                    sDescricao = ConvertValue.ToString(sDescricao, iTamanhoColuna + iTamanhoValorTotal + 2);
                    LD(sEspacoEsquerda + sDescricao);
                }
                if (Complementos != null)
                {
                    if (Complementos.Any())
                    {
                        foreach (ArrayList Comp in Complementos)
                        {
                            // Each complement entry gives the description at index 0, the quantity
                            // at 1 and the value at 3. It prints as a combo item with no
                            // observation and no complements of its own, so the recursion stops
                            // one level down.
                            this.VenderItem(ConvertValue.ToString(Comp[0]), ConvertValue.ToDecimal(Comp[1]), (ConvertValue.ToDecimal(Comp[3])), null, AnalisaStatusDual, null, true);
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(Observacao))
                {
                    Observacao = "Obs.: " + Observacao;
                    // The observation, prefixed with "Obs.: ", wraps at 40 or 48 columns on word
                    // boundaries. Each continuation line starts with the five-space indent, which
                    // counts toward that line's length.
                    int iTamanhoQuebra = DualTipo == 1 ? 40 : 48;
                    while (Observacao.Length > iTamanhoQuebra)
                    {
                        string textoFormatado = FormatarTextoParaNaoCortarPalavra(Observacao, iTamanhoQuebra);
                        // If the fitted text is only whitespace, the method falls back to a hard
                        // cut at the width so the loop still shortens the text.
                        if (string.IsNullOrWhiteSpace(textoFormatado))
                        {
                            textoFormatado = Observacao.Substring(0, iTamanhoQuebra);
                        }
                        LD(Observacao.Substring(0, textoFormatado.Length));
                        //Atualiza o texto removendo do inicio os caracteres que ja foram impressos
                        Observacao = sEspacoEsquerda + Observacao.Remove(0, textoFormatado.Length);
                    }
                    if (Observacao != "")
                    {
                        LD(Observacao);
                    }
                }
                return Ret;
            }
            catch
            {
                ExibeErro("Erro na Venda de Item");
            }
            return false;
        }

        private string FormatarTextoParaNaoCortarPalavra(string texto, int tamanho)
        {
            // Returns the text unchanged when it fits. Otherwise it adds words split on single
            // spaces while the phrase still fits, so "ab cd ef" at width 5 returns "ab cd". If the
            // first word alone is too wide, no word is taken and the full text comes back.
            string resultado = texto;

            if (texto.Length > tamanho)
            {
                string[] palavras = texto.Split(' ');
                string frase = "";

                for (int i = 0; i < palavras.Length; i++)
                {
                    frase += (i == 0 ? "" : " ") + palavras[i];
                    if (frase.Length > tamanho)
                        break;

                    resultado = frase;
                }
            }
            return resultado;
        }

        public virtual bool CancelarItem(int Item)
        {
            try
            {
                bool Ret = AnalisaStatus();
                // The item number prints in three digits, so 7 becomes 007. The status result is
                // returned, but the line is queued either way.
                LD("Item " + Item.ToString("000") + " Cancelado. ");
                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao Cancelar Item");
            }
            return false;
        }

        public virtual bool Totaliza(decimal VlrTotal, bool AnalisaStatusDual)
        {
            // Forwards with truncar set to false, so the total uses the grouped #,##0.00 format.
            return Totaliza(VlrTotal, false, AnalisaStatusDual);
        }

        public virtual bool Totaliza(decimal VlrTotal, bool truncar, bool AnalisaStatusDual)
        {
            // Amounts under 10 get an extra space after R$, as in InsereValor.
            string CampoValoraCupom = VlrTotal >= 10 ? "R$ " : "R$  ";
            try
            {            
                bool Ret = true;
                if (AnalisaStatusDual)
                {
                    Ret = AnalisaStatus();
                }
                this.Traco();

                // With truncar, the value goes through ConvertValue.Trunc with 2 and default
                // ToString, with no digit grouping; otherwise it uses #,##0.00. In both cases the
                // text after "Total :" is right-aligned in 13 or 17 characters and printed as an
                // extended title.
                if(truncar)
                {
                    Titulo("Total :" + ConvertValue.ToString(CampoValoraCupom + ConvertValue.Trunc(VlrTotal, 2).ToString(), DualTipo == 1 ? 13 : 17, ' ', HorizontalAlignment.Right));
                }
                else
                {
                    Titulo("Total :" + ConvertValue.ToString(CampoValoraCupom + VlrTotal.ToString("#,##0.00"), DualTipo == 1 ? 13 : 17, ' ', HorizontalAlignment.Right));
                }  

                return Ret;
            }
            catch
            {
                ExibeErro("Erro na Totalização");
            }
            return false;
        }

        public virtual bool Pagando(string Caption, decimal Valor, bool AnalisaStatusDual)
        {
            try
            {
                bool Ret = true;
                if (AnalisaStatusDual)
                {
                    Ret = AnalisaStatus();
                }
                // Queues one caption and amount line; the status result is only returned and does
                // not block printing.
                InsereValor(Caption, Valor);

                return Ret;
            }
            catch
            {
                ExibeErro("Erro na Forma de Pagamento");
            }
            return false;
        }
        ///<summary>
        ///Fecha Cupom
        ///</summary>
        public virtual bool FecharCupom(decimal Troco, List<string> MensPromocional, string MsgRodape, bool AnalisaStatusDual, bool pedidoSGV = false)
        {
            try
            {
                bool Ret = true;
                if (AnalisaStatusDual)
                {
                    Ret = AnalisaStatus();
                }
                // A change amount of 0 is left out. A null promotional list also skips its dash
                // line, and null or empty entries are skipped one by one. When pedidoSGV is true,
                // the feed and cut are left out after the footer.
                if (Troco != 0)
                {
                    InsereValor("Troco", Troco);
                }
                if (MensPromocional != null)
                {
                    this.Traco();
                    for (int i = 0; i < MensPromocional.Count; i++)
                    {
                        if (MensPromocional[i] != null && MensPromocional[i] != "")
                        {
                            LD(MensPromocional[i]);
                        }
                    }
                }

                this.Traco();
                this.RodapeNF(MsgRodape);
                if (!pedidoSGV) Avanca();
                

                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao Fechar o Cupom");
            }
            return false;
        }
        #region Funcoes Aproveitadas do outro Balcão

        public virtual bool Sangria(decimal Valor, List<string> Observacao)
        {
            try
            {
                // Slip with the date and time, a dash line, an extended title, the amount, the
                // observation lines as one block via Lista, another dash line, then feed and cut.
                // A null observation list only makes Lista log and return false; the rest still
                // prints.
                bool Ret = AnalisaStatus();
                this.Cabecalho();
                this.Traco();
                this.Titulo("SANGRIA DE CAIXA");
                this.InsereValor("Valor", Valor);
                this.Lista(Observacao);
                this.Traco();
                this.Avanca();
                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao Informar a Sangria");
            }
            return false;
        }
        public virtual bool Suprimento(decimal Valor)
        {
            try
            {
                // Same slip as Sangria, without the observation block.
                bool Ret = AnalisaStatus();
                this.Cabecalho();
                this.Traco();
                this.Titulo("SUPRIMENTO DE CAIXA");
                this.InsereValor("Valor", Valor);
                this.Traco();
                this.Avanca();
                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao Informar o Suprimento");
            }
            return false;
        }

        public virtual bool ContraVale(DateTime DtAtual, int COO, string PDV, string Operador, decimal Valor, string MsgCabecalho, string MsgRodape)
        {
            try
            {
                // Prints the header message, a date line taken from the clock by Cabecalho, the
                // title, and the PDV, COO and Operador lines, then the amount. Four single-space
                // lines and a centered underscore rule with its caption follow, both 40 or 48
                // wide, then the footer, feed and cut.
                bool Ret = AnalisaStatus();
                this.CabecalhoNF(MsgCabecalho);
                this.Cabecalho();
                this.Traco();
                this.Titulo("CONTRA VALE");
                this.LD("PDV      : " + PDV);
                this.LD("COO      : " + COO.ToString());
                this.LD("Operador : " + Operador);
                this.InsereValor("Valor", Valor);
                this.LD(" ");
                this.LD(" ");
                this.LD(" ");
                this.LD(" ");
                if (DualTipo == 1)
                {
                    this.LD("          ____________________          ");
                    this.LD("         ASSINATURA DO OPERADOR         ");
                }
                else
                {
                    this.LD("          ____________________________          ");
                    this.LD("             ASSINATURA DO OPERADOR             ");
                }
                this.RodapeNF(MsgRodape);
                this.Avanca();
                return Ret;
            }
            catch
            {
                ExibeErro("Erro ao emitir o contra vale");
            }
            return false;
        }

        #endregion
        /// <summary>
        /// Driver family that ImprimirThread uses for each item; being static, one setting applies
        /// to the whole queue. The default value falls into the switch's default branch, which
        /// normalizes accents and sends no prefix.
        /// </summary>
        public static enmDraberixW32 draberixW32 = enmDraberixW32.DraberixW32;
    }
}
