/*
 * Runs each stock report the way the program does and checks the text it renders in preview. Each
 * test first seeds genre 61 and products whose barcodes start with T6 through TestDb.Exec, then
 * calls Run with a report DLL. Run hooks the static StiForm.Shown and StiReport.Previewing events,
 * so the test's fill action gets the report while its dialog is open, and the report is captured
 * when it reaches preview. The helpers Set, Datas, Codigos, Faixas and OrdenarTudo fill dialog
 * controls by name, so they only work inside that fill action.
 */
using System;
using Draberix.Database;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

/// <summary>The stock reports, each run as the program runs it (Reports.Exibir) with its dialog filled.</summary>
public class StockReportsTests
{
    // Products of genre 61 (group 1, subgroup 1) belong to these tests.
    private const string Cadastro =
        "DELETE FROM CDPRODUTOS WHERE CODBARRA LIKE 'T6%'; DELETE FROM CDGENEROS WHERE CODGENERO = 61; " +
        "DELETE FROM CDGRUPOS WHERE CODGENERO = 61; DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 61; " +
        "INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (61, 'GENERO SEIS'); " +
        "INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (61, 1, 'GRUPO UM'); " +
        "INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (61, 1, 1, 'SUB UM'); " +
        "DELETE FROM EMPRESA; INSERT INTO EMPRESA (CODLOJA, FANTASIA) VALUES ('01', 'LOJA TESTE'); ";

    /// <summary>
    /// Builds one INSERT for a product in genre 61, group 1, subgroup 1, with unit UN, cost 2.5,
    /// price 4, margin 60 and INATIVO 'N'. The extra argument adds one column given as
    /// "NAME=VALUE", split at '=' into the column list and the value list, so "IDNCM=61" appends ",
    /// IDNCM" and ", 61".
    /// </summary>
    private static string Produto(string codbarra, string descricao, decimal estoatu, decimal estomin, string extra = "")
    {
        // InvariantCulture writes decimal stock values with a point (2.5), as the SQL needs,
        // whatever the thread's culture is at the time.
        return string.Format(System.Globalization.CultureInfo.InvariantCulture,
            "INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, CODGENERO, CODGRUPO, CODSUBGRUPO, PRECOCUSTO, PRECOVEND, MARGBRUT, ESTOATU, ESTOMIN, INATIVO{4}) " +
            "VALUES ('{0}', '{1}', 'UN', 61, 1, 1, 2.5, 4, 60, {2}, {3}, 'N'{5}); ", codbarra, descricao, estoatu, estomin,
            extra == "" ? "" : ", " + extra.Split('=')[0], extra == "" ? "" : ", " + extra.Split('=')[1]);
    }

    /// <summary>Runs the report DLL through the host, filling its dialog with fill, and returns the rendered text.</summary>
    private static string Run(string dll, Action<StiReport> fill)
    {
        // Set by the Previewing handler, and left null if the report never reaches preview, which
        // the Assert.NotNull below catches.
        StiReport shown = null;
        // Runs for each dialog form shown: the test's fill sets the controls, then ButtonControl1
        // confirms the dialog.
        Action<StiForm> onShown = f =>
        {
            fill(f.Report);
            ((StiButtonControl)f.Report.GetComponentByName("ButtonControl1")).PerformClick();
        };
        Action<StiReport> onPreview = r => shown = r;
        // Both events are static, so the finally block must detach them, or they would fire on
        // later tests' reports too.
        StiForm.Shown += onShown;
        StiReport.Previewing += onPreview;
        // The reports are written for the shops' pt-BR machines (dialog dates are parsed day first).
        var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
        // The old culture, saved just above, is restored in finally so pt-BR does not leak into
        // later tests on this thread.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        try
        {
            // Connects before every Exibir; Exibir loads the named DLL and opens its dialog, which
            // raises the Shown handler.
            Draberix.Report.Reports.Conectar(new DatabaseConnection(TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password));
            Draberix.Report.Reports.Exibir(dll);
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            StiForm.Shown -= onShown;
            StiReport.Previewing -= onPreview;
        }
        // Checked only after the handlers are detached, so a failing run still leaves the events
        // clean.
        Assert.NotNull(shown);
        return shown.RenderedText;
    }

