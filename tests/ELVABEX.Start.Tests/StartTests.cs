/*
 * Runs the program's start and its main window with real forms against the test database. A Ui
 * helper is given a callback that acts as the user for each form. Usuario answers the login form.
 * Principal repeats the start steps that come before the licence check and shows frmPrincipal.
 * Clicar opens one menu item and closes the form it raises. Because these forms run on the test
 * thread, the helpers pump Application.DoEvents in loops with a fixed limit. The tests share
 * Global, Usr and the rows they seed, and some of them restore those rows afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Report;
using Draberix.Solus;
using ELVABEX;
using Xunit;

/// <summary>
/// The program's start as Program.cs runs it (it stops at the licence refusal), and
/// behind it the main window opened as Program.cs would open it.
/// </summary>
public class StartTests
{
    /// <summary>
    /// Server, catalog, user and password, in the order Main receives them in its argument array.
    /// </summary>
    private static readonly string[] Args = { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password };

    /// <summary>
    /// Answers only a login form whose login panel is visible, typing admin and the given password.
    /// It returns false for every other form. Callers dispose the Ui it returns.
    /// </summary>
    private static Ui Usuario(string senha)
    {
        return new Ui(f =>
        {
            var login = f as mdlLoginSolus;
            if (login == null || !login.pnlLogin.Visible) return false;
            login.txtUsuario.Text = "admin";
            login.txtSenha.Text = senha;
            login.btnEntrar.PerformClick();
            return true;
        });
    }

    /// <summary>The version the program's AssemblyInfo class gives (Draberix.NFe.ImportXml has a global AssemblyInfo too).</summary>
    private static string Versao
    {
        get
        {
            // The type is looked up by name in the program's own assembly, so the other global
            // AssemblyInfo cannot be picked. It is instantiated and its Version property is read
            // by reflection.
            object info = Activator.CreateInstance(typeof(frmPrincipal).Assembly.GetType("AssemblyInfo"));
            return (string)info.GetType().GetProperty("Version").GetValue(info);
        }
    }

    private static void Esperar(Func<bool> pronto)
    {
        // Waits at most 100 rounds of 50 ms, about five seconds, pumping messages each round. On
        // timeout it returns without failing and leaves the check to the caller's assert.
        for (int i = 0; i < 100 && !pronto(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
    }

    [Fact]
    public void Start_connects_logs_in_and_stops_at_the_licence_refusal()
    {
        // Both values are cleared first, so the asserts below can only pass if Main set them.
        Usr.LoginUsuario = "";
        Global.codEmpresa = 0;
        // Main is a non-public static method, so it is found by reflection and invoked with the
        // four connection arguments.
        MethodInfo main = typeof(frmPrincipal).Assembly.GetType("ELVABEX.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        using (Ui ui = Usuario("admin"))
        {
            main.Invoke(null, new object[] { Args });
            // Exactly one message box appears before Main returns: the licence refusal named in
            // the test.
            Assert.Equal(1, ui.MessageBoxes);
        }
        // The user typed admin, and the login is stored upper-cased as ADMIN.
        Assert.Equal("ADMIN", Usr.LoginUsuario);
        Assert.Equal(1, Global.codEmpresa);
        // Main returned without opening frmPrincipal, so it stopped at the licence check.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmPrincipal);
        // Program.cs ends with Application.Exit: the splash is closed and the quit message it posts
        // is taken here, so the next test's windows run their own loops.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        Application.DoEvents();
    }

    /// <summary>
    /// What Program.cs does before the licence check, then the main window, shown; each form it
    /// opens at start is handed to <paramref name="aoIniciar"/> (which answers it) or closed.
    /// </summary>
    private static frmPrincipal Principal(Action<Form> aoIniciar = null)
    {
        // Repeats Main's steps by hand: connect, log in through a login form that Usuario answers,
        // then set the company and connect the reports.
        Db.Connect();
        using (Usuario("admin"))
        using (var login = new mdlLoginSolus())
            Assert.True(new Draberix.Solus.bsLoginSolus.Login(Global.db, Global.dbu).Logar(login));
        // Both company globals take the logged-in user's store code before the main window is
        // created.
        Global.codEmpresa = Sls.codEmpresa = Usr.Loja.Codigo;
        Reports.Conectar(Global.db);
        var principal = new frmPrincipal();
        using (new Ui(f =>
        {
            // The main window is left alone. Every other form it opens at start goes to aoIniciar
            // first and is then closed if still visible, so no start dialog stays open.
            if (f == principal) return false;
            if (aoIniciar != null) aoIniciar(f);
            if (f.Visible) f.Close();
            return true;
        }))
        {
            principal.Show();
            // Pumps for a fixed second (20 rounds of 50 ms) so the start forms can open and be
            // answered; there is no readiness check.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }
        return principal;
    }

    private static IEnumerable<ToolStripItem> Itens(ToolStripMenuItem menu)
    {
        // Walks the tree depth-first, each item before its sub-items, so Single below searches the
        // whole menu tree.
        foreach (ToolStripItem m in menu.DropDownItems)
        {
            yield return m;
            if (m is ToolStripMenuItem sub) foreach (ToolStripItem i in Itens(sub)) yield return i;
        }
    }

    /// <summary>Clicks a menu item of the main window through its menu; the form it opens is handed to <paramref name="ver"/> and closed.</summary>
    private static Type Clicar(frmPrincipal principal, int menu, string item, Action<Form> ver = null)
    {
        var pai = (ToolStripMenuItem)principal.MainMenuStrip.Items[menu];
        // Single fails the test if no item or more than one matches. Matching on Text is what lets
        // the report item be found by its caption.
        ToolStripItem clicado = Itens(pai).Single(m => m.Name == item || m.Text == item);
        Form aberto = null;
        using (new Ui(f =>
        {
            // Only the first new form is taken; any later one returns false, so exactly one form
            // is handed to ver and closed.
            if (f == principal || aberto != null) return false;
            aberto = f;
            if (ver != null) ver(f);
            f.Close();
            return true;
        }))
        {
            clicado.PerformClick();
            // Waits up to about five seconds; the NotNull assert fails if nothing opened.
            Esperar(() => aberto != null);
        }
        Assert.NotNull(aberto);
        // Only the type is returned because the form is already closed; anything the test needs
        // from its contents comes back through ver.
        return aberto.GetType();
    }

    [Fact]
    public void Main_window_starts_with_reports_access_terms_and_promotions()
    {
        // Terms not yet informed makes the start open the terms window. Product ST9101 gets
        // promotion 9101, which runs today, and promotion 9102, which ended two days ago.
        TestDb.Exec("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'; DELETE FROM LOG_MENU WHERE ITEM LIKE 'mnSobre %';" +
                    "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'ST9101';" +
                    "INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND, INATIVO) VALUES ('ST9101', 9101, 'TESTE START', 10, 'N');" +
                    "DELETE FROM CDPROMOCAO WHERE CODPROMO IN (9101, 9102); DELETE FROM CDPROMOCAOITEM WHERE CODPROMO IN (9101, 9102);" +
                    "INSERT INTO CDPROMOCAO (CODPROMO, DATADE, DATAATE, OBS, STATUS) VALUES (9101, CURDATE(), CURDATE(), 'EM VIGOR', 'AB'), (9102, CURDATE() - INTERVAL 9 DAY, CURDATE() - INTERVAL 2 DAY, 'VENCIDA', 'AB');" +
                    "INSERT INTO CDPROMOCAOITEM (ID, CODPROMO, CODBARRA, DATADE, DATAATE, PRECOPROMO, STATUS) VALUES (9101, 9101, 'ST9101', CURDATE(), CURDATE(), 8, 'AB')");
        // The types of the forms shown at start, in the order they opened.
        var abertos = new List<Type>();
        try
        {
            // The terms window opens while the user has not been informed: the user authorizes.
            using (frmPrincipal principal = Principal(f =>
            {
                abertos.Add(f.GetType());
                if (f is frmAutorizacao a) { a.chkAutorizo.Checked = true; a.btnConfirmar.PerformClick(); }
            }))
            {
                // Exactly these two forms opened at start, in this order.
                Assert.Equal(new[] { typeof(frmAutorizacao), typeof(ELVABEX.Cadastro.Promocao.dlgPromocaoVencida) }, abertos);
                // Confirming the terms wrote S. The product now carries 9101, the promotion in
                // force today.
                Assert.Equal("S", TestDb.Scalar("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN"));
                Assert.Equal("9101", TestDb.Scalar("SELECT CODPROMO FROM CDPRODUTOS WHERE CODBARRA = 'ST9101'").ToString());

                Assert.Contains(Versao, principal.Text);
                ToolStripItemCollection menus = principal.MainMenuStrip.Items;
                // Six top menus, all enabled. The indices 0 to 5 that Clicar uses follow this
                // order.
                Assert.Equal("&Cadastro &Estoque &Compras &Utilitários &Relatórios &Ajuda", string.Join(" ", menus.Cast<ToolStripItem>().Select(m => m.Text)));
                Assert.All(menus.Cast<ToolStripItem>(), m => Assert.True(m.Enabled));
                Assert.Contains(((ToolStripMenuItem)menus[4]).DropDownItems.Cast<ToolStripItem>(), m => m.Text == "Promocoes Cadastradas");

                // With the terms informed and collection allowed, the use of a menu item is recorded.
                Clicar(principal, 5, "mnSobre");
                // The LOG_MENU rows for this item were deleted first, so this row with the
                // logged-in user comes from the click above.
                Assert.Equal("ADMIN", TestDb.Scalar("SELECT LOGINUSUARIO FROM LOG_MENU WHERE ITEM LIKE 'mnSobre %'"));
            }
        }
        finally
        {
            // Resets the terms and collection flags and removes the promotions even if an assert
            // failed. ST9101 is deleted again at the start of the next run.
            TestDb.Exec("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'; DELETE FROM CDPROMOCAO WHERE CODPROMO IN (9101, 9102); DELETE FROM CDPROMOCAOITEM WHERE CODPROMO IN (9101, 9102)");
        }
    }

    [Fact]
    public void One_item_of_each_menu_opens_its_form()
    {
        // Seeds rate 909 so that the registration list opened from Cadastro can be checked for it.
        TestDb.Exec("DELETE FROM CDALIQUOTA WHERE CODALIQ = 909; INSERT INTO CDALIQUOTA (CODALIQ, DESCRCAD, DESCRECF, PERCENTUAL, INATIVO) VALUES (909, 'TESTE 909', 'T9', 9, 'N')");
        using (frmPrincipal principal = Principal())
        {
            bool aliquota = false;
            // The rates list opens as a Register; the check confirms the seeded 909 was loaded
            // into its rows.
            Assert.Equal(typeof(Register), Clicar(principal, 0, "mnCadAliquota",
                f => aliquota = ((Register)f).lstRegistros.Items.Cast<ListViewItem>().Any(i => i.Text == "909")));
            Assert.True(aliquota);
            Assert.Equal(typeof(ELVABEX.Estoque.frmAnaliseDiariaEstoque), Clicar(principal, 1, "mnAnaliseDiariaEstoque"));
            string compras = null;
            // Purchase notes also open as a Register, so its title is what tells it apart.
            Assert.Equal(typeof(Register), Clicar(principal, 2, "mnEntradaNF", f => compras = f.Text));
            Assert.Equal("Notas fiscais de entrada", compras);
            Assert.Equal(typeof(ELVABEX.Utilitarios.frmChangeBar), Clicar(principal, 3, "mnChangeBar"));
            string relatorio = null;
            // The report opens as a plain Form, so its title is the only check.
            Assert.Equal(typeof(Form), Clicar(principal, 4, "Promocoes Cadastradas", f => relatorio = f.Text));
            Assert.Equal("Promoções Cadastradas", relatorio);
            string sobre = null;
            // The About box's version label has to show the same version the assembly reports.
            Assert.Equal(typeof(frmAbout), Clicar(principal, 5, "mnSobre", f => sobre = ((frmAbout)f).lblVersao.Text));
            Assert.Contains("Versão " + Versao, sobre);
        }
    }
}
