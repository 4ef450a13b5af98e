/*
 * Runs ELVABEX.Grade's three forms through their Run entry points on a connection of their own.
 * The tests act as the user from a form callback and reach private fields and handlers by
 * reflection. Each test seeds rows with SQL, lets Play hand every form to a step once, then checks
 * the database. The constructor creates stock type 651 and Dispose removes it, so the stock rows
 * written here sit under that type. Transferencia holds the set-up shared by the three transfer
 * tests, which differ only in the user's action, the quantity and extra SQL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Solus.dbControls;
using ELVABEX.Grade;
using Xunit;

/// <summary>ELVABEX.Grade's three forms as the Produtos > Grade menu opens them (Run(db, dbu)), on rows the tests write.</summary>
public class GradeTests : IDisposable
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Built once for the class and passed to every Run call.
    /// </summary>
    static readonly DatabaseConnection db = new DatabaseConnection("SQLSERVER", TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password);
    static readonly dbUtils dbu = new dbUtils(db);

    /// <summary>
    /// Reads a private instance field by name. A wrong name gives null from GetField, and the call
    /// then throws, failing the test.
    /// </summary>
    static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Private).GetValue(form);
    /// <summary>
    /// Takes the first private method with that name and that many parameters, so overloads are
    /// told apart only by parameter count.
    /// </summary>
    static void Call(object form, string method, params object[] args) =>
        form.GetType().GetMethods(Private).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);

    /// <summary>Plays the user while Run shows its form: each open form goes to the step until it takes it once. Gives back the message boxes' texts.</summary>
    static List<string> Play(Action run, Func<Form, bool> step)
    {
        var done = new HashSet<Form>();
        // A form is taken only when step returns true; done.Add then returns true and the form is
        // never offered again. The message texts are returned after run has finished.
        using (var ui = new Ui(f => !done.Contains(f) && step(f) && done.Add(f))) { run(); return ui.Mensagens; }
    }

    static void Produto(string cod, string grade, decimal estoque)
    {
        // Resets the product, its stock rows and its movements, then writes the stock both on the
        // product and in CDESTOQUE under type 651.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'; DELETE FROM CDESTOQUE WHERE CODBARRA = '" + cod + "'; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = '" + cod + "';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, DESCRNF, UNIDADE, PRECOVEND, ESTOATU, INATIVO, COMPOSICAO, EMBALAGEM, GRADE, DTCADAST, DTALTER, HRALTER, DTALTERPRECO) " +
                    "VALUES (0, '" + cod + "', 'CAMISA " + cod + "', 'CAMISA', 'UN', 39.9, " + estoque + ", 'N', 'N', 'N', '" + grade + "', NOW(), NOW(), NOW(), NOW());" +
                    "INSERT INTO CDESTOQUE (IDCDESTOQUE, CODBARRA, IDCDTIPOESTOQUE, QTDE) VALUES (0, '" + cod + "', 651, " + estoque + ")");
    }

    public GradeTests()
    {
        TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE = 651; INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (651, 'LOJA GRADE', 'N')");
    }

    // The stock type leaves with the test, so other tests' stock lists do not see it; so do the part's
    // movements, which carry the same transfer text as the template's.
    public void Dispose() => TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE = 651; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = 'GT209'");

    [Fact]
    public void A_description_and_its_child_are_saved_in_CDDESCGRADE()
    {
        // The table is emptied so the query below sees only the two descriptions entered here.
        TestDb.Exec("DELETE FROM CDDESCGRADE");
        // The first item dialog names the master and the second names its child.
        var nomes = new Queue<string>(new[] { "COR", "AZUL" });
        Play(() => frmCadDescGrade.Run(db, dbu), f =>
        {
            // Each item dialog takes the next queued name and is confirmed.
            if (f is frmCadDescGradeItem item) { Get<TextBox>(item, "txtDescricao").Text = nomes.Dequeue(); item.btnConfirmar.PerformClick(); return true; }
            if (!(f is frmCadDescGrade)) return false;
            // The actions are posted with BeginInvoke so they run in the form's own loop once it
            // is shown. The menu handlers are called directly instead of through the context menu.
            f.BeginInvoke(new Action(() =>
            {
                Call(f, "itemMasterToolStripMenuItem_Click", f, EventArgs.Empty);
                TreeView arvore = Get<TreeView>(f, "Arvore");
                // The child is added under the selected node, so the new master must be selected
                // first.
                arvore.SelectedNode = arvore.Nodes[0];
                Call(f, "itemFilhoToolStripMenuItem_Click", f, EventArgs.Empty);
                ((frmCadDescGrade)f).btnConfirmar.PerformClick();
            }));
            return true;
        });
        // Joins the child to its master and to a root whose IDMASTER is null or 0. The expected
        // COR AZUL<COR means the root is COR and AZUL points to it.
        Assert.Equal("COR AZUL<COR", TestDb.Scalar("SELECT CONCAT(P.DESCRICAO, ' ', F.DESCRICAO, '<', M.DESCRICAO) FROM CDDESCGRADE F " +
            "JOIN CDDESCGRADE M ON M.IDCDDESCGRADE = F.IDMASTER JOIN CDDESCGRADE P ON IFNULL(P.IDMASTER, 0) = 0"));
    }

    [Fact]
    public void Variants_are_generated_from_the_template_with_barcode_link_and_zero_stock()
    {
        Produto("GT100", "S", 5);
        // Removes earlier variants of GT100 and their links, seeds master COR with children AZUL
        // and VERDE, and sets purchasing to stock type 651, where the variants' stock rows are
        // checked.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA IN (SELECT CODBARRA FROM CDGRADE WHERE CODBARRAGRADE = 'GT100'); DELETE FROM CDGRADE WHERE CODBARRAGRADE = 'GT100';" +
                    "DELETE FROM CDDESCGRADE; INSERT INTO CDDESCGRADE (IDCDDESCGRADE, IDMASTER, DESCRICAO) VALUES (1, 0, 'COR'), (2, 1, 'AZUL'), (3, 1, 'VERDE');" +
                    "UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 651");
        bool arvoreAbaixo = false, botoesNoCanto = false;
        try
        {
            Play(() => frmMontarGrade.Run(db, dbu), f =>
            {
                if (!(f is frmMontarGrade)) return false;
                Get<TextBox>(f, "txtCodBarra").Text = "GT100";
                // Leave is called by hand because no focus change happens, so the typed code is
                // taken as if the user had tabbed out.
                Call(f, "txtCodBarra_Leave", f, EventArgs.Empty);
                Get<Button>(f, "btnMontarGrade").PerformClick();
                // The tree fills its tab below the search row, and the buttons sit under the tab in the form's corner.
                var m = (frmMontarGrade)f;
                arvoreAbaixo = Get<TreeView>(f, "Arvore").Top >= Get<Button>(f, "btnMontarGrade").Bottom;
                // The cancel button sits 8 pixels from the client edge and below the tab control,
                // and the tab control's right edge lines up with it.
                botoesNoCanto = m.btnCancelar.Right == m.ClientSize.Width - 8 && m.btnCancelar.Top > m.tcEdit.Bottom && m.tcEdit.Right == m.btnCancelar.Right;
                // Checks every child of the first root, which here are AZUL and VERDE.
                foreach (TreeNode n in Get<TreeView>(f, "Arvore").Nodes[0].Nodes) n.Checked = true;
                // Confirm is posted rather than pressed, so it runs after the step returns and
                // Play has marked the form as taken.
                f.BeginInvoke(new Action(((frmMontarGrade)f).btnConfirmar.PerformClick));
                return true;
            });
        }
        finally { TestDb.Exec("UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 0"); }
        Assert.True(arvoreAbaixo && botoesNoCanto);

        var variantes = db.AsDataset("SELECT P.CODBARRA, P.DESCRICAO, CONCAT(P.GRADE, ' ', P.PRECOVEND, ' ', E.QTDE) AS DADOS FROM CDGRADE G JOIN CDPRODUTOS P ON P.CODBARRA = G.CODBARRA " +
                                     "JOIN CDESTOQUE E ON E.CODBARRA = P.CODBARRA AND E.IDCDTIPOESTOQUE = 651 WHERE G.CODBARRAGRADE = 'GT100' ORDER BY P.DESCRICAO").Tables[0].Rows;
        // One variant for each checked child, named after the template's description plus the
        // master and the child.
        Assert.Equal(new[] { "CAMISA GT100 COR AZUL", "CAMISA GT100 COR VERDE" }, variantes.Cast<System.Data.DataRow>().Select(r => (string)r["DESCRICAO"]));
        foreach (System.Data.DataRow r in variantes)
        {
            // "850", the five-digit id, year + month + day, and the check digit.
            string cod = ((string)r["CODBARRA"]).Substring(0, 12);
            // Year, month and day are added as integers, so this part of the code is their sum,
            // not a date string.
            Assert.Matches("^850[0-9]{5}" + (DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day) + "$", cod);
            // The thirteenth character is the check digit computed from the first twelve.
            Assert.Equal(cod + Draberix.Functions.Utils.CodBarra.getDigitoVerificador(cod), r["CODBARRA"]);
            // Each variant has grade flag N and price 39.9, and starts with zero stock in type
            // 651.
            Assert.Equal("N 39.9000 0.000", r["DADOS"]);
        }
    }

    /// <summary>Opens the transfer form on template GT200 (10 in stock type 651) with variant GT201, runs sql after the rows are written, and lets act play the user.</summary>
    static List<string> Transferencia(Action<Form, ListView> act, string qtde = "4", string sql = null)
    {
        // GT200 is the template with 10 in stock, and GT201 its only variant with none; CDGRADE
        // row 9200 links them.
        Produto("GT200", "S", 10);
        Produto("GT201", "N", 0);
        TestDb.Exec("DELETE FROM CDGRADE WHERE CODBARRAGRADE = 'GT200'; INSERT INTO CDGRADE (IDCDGRADE, CODBARRAGRADE, CODBARRA) VALUES (9200, 'GT200', 'GT201')");
        // Extra SQL runs after these rows are written, so it can change them.
        if (sql != null) TestDb.Exec(sql);
        return Play(() => frmTransferenciaEstoqueGrade.Run(db, dbu), f =>
        {
            if (!(f is frmTransferenciaEstoqueGrade)) return false;
            Get<TextBox>(f, "txtCodBarra").Text = "GT200";
            Call(f, "txtCodBarra_Leave", f, EventArgs.Empty);
            foreach (string cb in new[] { "cbDe", "cbPara" })
            {
                ComboBox c = Get<ComboBox>(f, cb);
                // Both the from and to combos pick type 651, so stock moves between products
                // within one stock type.
                c.SelectedItem = c.Items.Cast<cls_Estoque>().First(e => e.IdCdTipoEstoque == 651);
            }
            Get<TextBox>(f, "txtQtde").Text = qtde;
            act(f, Get<ListView>(f, "lstItens"));
            // Posted so the transfer and the close run after act has finished its reads.
            f.BeginInvoke(new Action(() => { Get<Button>(f, "btnEfetuarTransferencia").PerformClick(); f.Close(); }));
            return true;
        });
    }

    [Fact]
    public void Stock_moves_from_the_template_to_the_chosen_variant()
    {
        var cores = new HashSet<Color>();
        Transferencia((f, itens) =>
        {
            // The only variant is already selected once the template is loaded.
            Assert.Equal("GT201", itens.SelectedItems[0].Text);
            // What the screen shows of the chosen variant's row once the list has painted.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // Copies the first row's on-screen rectangle and collects every pixel colour. Colours
            // go through ToArgb so that named and plain colours compare equal.
            Rectangle r = itens.RectangleToScreen(itens.GetItemRect(0));
            using (var tela = new Bitmap(r.Width, r.Height))
            {
                using (Graphics g = Graphics.FromImage(tela)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                for (int x = 0; x < r.Width; x++) for (int y = 0; y < r.Height; y++) cores.Add(Color.FromArgb(tela.GetPixel(x, y).ToArgb()));
            }
        });
        Assert.True(cores.Contains(Color.FromArgb(SystemColors.Highlight.ToArgb())) && cores.Count > 2); // selected, with its text
        // A transfer of 4 leaves 10 - 4 = 6 on GT200 and puts 4 on GT201.
        Assert.Equal("GT200 6.000 GT201 4.000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(CODBARRA, ' ', QTDE) ORDER BY CODBARRA SEPARATOR ' ') FROM CDESTOQUE WHERE CODBARRA IN ('GT200', 'GT201')"));
        // There is an exit S on the template and an entry E on the variant, both tagged with the
        // transfer text.
        Assert.Equal("GT200 S GT201 E", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(CODBARRA, ' ', TIPO) ORDER BY CODBARRA SEPARATOR ' ') FROM MOV_ESTOQUE WHERE OBS = 'Transferência de Estoque - Grade [ GT200 -> GT201 ]'"));
    }

    [Fact]
    public void A_fractional_transfer_to_a_packaged_variant_moves_its_part_by_that_fraction()
    {
        Produto("GT209", "N", 0);
        // The quantity is typed with a decimal comma. Unit GKG allows fractions and becomes
        // GT200's unit, and GT201 becomes a pack of 6 of GT209. GT200 keeps 10 - 2.5 = 7.5.
        Transferencia((f, itens) => { }, "2,5",
            "DELETE FROM CDUNIDADES WHERE UNIDADE = 'GKG'; INSERT INTO CDUNIDADES (UNIDADE, PERMFRACIONAR) VALUES ('GKG', 'S'); UPDATE CDPRODUTOS SET UNIDADE = 'GKG' WHERE CODBARRA = 'GT200';" +
            "UPDATE CDPRODUTOS SET EMBALAGEM = 'S' WHERE CODBARRA = 'GT201'; DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = 'GT201'; INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, CODBARRA_PROD, QTDE) VALUES ('GT201', 'GT209', 6)");
        // A pack of 6 moves 2.5 x 6 of its part, not three whole packs.
        Assert.Equal("GT200 7.500 GT209 15.000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(CODBARRA, ' ', QTDE) ORDER BY CODBARRA SEPARATOR ' ') FROM CDESTOQUE WHERE CODBARRA IN ('GT200', 'GT209')"));
    }

    [Fact]
    public void A_transfer_without_a_chosen_variant_is_refused_with_a_message()
    {
        // Clearing the selection makes the form refuse; the texts Play returns hold exactly that
        // one message.
        var mensagens = Transferencia((f, itens) => itens.SelectedItems.Clear());
        Assert.Equal(new[] { "Selecione um item da grade para a realização da transferência de estoque!" }, mensagens);
        // The template's stock is still the 10 it was seeded with.
        Assert.Equal(10m, TestDb.Scalar("SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = 'GT200'"));
    }
}
