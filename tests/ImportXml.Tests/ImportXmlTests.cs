using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Draberix.Framework.Data;
using Draberix.NFe.ImportXml.Formularios;
using Stimulsoft.Report;
using Xunit;

/// <summary>The NF-e XML import, run through FrmImportXmlNfe as the purchase entry's "Importar XML" opens it.</summary>
public class ImportXmlTests
{
    private static readonly string Pasta = Path.Combine(Path.GetTempPath(), "importxml_tests");

    public ImportXmlTests()
    {
        // The part reads numbers and writes dates the pt-BR way (its worker thread takes the default culture).
        CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        // A fresh folder each run, so the backup check sees only this note's file.
        if (Directory.Exists(Pasta)) Directory.Delete(Pasta, true);
        Directory.CreateDirectory(Pasta);
        // The company's CNPJ matches the note's recipient. A1 is linked by the supplier's code;
        // the second product's code 'B-OLD' differs from the note, so it is found only by barcode.
        TestDb.Exec(@"DELETE FROM EMPRESA WHERE CODLOJA = 1;
INSERT INTO EMPRESA (CODLOJA, RAZAOSOCIAL, CNPJ) VALUES ('1', 'EMPRESA DE DEMONSTRACAO LTDA', '00.000.000/0001-91');
DELETE FROM CDFORNECEDOR WHERE CODFORN = 9046;
INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, CNPJ, INATIVO) VALUES (9046, 'FORNECEDOR XML LTDA', '11.222.333/0001-81', 'N');
DELETE FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS = 55; INSERT INTO FIS_DOC_ICMS (ID_FIS_DOC_ICMS, COD_DOC_ICMS) VALUES (55, '55');
DELETE FROM CDCFOP WHERE CODCFOP = 5102; INSERT INTO CDCFOP (CODCFOP, INATIVO) VALUES (5102, 'N');
DELETE FROM CDALIQUOTA WHERE CODALIQ = 9046; INSERT INTO CDALIQUOTA (CODALIQ, PERCENTUAL, INATIVO, DESCRCAD) VALUES (9046, 18, 'N', '18%');
DELETE FROM CDTRIBUTACAO WHERE CODTRIB = 9046; INSERT INTO CDTRIBUTACAO (CODTRIB, SITTRIB, SIMPLESNACIONAL) VALUES (9046, '000', 'N');
DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('7890460000013', '7890460000020');
INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, UNIDADE, CODALIQNF, INATIVO) VALUES
 (90461, '7890460000013', 'ARROZ TIPO 1 5KG', 'UN', 9046, 'N'), (90462, '7890460000020', 'FEIJAO CARIOCA 1KG', 'UN', 9046, 'N');
DELETE FROM PRODFORN WHERE CODFORN = 9046; INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('7890460000013', 9046, 'A1'), ('7890460000020', 9046, 'B-OLD');
DELETE FROM NFENTRADA WHERE IDENF = 9046;
INSERT INTO CFG_STV (PASTA_SERVER) SELECT 'x' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CFG_STV);
UPDATE CFG_STV SET PASTA_SERVER = '" + Path.Combine(Pasta, "SERVERFILES") + "';");
    }

    [Fact]
    public void ValidXml_IsLoadedMatchedByBarcodeAndBackedUp()
    {
        string lbl = null;
        // Read before Importar is clicked, since the import runs from there.
        var frm = Importar(Xml(), f => { lbl = Ctl<Label>(f, "lblProgressInfo").Text; Ctl<Button>(f, "btnImportar").PerformClick(); });

        Assert.Equal(DialogResult.OK, frm.DialogResult);
        Assert.Equal(2, frm.dataSet.Tables["prod"].Rows.Count);
        // Item A1 is linked by the supplier's code, item B2 only by its barcode.
        Assert.StartsWith("Pronto...Existe 1 produto associado pelo código de barra.", lbl);
        // The backup goes under year and month folders, named by note number, date and supplier.
        Assert.True(File.Exists(Path.Combine(Pasta, "NFe_Entrada", "2026", "12", "NFe_1234_10-12-2026_FORN XML.xml")));
    }

    [Fact]
    public void ItemLinkedOnlyBySupplierCode_WithNoDatabaseMatch_KeepsThePairsAligned()
    {
        // A1 passes validation by its supplier code, but the grid lookups need a rate (CODALIQNF) or the barcode.
        TestDb.Exec("UPDATE CDPRODUTOS SET CODALIQNF = NULL WHERE CODBARRA = '7890460000013'");
        string[] origens = null;
        // Without its barcode, A1 can be linked only through PRODFORN.
        Importar(Xml("<cEAN>7890460000013</cEAN>", "<cEAN>SEM GTIN</cEAN>"), f =>
        {
            origens = Ctl<DataGridView>(f, "dtgProdutos").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value as string).ToArray();
            f.Close();
        });

        // The grid shows pairs: the XML row, then what the database gave for it.
        Assert.Equal(new[] { "Produto do xml", "Produto não localizado", "Produto do xml", "Produto localizado" }, origens);
    }

    [Theory]
    [InlineData("<CNPJ>11222333000181</CNPJ>", "<CNPJ>99888777000166</CNPJ>", "", "Fornecedor FORNECEDOR XML LTDA - CNPJ = 99.888.777/0001-66 não cadastrado ou inativo.")]
    [InlineData("<CNPJ>00000000000191</CNPJ>", "<CNPJ>55666777000188</CNPJ>", "", "O CNPJ do destinatário não coincide com o CNPJ desta empresa.")]
    [InlineData("", "", "INSERT INTO NFENTRADA (IDENF, STATUS_NF, CODFORN, CODNOTA, SERIE, ID_FIS_DOC_ICMS) VALUES (9046, 'FE', 9046, 1234, '001', 55)", "NF-e já importada.")]
    public void PreValidation_RefusesTheNote(string de, string para, string sql, string mensagem)
    {
        // The third case stores the same supplier, number, series and model first.
        if (sql != "") TestDb.Exec(sql);
        string grade = null;
        // A refused note shows its reason in the grid's first cell.
        var frm = Importar(Xml(de, para), f => { grade = Ctl<DataGridView>(f, "dtgProdutos")[0, 0].Value as string; f.Close(); });

        Assert.Equal(mensagem, grade);
        Assert.False(Ctl<Button>(frm, "btnImportar").Enabled);
    }

    [Fact]
    public void ItemErrors_AreCollectedAndShownInTheErrorReport()
    {
        StiReport relatorio = null;
        Action<StiReport> preview = r => relatorio = r;
        // The report is caught through a static event, which the finally removes so no other test
        // sees it.
        StiReport.Previewing += preview;
        try
        {
            string botao = null;
            // The second product's item is turned into the unknown ZZ9.
            Importar(Xml("<cProd>B2</cProd><cEAN>7890460000020</cEAN><xProd>FEIJAO 1KG", "<cProd>ZZ9</cProd><cEAN>7890460000099</cEAN><xProd>PRODUTO DESCONHECIDO"),
                f => { botao = Ctl<Button>(f, "btnImportar").Text; f.Close(); });

            Assert.Equal("Exibir Relatório", botao);
            Assert.Contains("Produto ZZ9 - 'PRODUTO DESCONHECIDO' não cadastrado ou inativo.", relatorio.RenderedText);
            Assert.Contains("Fornecedor: FORNECEDOR XML LTDA - CNPJ: 11.222.333/0001-81", relatorio.RenderedText);
        }
        finally
        {
            StiReport.Previewing -= preview;
            // Preview windows may still be open.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }
    }

    /// <summary>The test note, with one text replaced, written to the temp folder.</summary>
    private static string Xml(string de = "", string para = "")
    {
        // CodeBase gives the assembly's own folder, where nfe.xml is copied, even when the
        // assembly runs from a shadow copy.
        string texto = File.ReadAllText(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ImportXmlTests).Assembly.CodeBase).LocalPath), "ImportXml.Tests", "nfe.xml"));
        string arquivo = Path.Combine(Pasta, "nota.xml");
        // Replace changes every occurrence of 'de'.
        File.WriteAllText(arquivo, de == "" ? texto : texto.Replace(de, para));
        return arquivo;
    }

    private static T Ctl<T>(Control f, string nome) where T : Control => (T)f.Controls.Find(nome, true)[0];

    /// <summary>
    /// Opens the form modally and plays the user: "Selecionar Arquivo", the file typed in the open dialog,
    /// "Yes" to every question; once the load has ended (label "Pronto..." and the grid filled) hands the
    /// form to 'pronto'.
    /// </summary>
    private static FrmImportXmlNfe Importar(string xml, Action<FrmImportXmlNfe> pronto)
    {
        var frm = new FrmImportXmlNfe(new SqlServerBaseConnection("data source=127.0.0.1;initial catalog=LanveNex;user id=sa;password=sa"));
        bool selecionado = false, entregue = false;
        var relogio = Stopwatch.StartNew();
        using (new Ui(f =>
        {
            // The open dialog: the path goes into the combo that is not the file-type filter.
            if (f.GetType().Name == "DialogForm")
            {
                f.Controls.OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = xml;
                Botoes(f).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            }
            else if (f != frm) return false;
            else if (!selecionado) { selecionado = true; Ui.Clicar(Ctl<Button>(frm, "btnSelecionarArquivo")); }
            else if (!entregue && Ctl<Label>(frm, "lblProgressInfo").Text.StartsWith("Pronto...") && Ctl<DataGridView>(frm, "dtgProdutos").Rows.Count > 0) { entregue = true; pronto(frm); }
            else if (relogio.Elapsed.TotalSeconds > 60) frm.Close();
            else return false;
            return true;
        }))
            frm.ShowDialog();
        Assert.True(entregue, "the load never ended");
        return frm;
    }

    private static System.Collections.Generic.IEnumerable<Button> Botoes(Control c)
    {
        foreach (Control k in c.Controls)
        {
            if (k is Button b) yield return b;
            foreach (var d in Botoes(k)) yield return d;
        }
    }
}
