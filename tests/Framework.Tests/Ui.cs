using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Plays the user while a form runs modally: every 100 ms hands each open form to the step
/// given (which fills and presses what it needs) and closes message boxes, counting them.
/// </summary>
public sealed class Ui : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    public int MessageBoxes;

    public Ui(Func<Form, bool> step)
    {
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms) if (f.Visible) forms.Add(f);
            foreach (Form f in forms)
                if (f.GetType().Name.Contains("MessageBox")) { MessageBoxes++; f.Close(); return; }
            if (busy) return;
            busy = true;
            // Run the step after the tick returns, so a message box it opens can still be closed.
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
    /// <summary>Connects the program's Global as Program.cs does, with (server, database, user, password).</summary>
    public static void Connect()
    {
        if (GlobalConnected) return;
        Global.ConectarDb(new[] { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password });
        GlobalConnected = true;
    }

    private static bool GlobalConnected;
}
