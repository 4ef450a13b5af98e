using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Plays the user while forms run modally (as tests/Framework.Tests' Ui): every 100 ms hands the
/// open forms (topmost first) to the step, which does one thing and returns true; answers
/// message boxes with their first button (Sim, or OK). A step that opens a dialog posts its click
/// (Clicar) so the dialog is handled by the next ticks.
/// </summary>
public sealed class Usuario : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };

    public Usuario(Func<Form, bool> step)
    {
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Form caixa = forms.FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (caixa != null)
            {
                // The first button: Yes (Sim) of a question, OK of a notice.
                Button sim = caixa.Controls.OfType<Button>().FirstOrDefault();
                if (sim != null) sim.PerformClick(); else caixa.Close();
                return;
            }
            if (busy) return;
            busy = true;
            // The step runs after the tick returns, so the message boxes it opens get ticks.
            System.Threading.SynchronizationContext.Current.Post(_ =>
            {
                try { forms.Reverse(); foreach (Form f in forms) if (!f.IsDisposed && step(f)) break; }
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
    /// <summary>Connects the program's Global as Program.cs does, with (server, database, user, password).</summary>
    public static void Connect()
    {
        if (conectado) return;
        Global.ConectarDb(new[] { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password });
        conectado = true;
    }

    private static bool conectado;
}
