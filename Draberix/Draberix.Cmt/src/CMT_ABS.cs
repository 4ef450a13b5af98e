/*
 * Holds the shared shapes of terminal drivers: the status a connection ends in, the messages a
 * terminal shows, the state kept per terminal (pending question, last answer, lines to print,
 * step) and the abstract driver that each concrete driver implements. A driver passes its list of
 * CfgTerminal to GetCfgTerminal to find one terminal by its number.
 */
using System;
using System.Collections.Generic;

namespace Draberix.Cmt
{
    public enum enmStatusTerminal
    {
        Conectado,
        DesabilitadoNoPwpdv,
        ErroNaPortaDeConexao
    }

    public enum enmPassoTerminal
    {
    }

    /// <summary>The messages a terminal shows, set by each driver.</summary>
    public class Lbl
    {
        public String CodBarra = "";
        public String MsgInicial = "";
        public String Bloqueada = "";
        public String NaoExiste = "";
    }

    /// <summary>One connected terminal: its pending question, last answer and lines to print.</summary>
    public class CfgTerminal
    {
        public class _Pergunta
        {
            public String Titulo = "";
            public String Prompt = "";
        }

        public Int32 NrTerminal = 0;
        public String Resposta = "";
        public _Pergunta Pergunta = new _Pergunta();
        public List<String> Impressao = new List<String>();
        public enmPassoTerminal Passo;
    }

    /// <summary>The base of the terminal drivers.</summary>
    public abstract class CMT_ABS
    {
        public Boolean Abortar = false;
        public Int32 NrTerminal = 0;
        public Lbl Lbl = new Lbl();

        /// <summary>The terminal with that number in the list, or null.</summary>
        protected CfgTerminal GetCfgTerminal(List<CfgTerminal> Terminais, Int32 aNrTerminal)
        {
            // List.Find gives null when no number matches; when numbers repeat, the first match in
            // list order wins.
            return Terminais.Find(T => T.NrTerminal == aNrTerminal);
        }

        /// <summary>
        /// status is passed by ref so the driver sets the outcome; idx defaults to -1 and
        /// iniciarTransmissao to true.
        /// </summary>
        public abstract Boolean Conectar(Int32 aNrTerminal, String aParametros, ref enmStatusTerminal status, Int32 idx = -1, bool iniciarTransmissao = true);
        public abstract Boolean Desconectar();
        public abstract void Enviar(String aTitulo, String aPrompt);
        public abstract String Receber();
        public abstract void Imprimir(List<String> Items);
        public abstract void setPasso(Int32 idxTerminal, enmPassoTerminal Passo);
        public abstract void SolicitarPeso(Int32 aNrTerminal);
        public abstract String CapturarPeso(Int32 aNrTerminal);
    }
}
