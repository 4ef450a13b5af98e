/*
 * Exercises the Arquivos import and export routines against the test database. A price spreadsheet
 * is built on the fly and read by the Excel import form and by ArquivoExcel. RMS product, genre
 * and recipe rows are imported into the main catalog, and the day's sales are exported to the RMS
 * schema. The same sales are published to the PWS schema twice, to check that publishing again
 * replaces the day instead of adding to it. Each test first deletes and then inserts the rows it
 * reads, keyed by its own codes, so a rerun starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Draberix.Arquivos.PWS;
using Draberix.Arquivos.PWS.DADOS;
using Draberix.Arquivos.RMS;
using Draberix.Arquivos.SPDIA;
using Draberix.Arquivos.SPDIA.Formularios;
using Draberix.Database;
using Xunit;
using RMSClass = Draberix.Arquivos.RMS.RMS;
using PWSClass = Draberix.Arquivos.PWS.PWS;

public class ArquivosTests
{
    /// <summary>
    /// The one business day that the seeded sales carry in DTMOVTO and that the RMS and PWS exports
    /// are asked for. The seed SQL writes this day as literal strings, so both must change
    /// together.
    /// </summary>
    private static readonly DateTime Dia = new DateTime(2026, 3, 14);

    public ArquivosTests()
    {
        // xUnit builds a new instance for each test, so every test starts under the Brazilian
        // culture, with a comma as decimal separator. The PWS theory then overrides it to check
        // both cultures.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
    }

    /// <summary>
    /// Each call creates a new connection object for the named catalog on the test server. The
    /// "RMS" and "PWS" catalogs hold the external systems' tables.
    /// </summary>
    private static DatabaseConnection Db(string catalog) => new DatabaseConnection(TestDb.Server, catalog, TestDb.User, TestDb.Password);

    /// <summary>A one-sheet .xlsx (inline strings, numbers as numbers) with a title row above the rows given.</summary>
    private static string Planilha(params object[][] linhas)
    {
        string path = Path.Combine(Path.GetTempPath(), "arquivos" + Guid.NewGuid().ToString("N") + ".xlsx");
        // Data rows start at row 2 because row 1 holds the title cell. Each cell reference is a
        // column letter counted from 'A' plus the row, so eight values fill A to H. Strings become
        // inline-string cells. Other values are written with the invariant culture, so 22.9 is
        // stored as "22.9" even while the thread runs under pt-BR.
        var rows = linhas.Select((l, r) => "<row r=\"" + (r + 2) + "\">" + string.Concat(l.Select((v, c) =>
            "<c r=\"" + (char)('A' + c) + (r + 2) + "\"" + (v is string ? " t=\"inlineStr\"><is><t>" + v + "</t></is></c>" : "><v>" + Convert.ToString(v, CultureInfo.InvariantCulture) + "</v></c>"))) + "</row>");
        // These are the least parts the package needs: the content types, the root relationship to
        // the workbook, a workbook naming one sheet, that sheet's relationship, and the sheet data
        // with the title in A1.
        var partes = new Dictionary<string, string>
        {
            ["[Content_Types].xml"] = "<?xml version=\"1.0\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
            ["_rels/.rels"] = "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
            ["xl/workbook.xml"] = "<?xml version=\"1.0\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Precos\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
            ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
            ["xl/worksheets/sheet1.xml"] = "<?xml version=\"1.0\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData><row r=\"1\"><c r=\"A1\" t=\"inlineStr\"><is><t>Lista de precos</t></is></c></row>" + string.Concat(rows) + "</sheetData></worksheet>"
        };
        // Each entry's writer is disposed inside the loop, so its text is flushed before the
        // archive closes and writes its directory.
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            foreach (var p in partes)
                using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open())) w.Write(p.Value);
        return path;
    }

    [Fact]
    public void PlanilhaAtualizaPrecosETrocaCodigoDeBarras()
    {
        // Clears the product, the supplier-944 links and any alternative-barcode rows for the old
        // and new EAN. It then seeds the product under the old barcode and links the supplier's
        // code "5001" to it.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODPROD = 94401; DELETE FROM PRODFORN WHERE CODFORN = 944;" +
                    "DELETE FROM CDALTERNATIVO WHERE BARRA IN ('7894400000011', '7894400000028') OR CODBARRA IN ('7894400000011', '7894400000028');" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, PRECOVEND, PRECOCUSTO) VALUES (94401, '7894400000011', 'ARROZ 5KG', 20, 15);" +
                    "INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('7894400000011', 944, '5001')");
        // The header row carries "Artigo", which the reader looks for. Under it sits the supplier
        // code 5001 that maps to the product. The EAN column carries the new barcode, and price
        // and cost are numeric cells.
        string arquivo = Planilha(new object[] { "Artigo", "Nome", "Marca", "Formato", "EAN", "Preço venda", "Custo", "Fluxo" },
                                  new object[] { "5001", "ARROZ", "TIO", "5KG", "7894400000028", 22.9, 16.35, "FLUXO" });
        using (var frm = new frmImportarExcel(1, Db(TestDb.Catalog)))
        using (new Ui(f => false))
        {
            // The form is shown first so its controls exist before the button clicks run the read
            // and the update.
            frm.Show();
            frm.txtArquivo.Text = arquivo;
            frm.txtFornecedor.Text = "944";
            frm.btnLer.PerformClick();
            frm.btnAtualizar.PerformClick();
            // The sixth column of the listed row holds the per-row result of the update.
            Assert.Equal("Atualizado", frm.lvProdutos.Items[0].SubItems[5].Text);
        }
        // The new price and cost must be stored. The barcode must also be replaced both on the
        // product and on the supplier link.
        Assert.Equal(22.9m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODPROD = 94401")));
        Assert.Equal(16.35m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOCUSTO FROM CDPRODUTOS WHERE CODPROD = 94401")));
        Assert.Equal("7894400000028", TestDb.Scalar("SELECT CODBARRA FROM CDPRODUTOS WHERE CODPROD = 94401"));
        Assert.Equal("7894400000028", TestDb.Scalar("SELECT CODBARRA FROM PRODFORN WHERE CODFORN = 944"));
    }

    [Fact]
    public void PlanilhaSemCabecalhoArtigoERecusada()
    {
        // The first header is "Codigo" instead of "Artigo", so the header search fails before any
        // row is read.
        string arquivo = Planilha(new object[] { "Codigo", "Nome", "Marca", "Formato", "EAN", "Preço", "Custo", "Fluxo" },
                                  new object[] { "5001", "ARROZ", "TIO", "5KG", "7894400000028", 22.9, 16.35, "FLUXO" });
        string msgErro;
        var ds = new ArquivoExcel(Db(TestDb.Catalog), 0).RetornaDataSetDePastaNovo(arquivo, enmTipoEmpresa.SPDIA, false, out msgErro);
        Assert.Equal("Erro ao localizar o cabeçalho \"Artigo\" no arquivo", msgErro);
        // On this failure the returned data set still has a first table, but it is empty.
        Assert.Empty(ds.Tables[0].Rows);
    }

    /// <summary>
    /// The progress callbacks are static, so each call replaces what any earlier test set.
    /// Overall-progress messages go into the given list, and step progress is discarded.
    /// </summary>
    private static RMSClass NovoRMS(List<string> progresso)
    {
        var rms = new RMSClass(Db(TestDb.Catalog));
        RMSClass.SetaProgressoTotal = (passo, total, linha, msg, estilo) => progresso.Add(msg);
        RMSClass.SetaProgressoEtapa = (passo, total, etapa) => { };
        return rms;
    }

    [Fact]
    public void RmsImportaProdutoComSeuGenero()
    {
        // Seeds one RMS product for branch '44' in section 944, whose section description should
        // become the genre's description.
        TestDb.Exec("DELETE FROM RMS.AG1PDVPD WHERE PDV_FILIAL = '44'; DELETE FROM CDPRODUTOS WHERE CODBARRA = '7894400000101'; DELETE FROM CDGENEROS WHERE CODGENERO = 944;" +
                    "INSERT INTO RMS.AG1PDVPD (PDV_FILIAL, PDV_ITEM, PDV_CODIGO_EAN13, PDV_DESCRICAO, PDV_UNIDADE, PDV_PRECO_NORMAL, PDV_CUSTO, PDV_SECAO, PDV_DESC_SECAO, PDV_DTA_ALTERACAO) " +
                    "VALUES ('44', '77', '7894400000101', 'FEIJAO 1KG', 'UN', 8.49, 5.1, 944, 'MERCEARIA', 1260301)");
        int erros = 0;
        var rms = NovoRMS(new List<string>());
        // DateTime.MinValue together with the automatic mode reads this branch's products whatever
        // their change date.
        DataSet ds = rms.ImportarDataSetDados(Db("RMS"), enmTipoDadosRMS.PRODUTOS, DateTime.MinValue, enmTipoDtAlterImportacao.AUTOMATICA, "44");
        List<object> listas = rms.ConsolidarDadosImportadosDataSet(ds, enmTipoDadosRMS.PRODUTOS);
        // Genres are written first, from the second consolidated list, so the product saved next
        // can point at genre 944. The error count accumulates through ref across the calls.
        rms.GravarDadosObjetoImportado(listas[1], enmTipoDadosRMS.GENEROS, 0, ref erros);
        rms.GravarDadosObjetoImportado(ds, enmTipoDadosRMS.PRODUTOS, 0, ref erros);
        Assert.Equal(0, erros);
        Assert.Equal("MERCEARIA", TestDb.Scalar("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = 944"));
        Assert.Equal("FEIJAO 1KG", TestDb.Scalar("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = '7894400000101' AND CODGENERO = 944"));
        Assert.Equal(8.49m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = '7894400000101'")));

        // a recipe through the four-argument overload: the product becomes a kit's part
        TestDb.Exec("DELETE FROM RMS.AG1PDVRE WHERE PDV_FILIAL = '44'; DELETE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = '7894400000101';" +
                    "INSERT INTO RMS.AG1PDVRE (PDV_FILIAL, PDV_CODIGO_EAN13, PDV_EAN_COMPONENTE, PDV_QTDE) VALUES ('44', '7894400000101', '7894400000102', 2)");
        // The seeded recipe makes the imported product a component, with quantity 2, of the
        // product with barcode ending 102.
        rms.GravarDadosObjetoImportado(rms.ImportarDataSetDados(Db("RMS"), enmTipoDadosRMS.RECEITA, "44"), enmTipoDadosRMS.RECEITA, 0, ref erros);
        Assert.Equal(0, erros);
        Assert.Equal("7894400000102", TestDb.Scalar("SELECT CODBARRA_PROD FROM CDCOMPOSICAO WHERE CODBARRA_COMP = '7894400000101'"));
        Assert.Equal("S", TestDb.Scalar("SELECT COMPOSICAO FROM CDPRODUTOS WHERE CODBARRA = '7894400000101'"));
    }

    [Fact]
    public void RmsDataDeOfertaDosAnos90VoltaIgual()
    {
        var rms = NovoRMS(new List<string>());
        // Converting to the numeric date form and back must give the same date. The test name
        // places the concern on dates from the nineties.
        Assert.Equal(new DateTime(1995, 1, 1), rms.converteDataAAAMMDD(rms.converteDataAAAMMDD(new DateTime(1995, 1, 1))));
    }

    /// <summary>One sale of the day (two items, one cancelled) and a cancelled sale.</summary>
    private static void VendasDoDia()
    {
        // Sale 94401 stays open with a total of 13 and two items: 2 units for 13 that stand, and 1
        // unit for 6.5 that is cancelled. Sale 94402 is cancelled as a whole. One receivable of 13
        // hangs on the open sale. Exports are therefore expected to carry only 2 units worth 13.
        TestDb.Exec("DELETE FROM VDAPDV WHERE IDVDAPDV IN (94401, 94402); DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (94401, 94402); DELETE FROM LANC_FIN WHERE IDREF = 94401;" +
                    "DELETE FROM CDPRODUTOS WHERE CODPROD = 94411; DELETE FROM CDGENEROS WHERE CODGENERO = 945; DELETE FROM CDCLIENTES WHERE CODCLIENTE = 944;" +
                    "INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (945, 'BEBIDAS');" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, CODGENERO, PRECOVEND, PRECOCUSTO, UNIDADE) VALUES (94411, '7894400000200', 'SUCO 1L', 945, 6.5, 4, 'UN');" +
                    "INSERT INTO CDCLIENTES (CODCLIENTE, NOME, CPFCNPJ) VALUES (944, 'MARIA', '11111111111');" +
                    "INSERT INTO VDAPDV (IDVDAPDV, DTMOVTO, NUMPDV, NUMCUPOM, CODOPERADOR, CODCLIENTE, CODMOVIMENTO, VLRTOTAL, VLRDESC, CANCELADO) VALUES " +
                    "(94401, '2026-03-14', 1, 10, 5, 944, 100, 13, 0, 'N'), (94402, '2026-03-14', 1, 11, 5, 944, 100, 6.5, 0, 'S');" +
                    "INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODPROD, CODBARRA, QTDE, PRECOVENDA, VLRDESC, CODALIQ, CANCELADO) VALUES " +
                    "(944011, 94401, 94411, '7894400000200', 2, 13, 0, 1, 'N'), (944012, 94401, 94411, '7894400000200', 1, 6.5, 0, 1, 'S'), (944021, 94402, 94411, '7894400000200', 1, 6.5, 0, 1, 'N');" +
                    "INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, TIPOTRANS, DTEMISSAO, DTVENC, STATUS, VLRTITULO) VALUES (94401, 94401, 'C', 'C', '2026-03-14', '2026-04-14', 'AB', 13)");
    }

    [Fact]
    public void RmsExportaVendasDoDia()
    {
        VendasDoDia();
        TestDb.Exec("DELETE FROM RMS.AG1VDITE WHERE VDI_EAN13 = '7894400000200'");
        int erros = 0;
        var rms = NovoRMS(new List<string>());
        // Single throws unless exactly one of the consolidated data sets is named dsVENDA_ITENS.
        DataSet ds = rms.ConsolidarDadosSolus(Db(TestDb.Catalog), "44", Dia).Single(d => d.DataSetName == "dsVENDA_ITENS");
        rms.GravarDadosDataSetConsolidado(Db("RMS"), ds, enmTipoDadosRMS.VENDA_ITENS, ref erros, false);
        Assert.Equal(0, erros);
        // Branch 44, the date code the export writes for Dia, and 2 units worth 13: the cancelled
        // item and the cancelled sale contribute nothing.
        Assert.Equal("44;1260314;2.000;13.00", string.Join(";", TestDb.Scalar("SELECT CONCAT_WS(';', VDI_FILIAL, VDI_DATA, VDI_QTDE, VDI_VALOR) FROM RMS.AG1VDITE WHERE VDI_EAN13 = '7894400000200'")));
    }

    [Theory]
    [InlineData("pt-BR")]
    [InlineData("en-US")]
    public void PwsPublicaAsVendasDoDiaEPublicarDeNovoSubstituiODia(string cultura)
    {
        // Run under both cultures, the published values must come out identical, whichever decimal
        // separator the thread uses.
        Thread.CurrentThread.CurrentCulture = new CultureInfo(cultura);
        VendasDoDia();
        // The seeded company, found by the CNPJ that the README's example gives.
        TestDb.Exec("DELETE FROM EMPRESA WHERE CODLOJA = '1'; " + File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "db", "seed.sql")).First(l => l.StartsWith("INSERT INTO EMPRESA")));
        // Every PWS table is emptied, so the final query sees only what the two passes below
        // wrote.
        TestDb.Exec("DELETE FROM PWS.empresas; DELETE FROM PWS.categorias; DELETE FROM PWS.favorecidos; DELETE FROM PWS.produtos; DELETE FROM PWS.pedidos; DELETE FROM PWS.pedidos_produtos; DELETE FROM PWS.pedidos_parcelas");
        PWSClass.SetaProgressoTotal = (passo, total, linha, msg, estilo) => { };
        PWSClass.SetaProgressoEtapa = (passo, total, etapa) => { };
        DatabaseConnection web = Db("PWS");
        // The second pass repeats the whole publication. apagarInfoPWSExistentes must remove the
        // day's earlier rows, otherwise the query below would return two groups.
        for (int vez = 0; vez < 2; vez++)
        {
            // The company id is looked up with a first instance built without one. A second
            // instance bound to that id does the publishing.
            int idEmpresa = new PWSClass(Db(TestDb.Catalog), "yyyy-MM-dd").getIdEmpresa(web, "00.000.000/0001-91");
            var pws = new PWSClass(Db(TestDb.Catalog), "yyyy-MM-dd", idEmpresa);
            pws.apagarInfoPWSExistentes(web, Dia);
            int erros = 0;
            // Each data set name minus its two-letter "ds" prefix is parsed into enmTipoDadosPWS;
            // "dsX" becomes X. A name without a matching member makes Enum.Parse throw.
            foreach (DataSet ds in pws.ConsolidarDadosSolus(Db(TestDb.Catalog), "1", Dia))
                pws.GravarDadosDataSetConsolidado(web, ds, (enmTipoDadosPWS)Enum.Parse(typeof(enmTipoDadosPWS), ds.DataSetName.Substring(2)), ref erros);
        }
        // GROUP_CONCAT joins every matching row of the day with spaces. A single group proves one
        // order with one item and one instalment. It carries a total of 13, customer MARIA, 2
        // units, the genre as category and an instalment of 13.
        Assert.Equal("13.00;MARIA;SUCO 1L;2.000;BEBIDAS;13.00", TestDb.Scalar(
            "SELECT GROUP_CONCAT(CONCAT_WS(';', p.valor_total, f.nome, pr.descricao, i.quantidade, c.descricao, pa.valor) SEPARATOR ' ') FROM PWS.pedidos p INNER JOIN PWS.favorecidos f ON f.id = p.id_favorecido " +
            "INNER JOIN PWS.pedidos_produtos i ON i.id_pedido = p.id INNER JOIN PWS.produtos pr ON pr.id = i.id_produto INNER JOIN PWS.categorias c ON c.id = pr.id_categoria " +
            "INNER JOIN PWS.pedidos_parcelas pa ON pa.id_pedido = p.id WHERE p.data = '2026-03-14'"));
    }
}
