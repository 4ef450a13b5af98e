/*
 * Drives networked data-collector terminals through a native library. Each Conectar call adds a
 * CfgTerminal to a static list shared by all instances, opens the port, and starts one background
 * thread running Transmissao. Enviar, Imprimir and Receber only read or write that terminal's
 * CfgTerminal fields. The thread polls the library for replies, sends pending prompts and drains
 * print queues, so the list position doubles as the terminal number passed to the library.
 * Desconectar stops the thread and empties the list.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Draberix.Class;

namespace Draberix.Cmt
{
    public class CMT_COLLETER_ETH : CMT_ABS
    {

        /// <summary>
        /// The constructor copies the caller's value into this field, so later changes on either
        /// side are not seen by the other.
        /// </summary>
        private enmStatusTerminal status;

        /// <summary>
        /// Static, so every instance shares it; each entry's index is the terminal number sent to
        /// the native calls.
        /// </summary>
        public static List<CfgTerminal> Terminais = new List<CfgTerminal>();

        /// <summary>
        /// Only one transmission thread exists for all instances; later Conectar calls reuse it
        /// while it is non-null.
        /// </summary>
        public static Thread Processo = null;


        public CMT_COLLETER_ETH(ref enmStatusTerminal status)
        {
            this.status = status;
        }

        public void Transmissao()
        {

            string aDado;
            int aTerminal = 0;

            while (true)
            {

                // Abortar is checked once per pass, so a stop request takes effect at the start of
                // the next loop.
                if (Abortar) return;

                //Recebimento de todos os terminais na lista
                aDado = Colleter.Recebe();

                aTerminal = Colleter.GetNrTerminal();
                // The returned terminal number is used directly as a list index. Blank reads leave
                // Resposta unchanged, so a reply waits until Receber consumes it.
                if (aDado.Trim() != "") Terminais[aTerminal].Resposta = aDado;

                //Verifica se existe pergunta e envia
                for (Int32 i = 0; i < Terminais.Count; i++)
                {
                    if (Terminais[i].Pergunta.Prompt.Trim() != "")
                    {
                        // The title is fixed to exactly 16 characters: "Peso" becomes "Peso" plus
                        // 12 spaces, while a 21-character title keeps its first 16.
                        if (Terminais[i].Pergunta.Titulo.Length > 16) Terminais[i].Pergunta.Titulo = Terminais[i].Pergunta.Titulo.Substring(0, 16);
                        String aMsg = Terminais[i].Pergunta.Titulo.PadRight(16, ' ') + Terminais[i].Pergunta.Prompt;

                        Processa();
                        Colleter.Envia(i, aMsg);
                        // Clearing both fields makes each question go out once; a new Enviar is
                        // needed to send again.
                        Terminais[i].Pergunta.Titulo = "";
                        Terminais[i].Pergunta.Prompt = "";
                    }
                }

                for (Int32 i = 0; i < Terminais.Count; i++)
                {
                    // Lines go out in queue order, each wrapped as a space, newline, carriage
                    // return, the text and a trailing space.
                    while (Terminais[i].Impressao.Count > 0)
                    {
                        Processa();
                        Colleter.Imprimir(i, " " + "\n" + "\r" + Terminais[i].Impressao[0] + " ");
                        Terminais[i].Impressao.RemoveAt(0);
                    }
                }
                Processa();
            }
        }



        /// <summary>
        /// Sleeps 1 ms and pumps the calling thread's message queue, so the polling loop yields
        /// instead of spinning.
        /// </summary>
        private static void Processa()
        {
            Thread.Sleep(1);
            Application.DoEvents();
        }

        private void CfgMensagens()
        {
            Lbl.CodBarra = "Cod.";
            Lbl.MsgInicial = "   <  DRABERIX  >   ";
            Lbl.Bloqueada = "bloq.";
            Lbl.NaoExiste = "n exst.";
        }

        #region Métodos Obrigatórios
        /// <summary>
        /// Returns false with DesabilitadoNoPwpdv when the parameter string is shorter than three
        /// characters, and ErroNaPortaDeConexao when the port will not open or anything else
        /// throws.
        /// </summary>
        public override Boolean Conectar(Int32 aNrTerminal, String aParametros, ref  enmStatusTerminal status, Int32 idx = -1, bool iniciarTransmissao = true)
        {

            try
            {
                //Gera as mensagens para serem transmitidas
                CfgMensagens();
                Abortar = false;

                NrTerminal = aNrTerminal;

  
                CfgTerminal aTerminal = new CfgTerminal();
                aTerminal.NrTerminal = aNrTerminal;

                // The terminal is listed before the port is opened, so a failed open still leaves
                // its entry in the list.
                Terminais.Add(aTerminal);


                try
                {
                    // The first three characters are dropped and the rest is read as the port
                    // number, e.g. "abc5000" gives port 5000.
                    aParametros = aParametros.Remove(0, 3);
                }
                catch
                {
                    status = enmStatusTerminal.DesabilitadoNoPwpdv;
                    return false;
                }


                Processa();

                if (!Colleter.AbrirPorta(ConvertValue.ToInt(aParametros)))
                {
                    status = enmStatusTerminal.ErroNaPortaDeConexao;
                    return false;
                }

                // Count - 1 is the index of the entry just added.
                Colleter.Sinal(Terminais.Count - 1);
                
                
                status = enmStatusTerminal.Conectado;
                if (iniciarTransmissao & (Processo == null))
                {
                    Processa();
                    Processo = new Thread(new ThreadStart(Transmissao));
                    Processa();
                    Processo.Start();
                }
                
                
                return true;
            }
            catch
            {
                status = enmStatusTerminal.ErroNaPortaDeConexao;
                return false;
            }
        }

        public override Boolean Desconectar()
        {
            try
            {
                // Setting Abortar before aborting the thread lets the loop also stop on its own
                // check.
                Abortar = true;

                if (Processo != null)
                {
                   Processo.Abort();
                }
                Processo = null;

                // The list is static, so this removes every instance's terminal, not only this
                // one.
                Terminais.Clear();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public override void Enviar(String aTitulo, String aPrompt)
        {
            CfgTerminal aTerminal = GetCfgTerminal(Terminais, NrTerminal);
            aTerminal.Pergunta.Titulo = aTitulo;
            aTerminal.Pergunta.Prompt = aPrompt;
        }

        public override String Receber()
        {
            CfgTerminal aTerminal = GetCfgTerminal(Terminais, NrTerminal);
            String aResp = aTerminal.Resposta;
            // A reply of "." is reported to callers as "ENTER".
            if (aResp == ".") aResp = "ENTER";
            // Reading consumes the reply; the next call returns "" until the loop stores new data.
            aTerminal.Resposta = "";
            return aResp;
        }

        public override void Imprimir(List<String> Items)
        {
            CfgTerminal aTerminal = GetCfgTerminal(Terminais, NrTerminal);
            aTerminal.Impressao.AddRange(Items);
        }
        #endregion

        public override void setPasso(Int32 idxTerminal, enmPassoTerminal Passo)
        {
            try
            {
                // An out-of-range index is silently ignored by the empty catch.
                Terminais[idxTerminal].Passo = Passo;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Weighing is not supported here: the request does nothing and the capture returns null.
        /// </summary>
        public override void SolicitarPeso(Int32 aNrTerminal)
        {

        }

        public override String CapturarPeso(Int32 aNrTerminal)
        {
            return null;
        }
    }


    /// <summary>
    /// Imports from the native collector library; each call takes the terminal's list index as its
    /// terminal number.
    /// </summary>
    public static class Colleter
    {
        #region import
        [DllImport("DllColleterEth.dll", EntryPoint = "AbrirPorta")]
        public static extern Boolean AbrirPorta(Int32 Porta);

        [DllImport("DllColleterEth.dll", EntryPoint = "Recebe")]
        public static extern String Recebe();

        [DllImport("DllColleterEth.dll", EntryPoint = "Receber")]
        static extern Boolean Receber(ref Int32 Terminal, ref String Msg);

        [DllImport("DllColleterEth.dll", EntryPoint = "GetNrTerminal")]
        public static extern Int32 GetNrTerminal();

        [DllImport("DllColleterEth.dll", EntryPoint = "Envia")]
        public static extern Boolean Envia(Int32 Terminal, String Msg);

        [DllImport("DllColleterEth.dll", EntryPoint = "Sinal")]
        public static extern Boolean Sinal(Int32 Terminal);

        [DllImport("DllColleterEth.dll", EntryPoint = "ModoSenha")]
        public static extern Boolean ModoSenha(Int32 Terminal, Boolean Entra);

        [DllImport("DllColleterEth.dll", EntryPoint = "Imprimir")]
        public static extern Boolean Imprimir(Int32 Terminal, String Msg);

        [DllImport("DllColleterEth.dll", EntryPoint = "FecharPorta")]
        public static extern Boolean FecharPorta(Int32 Terminal);

        #endregion
    }

}
