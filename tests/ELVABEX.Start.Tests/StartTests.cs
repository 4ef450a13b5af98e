using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Report;
using Draberix.Solus;
using ELVABEX;
using Xunit;

/// <summary>
/// The program's start as Program.cs runs it (it stops at the licence refusal, DESIGN.md 6), and
/// behind it the main window opened as Program.cs would open it.
/// </summary>
public class StartTests
{
    private static readonly string[] Args = { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password };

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

    [Fact]
    public void Start_connects_logs_in_and_stops_at_the_licence_refusal()
    {
        Usr.LoginUsuario = "";
        Global.codEmpresa = 0;
        MethodInfo main = typeof(frmPrincipal).Assembly.GetType("ELVABEX.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        using (Ui ui = Usuario("admin"))
        {
            main.Invoke(null, new object[] { Args });
            Assert.Equal(1, ui.MessageBoxes);
        }
        Assert.Equal("ADMIN", Usr.LoginUsuario);
        Assert.Equal(1, Global.codEmpresa);
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmPrincipal);
    }

    /// <summary>What Program.cs does before the licence check, then the main window, shown.</summary>
    private static frmPrincipal Principal()
    {
        Db.Connect();
        using (Usuario("admin"))
        using (var login = new mdlLoginSolus())
            Assert.True(new Draberix.Solus.bsLoginSolus.Login(Global.db, Global.dbu).Logar(login));
        Global.codEmpresa = Sls.codEmpresa = Usr.Loja.Codigo;
        Reports.Conectar(Global.db);
        var principal = new frmPrincipal();
        // The terms window and the promotion checks open at start: close them.
        using (new Ui(f => { if (f == principal) return false; f.Close(); return true; }))
        {
            principal.Show();
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }
        return principal;
    }

    [Fact]
    public void Main_window_opens_with_its_menus_and_the_report_menu()
    {
        using (frmPrincipal principal = Principal())
        {
            ToolStripItemCollection menus = principal.MainMenuStrip.Items;
            Assert.Equal("&Cadastro &Estoque &Compras &Utilitários &Relatórios &Ajuda", string.Join(" ", menus.Cast<ToolStripItem>().Select(m => m.Text)));
            var relatorios = (ToolStripMenuItem)menus[4];
            Assert.Contains(relatorios.DropDownItems.Cast<ToolStripItem>(), m => m.Text == "Promocoes Cadastradas");
        }
    }

    [Fact]
    public void A_menu_item_opens_its_form()
    {
        TestDb.Exec("DELETE FROM CDALIQUOTA WHERE CODALIQ = 909; INSERT INTO CDALIQUOTA (CODALIQ, DESCRCAD, DESCRECF, PERCENTUAL, INATIVO) VALUES (909, 'TESTE 909', 'T9', 9, 'N')");
        using (frmPrincipal principal = Principal())
        {
            ((ToolStripMenuItem)principal.MainMenuStrip.Items[0]).DropDownItems["mnCadAliquota"].PerformClick();
            Register cadastro = Application.OpenForms.OfType<Register>().Single();
            try
            {
                Assert.Contains(cadastro.lstRegistros.Items.Cast<ListViewItem>(), i => i.Text == "909");
            }
            finally { cadastro.Close(); }
        }
    }
}
