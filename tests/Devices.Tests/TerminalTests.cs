/*
 * Connects to a terminal on port 9100, shows two prompts, reads back the answer preset in the .in
 * file and prints two lines, checking the spool file after each step.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Draberix.Cmt;
using Xunit;

/// <summary>Draberix.Cmt: a terminal on port 9100 through the DllColleterEth stand-in (spool/9100-0 and 9100-0.in).</summary>
public class TerminalTests
{
    [Fact]
    public void PromptAnswerAndPrintedLines()
    {
        string arq = Spool.Novo("9100-0");
        File.WriteAllText(arq + ".in", ".\n");
        var st = enmStatusTerminal.DesabilitadoNoPwpdv;
        var cmt = new CMT_COLLETER_ETH(ref st);
        try
        {
            Assert.True(cmt.Conectar(1, "ETH9100", ref st));
            Assert.Equal(enmStatusTerminal.Conectado, st);
            cmt.Enviar("PEDIDO DA MESA NUMERO", "QTDE?");
            Spool.Esperar(arq, "QTDE?");
            cmt.Enviar("MESA", "COD?");
            Spool.Esperar(arq, "COD?");
            string resp = "";
            for (int i = 0; i < 500 && resp == ""; i++) { Thread.Sleep(10); resp = cmt.Receber(); }
            Assert.Equal("ENTER", resp);
            cmt.Imprimir(new List<string> { "1 X-BURGER", "2 REFRI" });
            // Each message is cut or padded to 16 characters before its prompt: PEDIDO DA MESA
            // NUMERO keeps PEDIDO DA MESA N, and MESA gets 12 spaces.
            Assert.Equal("PEDIDO DA MESA NQTDE?\nMESA            COD?\n \n\r1 X-BURGER  \n\r2 REFRI ",
                Spool.Esperar(arq, "2 REFRI "));
        }
        finally
        {
            cmt.Desconectar();
        }
    }
}
