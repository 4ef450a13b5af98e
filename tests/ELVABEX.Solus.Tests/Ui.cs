using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Plays the user while a form runs modally: every 100 ms hands each open form to the step given
/// and answers every message box Yes (which closes the others too), keeping their titles.
/// </summary>
public sealed class Ui : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    public readonly List<string> Mensagens = new List<string>();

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
                    Mensagens.Add(f.Text);
                    f.DialogResult = DialogResult.Yes;
                    return;
                }
            if (busy) return;
            busy = true;
            System.Threading.SynchronizationContext.Current.Post(_ =>
            {
                try { foreach (Form f in forms) if (!f.IsDisposed && step(f)) break; }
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

    public static void Produto(string codBarra, decimal preco, string pesavel = "N")
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND, PESAVEL, INATIVO, DTALTER, HRALTER) VALUES ('"
            + codBarra + "', 1, 'TESTE " + codBarra + "', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + pesavel + "', 'N', CURDATE(), NOW())");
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
