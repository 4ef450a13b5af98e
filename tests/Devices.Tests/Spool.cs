using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The tests run in bin/, where the device stand-ins write spool/&lt;port&gt;.</summary>
static class Spool
{
    public static string Novo(string porta)
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        string arq = Path.Combine(Directory.CreateDirectory("spool").Name, porta);
        if (File.Exists(arq)) File.Delete(arq);
        return arq;
    }

    public static string Ler(string arq) => File.Exists(arq) ? File.ReadAllText(arq, Encoding.GetEncoding(28591)) : "";

    /// <summary>Waits (up to 10 s) until the spool file holds what is expected.</summary>
    public static string Esperar(string arq, string esperado)
    {
        for (int i = 0; i < 1000 && !Ler(arq).Contains(esperado); i++) Thread.Sleep(10);
        return Ler(arq);
    }
}
