using System;
using System.IO;
using System.Linq;
using ETIQ;
using Xunit;

/// <summary>ETIQ as frmEtiquetas calls it, with the shipped Etiquetas/Padrao.* scripts.</summary>
public class LabelTests
{
    static string Imprimir(Etiquetas._TipoEtiqueta tipo, string codBarra)
    {
        // The port is ETQ plus the type's number, so each printer type writes its own spool file.
        string arq = Spool.Novo("ETQ" + (int)tipo);
        var etq = new Etiquetas(tipo) { Porta = "ETQ" + (int)tipo, Temperatura = 10 };
        etq.Script = "Padrao";
        var c = new ETIQ_MOD.CfgEtiqueta();
        c.SetValor("DESC", "ARROZ TIPO 1 5KG");
        c.SetValor("PRECO", 12.5m);
        c.SetValor("CODBARRA", codBarra);
        etq.Limpar();
        etq.Adicionar(1, c);
        Assert.True(etq.Imprime());
        return Spool.Ler(arq);
    }

    [Fact]
    public void DatamaxPrintsEan13()
    {
        Assert.Equal("\u0002L\r\n\u0002m\r\n\u0002e\r\nPD\r\nD11\r\nH10\r\nz\r\n191100001800020ARROZ TIPO 1 5KG\r\n" +
            "19220000120002012.50\r\n1F3206000200020" + "7891000100103\r\nQ0001\r\n\u0002E\r\n",
            Imprimir(Etiquetas._TipoEtiqueta.DataMax, "7891000100103"));
    }

    [Fact]
    public void EltronPrintsEan8()
    {
        string fim = "\n\r\r\n";
        Assert.Equal(fim + string.Join(fim, "N", "R0,0", "O", "q824", "Q240,24", "S2", "D10", "ZT",
            "A20,20,0,3,1,1,N,\"ARROZ TIPO 1 5KG\"", "A20,60,0,4,2,2,N,\"12.50\"", "B20,110,0,E80,2,4,60,B,\"96385074\"", "P1") + fim,
            Imprimir(Etiquetas._TipoEtiqueta.Eltron, "96385074"));
    }

    [Fact]
    public void Eltron2PrintsEan13WithItsOwnSetup()
    {
        string s = Imprimir(Etiquetas._TipoEtiqueta.Eltron2, "7891000100103");
        Assert.StartsWith("\n\r\r\nQ203,019\n\r\r\n", s);
        Assert.EndsWith("B20,110,0,E30,2,4,60,B,\"7891000100103\"\n\r\r\nP1\n\r\r\n", s);
    }

    [Fact]
    public void ZebraPrintsCode39WhenCheckDigitIsWrong()
    {
        // 7891234567890 fails the EAN-13 check: the weighted sum of its first twelve digits is
        // 135, which gives 5, not 0. So Zebra prints it as Code 39 (^B3), while 7891000100103
        // passes.
        Assert.Equal("^XA\r\n^CF20,30\r\n^FO20,20^AA^FDARROZ TIPO 1 5KG^FS\r\n^CF40,50\r\n^FO20,60^AA^FD12.50^FS\r\n" +
            "^FO20,120^B3,80^FD7891234567890^FS\r\n^XZ\r\n", Imprimir(Etiquetas._TipoEtiqueta.Zebra, "7891234567890"));
    }

    [Fact]
    public void TscDrawsThroughTsclib()
    {
        Assert.Equal("SIZE 50 mm, 30 mm\r\nSPEED 4\r\nDENSITY 8\r\nGAP 0 mm, 0 mm\r\nDIRECTION 0\r\nCLS\r\n" +
            "WINDOWSFONT 20,20,30,0,0,0,\"VERDANA\",\"ARROZ TIPO 1 5KG\"\r\nWINDOWSFONT 20,60,50,0,0,0,\"ARIAL BLACK\",\"12.50\"\r\n" +
            "BARCODE 20,120,\"EAN13\",80,1,0,2,2,\"7891000100103\"\r\nPRINT 1,1\r\n", Imprimir(Etiquetas._TipoEtiqueta.TSC, "7891000100103"));
    }

    [Fact]
    public void EachPrinterSendsItsOwnStartAfterTsc()
    {
        // A TSC print first must not change how the next printer's output starts.
        Imprimir(Etiquetas._TipoEtiqueta.TSC, "7891000100103");
        Assert.StartsWith("^XA\r\n", Imprimir(Etiquetas._TipoEtiqueta.Zebra, "7891000100103"));
        Imprimir(Etiquetas._TipoEtiqueta.TSC, "7891000100103");
        Assert.StartsWith("\u0002L\r\n", Imprimir(Etiquetas._TipoEtiqueta.DataMax, "7891000100103"));
    }

    [Fact]
    public void MissingPrinterDllGivesItsMessage()
    {
        // With an empty temp folder as the working directory, the test expects the DraberixW32.dll
        // message and no spool file. The next Spool.Novo moves back to the base folder, and tests
        // in this assembly don't run in parallel.
        string pasta = Path.Combine(Path.GetTempPath(), "etiq_sem_dll");
        Directory.CreateDirectory(pasta);
        Directory.SetCurrentDirectory(pasta);
        var ui = new Ui(f => false);
        var etq = new Etiquetas(Etiquetas._TipoEtiqueta.Zebra) { Porta = "ETQ" };
        etq.Adicionar(1, new ETIQ_MOD.CfgEtiqueta());
        etq.Imprime();
        ui.Dispose();
        Assert.Equal("Arquivo não encontrado : DraberixW32.dll", ui.Mensagens.LastOrDefault());
        Assert.False(File.Exists(Path.Combine(pasta, "spool", "ETQ")));
    }
}
