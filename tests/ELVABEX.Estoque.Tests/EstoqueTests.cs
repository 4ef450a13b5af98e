/*
 * Tests for the stock and pricing screens. Each test seeds rows through TestDb, opens a screen,
 * fills it from a callback and presses Confirmar, then reads the tables back to check the result.
 * Run is the shared driver. Tests that open a child dialog pass Ui a small state machine instead,
 * which moves one step forward each time the form it expects comes up. Several tests change
 * PARAM_COMPRAS and reload Global.par.Compras, and put the value back in a finally block so later
 * tests are not affected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELVABEX;
using ELVABEX.Estoque;
using ELVABEX.Estoque.Inventario;
using Draberix.Models;
using Xunit;

public class EstoqueTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the connection is opened again before each
    /// test runs.
    /// </summary>
    public EstoqueTests()
    {
        Db.Connect();
    }

    /// <summary>
    /// Resets one product. It removes the product and its stock movements, then inserts it again as
    /// active, with the given ESTOATU, cost 2 and genre 9701. Atribuicao and the genre price test
    /// select products by that genre.
    /// </summary>
    private static void Produto(string cod, decimal estoque)
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = '" + cod + "';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, ESTOATU, PRECOCUSTO, INATIVO, COMPOSICAO, EMBALAGEM, CODGENERO) VALUES (0, '" + cod + "', 'TESTE " + cod +
                    "', " + estoque + ", 2, 'N', 'N', 'N', 9701)");
    }

    private static object Scalar(string sql) { return TestDb.Scalar(sql); }

    /// <summary>Shows the form as the menu does; fill runs once it is up, then Confirmar is pressed.</summary>
    private static void Run(mdlBaseDialog form, Action fill)
    {
        // Guards fill so it runs only once, even if step is called again for this form, for
        // example while Confirmar is still being handled.
        bool done = false;
        // Step does nothing for any other form and returns false. For this form it fills the
        // fields and confirms. If the form is still open after confirming, it closes it so
        // ShowDialog can return.
        Func<Form, bool> step = f => { if (f != form || done) return false; done = true; fill(); form.btnConfirmar.PerformClick(); if (!form.IsDisposed && form.Visible) form.Close(); return true; };
        // The form is disposed after the dialog returns, so each test needs a new instance.
        using (form)
        using (new Ui(step))
            form.ShowDialog();
    }

    [Fact]
    public void Movimentacao_manual_enters_stock_under_its_screen()
    {
        // Stock starts at 5. The screen adds 3, so ESTOATU is expected to be 8.
        Produto("TE001", 5);
        // Screen 5 is registered as the MOV_ESTOQUE screen. Any other row with that table name is
        // deleted first, so the screen lookup finds exactly one match and the movement's IDTELAS
        // is expected to be 5.
        TestDb.Exec("DELETE FROM CDTELAS WHERE IDTELAS = 5 OR NOME_TABELA = 'MOV_ESTOQUE'; INSERT INTO CDTELAS (IDTELAS, DESCRICAO, NOME_TABELA) VALUES (5, 'Movimentação de estoque', 'MOV_ESTOQUE')");
        var f = new frmMovimentacaoManualEstoque();
        Run(f, () => { f.txtCodBarra.Text = "TE001"; f.txtQtde.Text = "3"; f.txtObs.Text = "acerto"; });
        Assert.Equal(8m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE001'")));
        Assert.Equal(5, Convert.ToInt32(Scalar("SELECT IDTELAS FROM MOV_ESTOQUE WHERE CODBARRA = 'TE001' AND TIPO = 'E'")));
    }

    [Theory]
    [InlineData("4", "971 6.000 0|972 4.000 0")]
    [InlineData("-4", "")] // refused: nothing moves
    public void Transferencia_moves_stock_between_the_chosen_types(string qtde, string movido)
    {
        // 10 units go into type 971 only. Moving 4 should leave 6 in 971 and create 4 in 972, each
        // with a movement whose IDREF is 0. With -4 nothing is written, the join finds no rows,
        // GROUP_CONCAT returns NULL and Convert.ToString turns that into "".
        Produto("TE016", 10);
        TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE IN (971, 972); INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (971, 'LOJA', 'N'), (972, 'DEPOSITO', 'N');" +
                    "DELETE FROM CDESTOQUE WHERE CODBARRA = 'TE016'; INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE, IDCDESTOQUE) VALUES ('TE016', 971, 10, 97016); UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 971");
        // The purchase-parameter cache is reloaded so the form sees IDCDTIPOESTOQUE = 971.
        Global.par.Compras.Open();
        try
        {
            var f = new frmTransferenciaEstoque();
            Run(f, () =>
            {
                f.txtCodBarra.Text = "TE016";
                // PesquisaProduto is private and is called through reflection, with the same two
                // arguments the form would pass. This fills the stock-type combos before an item
                // is picked.
                Invoke(f, "PesquisaProduto", false, "TE016");
                Set(f, "cbDe", c => ((ComboBox)c).SelectedItem = ((ComboBox)c).Items.Cast<Draberix.Solus.dbControls.cls_Estoque>().First(e => e.IdCdTipoEstoque == 971));
                Set(f, "cbPara", c => ((ComboBox)c).SelectedItem = ((ComboBox)c).Items.Cast<Draberix.Solus.dbControls.cls_Estoque>().First(e => e.IdCdTipoEstoque == 972));
                Set(f, "txtQtde", c => c.Text = qtde);
            });
        }
        finally
        {
            // The parameter is reset and the cache reloaded even if the dialog throws. Otherwise
            // later tests would still read type 971.
            TestDb.Exec("UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 0; DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE IN (971, 972)");
            Global.par.Compras.Open();
        }
        // The join keeps only stock types that have a movement. Rows are ordered by type, so the
        // string lists 971 before 972.
        Assert.Equal(movido, Convert.ToString(Scalar("SELECT GROUP_CONCAT(E.IDCDTIPOESTOQUE, ' ', E.QTDE, ' ', M.IDREF ORDER BY E.IDCDTIPOESTOQUE SEPARATOR '|') " +
            "FROM CDESTOQUE E JOIN MOV_ESTOQUE M ON M.CODBARRA = E.CODBARRA AND M.IDCDTIPOESTOQUE = E.IDCDTIPOESTOQUE WHERE E.CODBARRA = 'TE016'")));
    }

    [Fact]
    public void Atribuicao_sets_only_edited_rows()
    {
        // Both products fall under genre 9701, so both appear in the search. Only TE002 is marked
        // as edited, with a new stock of 2.
        Produto("TE002", 7);
        Produto("TE003", 4);
        var f = new frmAtribuicaoEstoque();
        Run(f, () => { f.txtCodGenero.Text = "9701"; f.Pesquisar(); var p = f.Itens.Find(x => x.codBarra == "TE002"); p.estonew = 2; p.editado = true; });
        Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE002'")));
        Assert.Equal("Atribuição de Estoque", Scalar("SELECT OBS FROM MOV_ESTOQUE WHERE CODBARRA = 'TE002'"));
        // TE003 was listed but not edited, so it must have no movement at all.
        Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM MOV_ESTOQUE WHERE CODBARRA = 'TE003'")));
    }

    [Theory]
    [InlineData("1, 2, 3, 6, 9, 5, 'N', ''", "01TE004  03,50|01TE004  01,00|")]
    [InlineData("0, 0, 0, 0, 0, 0, 'S', ';'", "01;TE004;03,50|TE004;1,00|")] // delimited: the register zeroes the positions
    public void Coleta_is_imported_by_its_layout(string layout, string linhas)
    {
        // The layout columns go in this order: store position and size, barcode position and size,
        // quantity position and size, a delimited flag and a delimiter. The last two values are
        // inactive 'N' and ',' for VIRGULA.
        TestDb.Exec("DELETE FROM CDCOLETLAY WHERE IDCDCOLETLAY = 9701; INSERT INTO CDCOLETLAY (IDCDCOLETLAY, DESCRICAO, POS_CODLOJA, TAM_CODLOJA, POS_CODBARRA, TAM_CODBARRA, POS_QTDE, TAM_QTDE, DELIMITA, DELIMITADOR, INATIVO, VIRGULA) " +
                    "VALUES (9701, 'TESTE', " + layout + ", 'N', ',')");
        string arq = Path.GetTempFileName();
        // Splitting on '|' leaves an empty last element, so the file ends with a blank line. In
        // both layouts the two lines hold 3,50 and 1,00, which sum to 4.5.
        File.WriteAllLines(arq, linhas.Split('|'));
        var f = new frmColetor_Import();
        Run(f, () => { f.cmbLayout.SelectedValue = 9701; f.txtArquivo.Text = arq; });
        Assert.Equal(4.5m, Convert.ToDecimal(Scalar("SELECT SUM(QTDE) FROM COLETOR_IMPORT WHERE CODBARRA = 'TE004'")));
    }

    [Fact]
    public void Posicao_gives_the_balance_at_the_day()
    {
        Produto("TE005", 10);
        // Current stock is 10. The movement on 10 Jan leaves 6 and the one on 10 Feb leaves 10.
        TestDb.Exec("INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, TIPO, QTDE, DTMOVIMENTO, HRMOVIMENTO, ESTOATU, ESTOQUE_APOS_MOVIMENTO) VALUES " +
                    "(970501, 'TE005', 'E', 4, '2026-01-10', '1900-01-01 10:00', 2, 6), (970502, 'TE005', 'E', 4, '2026-02-10', '1900-01-01 10:00', 6, 10)");
        var f = new frmGeraPosicaoEstoque();
        Run(f, () => f.dtPosicao.Value = new DateTime(2026, 1, 20));
        // On 20 Jan the position is expected to be 6, the after-movement balance of the January
        // entry, not the current stock of 10.
        Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT QTDE FROM POSICAO_ESTOQUE WHERE CODBARRA = 'TE005' AND DATA = '2026-01-20'")));
    }

    /// <summary>
    /// Controls.Find searches nested containers too. Indexing [0] throws if no control has that
    /// name, which makes a missing control fail the test.
    /// </summary>
    private static void Set(Form f, string name, Action<Control> a) { a(f.Controls.Find(name, true)[0]); }

    [Fact]
    public void Analise_diaria_sums_the_days_movements()
    {
        Produto("TE006", 0);
        // Two March entries of 4 and 1.5 make 5.5. The April entry of 9 falls outside the 1–31
        // March range, so only one daily row is expected.
        TestDb.Exec("DELETE FROM MOV_ESTOQUEDIARIO WHERE CODBARRA = 'TE006'; INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, TIPO, QTDE, DTMOVIMENTO, IDTELAS) VALUES " +
                    "(970601, 'TE006', 'E', 4, '2026-03-05', 5), (970602, 'TE006', 'E', 1.5, '2026-03-05', 5), (970603, 'TE006', 'E', 9, '2026-04-05', 5)");
        var f = new frmAnaliseDiariaEstoque();
        Run(f, () =>
        {
            Set(f, "rbProduto", c => ((RadioButton)c).Checked = true);
            Set(f, "txtProduto", c => c.Text = "TE006");
            Set(f, "dtDataDe", c => ((DateTimePicker)c).Value = new DateTime(2026, 3, 1));
            Set(f, "dtDataAte", c => ((DateTimePicker)c).Value = new DateTime(2026, 3, 31));
        });
        Assert.Equal(5.5m, Convert.ToDecimal(Scalar("SELECT SUM(QTDE) FROM MOV_ESTOQUEDIARIO WHERE CODBARRA = 'TE006' AND TIPO = 'E'")));
        Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM MOV_ESTOQUEDIARIO WHERE CODBARRA = 'TE006'")));
    }

    [Fact]
    public void Alteracao_de_preco_por_produto_saves_price_and_adjustment()
    {
        Produto("TE007", 0);
        TestDb.Exec("UPDATE CDPRODUTOS SET PRECOCUSTO = 5, PRECOVEND = 10, MARGBRUT = 100, CODFAMILIA = 0 WHERE CODBARRA = 'TE007'; DELETE FROM REAJUSTES_PRECOS WHERE CODBARRA = 'TE007'");
        var f = new frmAlteracaoPrecos();
        Run(f, () =>
        {
            Set(f, "txtCodBarra", c => c.Text = "TE007");
            f.PesquisaBarra();
            Set(f, "txtPrecoVenda", c => c.Text = "12");
            // Setting Text does not move focus, so the Leave handler is called directly to run the
            // form's price logic before Confirmar.
            Invoke(f, "txtPrecoVenda_Leave", null, EventArgs.Empty);
        });
        Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = 'TE007'")));
        // The adjustment row keeps the previous price of 10 next to the new price of 12.
        Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT PRECOVENDA_ANTERIOR FROM REAJUSTES_PRECOS WHERE CODBARRA = 'TE007' AND PRECOVENDA_ATUAL = 12")));
    }

    [Fact]
    public void Alteracao_de_preco_por_produto_recalculates_the_sale_price_from_the_typed_cost()
    {
        Produto("TE018", 0);
        // Cost is 20 and the margin is 100%, so the sale price is twice the cost.
        TestDb.Exec("UPDATE CDPRODUTOS SET PRECOCUSTO = 20, PRECOVEND = 40, MARGBRUT = 100, CODFAMILIA = 0 WHERE CODBARRA = 'TE018'");
        var f = new frmAlteracaoPrecos();
        Run(f, () =>
        {
            f.txtCodBarra.Text = "TE018";
            f.PesquisaBarra();
            // Focusing the cost box, typing, then focusing Confirmar makes the box raise its own
            // leave events. With the margin kept, a cost of 25 gives a sale price of 25 × 2 = 50.
            f.txtPrecoCusto.Focus();
            f.txtPrecoCusto.Text = "25,00";
            f.btnConfirmar.Focus();
        });
        Assert.Equal("25.0000 50.0000", Convert.ToString(Scalar("SELECT CONCAT(PRECOCUSTO, ' ', PRECOVEND) FROM CDPRODUTOS WHERE CODBARRA = 'TE018'")));
    }

    private static void Invoke(object o, string method, params object[] args)
    {
        // Only non-public instance methods are found. A public or misspelled name makes GetMethod
        // return null, and the call then throws. An empty argument list is passed as null, which
        // parameterless methods expect.
        o.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, args.Length == 0 ? null : args);
    }

    /// <summary>
    /// Sets up recipe 9701 for product TE010, which starts with stock 1. It uses 2 of the component
    /// TE011 per unit, which starts with 10. Both have a type-0 CDESTOQUE row matching ESTOATU.
    /// </summary>
    private static void Producao()
    {
        Produto("TE010", 1);
        Produto("TE011", 10);
        TestDb.Exec("DELETE FROM CDESTOQUE WHERE CODBARRA IN ('TE010', 'TE011'); INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE, IDCDESTOQUE) VALUES ('TE010', 0, 1, 97010), ('TE011', 0, 10, 97011);" +
                    "UPDATE CDPRODUTOS SET PRECOVEND = 20 WHERE CODBARRA = 'TE010'; DELETE FROM HISTORICO_PRODUCAO WHERE CODPRODUCAO = 9701;" +
                    "DELETE FROM CDPRODUCAO WHERE CODPRODUCAO = 9701; DELETE FROM CDPRODUCAOITEM WHERE CODPRODUCAO = 9701;" +
                    "INSERT INTO CDPRODUCAO (CODPRODUCAO, OBS, CODBARRA, INATIVO) VALUES (9701, 'TESTE', 'TE010', 'N');" +
                    "INSERT INTO CDPRODUCAOITEM (CODPRODUCAOITEM, CODPRODUCAO, CODBARRA, QTDE) VALUES (97011, 9701, 'TE011', 2)");
    }

    [Fact]
    public void Lancamento_de_producao_moves_components_into_the_product()
    {
        Producao();
        var f = new frmLancProducao();
        Run(f, () =>
        {
            Set(f, "txtCodProducao", c => c.Text = "9701");
            Invoke(f, "Pesquisar");
            Set(f, "txtQtdeProduzir", c => c.Text = "3");
        });
        // Producing 3 uses 3 × 2 = 6 of TE011, leaving 10 − 6 = 4. TE010 goes from 1 to 1 + 3 = 4.
        Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE011'")));
        Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE010'")));
        Assert.Equal("AB", Scalar("SELECT STATUS FROM HISTORICO_PRODUCAO WHERE CODPRODUCAO = 9701"));
        // One movement is expected for the product and one for the component, both under the
        // CDPRODUCAO screen.
        Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM MOV_ESTOQUE M JOIN CDTELAS T ON T.IDTELAS = M.IDTELAS WHERE T.NOME_TABELA = 'CDPRODUCAO' AND M.CODBARRA IN ('TE010', 'TE011')")));
    }

    [Fact]
    public void Estorno_de_producao_returns_the_stock()
    {
        Producao();
        // This recreates the state after producing 3: both stocks at 4 and history 97001 open
        // ('AB'). The recipe's change date is set before the history's emission date.
        TestDb.Exec("UPDATE CDPRODUTOS SET ESTOATU = 4 WHERE CODBARRA IN ('TE010', 'TE011'); UPDATE CDESTOQUE SET QTDE = 4 WHERE CODBARRA IN ('TE010', 'TE011');" +
                    "UPDATE CDPRODUCAO SET DHALTER = '2026-01-01' WHERE CODPRODUCAO = 9701; DELETE FROM HISTORICO_PRODUCAO WHERE CODHISTPRODUCAO = 97001;" +
                    "INSERT INTO HISTORICO_PRODUCAO (CODHISTPRODUCAO, CODPRODUCAO, QTDE, DHEMISSAO, PRECOCUSTO, STATUS) VALUES (97001, 9701, 3, '2026-02-01', 4, 'AB')");
        var f = new frmEstornoProducao();
        Run(f, () => { Set(f, "txtCodHistorico", c => c.Text = "97001"); Invoke(f, "Pesquisar"); });
        // The reversal adds back 3 × 2 to the component (4 + 6 = 10), takes 3 from the product (4
        // − 3 = 1), and marks the history 'CA'.
        Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE011'")));
        Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = 'TE010'")));
        Assert.Equal("CA", Scalar("SELECT STATUS FROM HISTORICO_PRODUCAO WHERE CODHISTPRODUCAO = 97001"));
    }

    [Fact]
    public void Alteracao_de_preco_por_genero_raises_every_product_of_the_genre()
    {
        Produto("TE008", 0);
        // DESCRNF is filled and genre 9701 is created active, so the genre-wide screen can list
        // the product.
        TestDb.Exec("UPDATE CDPRODUTOS SET PRECOCUSTO = 5, PRECOVEND = 10, DESCRNF = 'TESTE TE008' WHERE CODBARRA = 'TE008'; DELETE FROM REAJUSTES_PRECOS WHERE CODBARRA = 'TE008';" +
                    "DELETE FROM CDGENEROS WHERE CODGENERO = 9701; INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (9701, 'GENERO TESTE', 'N')");
        var f = new frmAlteracaoPrecos_GeneroGrupo();
        Run(f, () =>
        {
            Set(f, "rbAcrescimo", c => ((RadioButton)c).Checked = true);
            Set(f, "txtCodGenero", c => c.Text = "9701");
            Set(f, "txtPercAlteracao", c => c.Text = "10");
        });
        // A 10% increase on a sale price of 10 gives 11. The adjustment row keeps the old 10.
        Assert.Equal(11m, Convert.ToDecimal(Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = 'TE008'")));
        Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT PRECOVENDA_ANTERIOR FROM REAJUSTES_PRECOS WHERE CODBARRA = 'TE008'")));
    }

    [Fact]
    public void Alteracao_de_preco_por_nota_saves_the_changed_item()
    {
        Produto("TE009", 0);
        Produto("TE017", 0);
        // Both products start at sale 10 and margin 100, and TE017 has cost 7. Note 97020 holds
        // only TE017 and note 97021 holds only TE009, so loading 97021 must leave TE017 unchanged.
        TestDb.Exec("UPDATE CDPRODUTOS SET PRECOCUSTO = 5, PRECOVEND = 10, MARGBRUT = 100 WHERE CODBARRA IN ('TE009', 'TE017'); UPDATE CDPRODUTOS SET PRECOCUSTO = 7 WHERE CODBARRA = 'TE017';" +
                    "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9702; INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9702, 'FORN TESTE', 'FORN', 'N');" +
                    "DELETE FROM NFENTRADAITEM WHERE IDENF IN (97020, 97021); DELETE FROM NFENTRADA WHERE IDENF IN (97020, 97021);" +
                    "INSERT INTO NFENTRADA (IDENF, CODNOTA, CODFORN, STATUS_NF) VALUES (97020, 97020, 9702, 'FE'), (97021, 97021, 9702, 'FE');" +
                    "INSERT INTO NFENTRADAITEM (IDENFITENS, IDENF, CODBARRA, QTDE) VALUES (97020, 97020, 'TE017', 1), (97021, 97021, 'TE009', 1)");
        var f = new frmAlteracaoPreco_Nota();
        // The stage counter makes the handler act once per stage: main form, then the item dialog,
        // then the main form again. Any other call returns false.
        int etapa = 0;
        using (f)
        using (new Ui(x =>
        {
            if (etapa == 0 && x == f)
            {
                etapa = 1;
                Set(f, "txtCodFornecedor", c => c.Text = "9702");
                Set(f, "txtCodNota", c => c.Text = "97021");
                Invoke(f, "btnProdutos_Click", null, EventArgs.Empty);
                ((ListView)f.Controls.Find("lstItens", true)[0]).Items[0].Selected = true;
                // Posting RetornoAlteracaoValor makes the item dialog open after this handler
                // returns, not nested inside it.
                f.BeginInvoke((Action)(() => Invoke(f, "RetornoAlteracaoValor")));
            }
            else if (etapa == 1 && x is frmAlteracaoProdNota p)
            {
                etapa = 2;
                Set(p, "txtPrecoVenda", c => c.Text = "15");
                Invoke(p, "txtPrecoVenda_Leave", null, EventArgs.Empty);
                // A sale price of 15 is set on the child dialog only. Confirming it returns
                // control to f, which moves the handler to stage 2.
                p.btnConfirmar.PerformClick();
            }
            else if (etapa == 2 && x == f)
            {
                etapa = 3;
                f.btnConfirmar.PerformClick();
                if (!f.IsDisposed && f.Visible) f.Close();
            }
            else return false;
            return true;
        }))
            f.ShowDialog();
        // TE009 ends with cost 5 and sale 15, and TE017 keeps 7 and 10. This shows that only the
        // selected note item was saved.
        Assert.Equal("TE009 5.0000 15.0000|TE017 7.0000 10.0000", Convert.ToString(Scalar(
            "SELECT GROUP_CONCAT(CODBARRA, ' ', PRECOCUSTO, ' ', PRECOVEND ORDER BY CODBARRA SEPARATOR '|') FROM CDPRODUTOS WHERE CODBARRA IN ('TE009', 'TE017')")));
    }

    private static void Inventario()
    {
        Produto("TE012", 3);
        // The whole INVENTARIO table is cleared. After generation on 31 May 2026, TE012 therefore
        // has exactly one row, with its stock of 3.
        TestDb.Exec("DELETE FROM INVENTARIO");
        var f = new frmInventario();
        Run(f, () => Set(f, "dtInventario", c => ((DateTimePicker)c).Value = new DateTime(2026, 5, 31)));
    }

    [Fact]
    public void Inventario_is_generated_from_the_stock()
    {
        Inventario();
        Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT ESTOQUE FROM INVENTARIO WHERE CODBARRA = 'TE012' AND DATA = '2026-05-31'")));
    }

    [Theory]
    [InlineData("5", 5)]
    [InlineData("abc", 3)] // refused on screen: the stock stays
    public void Inventario_edit_saves_the_changed_cell(string valor, int estoque)
    {
        Inventario();
        var f = new frmEdicaoInventario();
        int code = 1;
        using (new Ui(x =>
        {
            if (x != f) return false;
            var dgv = (DataGridView)f.Controls.Find("dgvInventario", true)[0];
            foreach (DataGridViewRow r in dgv.Rows)
                if ((string)r.Cells[2].Value == "TE012") dgv.CurrentCell = r.Cells[7];
            // The two private calls bracket the edit, storing the values before and after the
            // change the way the grid's edit events would.
            Invoke(f, "salvarDadosAnteriores");
            dgv.CurrentCell.Value = valor;
            Invoke(f, "salvarDadosAtuais");
            f.btnConfirmar.PerformClick();
            return true;
        }))
            Global.TelaDados(ref code, "", f);
        // A typed 5 is saved. Letters are refused, so the stock stays at the 3 that Inventario
        // generated.
        Assert.Equal(estoque, Convert.ToDecimal(Scalar("SELECT ESTOQUE FROM INVENTARIO WHERE CODBARRA = 'TE012'")));
    }

    [Fact]
    public void Inventario_edit_typed_letters_keep_the_stock_and_save_the_other_edit()
    {
        Inventario();
        var f = new frmEdicaoInventario();
        int code = 1;
        using (new Ui(x =>
        {
            if (x != f) return false;
            var dgv = (DataGridView)f.Controls.Find("dgvInventario", true)[0];
            var r = dgv.Rows.Cast<DataGridViewRow>().First(l => (string)l.Cells[2].Value == "TE012");
            foreach (var t in new[] { Tuple.Create(6, "7"), Tuple.Create(7, "abc") })
            {
                // Each new CurrentCell ends the previous edit, so the first pass's "7" is
                // committed when the second pass moves to the stock cell. The "abc" edit is still
                // open when Confirmar is pressed.
                dgv.CurrentCell = r.Cells[t.Item1];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = t.Item2;
            }
            f.btnConfirmar.PerformClick();
            return true;
        }))
            Global.TelaDados(ref code, "", f);
        // The cost cell saves 7 while the stock keeps 3, so a refused cell does not discard the
        // other cell's edit.
        Assert.Equal("7.0000 3.000", Convert.ToString(Scalar("SELECT CONCAT(VLRCUSTOUNIT, ' ', ESTOQUE) FROM INVENTARIO WHERE CODBARRA = 'TE012'")));
    }

    [Fact]
    public void Estoque_ideal_covers_the_interval_at_the_average_outflow()
    {
        Produto("TE013", 0);
        // One outflow of 30, dated three days ago, is the only movement within the period.
        TestDb.Exec("INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, TIPO, QTDE, DTMOVIMENTO, IDTELAS) VALUES (971301, 'TE013', 'S', 30, CURDATE() - INTERVAL 3 DAY, 8)");
        var f = new frmEstoqueIdeal();
        Run(f, () =>
        {
            Set(f, "rbtProduto", c => ((RadioButton)c).Checked = true);
            Set(f, "txtCodBarra", c => c.Text = "TE013");
            Set(f, "txtPeriodo", c => c.Text = "1");
            Set(f, "txtDias", c => c.Text = "10");
        });
        // The expected ideal stock of 10 corresponds to the 30 units out averaged to one a day,
        // covering the 10 days typed.
        Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT ESTOIDEAL FROM CDPRODUTOS WHERE CODBARRA = 'TE013'")));
    }

    [Fact]
    public void Cadastro_de_producao_saves_the_recipe_with_its_item()
    {
        Produto("TE014", 0);
        Produto("TE015", 0);
        TestDb.Exec("DELETE FROM CDPRODUCAOITEM WHERE CODBARRA = 'TE015'; DELETE FROM CDPRODUCAO WHERE CODBARRA = 'TE014'");
        var f = new frmProducao();
        int etapa = 0;
        using (new Ui(x =>
        {
            // Stage 0 fills the header, then posts AdicionarItem so the item dialog opens after
            // this handler returns.
            if (etapa == 0 && x == f)
            {
                etapa = 1;
                Set(f, "txtCodBarra", c => c.Text = "TE014");
                Invoke(f, "PesquisarProduto", "TE014");
                Set(f, "txtObs", c => c.Text = "RECEITA TESTE");
                f.BeginInvoke((Action)(() => Invoke(f, "AdicionarItem")));
            }
            else if (etapa == 1 && x is frmProducaoItem i)
            {
                etapa = 2;
                Set(i, "txtCodBarra", c => c.Text = "TE015");
                Invoke(i, "PesquisarProduto", "TE015");
                Set(i, "txtQtde", c => c.Text = "2");
                // Confirming the item dialog returns to f, where stage 2 saves the recipe.
                i.btnConfirmar.PerformClick();
            }
            else if (etapa == 2 && x == f)
            {
                etapa = 3;
                f.btnConfirmar.PerformClick();
                if (!f.IsDisposed && f.Visible) f.Close();
            }
            else return false;
            return true;
        }))
            Global.Run(f);
        Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT I.QTDE FROM CDPRODUCAO P INNER JOIN CDPRODUCAOITEM I ON I.CODPRODUCAO = P.CODPRODUCAO WHERE P.CODBARRA = 'TE014' AND I.CODBARRA = 'TE015'")));
    }

    [Fact]
    public void Cadastro_de_producao_keeps_an_item_without_stock_of_the_purchase_type()
    {
        Producao();
        Produto("TE019", 5);
        // TE011 gains a row for type 971, which becomes the purchase type, and TE019 has none for
        // it. Editing only OBS must still keep both items in the recipe.
        TestDb.Exec("INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE, IDCDESTOQUE) VALUES ('TE011', 971, 10, 97012);" +
                    "INSERT INTO CDPRODUCAOITEM (CODPRODUCAOITEM, CODPRODUCAO, CODBARRA, QTDE) VALUES (97019, 9701, 'TE019', 1); UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 971");
        Global.par.Compras.Open();
        try
        {
            var f = new frmProducao();
            // Code 9701 is passed so the screen opens the existing recipe instead of a new one.
            int code = 9701;
            using (new Ui(x =>
            {
                if (x != f) return false;
                Set(f, "txtObs", c => c.Text = "RECEITA ALTERADA");
                f.btnConfirmar.PerformClick();
                return true;
            }))
                Global.TelaDados(ref code, "", f);
        }
        finally
        {
            TestDb.Exec("UPDATE PARAM_COMPRAS SET IDCDTIPOESTOQUE = 0");
            Global.par.Compras.Open();
        }
        // Items are ordered by barcode, so a recipe that kept both reads "TE011|TE019" after the
        // new OBS.
        Assert.Equal("RECEITA ALTERADA TE011|TE019", Convert.ToString(Scalar("SELECT CONCAT(P.OBS, ' ', GROUP_CONCAT(I.CODBARRA ORDER BY I.CODBARRA SEPARATOR '|')) " +
            "FROM CDPRODUCAO P JOIN CDPRODUCAOITEM I ON I.CODPRODUCAO = P.CODPRODUCAO WHERE P.CODPRODUCAO = 9701 GROUP BY P.OBS")));
    }
}
