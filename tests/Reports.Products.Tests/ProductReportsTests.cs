using System;
using Draberix.Database;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

/// <summary>
/// The product and stock listing reports, each run through Reports.Exibir with its
/// dialog filled as a user would, on genre 701 and products 7001 (stock -3), 7002 (stock 8) and
/// 7003 (stock 0, price changed in March).
/// </summary>
public class ProductReportsTests
{
    public ProductReportsTests()
    {
        TestDb.Exec(@"
DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('7001','7002','7003'); DELETE FROM CDGENEROS WHERE CODGENERO=701;
DELETE FROM CDGRUPOS WHERE CODGENERO=701; DELETE FROM CDSUBGRUPOS WHERE CODGENERO=701;
INSERT INTO CDGENEROS (CODGENERO,DESCRICAO) VALUES (701,'GEN TESTE');
INSERT INTO CDGRUPOS (CODGENERO,CODGRUPO,GRUPO) VALUES (701,1,'GRP TESTE');
INSERT INTO CDSUBGRUPOS (CODGENERO,CODGRUPO,CODSUBGRUPO,DESCRICAO) VALUES (701,1,1,'SUB TESTE');
INSERT INTO CDPRODUTOS (CODPROD,CODBARRA,DESCRICAO,UNIDADE,CODGENERO,CODGRUPO,CODSUBGRUPO,PRECOCUSTO,PRECOVEND,MARGBRUT,
  ESTOATU,ESTOMIN,ESTOIDEAL,INATIVO,DTALTERPRECO,CODALIQ,CODALIQNF,CODTRIB) VALUES
 (7001,'7001','PRODUTO NEGATIVO','UN',701,1,1,10,15,50,-3,1,5,'N','2026-01-10',701,701,701),
 (7002,'7002','PRODUTO POSITIVO','UN',701,1,1,2,3,50,8,1,5,'N','2026-01-10',701,701,701),
 (7003,'7003','PRODUTO FORA','UN',701,1,1,2,3,50,0,1,5,'N','2026-03-01',701,701,701);
DELETE FROM PRODFORN WHERE CODFORN=701; DELETE FROM CDFORNECEDOR WHERE CODFORN=701;
INSERT INTO CDFORNECEDOR (CODFORN,RAZAOSOCIAL) VALUES (701,'FORNECEDOR TESTE');
INSERT INTO PRODFORN (CODBARRA,CODFORN,CODPRODFORN) VALUES ('7001',701,'F1'),('7002',701,'F2');
DELETE FROM CDALIQUOTA WHERE CODALIQ=701; INSERT INTO CDALIQUOTA (CODALIQ,PERCENTUAL) VALUES (701,18);
DELETE FROM CDTRIBUTACAO WHERE CODTRIB=701; INSERT INTO CDTRIBUTACAO (CODTRIB,SITTRIB) VALUES (701,'000');
DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE=701;
INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE,DESCRICAO,INATIVO) VALUES (701,'LOJA TESTE','N');
DELETE FROM CDESTOQUE WHERE CODBARRA IN ('7001','7002');
INSERT INTO CDESTOQUE (CODBARRA,IDCDTIPOESTOQUE,QTDE) VALUES ('7001',701,-3),('7002',701,8);
SET @nf = (SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA='NFENTRADAITEM'), @pdv = (SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA='VDAPDVITEM');
DELETE FROM MOV_ESTOQUE WHERE CODBARRA IN ('7001','7002');
INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE,CODBARRA,TIPO,QTDE,DTMOVIMENTO,ESTOATU,ESTOQUE_APOS_MOVIMENTO,IDTELAS) VALUES
 (70001,'7001','E',10,'2026-01-05',5,15,@nf),(70002,'7001','S',4,'2026-01-06',15,11,@pdv),(70003,'7002','S',2,'2026-01-06',10,8,@pdv);
DELETE FROM CDPROMOCAOITEM WHERE CODPROMO IN (701,702); DELETE FROM CDPROMOCAO WHERE CODPROMO IN (701,702);
INSERT INTO CDPROMOCAO (CODPROMO,DATADE,DATAATE,OBS) VALUES (701,'2026-02-01','2026-02-10','PROMO VERAO'),(702,'2026-02-01',NULL,'PROMO SEM FIM');
INSERT INTO CDPROMOCAOITEM (CODPROMO,CODBARRA,PRECOPROMO) VALUES (701,'7001',12.5),(702,'7002',2.5);");
        Draberix.Report.Reports.Conectar(new DatabaseConnection(TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password));
    }

    /// <summary>Runs the report DLL through the host; on each dialog sets the named controls of that dialog
    /// ("click" presses a button) and returns the rendered text.</summary>
    private static string Exibir(string dll, params string[] fill)
    {
        Action<StiForm> shown = f =>
        {
            for (int i = 0; i + 1 < fill.Length; i += 2)
            {
                var c = f.Report.GetComponentByName(fill[i]);
                if (c == null || c.Page != f) continue;
                if (fill[i + 1] == "click") ((StiButtonControl)c).PerformClick();
                else if (c is StiTextBoxControl t) t.Text = fill[i + 1];
                else if (c is StiDateTimePickerControl d) d.Value = DateTime.Parse(fill[i + 1]);
            }
        };
        StiReport shownReport = null;
        Action<StiReport> previewing = r => shownReport = r;
        StiForm.Shown += shown;
        StiReport.Previewing += previewing;
        // The reports run on the shops' pt-BR machines, so they render pt-BR numbers.
        var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        try { Draberix.Report.Reports.Exibir(dll); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; StiForm.Shown -= shown; StiReport.Previewing -= previewing; }
        return shownReport.RenderedText;
    }

    private static readonly string[] Genero701 = { "GeneroDe", "701", "GeneroAte", "701" };

    private static string[] With(params string[] more)
    {
        var all = new string[Genero701.Length + more.Length];
        Genero701.CopyTo(all, 0); more.CopyTo(all, Genero701.Length);
        return all;
    }

    [Fact]
    public void ProdutosPorFornecedorListsTheSuppliersProducts()
    {
        string text = Exibir("Estoque_Produtos_Geral_por_Fornecedor.dll", With("CodFornDe", "701", "CodFornAte", "701", "ButtonControl1", "click", "btOk", "click"));
        Assert.Contains("FORNECEDOR TESTE", text);
        Assert.Contains("7001 | PRODUTO NEGATIVO | 10,00 | 15,00 | -3,000 | UN | -30,00 | 1,000 | -45,00", text);
        Assert.Contains("Nr. de Registros: 2 | Total Geral..:", text);
        Assert.DoesNotContain(",0000", text);   // prices and totals in the report's formats
    }

    [Fact]
    public void ProdutosPorEstoqueAppliesTheDialogsOperatorAndValue()
    {
        string text = Exibir("Estoque_Produtos_Geral_por_Estoque.dll", With("CodTipoEstDe", "701", "CodTipoEstAte", "701", "Operador", ">", "Condicao", "0", "ButtonControl1", "click", "btOk", "click"));
        Assert.Contains("LOJA TESTE", text);
        Assert.Contains("7002 | PRODUTO POSITIVO | 8,000 | UN | 16,00 | 24,00", text);
        Assert.DoesNotContain(",0000", text);
        Assert.DoesNotContain("PRODUTO NEGATIVO", text);
    }

    [Fact]
    public void EstoqueMaiorQueZeroListsOnlyPositiveStock()
    {
        string text = Exibir("Estoque_Produtos_MaiorZero.dll", With("ButtonControl1", "click"));
        Assert.Contains("7002 | PRODUTO POSITIVO | 2,00 | 3,00 | 8,000", text);
        Assert.DoesNotContain("PRODUTO NEGATIVO", text);
        Assert.DoesNotContain("PRODUTO FORA", text);
        Assert.DoesNotContain(",0000", text);
    }

    [Fact]
    public void ProdutosEmNegativoTotalsTheNegativeStock()
    {
        string text = Exibir("Estoque_Produtos_em_Negativo.dll", With("ButtonControl1", "click"));
        Assert.Contains("7001 | PRODUTO NEGATIVO | UN | -3,000 | -30,00 | -45,00", text);
        Assert.Contains("Nr. de Registros: 1 | -30,00 | -45,00", text);
        Assert.DoesNotContain("PRODUTO POSITIVO", text);
    }

    [Fact]
    public void AcimaDoIdealListsStockAboveTheIdeal()
    {
        string text = Exibir("Estoque_Produtos_Acima_do_Ideal.dll", With("ButtonControl1", "click"));
        Assert.Contains("7002 | PRODUTO POSITIVO | 2,00 | 3,00 | 8,000 | UN | 16,00 | 24,00", text);
        Assert.DoesNotContain("PRODUTO NEGATIVO", text);
        Assert.DoesNotContain(",0000", text);
    }

    [Fact]
    public void ProdutosPorDataEClasseFiltersByPriceChangeDate()
    {
        string text = Exibir("Produtos_por_Data_e_Classe.dll", With("DataInicial", "2026-01-01", "DataFinal", "2026-01-31", "ButtonControl1", "click"));
        Assert.Contains("7001 | PRODUTO NEGATIVO | UN | 10,00 | 15,00 | 50,00 | 18,00 | 000", text);
        Assert.Contains("Nr. de Registros: 2", text);
        Assert.DoesNotContain("PRODUTO FORA", text);
    }

    [Fact]
    public void PromocoesCadastradasListsThePeriodsPromotions()
    {
        string text = Exibir("Promocoes_Cadastradas.dll", "DataInicial", "2026-01-15", "DataFinal", "2026-02-15", "ButtonControl1", "click");
        Assert.Contains("PROMO VERAO | 701 | 01/02/2026 | Promoção..: | Início..: | Término..: | 10/02/2026", text);
        Assert.Contains("7001 | PRODUTO NEGATIVO | 15,00 | 16,67 | 12,50", text);
        Assert.Contains("PROMO SEM FIM | 702 | 01/02/2026 | Promoção..: | Início..: | Término..: | Obs..:", text);   // no end date
        Assert.DoesNotContain("01/01/0001", text);
    }

    [Fact]
    public void RaioXEstoqueReadsOpeningAndClosingStockOfThePeriod()
    {
        string text = Exibir("Estoque_Raio_X_Estoque.dll", With("DataInicial", "2026-01-01", "DataFinal", "2026-01-31", "btLeftAll", "click", "ButtonControl1", "click"));
        Assert.Contains("7001 | PRODUTO NEGATIVO | 5,000 | 10,000 | 4,000 | 11,000 | 11,000", text);
        // One and the same day gives a day count of 0: stock days and daily average show 0.
        text = Exibir("Estoque_Raio_X_Estoque.dll", With("DataInicial", "2026-01-06", "DataFinal", "2026-01-06", "btLeftAll", "click", "ButtonControl1", "click"));
        Assert.Contains("7002 | PRODUTO POSITIVO | 10,000 | 0,000 | 2,000 | 8,000 | 8,000 | 0,000 | 0 | 0", text);
    }

    [Fact]
    public void VendasPdvItensSinteticoSumsThePdvSales()
    {
        string text = Exibir("Vendas_PDV_Itens_Sintetico.dll", "DataInicial", "2026-01-01", "DataFinal", "2026-01-31", "CodGeneroDe", "701", "CodGeneroAte", "701", "ButtonControl1", "click");
        Assert.Contains("7001 | PRODUTO NEGATIVO", text);
        Assert.Contains("4,000 | 7001 | PRODUTO NEGATIVO | 40,00", text);
        Assert.Contains("Registros: 2 | 6,000 | 44,00", text);
        Assert.DoesNotContain(",0000", text);
    }
}