    /// <summary>
    /// A name the dialog lacks makes the cast yield null, and setting Text then throws, failing the
    /// test.
    /// </summary>
    private static void Set(StiReport r, string control, string text)
    {
        ((StiTextBoxControl)r.GetComponentByName(control)).Text = text;
    }

    /// <summary>
    /// The time part of the values is kept, which the chronological test uses to narrow one day to
    /// hours.
    /// </summary>
    private static void Datas(StiReport r, DateTime de, DateTime ate)
    {
        ((StiDateTimePickerControl)r.GetComponentByName("DataInicial")).Value = de;
        ((StiDateTimePickerControl)r.GetComponentByName("DataFinal")).Value = ate;
    }

    /// <summary>Stock movements (MOV_ESTOQUE) of the products T6*: (codmov, codbarra, date, hour, tipo, qtde, estoatu, obs, idtelas).</summary>
    private static string Movimentos(params string[] rows)
    {
        // Each row needs eleven values in the INSERT's column order, including
        // ESTOQUE_APOS_MOVIMENTO and LOGINUSUARIO, and at least one row is needed or VALUES is
        // left empty.
        return "DELETE FROM MOV_ESTOQUE WHERE CODBARRA LIKE 'T6%'; " +
            "DELETE FROM CDTELAS WHERE IDTELAS IN (5, 61); INSERT INTO CDTELAS (IDTELAS, DESCRICAO) VALUES (5, 'AJUSTE MANUAL'), (61, 'TELA TESTE'); " +
            "INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, DTMOVIMENTO, HRMOVIMENTO, TIPO, QTDE, ESTOATU, ESTOQUE_APOS_MOVIMENTO, OBS, IDTELAS, LOGINUSUARIO) VALUES "
            + string.Join(", ", rows) + "; ";
    }

