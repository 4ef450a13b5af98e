/*
 * Exercises framework pieces directly against the test database. It covers the edit dialog's
 * confirm and cancel, Register's insert and update events, stock movement through
 * Global.Alterar_Estoque including compositions, the Solus login, the licence check and the
 * product export. xUnit creates a new instance for each test, so the constructor connects before
 * every test. Forms are driven through Ui callbacks that press their buttons once shown, and
 * results are read back with SQL.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using Xunit;

public class FrameworkTests
{
    public FrameworkTests()
    {
        Db.Connect();
    }

    [Fact]
    public void Confirmed_is_true_on_confirm_and_false_on_cancel()
    {
        // Runs twice, pressing Confirm and then Cancel; the callback ignores every form other than
        // f.
        foreach (bool confirmar in new[] { true, false })
        {
            using (var f = new mdlBaseEdit())
            using (new Ui(x => { if (x != f) return false; (confirmar ? f.btnConfirmar : f.btnCancelar).PerformClick(); return true; }))
                Assert.Equal(confirmar, f.Confirmed());
        }
    }

    [Fact]
    public void Register_insert_and_update_events_get_and_return_the_key()
    {
        // Only 901 exists beforehand, so the insert handler's 902 makes the list grow to two rows.
        TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE IN (901, 902); INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (901, 'LOJA', 'N')");
        int recebido = -1;
        using (var rg = new Register(Global.db))
        {
            rg.AddColumn("Código", "IDCDTIPOESTOQUE", 60);
            rg.AddColumn("Descrição", "DESCRICAO", 200);
            rg.SQL = "SELECT IDCDTIPOESTOQUE, DESCRICAO FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE IN (901, 902)";
            rg.PrimaryKey = "IDCDTIPOESTOQUE";
            // The insert handler returns the new key through out, and Register then selects that
            // key, as SelectedCode shows.
            rg.OnInsert += (out int code) => { TestDb.Exec("INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (902, 'DEPOSITO', 'N')"); code = 902; };
            // The update handler receives the selected key by ref; afterwards the selected row
            // shows the new description.
            rg.OnUpdate += (ref int code) => { recebido = code; TestDb.Exec("UPDATE CDTIPOESTOQUE SET DESCRICAO = 'DEPOSITO 2' WHERE IDCDTIPOESTOQUE = " + code); };
            rg.Show();
            rg.btnIncluir.PerformClick();
            Assert.Equal(2, rg.lstRegistros.Items.Count);
            Assert.Equal(902, rg.SelectedCode);
            rg.btnAlterar.PerformClick();
            Assert.Equal(902, recebido);
            Assert.Equal("DEPOSITO 2", rg.lstRegistros.SelectedItems[0].SubItems[1].Text);
        }
    }

    private static void Produto(string cod, decimal estoque, string composicao = "N")
    {
        // Recreates the product and drops its movements. The stock is formatted in invariant
        // culture so a decimal comma cannot end up in the SQL.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = '" + cod + "';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, ESTOATU, INATIVO, COMPOSICAO, EMBALAGEM) VALUES (0, '" + cod + "', 'TESTE " + cod + "', " +
                    estoque.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'N', '" + composicao + "', 'N')");
    }

    private static decimal Estoque(string cod)
    {
        return Convert.ToDecimal(TestDb.Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'"));
    }

    [Fact]
    public void Alterar_Estoque_moves_stock_in_and_out_and_records_it()
    {
        Produto("T9001", 10);
        TestDb.Exec("DELETE FROM CDTELAS WHERE IDTELAS = 9601; INSERT INTO CDTELAS (IDTELAS, DESCRICAO, NOME_TABELA) VALUES (9601, 'TESTE', 'TESTE_MOV')");
        // Starting from 10, an entry of 5 and an exit of 3 leave 10 + 5 - 3 = 12.
        Assert.True(Global.Alterar_Estoque("T9001", 5, "entrada teste", TipoMovimentacao.Entrada, "TESTE_MOV", 0));
        Assert.True(Global.Alterar_Estoque("T9001", 3, "saida teste", TipoMovimentacao.Saida, "TESTE_MOV", 0));
        Assert.Equal(12m, Estoque("T9001"));
        // Each movement records its type, the stock before and the stock after: E from 10 to 15,
        // then S from 15 to 12. The IDTELAS filter shows that TESTE_MOV was resolved through
        // CDTELAS row 9601.
        Assert.Equal("E10.00015.000 S15.00012.000",
            Convert.ToString(TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(TIPO, ESTOATU, ESTOQUE_APOS_MOVIMENTO) ORDER BY CODMOV_ESTOQUE SEPARATOR ' ') FROM MOV_ESTOQUE WHERE CODBARRA = 'T9001' AND IDTELAS = 9601")));
    }

    [Fact]
    public void Alterar_Estoque_splits_a_composition_into_its_parts()
    {
        Produto("T9010", 0, "S");
        Produto("T9011", 20);
        Produto("T9012", 20);
        TestDb.Exec("DELETE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = 'T9010'; INSERT INTO CDCOMPOSICAO (CODBARRA_COMP, CODBARRA_PROD, QTDE) VALUES ('T9010', 'T9011', 2), ('T9010', 'T9012', 1)");
        // Selling 3 kits takes 3 x 2 = 6 from T9011 (20 to 14) and 3 x 1 = 3 from T9012 (20 to
        // 17); the kit itself stays at 0.
        Assert.True(Global.Alterar_Estoque("T9010", 3, "venda kit", TipoMovimentacao.Saida, "MOV_ESTOQUE", 0));
        Assert.Equal(14m, Estoque("T9011"));
        Assert.Equal(17m, Estoque("T9012"));
        Assert.Equal(0m, Estoque("T9010"));
    }

    private static bool Logar(string senha, out int tentativas)
    {
        int vezes = 0;
        using (var login = new mdlLoginSolus())
        using (new Ui(f =>
        {
            // Counts each time the login panel is offered, so the number of attempts Logar makes
            // can be asserted.
            if (f != login || !login.pnlLogin.Visible) return false;
            vezes++;
            login.txtUsuario.Text = "admin";
            login.txtSenha.Text = senha;
            login.btnEntrar.PerformClick();
            return true;
        }))
        {
            bool ok = new Draberix.Solus.bsLoginSolus.Login(Global.db, Global.dbu).Logar(login);
            tentativas = vezes;
            return ok;
        }
    }

    [Fact]
    public void Login_accepts_the_seeded_user()
    {
        Usr.Codigo = 0;
        Assert.True(Logar("admin", out int tentativas));
        Assert.Equal(1, tentativas);
        Assert.Equal(1, Usr.Codigo);
        Assert.Equal("ADMIN", Usr.LoginUsuario);
    }

    [Fact]
    public void Login_refuses_a_wrong_password_three_times()
    {
        Assert.False(Logar("errada", out int tentativas));
        // With a wrong password the panel is answered three times before Logar returns false.
        Assert.Equal(3, tentativas);
    }

    [Fact]
    public void Licence_is_refused()
    {
        // The callback takes no form, and the single message box is the refusal.
        using (var ui = new Ui(f => false))
        {
            Assert.False(Draberix.Security.ReleaseVersion.Release(Global.db));
            Assert.Equal(1, ui.MessageBoxes);
        }
    }

    [Fact]
    public void Export_writes_the_products_for_the_import()
    {
        Produto("T9020", 7);
        // T9011 is marked inactive so the export can be shown to leave it out.
        TestDb.Exec("UPDATE CDPRODUTOS SET INATIVO = 'S' WHERE CODBARRA = 'T9011'");
        string arquivo = Path.Combine(Path.GetTempPath(), "exp_produtos_test.xml");
        // Deleted first so a file from an earlier run cannot satisfy the import below.
        File.Delete(arquivo);
        using (var frm = new ELVABEX.Produtos.frmExportarProdutos("UserSettingsTest.set"))
        using (new Ui(f => { if (f != frm) return false; frm.btnConfirmar.PerformClick(); return true; }))
        {
            frm.setWorkDirectory(arquivo);
            Assert.Equal(DialogResult.OK, frm.ShowDialog());
        }
        // Read back with the same library: dataset ExpProdutos, first table CDPRODUTOS, T9020 with
        // its stock of 7, and no row for the inactive T9011.
        DataSet ds = Draberix.Class.DatasetXml.Import(arquivo);
        Assert.Equal("ExpProdutos", ds.DataSetName);
        Assert.Equal("CDPRODUTOS", ds.Tables[0].TableName);
        Assert.Single(ds.Tables[0].Select("CODBARRA = 'T9020' AND ESTOATU = 7"));
        Assert.Empty(ds.Tables[0].Select("CODBARRA = 'T9011'"));
    }
}
