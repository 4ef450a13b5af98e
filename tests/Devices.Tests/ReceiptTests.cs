/*
 * Loads a receipt printer driver by name through IT_OBJNF, sells or sends drawer and cut commands
 * on a COM port, and compares the port's spool file with the expected escape codes.
 * NamesMapToModels checks the name table alone.
 */
using System.Threading;
using Xunit;
using ZENNETOR;

/// <summary>ZENNETOR, IT_ELI9NF, IT_OBJNF: drivers loaded by name through IT_OBJNF print on the DraberixW32 stand-in.</summary>
public class ReceiptTests
{
    /// <summary>
    /// Enviar polls DLL_NF.ListDual until it is empty, pausing at least once for 10 ms and at most
    /// about 10 s. It then waits 50 ms more before reading the file.
    /// </summary>
    static string Enviar(DLL_NF nf, string arq)
    {
        nf.ImprimirLinhas();
        for (int i = 0; i < 1000 && (DLL_NF.ListDual.Count > 0 || i == 0); i++) Thread.Sleep(10);
        Thread.Sleep(50);
        return Spool.Ler(arq);
    }

    [Fact]
    public void ReceiptReachesThePortWithTheEpsonCodes()
    {
        string arq = Spool.Novo("COM7");
        var obj = new IT_OBJNF.IT_OBJNF();
        Assert.True(obj.CarregarImpressoraNF("epson tm-t20"));
        DLL_NF nf = obj.IT_NF;
        nf.AbrirPorta("COM7");
        nf.AbrirCupom("PEDIDO", 12, "", false);
        nf.VenderItem("ARROZ", 2, 25.8m, "", false);
        nf.Totaliza(25.8m, false);
        nf.Pagando("Dinheiro", 30m, false);
        // 30.00 is paid on 25.80, so the change passed in and printed is 4.20. The invariant
        // culture set by Spool gives the '.' in the amounts.
        nf.FecharCupom(4.2m, null, "", false);
        string s = Enviar(nf, arq);
        string esc = "\u001b";
        Assert.Contains(esc + "@2.000 " + "ARROZ".PadRight(33) + " R$ 25.80", s);
        Assert.Contains(esc + "W1Total :         R$ 25.80" + esc + "W0", s);
        Assert.Contains(esc + "@" + "Dinheiro".PadRight(24) + "R$ 30.00".PadLeft(24), s);
        Assert.Contains(esc + "@" + "Troco".PadRight(24) + "R$  4.20".PadLeft(24), s);
        // the seven line advances go as their control character 19, then the cut GS V 1
        Assert.EndsWith(new string('\u0013', 7) + esc + "@" + "\u001dV\u0001", s);
    }

    [Fact]
    public void ElginI9SendsItsDrawerAndCutCodes()
    {
        string arq = Spool.Novo("COM8");
        var obj = new IT_OBJNF.IT_OBJNF();
        Assert.True(obj.CarregarImpressoraNF("ELGIN I9"));
        obj.IT_NF.AbrirPorta("COM8");
        obj.IT_NF.AbrirGaveta();
        obj.IT_NF.AcionaGuilhotina();
        Assert.Equal("\u001bp0\u001b0\u001bm", Enviar(obj.IT_NF, arq));
    }

    [Fact]
    public void NamesMapToModels()
    {
        var obj = new IT_OBJNF.IT_OBJNF();
        Assert.Equal(enmImpDual.IT_BM4200NF, obj.getImpressora("bematech mp4200"));
        Assert.Equal(enmImpDual.IT_EPNF, obj.getImpressora("IT_EPNF"));
        // Names match in any case. nenhuma maps to NULO, and a name with no driver makes
        // CarregarImpressoraNF return false and leaves IT_NF null.
        Assert.Equal("NULO", obj.getNomeImpressora("nenhuma"));
        Assert.True(obj.CarregarImpressoraNF("BEMATECH MP4200"));
        Assert.IsType<IT_BMNF_4200.IT_BMNF_4200>(obj.IT_NF);
        Assert.False(obj.CarregarImpressoraNF("HPRT"));
        Assert.Null(obj.IT_NF);
    }
}
