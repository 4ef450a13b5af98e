using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Ui (Framework.Tests) but answering "Yes" to question boxes instead of closing them, as the
/// purchase forms ask before they save.
/// </summary>
public sealed class Usuario : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };

    public Usuario(Func<Form, bool> step)
    {
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms) if (f.Visible) forms.Add(f);
            foreach (Form f in forms)
                if (f.GetType().Name.Contains("MessageBox")) { Responder(f); return; }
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

    private static void Responder(Control c)
    {
        foreach (Control x in c.Controls)
            if (x is Button b && (b.Text == "Yes" || b.Text == "Sim")) { b.PerformClick(); return; }
        if (c is Form f) f.Close();
    }

    public void Dispose()
    {
        timer.Stop();
        timer.Dispose();
    }
}
