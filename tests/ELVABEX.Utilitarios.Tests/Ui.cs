using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Plays the user while a form runs modally: every 100 ms hands each open form to the step given
/// and answers message boxes (Yes where asked, else closes them), keeping their texts.
/// </summary>
public sealed class Ui : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    public readonly List<string> Mensagens = new List<string>();
    public Exception Erro;

    public Ui(Func<Form, bool> step)
    {
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms) if (f.Visible) forms.Add(f);
            foreach (Form f in forms)
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    Button sim = null;
                    var textos = new List<string>();
                    foreach (Control c in f.Controls) { if (c is Button b && (b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes" || b.Text == "Sim")) sim = b; else if (!(c is Button)) textos.Add(c.Text); }
                    Mensagens.Add(string.Join(" ", textos) + f.Text);
                    if (sim != null) sim.PerformClick(); else f.Close();
                    return;
                }
            if (busy) return;
            busy = true;
            System.Threading.SynchronizationContext.Current.Post(_ =>
            {
                try { foreach (Form f in forms) if (!f.IsDisposed && step(f)) break; }
                catch (Exception e) { Erro = e; foreach (Form f in forms) f.Close(); }
                finally { busy = false; }
            }, null);
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Stop();
        timer.Dispose();
    }
}

public static class Db
{
    /// <summary>Connects the program's Global as Program.cs does, in bin/ (scripts, printer stand-ins).</summary>
    public static void Connect()
    {
        System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        if (conectado) return;
        Global.ConectarDb(new[] { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password });
        conectado = true;
    }

    private static bool conectado;

    public static void Produto(string codBarra, string descricao, decimal preco, int qtdeEtiq = 0)
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, PRECOVEND, PRECOCUSTO, QTDEETIQ, INATIVO) VALUES ('"
            + codBarra + "', 1, '" + descricao + "', 'UN', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, " + qtdeEtiq + ", 'N')");
    }
}
