using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Plays the user while forms run modally: every 100 ms hands the open forms (topmost first) to the
/// step given, which does one thing and returns true; answers every message box Yes (setting its
/// result, which closes a notice too), keeping its texts. A step that throws is kept in Erro and
/// closes the forms.
/// </summary>
public sealed class Ui : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    public readonly List<string> Mensagens = new List<string>();
    public Exception Erro;

    public int MessageBoxes => Mensagens.Count;

    public Ui(Func<Form, bool> step)
    {
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms) if (f.Visible) forms.Insert(0, f);
            foreach (Form f in forms)
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    var textos = new List<string>();
                    foreach (Control c in f.Controls) if (!(c is Button)) textos.Add(c.Text);
                    Mensagens.Add(string.Join(" ", textos) + f.Text);
                    f.DialogResult = DialogResult.Yes;
                    return;
                }
            if (busy) return;
            busy = true;
            // The step runs after the tick returns, so the message boxes it opens get ticks.
            System.Threading.SynchronizationContext.Current.Post(_ =>
            {
                try { foreach (Form f in forms) if (!f.IsDisposed && step(f)) break; }
                catch (Exception ex) { Erro = ex; foreach (Form f in forms) f.Close(); }
                finally { busy = false; }
            }, null);
        };
        timer.Start();
    }

    /// <summary>Presses the button after the step returns, so the dialog it opens can be played too.</summary>
    public static void Clicar(Button b)
    {
        b.BeginInvoke((Action)b.PerformClick);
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

    public static void Produto(string codBarra, decimal preco, string pesavel = "N")
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND, PESAVEL, INATIVO, DTALTER, HRALTER) VALUES ('"
            + codBarra + "', 1, 'TESTE " + codBarra + "', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + pesavel + "', 'N', CURDATE(), NOW())");
    }

    public static void Produto(string codBarra, string descricao, decimal preco, int qtdeEtiq = 0)
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, PRECOVEND, PRECOCUSTO, QTDEETIQ, INATIVO) VALUES ('"
            + codBarra + "', 1, '" + descricao + "', 'UN', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, " + qtdeEtiq + ", 'N')");
    }

    /// <summary>A promotion with one item, dates as SQL expressions.</summary>
    public static void Promocao(int cod, string codBarra, decimal preco, string de, string ate)
    {
        TestDb.Exec("DELETE FROM CDPROMOCAO WHERE CODPROMO = " + cod + "; DELETE FROM CDPROMOCAOITEM WHERE CODPROMO = " + cod + ";" +
            "INSERT INTO CDPROMOCAO (CODPROMO, DATADE, DATAATE, OBS, STATUS) VALUES (" + cod + ", " + de + ", " + ate + ", 'TESTE " + cod + "', 'AB');" +
            "INSERT INTO CDPROMOCAOITEM (ID, CODPROMO, CODBARRA, DATADE, DATAATE, PRECOPROMO, STATUS) VALUES (" + cod + ", " + cod + ", '" + codBarra + "', " + de + ", " + ate + ", " +
            preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'AB')");
    }

    public static T C<T>(Control f, string nome) where T : Control
    {
        return (T)f.Controls.Find(nome, true)[0];
    }
}
