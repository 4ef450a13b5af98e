using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Forms;
using ELVABEX.Compras.EntradaNF;
using Xunit;

/// <summary>
/// The purchase invoice entry as the menu opens it: NotaFiscal.Cadastrar() shows the register, its
/// buttons open mdfEntradaNF, the user fills the form and its dialogs.
/// </summary>
public class EntradaNFTests
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    public EntradaNFTests()
    {
        Db.Connect();
    }

    /// <summary>Opens the register as the menu does and plays the user until the register closes.</summary>
    static List<string> Registro(Func<Register, Form, bool> step)
    {
        var textos = new List<string>();
        FieldInfo texto = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", Private);
        var vistos = new HashSet<Form>();
        NotaFiscal.Cadastrar();
        Register rg = Application.OpenForms.OfType<Register>().Last();
        bool ocupado = false;
        using (var timer = new Timer { Interval = 150 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && f.GetType().Name == "MessageBoxForm" && vistos.Add(f))
                    {
                        textos.Add((string)texto.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        return;
                    }
                if (ocupado) return;
                ocupado = true;
                // A step may open a modal form and stay in it: the next ticks run inside that loop.
                rg.BeginInvoke((Action)(() =>
                {
                    ocupado = false;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                        if (f.Visible && !f.IsDisposed && f.GetType().Name != "MessageBoxForm" && step(rg, f)) break;
                }));
            };
            timer.Start();
            DateTime fim = DateTime.Now.AddSeconds(90);
            while (rg.Visible && DateTime.Now < fim) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }
        bool aberto = rg.Visible;
        rg.Close();
        Assert.False(aberto, "the register is still open: " + string.Join(" | ", textos));
        return textos;
    }

    static void Set(Form f, string name, string text)
    {
        f.Controls.Find(name, true)[0].Text = text;
    }

    [Fact]
    public void Saving_without_supplier_or_number_stops_at_the_missing_fields()
    {
        int passo = 0;
        var textos = Registro((rg, f) =>
        {
            if (f == rg)
            {
                if (passo == 0) { passo = 1; rg.btnIncluir.PerformClick(); return true; }
                rg.Close();
                return true;
            }
            var nf = f as mdfEntradaNF;
            if (nf == null) return false;
            if (passo == 1) { passo = 2; System.Diagnostics.Process.Start("import", "-window root /tmp/nfshot/vazio.png").WaitForExit(); nf.btnConfirmar.PerformClick(); return true; }
            if (passo == 2) { passo = 3; nf.btnCancelar.PerformClick(); return true; }
            return false;
        });
        Assert.Contains(textos, t => t.Contains("Falta preencher") && t.Contains("Código do fornecedor") && t.Contains("Número da nota fiscal"));
    }
}
