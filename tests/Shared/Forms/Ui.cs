using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Plays the user while forms run modally: every 100 ms hands the open forms (topmost first) to the
/// step given, which does one thing and returns true; answers every message box once, Yes (setting
/// its result, which closes a notice too), keeping its text. A step that throws is kept in Erro,
/// closes the forms and is thrown again by Dispose.
/// </summary>
public sealed class Ui : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    private static readonly FieldInfo texto = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
    private readonly HashSet<Form> vistas = new HashSet<Form>();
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
                    if (vistas.Add(f)) { Mensagens.Add((string)texto.GetValue(f)); f.DialogResult = DialogResult.Yes; }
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
        if (Erro != null) throw new InvalidOperationException("a step failed", Erro);
    }
}