    /// <summary>
    /// Filter for the movement reports: all of March 2026, barcodes T6 to T6Z, and genre 61, group
    /// 1, subgroup 1.
    /// </summary>
    private static void Codigos(StiReport r)
    {
        Datas(r, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
        Set(r, "CodBarraDe", "T6"); Set(r, "CodBarraAte", "T6Z");
        Set(r, "CodGeneroDe", "61"); Set(r, "CodGeneroAte", "61");
        Set(r, "CodGrupoDe", "1"); Set(r, "CodGrupoAte", "1");
        Set(r, "CodSubGrupoDe", "1"); Set(r, "CodSubGrupoAte", "1");
    }

    /// <summary>Sorts on every column, as a user pressing the "all" arrow (these dialogs insist on an order).</summary>
    private static void OrdenarTudo(StiReport r)
    {
        ((StiButtonControl)r.GetComponentByName("btLeftAll")).PerformClick();
    }

    /// <summary>
    /// The same genre, group and subgroup range as Codigos, but under the control names the
    /// stock-list and divergence dialogs use; it sets no dates.
    /// </summary>
    private static void Faixas(StiReport r)
    {
        Set(r, "GeneroDe", "61"); Set(r, "GeneroAte", "61");
        Set(r, "GrupoDe", "1"); Set(r, "GrupoAte", "1");
        Set(r, "SubgrupoDe", "1"); Set(r, "SubgrupoAte", "1");
    }

    [Fact]
    public void ProdutosComEstoqueZeroListsOnlyZeroStock()
    {
        // T6A has stock 0 and T6B has stock 5, so only T6A should be listed.
        TestDb.Exec(Cadastro + Produto("T6A", "ZERADO A", 0, 1) + Produto("T6B", "COM ESTOQUE B", 5, 1));
        string text = Run("Estoque_Produtos_com_Estoque_Igual_a_Zero.dll", Faixas);
        Assert.Contains("T6A | ZERADO A", text);
        Assert.DoesNotContain("COM ESTOQUE B", text);
        Assert.Contains("GENERO SEIS", text);
    }

    [Fact]
    public void AbaixoDoMinimoListsProductsUnderTheirMinimum()
    {
        // T6C holds 2 against a minimum of 10, and T6D holds 20 against 10. The expected row shows
        // Produto's fixed cost and price and the minimum with three decimals.
        TestDb.Exec(Cadastro + Produto("T6C", "ABAIXO C", 2, 10) + Produto("T6D", "ACIMA D", 20, 10));
        string text = Run("Estoque_Abaixo_do_Minimo.dll", Faixas);
        Assert.Contains("2,50 | 4,00 | 5,00 | UN | 8,00 | 10,000", text);   // in the report's formats
        Assert.DoesNotContain("ACIMA D", text);
        Assert.DoesNotContain(",0000", text);
    }

    [Fact]
    public void NcmDosProdutosShowsTheProductNcm()
    {
        // The NCM row and the product's IDNCM both use 61, which links T6E to code 22030000.
        TestDb.Exec(Cadastro + "DELETE FROM CDNCM WHERE IDNCM = 61; INSERT INTO CDNCM (IDNCM, CODNCM) VALUES (61, '22030000'); "
            + Produto("T6E", "CERVEJA E", 4, 1, "IDNCM=61"));
        string text = Run("Estoque_NCM_dos_Produtos.dll", Faixas);
        Assert.Contains("T6E | CERVEJA E", text);
        Assert.Contains("22030000", text);
    }

    [Fact]
    public void AnaliseDiariaGroupsTheDaysMovementsByType()
    {
        // Two daily movements of T6F fall in March (entry 10, exit 4); one falls in April with
        // quantity 99, outside the dialog's range.
        TestDb.Exec(Cadastro + Produto("T6F", "ANALISADO F", 7, 1) +
            "DELETE FROM CDTELAS WHERE IDTELAS = 61; INSERT INTO CDTELAS (IDTELAS, DESCRICAO) VALUES (61, 'TELA TESTE'); " +
            "DELETE FROM MOV_ESTOQUEDIARIO WHERE CODBARRA LIKE 'T6%'; " +
            "INSERT INTO MOV_ESTOQUEDIARIO (IDMOV_ESTOQUEDIARIO, CODBARRA, DTMOVIMENTO, TIPO, QTDE, IDTELAS) VALUES " +
            "(6101, 'T6F', '2026-03-10', 'E', 10, 61), (6102, 'T6F', '2026-03-10', 'S', 4, 61), (6103, 'T6F', '2026-04-10', 'E', 99, 61)");
        string text = Run("Estoque_Analise_Diaria_de_Estoque.dll", r =>
        {
            Datas(r, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            Set(r, "CodBarraDe", "T6F"); Set(r, "CodBarraAte", "T6F");
            Set(r, "CodOrigemDe", "61"); Set(r, "CodOrigemAte", "61");
        });
        Assert.Contains("ANALISADO F", text);
        Assert.Contains("E - Entrada", text);
        Assert.Contains("S - Saída", text);
        Assert.DoesNotContain("99", text);
    }

    [Fact]
    public void AtribuicaoCronologicaListsOnlyStockAssignments()
    {
        // Only the 09:15 movement carries the stock-assignment note, so the 10:00 sale on the same
        // day must be left out.
        TestDb.Exec(Cadastro + Produto("T6G", "ATRIBUIDO G", 12, 1) + Movimentos(
            "(6101, 'T6G', '2026-03-10', '2026-03-10 09:15:00', 'E', 5, 7, 12, 'Atribuição de Estoque (inventário)', 61, 'ANA')",
            "(6102, 'T6G', '2026-03-10', '2026-03-10 10:00:00', 'S', 2, 12, 10, 'Venda', 61, 'BIA')"));
        string text = Run("Estoque_Atribuicao_Cronologica.dll", Codigos);
        Assert.Contains("09:15:00", text);
        Assert.Contains("ATRIBUIÇÃO DE ESTOQUE", text);
        Assert.DoesNotContain("10:00:00", text);
        // The date prints day first because Run sets the pt-BR culture.
        Assert.Contains("10/03/2026 | Dt. Movimento:", text);
        Assert.DoesNotContain(",0000", text);
    }

    [Fact]
    public void MovimentacaoCronologicaKeepsTheTimeRange()
    {
        // Both movements fall on 10 March, with times stored on 1900-01-01. The 08:00–12:00 range
        // must therefore act on the time of day: 08:30 is inside it and 18:45 is not.
        TestDb.Exec(Cadastro + Produto("T6H", "CRONOLOGICO H", 3, 1) + Movimentos(
            "(6103, 'T6H', '2026-03-10', '1900-01-01 08:30:00', 'E', 6, 0, 6, 'Entrada', 61, 'ANA')",
            "(6104, 'T6H', '2026-03-10', '1900-01-01 18:45:00', 'S', 3, 6, 3, 'Venda', 61, 'BIA')"));
        string text = Run("Estoque_Movimentacao_Cronologica.dll", r =>
        {
            Codigos(r);
            // Called after Codigos so these hour-bearing dates replace the whole-month range
            // Codigos set.
            Datas(r, new DateTime(2026, 3, 10, 8, 0, 0), new DateTime(2026, 3, 10, 12, 0, 0));
            Set(r, "CodOrigemDe", "61"); Set(r, "CodOrigemAte", "61");
        });
        Assert.Contains("08:30:00", text);
        Assert.DoesNotContain("18:45:00", text);
        Assert.Contains("10/03/2026 | Dt. Movimento:", text);
        Assert.DoesNotContain(",0000", text);
    }

    [Fact]
    public void MovimentacaoDetalhadaListsTheOriginsMovements()
    {
        // Only the first movement comes from screen 61, the origin requested; the second comes
        // from screen 5.
        TestDb.Exec(Cadastro + Produto("T6K", "DETALHADO K", 3, 1) + Movimentos(
            "(6105, 'T6K', '2026-03-11', '1900-01-01 10:00:00', 'E', 9, 0, 9, 'Compra nota 15', 61, 'ANA')",
            "(6106, 'T6K', '2026-03-12', '1900-01-01 11:00:00', 'S', 1, 9, 8, 'Ajuste', 5, 'BIA')"));
        string text = Run("Estoque_Movimentacao_Detalhada.dll", r =>
        {
            Codigos(r);
            Set(r, "CodOrigemDe", "61"); Set(r, "CodOrigemAte", "61");
            OrdenarTudo(r);
        });
        Assert.Contains("Compra nota 15", text);
        Assert.DoesNotContain("Ajuste", text);
        Assert.Contains("11/03/2026 | Dt. Movimento..:", text);
        // 9 units times Produto's cost of 2,50 gives 22,50.
        Assert.Contains("22,50 | Total Custo..:", text);
    }

    [Fact]
    public void MovimentacaoManualListsManualMovementsOfTheChosenTypes()
    {
        // CARLA's entry and DANI's exit are on screen 5; EDU's entry is on screen 61.
        TestDb.Exec(Cadastro + Produto("T6L", "MANUAL L", 3, 1) + Movimentos(
            "(6107, 'T6L', '2026-03-11', '1900-01-01 10:00:00', 'E', 4, 0, 4, 'Acerto manual', 5, 'CARLA')",
            "(6108, 'T6L', '2026-03-11', '1900-01-01 11:00:00', 'S', 2, 4, 2, 'Perda manual', 5, 'DANI')",
            "(6109, 'T6L', '2026-03-11', '1900-01-01 12:00:00', 'E', 7, 2, 9, 'Compra', 61, 'EDU')"));
        string text = Run("Estoque_Movimentacao_Manual_Detalhado.dll", r =>
        {
            Codigos(r);
            // Both type boxes set to E keep only entries, which drops DANI's exit.
            Set(r, "TipoMov1", "E"); Set(r, "TipoMov2", "E");
            ((StiRadioButtonControl)r.GetComponentByName("rdExibeUsuario")).Checked = true;
            OrdenarTudo(r);
        });
        Assert.Contains("MANUAL L", text);
        Assert.Contains("11/03/2026 | Dt. Movimento..:", text);
        // 4,000 is CARLA's quantity and 10,00 is 4 × 2,50. The user column appears because
        // rdExibeUsuario is checked.
        Assert.Contains("T6L | MANUAL L | UN | 4,000 | CARLA | 10,00 | 0,000 | 0,00", text);
        Assert.DoesNotContain("DANI", text);
        // EDU's movement is also an entry, so the type filter alone does not exclude it.
        Assert.DoesNotContain("EDU", text);
    }

    // The seeded screens keep their accents where the daily analysis and the movement reports print a movement's origin.
    [Fact]
    public void OrigemSemeadaSaiComAcentos()
    {
        // The screen id is read from the seeded data, not inserted, and is pasted as text into
        // both inserts and the origin boxes.
        string tela = TestDb.Scalar("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = 'BONIFICACOES_ITENS'").ToString();
        // One row each in MOV_ESTOQUE and MOV_ESTOQUEDIARIO, on 10 March at 10:00, so all three
        // reports below have something to print.
        TestDb.Exec(Cadastro + Produto("T6M", "BONIFICADO M", 5, 1) +
            "DELETE FROM MOV_ESTOQUE WHERE CODBARRA LIKE 'T6%'; DELETE FROM MOV_ESTOQUEDIARIO WHERE CODBARRA LIKE 'T6%'; " +
            "INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, DTMOVIMENTO, HRMOVIMENTO, TIPO, QTDE, ESTOATU, ESTOQUE_APOS_MOVIMENTO, OBS, IDTELAS, LOGINUSUARIO) " +
            "VALUES (6110, 'T6M', '2026-03-10', '1900-01-01 10:00:00', 'E', 2, 3, 5, 'Bonus', " + tela + ", 'ANA'); " +
            "INSERT INTO MOV_ESTOQUEDIARIO (IDMOV_ESTOQUEDIARIO, CODBARRA, DTMOVIMENTO, TIPO, QTDE, IDTELAS) VALUES (6110, 'T6M', '2026-03-10', 'E', 2, " + tela + ")");
        // origem fills only the origin range; fill adds Codigos for the two movement dialogs.
        Action<StiReport> origem = r => { Set(r, "CodOrigemDe", tela); Set(r, "CodOrigemAte", tela); }, fill = r => { Codigos(r); origem(r); };
        Assert.Contains("BONIFICAÇÕES", Run("Estoque_Analise_Diaria_de_Estoque.dll", r =>
            { origem(r); Datas(r, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)); Set(r, "CodBarraDe", "T6M"); Set(r, "CodBarraAte", "T6M"); }));
        // The 08:00–12:00 range contains the movement's 10:00 time.
        Assert.Contains("BONIFICAÇÕES", Run("Estoque_Movimentacao_Cronologica.dll", r => { fill(r); Datas(r, new DateTime(2026, 3, 10, 8, 0, 0), new DateTime(2026, 3, 10, 12, 0, 0)); }));
        Assert.Contains("BONIFICAÇÕES", Run("Estoque_Movimentacao_Detalhada.dll", r => { fill(r); OrdenarTudo(r); }));
    }

    [Fact]
    public void DivergenciaInventarioComparesCountWithStock()
    {
        // T6K is scanned twice and its count (1 + 3) equals its stock: no divergence.
        TestDb.Exec(Cadastro + Produto("T6I", "CONTADO I", 5, 1) + Produto("T6J", "NAO CONTADO J", 0, 1) + Produto("T6K", "IGUAL K", 4, 1) +
            "DELETE FROM COLETOR_IMPORT WHERE CODBARRA LIKE 'T6%'; INSERT INTO COLETOR_IMPORT (CODBARRA, QTDE) VALUES ('T6I', 3), ('T6I', 5), ('T6K', 1), ('T6K', 3); ");
        // Scans are summed per barcode: T6I counts 3 + 5 = 8 against a stock of 5, T6J was never
        // scanned, and T6K counts 4, equal to its stock.
        string text = Run("Divergencia_Inventario_Itens_Coletados.dll", r =>
        {
            Faixas(r);
            // With this seed, only T6I is expected to pass the "> 0" condition.
            Set(r, "Operador", ">"); Set(r, "Condicao", "0");
            OrdenarTudo(r);
        });
        Assert.Contains("CONTADO I", text);
        Assert.DoesNotContain("NAO CONTADO J", text);
        Assert.DoesNotContain("IGUAL K", text);
    }
}
