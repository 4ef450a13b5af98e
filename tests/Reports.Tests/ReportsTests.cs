/*
 * Runs catalogue and stock reports through the Rpt helper and checks their rendered text. Each
 * test seeds its own genre number with Rpt.Produtos, adding extra columns where a report reads
 * them, and then calls Rpt.Run. Rpt.Run gives every range box and date picker wide defaults, fills
 * the sort list, and presses OK on each dialog. A test's extra action runs before that OK, and on
 * reports with several forms it checks f.Name so it touches only the form it means. The last test
 * builds the reports menu instead of running a report.
 */
using System.Linq;
using System.Windows.Forms;
using Draberix.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public class ReportsTests
{
    [Fact]
    public void CardapioCodigoBarras_ListaOsProdutosAtivosDoGenero()
    {
        // Three products of genre 902; the third has INATIVO 'S' and must not be listed.
        Rpt.Produtos(902, "'902001','CAFE 902','UN',1,10.5,3,'N';'902002','ACUCAR 902','KG',1,4.25,3,'N';'902003','VELHO 902','UN',1,1,1,'S'");
        // OK with the sort list empty shows a message and keeps the dialog open; the second OK renders.
        var resultado = DialogResult.Abort;
        string text;
        // Mensagens collects the messages raised during the run and is checked before ui is
        // disposed.
        using (var ui = new Ui(f => false))
        {
            // Rpt.Run has already pressed btLeftAll, so this action empties the sort list, presses
            // OK, then refills the list so that Rpt.Run's own OK renders.
            text = Rpt.Run("Cardapio_Codigo_Barras_Colunas.dll", 902, f =>
            {
                ((StiButtonControl)f.Report.GetComponentByName("btRightAll")).PerformClick();
                ((StiButtonControl)f.Report.GetComponentByName("ButtonControl1")).PerformClick();
                // Read right after the first OK; resultado starts as Abort so that an unread value
                // cannot pass as None.
                resultado = f.Form.DialogResult;
                ((StiButtonControl)f.Report.GetComponentByName("btLeftAll")).PerformClick();
            });
            Assert.Equal(new[] { "Selecione a ordenação dos campos!" }, ui.Mensagens);
        }
        Assert.Equal(DialogResult.None, resultado);
        Assert.Contains("CAFE 902", text);
        Assert.Contains("902002", text);
        Assert.DoesNotContain("VELHO 902", text);
    }

    [Fact]
    public void ProdutosPorFornecedor_AgrupaPorFornecedorEConta()
    {
        Rpt.Produtos(903, "'903001','CAFE 903','UN',2,3,10,'N';'903002','ACUCAR 903','KG',1,2,5,'N'");
        TestDb.Exec("DELETE FROM PRODFORN WHERE CODFORN = 903; DELETE FROM CDFORNECEDOR WHERE CODFORN = 903;" +
            "INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA) VALUES (903, 'FORN 903 LTDA', 'FORN 903');" +
            "INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('903001', 903, 'A1'), ('903002', 903, 'A2')");
        string text = Rpt.Run("Cadastro_Produtos_por_Fornecedor.dll", 903, f =>
        {
            // The supplier boxes are on Form1 only. Setting them here replaces Rpt.Run's 0..9999
            // defaults, while the report's other forms are left as Rpt.Run filled them.
            if (f.Name != "Form1") return;
            ((StiTextBoxControl)f.Report.GetComponentByName("CodFornDe")).Text = "903";
            ((StiTextBoxControl)f.Report.GetComponentByName("CodFornAte")).Text = "903";
        });
        Assert.Contains("FORN 903 LTDA", text);
        Assert.Contains("ACUCAR 903", text);
        Assert.Contains("Nr. de Registros: 2", text);
    }

    [Fact]
    public void LoteEValidade_ListaOsLotesDoPeriodo()
    {
        // The extra CODPROD 9041 ties the product to its lots in CDPRODUTOSVALIDADE.
        Rpt.Produtos(904, "'904001','LEITE 904','UN',1,2,1,'N',9041", ", CODPROD");
        // L904A expires on 2026-03-01, inside Rpt.Run's 2000–2030 range; L904B expires in 2031,
        // after it, so one record is counted.
        TestDb.Exec("DELETE FROM CDPRODUTOSVALIDADE WHERE CODPROD = 9041;" +
            "INSERT INTO CDPRODUTOSVALIDADE (CODPROD, LOTE, DTENTRADA, DTVALIDADE) VALUES (9041, 'L904A', '2026-01-01', '2026-03-01'), (9041, 'L904B', '2026-01-01', '2031-03-01')");
        string text = Rpt.Run("Lote_e_Validade_dos_Produtos.dll", 904);
        Assert.Contains("L904A", text);
        Assert.DoesNotContain("L904B", text);
        Assert.Contains("Nr. de Registros: 1", text);
    }

    [Fact]
    public void ProdutosPesaveis_ListaSoOsPesaveis()
    {
        // QUEIJO has PESAVEL 'S' and SABAO 'N'; they share aliquot 905 and scale sector 905, so
        // only that flag separates them.
        Rpt.Produtos(905, "'905001','QUEIJO 905','KG',10,20,1,'N','S',905,905;'905002','SABAO 905','UN',1,2,1,'N','N',905,905", ", PESAVEL, CODALIQ, CODSETOR");
        TestDb.Exec("DELETE FROM CDALIQUOTA WHERE CODALIQ = 905; DELETE FROM CDSETORBALANCA WHERE CODSETOR = 905;" +
            "INSERT INTO CDALIQUOTA (CODALIQ, PERCENTUAL) VALUES (905, 18); INSERT INTO CDSETORBALANCA (CODSETOR, DESCRICAO) VALUES (905, 'FRIOS 905')");
        string text = Rpt.Run("Produtos_Pesaveis.dll", 905);
        Assert.Contains("QUEIJO 905", text);
        Assert.DoesNotContain("SABAO 905", text);
    }

    [Fact]
    public void PisCofins_ListaCstENatureza()
    {
        // Ten extra columns: the four CST ids and both revenue natures, all 906, then the four
        // rates.
        Rpt.Produtos(906, "'906001','ARROZ 906','KG',1,2,1,'N',906,906,906,906,906,906,1.65,7.6,1.65,7.6",
            ", CODCSTPIS, CODCSTCOFINS, CODCSTPIS_ENTRADA, CODCSTCOFINS_ENTRADA, NAT_RECEITA_PIS, NAT_RECEITA_COFINS, PERCPIS, PERCCOFINS, PERCPIS_ENTRADA, PERCCOFINS_ENTRADA");
        TestDb.Exec("DELETE FROM FIS_CST_PIS WHERE ID_FIS_CST_PIS = 906; DELETE FROM FIS_CST_COFINS WHERE ID_FIS_CST_COFINS = 906;" +
            "DELETE FROM FIS_NATUREZA_RECEITA_PIS_COFINS WHERE ID_FIS_NATUREZA_RECEITA_PIS_COFINS = 906;" +
            "INSERT INTO FIS_CST_PIS (ID_FIS_CST_PIS, COD_CST_PIS, DESCRICAO, TIPOES) VALUES (906, '01', 'PIS TRIBUTAVEL 906', 'S'); INSERT INTO FIS_CST_COFINS (ID_FIS_CST_COFINS, COD_CST_COFINS, DESCRICAO, TIPOES) VALUES (906, '01', 'COFINS TRIBUTAVEL 906', 'S');" +
            "INSERT INTO FIS_NATUREZA_RECEITA_PIS_COFINS (ID_FIS_NATUREZA_RECEITA_PIS_COFINS, DESCRICAO) VALUES (906, 'NATUREZA 906')");
        string text = Rpt.Run("Produtos_Pis_Cofins.dll", 906);
        Assert.Contains("ARROZ 906", text);
        Assert.Contains("PIS TRIBUTAVEL 906", text);
    }

    [Fact]
    public void EstoqueMinimoAtualIdeal_AgrupaPorGenero()
    {
        // Both have ESTOMIN 10 and ESTOIDEAL 20; FEIJAO holds 4 and MILHO holds 30.
        Rpt.Produtos(930, "'930001','FEIJAO 930','KG',1,2,4,'N',10,20;'930002','MILHO 930','KG',1,2,30,'N',10,20", ", ESTOMIN, ESTOIDEAL");
        string text = Rpt.Run("Estoque_Produtos_Minimo_Atual_e_Ideal.dll", 930);
        Assert.Contains("FEIJAO 930", text);
        Assert.DoesNotContain("MILHO 930", text); // default filter ESTOATU < ESTOMIN
        Assert.Contains("Nr. de Registros do Gênero: | 1", text);
    }

    [Fact]
    public void EstoqueMinimoAtualIdeal_CadaGrupoApareceUmaVez()
    {
        // Genre 937 is also seeded by the alternative-codes test, so this relies on Rpt.Produtos
        // deleting the genre's products and groups first, which also keeps the group 2 insert
        // below from being duplicated.
        Rpt.Produtos(937, "'937001','ARROZ 937','KG',1,2,4,'N',10,20;'937002','FEIJAO 937','KG',1,2,4,'N',10,20;'937003','MILHO 937','KG',1,2,4,'N',10,20", ", ESTOMIN, ESTOIDEAL");
        // Moves FEIJAO into group 2, leaving ARROZ and MILHO together in group 1.
        TestDb.Exec("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (937, 2, 'GRP2 937'); UPDATE CDPRODUTOS SET CODGRUPO = 2 WHERE CODBARRA = '937002'");
        string text = Rpt.Run("Estoque_Produtos_Minimo_Atual_e_Ideal.dll", 937);
        Assert.Contains("Nr. de Registros do Grupo: | 2", text); // ARROZ and MILHO under one header
    }

    [Fact]
    public void EstoqueMinimoAtualIdeal_ComparaComOEstoqueEscolhido()
    {
        // ARROZ holds 15, above its minimum of 10, so the default comparison would drop it, but
        // below its ideal of 20.
        Rpt.Produtos(931, "'931001','FEIJAO 931','KG',1,2,4,'N',10,20;'931002','ARROZ 931','KG',1,2,15,'N',10,20", ", ESTOMIN, ESTOIDEAL");
        string text = Rpt.Run("Estoque_Produtos_Minimo_Atual_e_Ideal.dll", 931, f =>
        {
            if (f.Name == "Form1") ((StiComboBoxControl)f.Report.GetComponentByName("CBEstoque2")).SelectedIndex = 2;
        });
        Assert.Contains("ARROZ 931", text); // ESTOATU < ESTOIDEAL
    }

    [Fact]
    public void EstoqueMinimoAtualIdeal_SemColunaAEsquerdaNaoFiltra()
    {
        // FEIJAO holds 40, above both its minimum and its ideal, so any comparison still applied
        // would drop it.
        Rpt.Produtos(936, "'936001','FEIJAO 936','KG',1,2,40,'N',10,20", ", ESTOMIN, ESTOIDEAL");
        string text = Rpt.Run("Estoque_Produtos_Minimo_Atual_e_Ideal.dll", 936, f =>
        {
            if (f.Name == "Form1") ((StiComboBoxControl)f.Report.GetComponentByName("CBEstoque1")).SelectedIndex = 3;
        });
        Assert.Contains("FEIJAO 936", text); // the blank entry drops the comparison
    }

    [Fact]
    public void EstoqueMinimoAtualIdeal_ColunasDesmarcadasNaoSeSobrepoem()
    {
        Rpt.Produtos(932, "'932001','FEIJAO 932','KG',1,2,4,'N',10,20", ", ESTOMIN, ESTOIDEAL");
        Stimulsoft.Report.StiReport report = null;
        // report ends up as the report of the last form shown; the barcode checkbox is on Form2.
        Rpt.Run("Estoque_Produtos_Minimo_Atual_e_Ideal.dll", 932, f =>
        {
            report = f.Report;
            if (f.Name == "Form2") ((StiCheckBoxControl)report.GetComponentByName("cbCodBarra")).Checked = false;
        });
        var band = report.GetComponentByName("DataBand1");
        // Only enabled components count, ordered left to right.
        var cols = ((Stimulsoft.Report.Components.StiContainer)band).Components.Cast<Stimulsoft.Report.Components.StiComponent>().Where(c => c.Enabled).OrderBy(c => c.Left).ToList();
        // The columns must tile the band exactly: the first starts at 0, each one starts where the
        // previous one ends, and the last ends at the band width, all compared to six decimal
        // places.
        Assert.Equal(0, cols[0].Left, 6);
        for (int i = 1; i < cols.Count; i++) Assert.Equal(cols[i - 1].Left + cols[i - 1].Width, cols[i].Left, 6);
        Assert.Equal(band.Width, cols.Last().Left + cols.Last().Width, 6);
        // The current-stock value must also stay aligned under its header.
        Assert.Equal(report.GetComponentByName("textEstoAtu").Left, report.GetComponentByName("headerEstoAtu").Left, 6);
    }

    [Fact]
    public void EntradaItensPorSubgrupo_SomaOCustoDasNotasAbertas()
    {
        // Note 9331 is open ('AB') and note 9332 is closed ('FE').
        Rpt.Produtos(933, "'933001','OLEO 933','UN',1,2,1,'N';'933002','SAL 933','UN',1,2,1,'N'");
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF IN (9331, 9332); DELETE FROM NFENTRADA WHERE IDENF IN (9331, 9332);" +
            "INSERT INTO NFENTRADA (IDENF, DTENTRADA, STATUS_NF) VALUES (9331, '2026-01-10', 'AB'), (9332, '2026-01-10', 'FE');" +
            "INSERT INTO NFENTRADAITEM (IDENF, CODBARRA, PRECOCUSTO, QTDETOTAL) VALUES (9331, '933001', 2.5, 4), (9331, '933002', 1, 3), (9332, '933002', 100, 1)");
        // Open-note cost is 2.5 × 4 + 1 × 3 = 13; including the closed note's 100 would give 113.
        string text = Rpt.Run("Entrada_Itens_por_Subgrupo_Sintetico.dll", 933);
        Assert.Contains("OLEO 933", text);
        // 13m.ToString("N2") uses the test thread's culture, because Rpt.Run does not set one.
        Assert.Contains("Total Geral..: | " + 13m.ToString("N2"), text); // the closed note (FE) is left out
    }

    [Fact]
    public void EtiquetasA4DuasColunas_ImprimeOsProdutosAlterados()
    {
        // DESCRNF holds the text the label prints. Rpt.Produtos dates the price change 2026-01-10,
        // inside Rpt.Run's date range.
        Rpt.Produtos(934, "'934001','BISCOITO 934','UN',1,3.5,1,'N','BISC 934 NF'", ", DESCRNF");
        string text = Rpt.Run("Cadastro_Produtos_EtiqA402Col33.9x101.6.dll", 934);
        Assert.Contains("BISC 934 NF", text);
    }

    [Fact]
    public void CodigosAlternativos_ListaOsCodigosDoProduto()
    {
        // One product with two alternative barcodes, so the counts are 2 and 1.
        Rpt.Produtos(937, "'937001','SUCO 937','UN',1,5,1,'N'");
        TestDb.Exec("DELETE FROM CDALTERNATIVO WHERE CODBARRA = '937001';" +
            "INSERT INTO CDALTERNATIVO (CODBARRA, BARRA, DTALTER, HRALTER) VALUES ('937001', '7937001', '2026-01-10', '10:00:00'), ('937001', '7937002', '2026-01-10', '10:00:00')");
        string text = Rpt.Run("Codigos_Alternativos.dll", 937);
        Assert.Contains("7937002 | 937001 | SUCO 937", text);
        Assert.Contains("Códigos alternativos selecionados : 2 | Códigos de barra selecionados : 1", text);
    }

    [Fact]
    public void EtiquetasProdutos_ImprimeOsProdutosAlterados()
    {
        Rpt.Produtos(939, "'939001','PAO 939','UN',1,6.75,1,'N'");
        string text = Rpt.Run("Etiquetas_Produtos.dll", 939);
        Assert.Contains("PAO 939", text);
    }

    [Fact]
    public void EtiquetasA4TresColunas_ImprimeOsProdutosAlterados()
    {
        Rpt.Produtos(942, "'942001','BOLO 942','UN',1,8,1,'N','BOLO 942 NF'", ", DESCRNF");
        string text = Rpt.Run("Cadastro_Produtos_EtiqueA403Col25.4x66.7.dll", 942);
        Assert.Contains("BOLO 942 NF", text);
    }

    [Fact]
    public void MontarMenu_ListaOsRelatoriosPeloTitulo()
    {
        var menu = new ToolStripMenuItem("Relatórios");
        // MontarMenu takes the item by ref and adds the report titles to its DropDownItems.
        Reports.MontarMenu(ref menu);
        var titulos = menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
        // The expected titles are the DLL names used above, with underscores turned into spaces
        // and without ".dll".
        foreach (string t in new[] { "Cardapio Codigo Barras Colunas", "Cadastro Produtos por Fornecedor", "Lote e Validade dos Produtos",
            "Produtos Pesaveis", "Produtos Pis Cofins", "Estoque Produtos Minimo Atual e Ideal", "Entrada Itens por Subgrupo Sintetico",
            "Cadastro Produtos EtiqA402Col33.9x101.6", "Codigos Alternativos", "Etiquetas Produtos", "Cadastro Produtos EtiqueA403Col25.4x66.7" })
            Assert.Contains(t, titulos);
        // The library's own assembly name must not be listed as a report.
        Assert.DoesNotContain("Draberix.Report", titulos);
    }
}
