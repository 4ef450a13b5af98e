/*
 * Plays a user through purchase invoice entry against a live database, then checks the rows that
 * were saved. Cenario seeds a supplier, CFOPs, tax, payment and stock rows and turns on the
 * purchase parameters; Dispose turns them back off after each test. Each test hands Registro a
 * step function that sees the forms as they show and uses a local step counter to decide what to
 * type or press. Digita, Item and Financeiro stand in for the user on the header, the item editor
 * and the payables dialog. The assertions compare concatenated SQL results with strings worked out
 * from the typed quantities and prices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Forms;
using ELVABEX.Compras.EntradaNF;
using Xunit;

/// <summary>
/// The purchase invoice entry as the menu opens it: NotaFiscal.Cadastrar() shows the register, its
/// buttons open mdfEntradaNF, the user fills the form and its dialogs.
/// </summary>
public class EntradaNFTests : IDisposable
{
    /// <summary>
    /// Private instance members reached by reflection: the form's Leave handlers and item actions
    /// in Call, and the loading thread field in the XML test.
    /// </summary>
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    public EntradaNFTests()
    {
        Db.Connect();
    }

    /// <summary>The purchase parameters go back to the seed's, as the other tests expect them.</summary>
    public void Dispose()
    {
        TestDb.Exec("UPDATE PARAM_COMPRAS SET NF_LANCA_FINANCEIRO = 'N', NF_ALTERA_PRECO_CUSTO = 'N', IDCDTIPOESTOQUE = 0");
        // Read again after the UPDATE, as Cenario also does, so the next test starts from the
        // reset values.
        Global.par.Compras.Open();
    }

    /// <summary>Opens the register as the menu does and plays the user until the register closes.</summary>
    static List<string> Registro(Func<Register, Form, bool> step)
    {
        NotaFiscal.Cadastrar();
        // The register that Cadastrar has just opened is taken as the last Register in OpenForms.
        Register rg = Application.OpenForms.OfType<Register>().Last();
        // Deadline of 40 seconds. Past it, the step function is no longer called; every open modal
        // form and the register are closed instead.
        DateTime fim = DateTime.Now.AddSeconds(40);
        using (var ui = new Ui(f =>
        {
            // A user who got stuck: close what is open so the test ends and reports.
            if (DateTime.Now < fim) return step(rg, f);
            // Modal forms are closed newest first. They are taken from a copied array because
            // closing a form changes OpenForms.
            foreach (Form m in Application.OpenForms.Cast<Form>().Reverse().ToArray()) if (m.Modal) m.Close();
            rg.Close();
            return true;
        }))
        {
            // Pumps the message loop every 20 ms while the register is visible, so the forms and
            // the step function keep running on this thread until the register closes.
            while (rg.Visible) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // Fails when the deadline has passed, with ui.Mensagens joined by ' | '. Otherwise
            // that list is returned for the test to check.
            Assert.True(DateTime.Now < fim, "the user got stuck: " + string.Join(" | ", ui.Mensagens));
            return ui.Mensagens;
        }
    }

    static void Call(object o, string method, params object[] args)
    {
        // Invokes the first private instance method with that name and argument count. If none
        // matches, First throws InvalidOperationException; an exception inside the method comes
        // out wrapped in TargetInvocationException.
        o.GetType().GetMethods(Private).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
    }

    /// <summary>
    /// Sets a kcmTextBox found by Name at any depth; the cast throws if the control is of another
    /// type.
    /// </summary>
    static void Valor(Form f, string name, decimal valor)
    {
        ((Draberix.Controls.kcmTextBox)f.Controls.Find(name, true)[0]).AsDecimal = valor;
    }

    /// <summary>Types a header field and leaves it, as the user's Tab does.</summary>
    static void Digita(mdfEntradaNF nf, string name, string text, string leave)
    {
        var c = (TextBox)nf.Controls.Find(name, true)[0];
        c.Text = text;
        // Setting Text in code clears TextBox.Modified, so it is set back to true, as the user's
        // typing would leave it.
        c.Modified = true;
        // A null leave only types the value, as for the series and for the barcode that
        // Inserir_Itens reads.
        if (leave != null) Call(nf, leave, c, EventArgs.Empty);
    }

    /// <summary>
    /// Store 1 in SP, a supplier of SP, CFOPs 5102 (invoice, posts payables) and 1102 (entry, moves
    /// stock), tax code 000 at 18%, two products, payment form and condition, the purchase parameter
    /// that posts payables and alters the cost price.
    /// </summary>
    static void Cenario()
    {
        // Each fixed row is deleted before it is inserted, so the scenario can run again on the
        // same database. CFOP 5102 is TIPOES 'S' and 1102 is 'E'. The condition 9701 has 2
        // instalments 30 days apart, which the payables checks rely on.
        TestDb.Exec("UPDATE EMPRESA SET ESTADO = 'SP' WHERE CODLOJA = '1';" +
                    "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9701; INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, ESTADO, CNPJ, TIPOJURFIS, INATIVO) VALUES (9701, 'FORNECEDOR ENTRADA', 'FORN', 'SP', '11222333000181', 'J', 'N');" +
                    "DELETE FROM CDCFOP WHERE CODCFOP IN (5102, 1102); INSERT INTO CDCFOP (CODCFOP, DESCRICAO, NATUREZA, TIPOES, INATIVO, BONIFICACAO, BAIXAESTOQ, VINC_FIN) VALUES " +
                    "(5102, 'VENDA', 'VENDA DE MERCADORIA', 'S', 'N', 'N', 'S', 'S'), (1102, 'COMPRA', 'COMPRA PARA COMERCIALIZACAO', 'E', 'N', 'N', 'S', 'S');" +
                    "DELETE FROM CDTRIBUTACAO WHERE CODTRIB = 9701; INSERT INTO CDTRIBUTACAO (CODTRIB, SITTRIB, DESCRICAO) VALUES (9701, '000', 'TRIBUTADA');" +
                    "DELETE FROM CDALIQUOTA WHERE CODALIQ = 9701; INSERT INTO CDALIQUOTA (CODALIQ, PERCENTUAL, INATIVO) VALUES (9701, 18, 'N');" +
                    "DELETE FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS IN (9701, 9755); INSERT INTO FIS_DOC_ICMS (ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO, MODELO) VALUES (9701, '01', 'NOTA FISCAL', '01'), (9755, '55', 'NOTA FISCAL ELETRONICA', '55');" +
                    "DELETE FROM FIS_NF_AGRUPAMENTO WHERE ID_NF_AGRUPAMENTO = 9701; INSERT INTO FIS_NF_AGRUPAMENTO (ID_NF_AGRUPAMENTO, DESCRICAO, OBRIGATORIO_ITENS, BLOCO_EFD_PIS_COFINS) VALUES (9701, 'COMPRA', 'N', 'C');" +
                    "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9701; INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9701, 'BOLETO');" +
                    "DELETE FROM CDCONDPGTO WHERE CODCOND = 9701; INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC, INTERVALO) VALUES (9701, '30/60', 2, 30);" +
                    "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9701; INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9701, 'COMPRA DE MERCADORIA');" +
                    "DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE = 9701; INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (9701, 'LOJA', 'N');" +
                    "UPDATE PARAM_COMPRAS SET NF_LANCA_FINANCEIRO = 'S', NF_ALTERA_PRECO_CUSTO = 'S', IDCDTIPOESTOQUE = 9701");
        // Each product gets a stock row of 10 units in stock type 9701, cost 1 and sale price 20.
        // Its old movements are removed, so joins on MOV_ESTOQUE see only this run's.
        foreach (string cod in new[] { "EN001", "EN002" })
            TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = '" + cod + "'; DELETE FROM CDESTOQUE WHERE CODBARRA = '" + cod + "';" +
                        "INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE, IDCDESTOQUE) VALUES ('" + cod + "', 9701, 10, " + (cod == "EN001" ? 9701 : 9702) + ");" +
                        "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, DESCRNF, UNIDADE, ESTOATU, PRECOCUSTO, PRECOVEND, INATIVO, COMPOSICAO, EMBALAGEM, CODTRIB, CODALIQ, CODALIQNF, CODCFOP_ENTRADA, PERCICMSCR) " +
                        "VALUES (" + (cod == "EN001" ? 9701 : 9702) + ", '" + cod + "', 'PRODUTO " + cod + "', 'PRODUTO " + cod + "', 'UN', 10, 1, 20, 'N', 'N', 'N', 9701, 9701, 9701, 1102, 18)");
        // Earlier invoices of supplier 9701, with their items and payables, are removed. This way
        // MAX(IDENF) finds the invoice just saved, and the missing-fields test can count zero.
        TestDb.Exec("DELETE FROM LANC_FIN WHERE IDREF IN (SELECT IDENF FROM NFENTRADA WHERE CODFORN = 9701);" +
                    "DELETE FROM NFENTRADAITEM WHERE IDENF IN (SELECT IDENF FROM NFENTRADA WHERE CODFORN = 9701); DELETE FROM NFENTRADA WHERE CODFORN = 9701");
        Global.par.Compras.Open();
        // The session runs as user 1 in store 1, the store set to SP above.
        Draberix.Solus.Usr.Codigo = 1;
        Draberix.Solus.Usr.Loja.Codigo = 1;
    }

    /// <summary>The header of invoice 4501, series 1, model 01, as the user types it.</summary>
    static void Capa(mdfEntradaNF nf)
    {
        // Leave handlers run in this order: supplier, document model, number, then both CFOPs. The
        // series gets none, and grouping and freight are set straight on their combos.
        Digita(nf, "txtFornecedor", "9701", "txtFornecedor_Leave");
        Digita(nf, "txtid_fis_doc_icms", "01", "txtid_fis_doc_icms_Leave");
        Digita(nf, "txtSerie", "1", null);
        Digita(nf, "txtNotaFiscal", "4501", "txtNotaFiscal_Leave");
        Digita(nf, "txtCFOPCapa", "5102", "txtCodCFOP_Leave");
        Digita(nf, "txtCFOPDestinoCapa", "1102", "txtCodCFOPDestino_Leave");
        ((ComboBox)nf.Controls.Find("cmbAgrupamentoCapa", true)[0]).SelectedValue = 9701;
        ((ComboBox)nf.Controls.Find("cmbTPFrete", true)[0]).SelectedIndex = 1;
    }

    /// <summary>One line in the item editor: packages, units per package, price of a package, % IPI.</summary>
    static void Item(Form item, decimal qtde, decimal embal, decimal valor, decimal ipi)
    {
        // Fills the four fields, then confirms. For example, 2, 12, 24, 0 gives 2 x 12 = 24 units
        // and a line of 2 x 24.00 = 48.00.
        Valor(item, "txtQtde", qtde);
        Valor(item, "txtQtdeEmbal", embal);
        Valor(item, "txtVlrUnEmbal", valor);
        Valor(item, "txtPercIPI", ipi);
        ((mdfEntradaItens)item).btnConfirmar.PerformClick();
    }

    /// <summary>The payables dialog: the whole value in one form and condition.</summary>
    static bool Financeiro(Form f)
    {
        // Any other form gives false, which the step functions return as their own answer for
        // forms they leave alone.
        var d = f as Draberix.Solus.Financeiro.BLL.frmLancamentoFinanceiro;
        if (d == null) return false;
        // Operation, form and condition 9701 come from Cenario. The condition's 2 instalments
        // split the total, e.g. 103.00 into 51.50 and 51.50.
        d.cmbOperacao.SelectedValue = 9701;
        d.cmbForma.SelectedValue = 9701;
        d.cmbCondicao.SelectedValue = 9701;
        d.btnAdicionar.PerformClick();
        d.btnConfirmar.PerformClick();
        return true;
    }

    static string Linha(string sql)
    {
        // Convert.ToString turns a null or DBNull result into an empty string, so a missing row
        // fails the comparison instead of throwing.
        return Convert.ToString(TestDb.Scalar(sql));
    }

    /// <summary>
    /// Two lines typed by hand: EN001 2 x 12 at 24.00 (48.00), EN002 5 x 1 at 10.00 with 10% IPI
    /// (50.00 + 5.00); ICMS 18% on 98.00 = 17.64; invoice total 103.00.
    /// </summary>
    [Fact]
    public void Invoice_typed_by_hand_is_saved_with_stock_costs_and_payables()
    {
        Cenario();
        // Steps: 0 Incluir, 1 header and totals, 2 first item editor, 3 second barcode, 4 second
        // item editor, 5 confirm the invoice, 6 close the register.
        int passo = 0;
        var textos = Registro((rg, f) =>
        {
            if (f == rg)
            {
                if (passo == 0) { passo = 1; Ui.Clicar(rg.btnIncluir); return true; }
                if (passo == 6) { rg.Close(); return true; }
                return false;
            }
            var nf = f as mdfEntradaNF;
            if (nf != null)
            {
                if (passo == 1)
                {
                    Capa(nf);
                    // Header totals as typed: goods 48.00 + 50.00 = 98.00, ICMS 18% of 98.00 =
                    // 17.64, IPI 10% of 50.00 = 5.00, total 98.00 + 5.00 = 103.00.
                    nf.txtTotalBrutoMercadoria.AsDecimal = 98m;
                    nf.txtTotalMercadoria.AsDecimal = 98m;
                    nf.txtTotalBaseICMS.AsDecimal = 98m;
                    nf.txtTotalValorICMS.AsDecimal = 17.64m;
                    nf.txtTotalIPI.AsDecimal = 5m;
                    nf.txtTotalNota.AsDecimal = 103m;
                    passo = 2;
                    Digita(nf, "txtCodBarra", "EN001", null);
                    // Posted with BeginInvoke so this callback returns before Inserir_Itens runs.
                    // The item editor it brings up is met by a later call at step 2.
                    nf.BeginInvoke((Action)(() => Call(nf, "Inserir_Itens")));
                    return true;
                }
                if (passo == 3) { passo = 4; Digita(nf, "txtCodBarra", "EN002", null); nf.BeginInvoke((Action)(() => Call(nf, "Inserir_Itens"))); return true; }
                if (passo == 5) { passo = 6; Ui.Clicar(nf.btnConfirmar); return true; }
                return false;
            }
            if (f is mdfEntradaItens && passo == 2) { passo = 3; Item(f, 2, 12, 24, 0); return true; }
            if (f is mdfEntradaItens && passo == 4) { passo = 5; Item(f, 5, 1, 10, 10); return true; }
            // Any remaining form goes to Financeiro, which answers only the payables dialog.
            return Financeiro(f);
        });
        Assert.Empty(textos);
        // The newest invoice of supplier 9701 is this one, since Cenario removed the older ones.
        // The stock checks expect Cenario's 10 units plus 24 and 5, giving 34 and 15. The payables
        // checks expect 103.00 / 2 = 51.50 twice, keyed E1 and E2.
        int idenf = Convert.ToInt32(TestDb.Scalar("SELECT MAX(IDENF) FROM NFENTRADA WHERE CODFORN = 9701"));
        // The series typed as 1 is read back as 001. The header keeps the totals typed at step 1,
        // with STATUS_NF AB.
        Assert.Equal("4501 001 98.00 98.00 17.64 5.00 103.00 AB", Linha(
            "SELECT CONCAT(CODNOTA, ' ', SERIE, ' ', TOTBRTMERC, ' ', TOTBASEICMS, ' ', TOTICMS, ' ', TOTIPI, ' ', TOTNOTA, ' ', STATUS_NF) FROM NFENTRADA WHERE IDENF = " + idenf));
        // Unit cost is the line value plus IPI minus ICMS, divided by the units. EN001: (48.00 -
        // 8.64) / 24 = 1.64. EN002: (50.00 + 5.00 - 9.00) / 5 = 9.20. ICMS is 18% of each line.
        Assert.Equal("EN001 24.000 48.00 8.64 0.00 1.6400 | EN002 5.000 50.00 9.00 5.00 9.2000", Linha(
            "SELECT GROUP_CONCAT(CONCAT(CODBARRA, ' ', QTDETOTAL, ' ', VLRTOTAL, ' ', VLRICMS, ' ', ROUND(VLRTOTIPI, 2), ' ', PRECOCUSTO) ORDER BY CODBARRA SEPARATOR ' | ') FROM NFENTRADAITEM WHERE IDENF = " + idenf));
        // Stock of type 9701 rises by the units entered, moved on the entry screen (CDTELAS 1).
        Assert.Equal("EN001 34.000 1.6400 E 24.000 1 | EN002 15.000 9.2000 E 5.000 1", Linha(
            "SELECT GROUP_CONCAT(CONCAT(P.CODBARRA, ' ', E.QTDE, ' ', P.PRECOCUSTO, ' ', M.TIPO, ' ', M.QTDE, ' ', M.IDTELAS) ORDER BY P.CODBARRA SEPARATOR ' | ') " +
            "FROM CDPRODUTOS P JOIN CDESTOQUE E ON E.CODBARRA = P.CODBARRA AND E.IDCDTIPOESTOQUE = 9701 JOIN MOV_ESTOQUE M ON M.CODBARRA = P.CODBARRA AND M.IDREF = " + idenf + " WHERE P.CODBARRA IN ('EN001', 'EN002')"));
        // 103.00 in two instalments of the 30/60 condition.
        Assert.Equal("E1 9701 51.50 E2 9701 51.50", Linha(
            "SELECT GROUP_CONCAT(CONCAT(IDLANCTELAS, NRSEQPARC, ' ', CODFORMA, ' ', VLRTITULO) ORDER BY NRSEQPARC SEPARATOR ' ') FROM LANC_FIN WHERE IDREF = " + idenf));
    }

    /// <summary>
    /// Returns the first control with that name at any depth. With none, indexing the empty result
    /// throws IndexOutOfRangeException; a control of another type throws InvalidCastException.
    /// </summary>
    static T Ctl<T>(Control f, string nome) where T : Control => (T)f.Controls.Find(nome, true)[0];

    /// <summary>
    /// Yields every Button below the control, depth first, including those inside nested containers
    /// that a single Controls collection does not reach.
    /// </summary>
    static IEnumerable<Button> Botoes(Control c)
    {
        foreach (Control k in c.Controls)
        {
            if (k is Button b) yield return b;
            foreach (var d in Botoes(k)) yield return d;
        }
    }

    /// <summary>
    /// The NF-e of supplier 44.555.666/0001-81 (tests/ELVABEX.Compras.Tests/nfe_entrada.xml):
    /// invoice 4601, ARROZ 10 x 20.00 and FEIJAO 5 x 8.00 with ICMS 18%, total 240.00.
    /// </summary>
    [Fact]
    public void Xml_button_fills_the_invoice_from_an_nfe_and_it_is_saved()
    {
        Cenario();
        // This temp folder is written into CFG_STV.PASTA_SERVER below. The INSERT ... WHERE NOT
        // EXISTS adds a row only when the table is empty, so the UPDATE has a row to set.
        string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "entradanf_tests");
        // The XML file is looked up in the tests' subfolder next to the test assembly, found
        // through the assembly's CodeBase URI.
        string xml = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(EntradaNFTests).Assembly.CodeBase).LocalPath), "ELVABEX.Compras.Tests", "nfe_entrada.xml");
        // Both products start with no CDESTOQUE rows and no movements, so the quantities checked
        // later come from this invoice alone.
        TestDb.Exec("DELETE FROM CDFORNECEDOR WHERE CODFORN = 9702; INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, ESTADO, CNPJ, TIPOJURFIS, INATIVO) VALUES (9702, 'FORNECEDOR ENTRADA XML LTDA', 'FORN XML', 'SP', '44.555.666/0001-81', 'J', 'N');" +
                    "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('7899701000013', '7899701000020'); DELETE FROM MOV_ESTOQUE WHERE CODBARRA IN ('7899701000013', '7899701000020'); DELETE FROM CDESTOQUE WHERE CODBARRA IN ('7899701000013', '7899701000020');" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, UNIDADE, ESTOATU, PRECOCUSTO, PRECOVEND, INATIVO, COMPOSICAO, EMBALAGEM, CODTRIB, CODALIQ, CODALIQNF, CODCFOP_ENTRADA, PERCICMSCR) VALUES " +
                    "(9703, '7899701000013', 'ARROZ TIPO 1 5KG', 'UN', 0, 1, 30, 'N', 'N', 'N', 9701, 9701, 9701, 1102, 18), (9704, '7899701000020', 'FEIJAO CARIOCA 1KG', 'UN', 0, 1, 12, 'N', 'N', 'N', 9701, 9701, 9701, 1102, 18);" +
                    "DELETE FROM LANC_FIN WHERE IDREF IN (SELECT IDENF FROM NFENTRADA WHERE CODFORN = 9702);" +
                    "DELETE FROM NFENTRADAITEM WHERE IDENF IN (SELECT IDENF FROM NFENTRADA WHERE CODFORN = 9702); DELETE FROM NFENTRADA WHERE CODFORN = 9702;" +
                    "INSERT INTO CFG_STV (PASTA_SERVER) SELECT 'x' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CFG_STV);" +
                    "UPDATE CFG_STV SET PASTA_SERVER = '" + pasta + "'");
        // Steps: 0 Incluir, 1 press the XML button, 2 choose a file, 3 wait for the file to be
        // read and then import, 4 wait for the items and complete the header, 5 close the
        // register.
        int passo = 0;
        // The header's missing grouping and CFOPs are shown once the file is read; the user types them.
        Registro((rg, f) =>
        {
            if (f == rg)
            {
                if (passo == 0) { passo = 1; Ui.Clicar(rg.btnIncluir); return true; }
                if (passo == 5) { rg.Close(); return true; }
                return false;
            }
            if (f.GetType().Name == "DialogForm")
            {
                // In the file dialog, the path goes into the first combo whose text is not a type
                // filter such as '(*.xml)'. Then the button labelled Open, with its & mnemonic
                // stripped, is pressed.
                f.Controls.OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = xml;
                Botoes(f).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                return true;
            }
            if (f.GetType().Name == "FrmImportXmlNfe")
            {
                if (passo == 2) { passo = 3; Ui.Clicar(Ctl<Button>(f, "btnSelecionarArquivo")); return true; }
                // Until the label starts with 'Pronto...' and the grid has rows, this returns
                // false and does nothing. Import is pressed only once products are listed.
                if (passo == 3 && Ctl<Label>(f, "lblProgressInfo").Text.StartsWith("Pronto...") && Ctl<DataGridView>(f, "dtgProdutos").Rows.Count > 0)
                {
                    passo = 4;
                    Ctl<Button>(f, "btnImportar").PerformClick();
                    return true;
                }
                return false;
            }
            var nf = f as mdfEntradaNF;
            if (nf != null && passo == 1) { passo = 2; Ui.Clicar(Ctl<Button>(nf, "btnImportXML")); return true; }
            // The user waits while the "Aguarde importando itens" panel shows: the load runs on its own thread.
            var carga = nf == null ? null : (System.Threading.Thread)typeof(mdfEntradaNF).GetField("threadCarregamento", Private).GetValue(nf);
            // Both products of the file must be in lstItens before the header is completed and
            // saved.
            if (passo == 4 && carga != null && !carga.IsAlive && Ctl<ListView>(nf, "lstItens").Items.Count == 2)
            {
                passo = 5;
                Digita(nf, "txtCFOPCapa", "5102", "txtCodCFOP_Leave");
                Digita(nf, "txtCFOPDestinoCapa", "1102", "txtCodCFOPDestino_Leave");
                Ctl<ComboBox>(nf, "cmbAgrupamentoCapa").SelectedValue = 9701;
                Ui.Clicar(nf.btnConfirmar);
                return true;
            }
            // Any item editor that opens is confirmed without changes.
            if (f is mdfEntradaItens) { ((mdfEntradaItens)f).btnConfirmar.PerformClick(); return true; }
            return Financeiro(f);
        });
        // Step 5 is set when the header is completed and confirmed; a run that stalled fails in
        // Registro instead.
        Assert.Equal(5, passo);
        int idenf = Convert.ToInt32(TestDb.Scalar("SELECT MAX(IDENF) FROM NFENTRADA WHERE CODFORN = 9702"));
        // Totals from the file: 10 x 20.00 + 5 x 8.00 = 240.00, and ICMS 18% of 240.00 = 43.20.
        // The access key is compared exactly as stored.
        Assert.Equal("4601 001 35261244555666000181550010000046011000046019 240.00 240.00 43.20 240.00", Linha(
            "SELECT CONCAT(CODNOTA, ' ', SERIE, ' ', CHAVEACESSO, ' ', TOTBRTMERC, ' ', TOTBASEICMS, ' ', TOTICMS, ' ', TOTNOTA) FROM NFENTRADA WHERE IDENF = " + idenf));
        // ICMS per line at 18%: 200.00 gives 36.00 and 40.00 gives 7.20.
        Assert.Equal("7899701000013 10.000 200.00 36.00 | 7899701000020 5.000 40.00 7.20", Linha(
            "SELECT GROUP_CONCAT(CONCAT(CODBARRA, ' ', QTDETOTAL, ' ', VLRTOTAL, ' ', VLRICMS) ORDER BY CODBARRA SEPARATOR ' | ') FROM NFENTRADAITEM WHERE IDENF = " + idenf));
        // With no stock rows beforehand, the stock equals the units entered, 10 and 5.
        Assert.Equal("7899701000013 10.000 E | 7899701000020 5.000 E", Linha(
            "SELECT GROUP_CONCAT(CONCAT(E.CODBARRA, ' ', E.QTDE, ' ', M.TIPO) ORDER BY E.CODBARRA SEPARATOR ' | ') FROM CDESTOQUE E JOIN MOV_ESTOQUE M ON M.CODBARRA = E.CODBARRA AND M.IDREF = " + idenf +
            " WHERE E.IDCDTIPOESTOQUE = 9701 AND E.CODBARRA IN ('7899701000013', '7899701000020')"));
        // Only the sum of the payables is checked here, so how it is split into instalments does
        // not matter.
        Assert.Equal("240.00", Linha("SELECT CONCAT(SUM(VLRTITULO)) FROM LANC_FIN WHERE IDLANCTELAS = 'E' AND IDREF = " + idenf));
    }

    static void Seleciona(Register rg, int id)
    {
        // Selects only the row whose Tag is the invoice id. It runs on every register callback, so
        // the row is selected before Alterar and again before Consultar.
        foreach (ListViewItem i in rg.lstRegistros.Items) i.Selected = Convert.ToInt32(i.Tag) == id;
    }

    /// <summary>
    /// Invoice 4502 as saved: EN001 10 x 5 at 24.00 with 6% IPI, its stock entry of 50; EN002 5 x 1 at 10.00.
    /// Alterar takes EN001 to 12 packages: 60 units costing 4.80 + 0.288 IPI - 0.864 ICMS = 4.2240 each.
    /// </summary>
    [Fact]
    public void Saved_invoice_changed_keeps_only_its_new_stock_entry_and_cost_and_opens_read_only_to_consult()
    {
        Cenario();
        // Invoice 9701 is seeded as already saved. EN001 is 10 x 5 = 50 units at 24.00 a package =
        // 240.00, with 6% IPI = 14.40; EN002 is 50.00; totals are 290.00 and 304.40. EN001 also
        // gets a stock entry of 50, while its CDESTOQUE stays at Cenario's 10.
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF = 9701; DELETE FROM NFENTRADA WHERE IDENF = 9701;" +
                    "INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, SERIE, CODLOJA, ID_FIS_DOC_ICMS, CODCFOPNF, CODCFOP, ID_NF_AGRUPAMENTO, DTEMISSAO, DTENTRADA, STATUS, STATUS_NF, TOTBRTMERC, TOTMERC, TOTIPI, TOTNOTA) " +
                    "VALUES (9701, 9701, 4502, '001', 1, 9701, 5102, 1102, 9701, NOW(), NOW(), 1, 'AB', 290, 290, 14.40, 304.40);" +
                    "INSERT INTO NFENTRADAITEM (IDENFITENS, IDENF, CODBARRA, DESCRNF, QTDE, QTDEEMBAL, QTDETOTAL, VLRUNEMBAL, VLRTOTAL, ALIQIPI, VLRTOTIPI, CFOP, CFOP_ENTRADA, CODTRIB, CODALIQ, ALIQICMS, PERCICMSCR) VALUES " +
                    "(97011, 9701, 'EN001', 'PRODUTO EN001', 10, 5, 50, 24, 240, 6, 14.40, 5102, 1102, 9701, 9701, 18, 18), (97012, 9701, 'EN002', 'PRODUTO EN002', 5, 1, 5, 10, 50, 0, 0, 5102, 1102, 9701, 9701, 18, 18);" +
                    "INSERT INTO MOV_ESTOQUE (CODMOV_ESTOQUE, CODBARRA, TIPO, QTDE, IDTELAS, IDREF, IDCDTIPOESTOQUE) VALUES (9701, 'EN001', 'E', 50, 1, 9701, 9701)");
        // The log's length is taken before the run, so only what is written during it is searched
        // at the end.
        string log = new Draberix.Log_Events.LogEvents().FileName;
        long inicio = System.IO.File.Exists(log) ? new System.IO.FileInfo(log).Length : 0;
        // Steps: 0 Alterar, 1 read the screen and edit the first line, 2 item editor, 3 new totals
        // and save, 4 wait, 5 Consultar, 6 close the register.
        int passo = 0;
        string alterar = null, consultar = null;
        Registro((rg, f) =>
        {
            if (f == rg)
            {
                Seleciona(rg, 9701);
                if (passo == 0) { passo = 1; Ui.Clicar(rg.btnAlterar); return true; }
                if (passo == 4) { passo = 5; Ui.Clicar(rg.btnConsultar); return true; }
                if (passo == 6) { rg.Close(); return true; }
                return false;
            }
            if (f is mdfEntradaItens && passo == 2) { passo = 3; Item(f, 12, 5, 24, 6); return true; }
            var nf = f as mdfEntradaNF;
            if (nf == null) return Financeiro(f);
            var itens = (ListView)nf.Controls.Find("lstItens", true)[0];
            // Screen summary: the invoice number, then each line's barcode from the second column,
            // e.g. '4502 EN001 EN002'.
            string tela = nf.Controls.Find("txtNotaFiscal", true)[0].Text + " " + string.Join(" ", itens.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text.Trim()));
            if (passo == 1)
            {
                passo = 2;
                // In Alterar the total field is enabled, which appends 'True'.
                alterar = tela + " " + nf.txtTotalNota.Enabled;
                itens.Items[0].Selected = true;
                // Alterar_Itens acts on the selected first line. It is queued with BeginInvoke so
                // this callback returns first and the item editor is met at step 2.
                nf.BeginInvoke((Action)(() => Call(nf, "Alterar_Itens")));
                return true;
            }
            if (passo == 3)
            {
                // The user types the header's new totals: 338.00 of goods, ICMS 60.84, IPI 17.28.
                nf.txtTotalBrutoMercadoria.AsDecimal = nf.txtTotalMercadoria.AsDecimal = nf.txtTotalBaseICMS.AsDecimal = 338m;
                // New totals: 12 x 24.00 = 288.00, plus 50.00, gives 338.00. ICMS 18% of 338.00 =
                // 60.84, IPI 6% of 288.00 = 17.28, and the total is 338.00 + 17.28 = 355.28.
                nf.txtTotalValorICMS.AsDecimal = 60.84m;
                nf.txtTotalIPI.AsDecimal = 17.28m;
                nf.txtTotalNota.AsDecimal = 355.28m;
                passo = 4;
                Ui.Clicar(nf.btnConfirmar);
                return true;
            }
            if (passo == 4) return true; // the user waits while it saves
            // Consultar opens with the total field disabled and the cancel button hidden, giving
            // 'False False'. Confirmar then closes it.
            if (passo == 5) { passo = 6; consultar = tela + " " + nf.txtTotalNota.Enabled + " " + nf.btnCancelar.Visible; nf.btnConfirmar.PerformClick(); return true; }
            return false;
        });
        Assert.Equal("4502 EN001 EN002 True", alterar);
        Assert.Equal("4502 EN001 EN002 False False", consultar);
        // The old entry and its reversal go; stock rises by the 10 units added; the cost keeps DIGITS_CUSTO's 4 places.
        Assert.Equal("E 60.000 | 20.000 4.2240", Linha("SELECT CONCAT(GROUP_CONCAT(CONCAT(TIPO, ' ', QTDE) SEPARATOR ', '), ' | ', " +
            "(SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = 'EN001' AND IDCDTIPOESTOQUE = 9701), ' ', (SELECT PRECOCUSTO FROM CDPRODUTOS WHERE CODBARRA = 'EN001')) " +
            "FROM MOV_ESTOQUE WHERE CODBARRA = 'EN001' AND IDREF = 9701"));
        // The whole log is read, and only the bytes past the starting length are decoded and
        // searched.
        byte[] escrito = System.IO.File.Exists(log) ? System.IO.File.ReadAllBytes(log) : new byte[0];
        Assert.DoesNotContain("Erro no comando", System.Text.Encoding.UTF8.GetString(escrito, (int)inicio, escrito.Length - (int)inicio));
    }

    /// <summary>A header discount of 10.00 on 200.00 of goods comes to a new line of 200.00 as 5%, 10.00.</summary>
    [Fact]
    public void Header_discount_comes_to_a_new_line_as_its_share_of_the_gross_goods()
    {
        Cenario();
        int passo = 0;
        string desconto = null;
        Registro((rg, f) =>
        {
            if (f == rg)
            {
                if (passo == 0) { passo = 1; Ui.Clicar(rg.btnIncluir); return true; }
                // After step 0, any callback for the register closes it and ends the run.
                rg.Close();
                return true;
            }
            var nf = f as mdfEntradaNF;
            if (nf != null && passo == 1)
            {
                Capa(nf);
                // Header: 200.00 gross, a 10.00 discount, and 190.00 for goods and total.
                nf.txtTotalBrutoMercadoria.AsDecimal = 200m;
                nf.txtDesconto.AsDecimal = 10m;
                nf.txtTotalMercadoria.AsDecimal = nf.txtTotalNota.AsDecimal = 190m;
                passo = 2;
                Digita(nf, "txtCodBarra", "EN001", null);
                nf.BeginInvoke((Action)(() => Call(nf, "Inserir_Itens")));
                return true;
            }
            if (f is mdfEntradaItens item && passo == 2)
            {
                passo = 3;
                // A line of 1 x 1 at 200.00 is the whole 200.00 gross, so it takes all of the
                // 10.00 discount, which is 10.00 / 200.00 = 5% of its value.
                Valor(item, "txtQtde", 1);
                Valor(item, "txtQtdeEmbal", 1);
                Valor(item, "txtVlrUnEmbal", 200);
                // Both fields are read with invariant culture and two places. Then the editor is
                // cancelled, so no line is added.
                desconto = Ctl<Draberix.Controls.kcmTextBox>(item, "txtPercDesc").AsDecimal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " +
                           Ctl<Draberix.Controls.kcmTextBox>(item, "txtVlrDesc").AsDecimal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                item.btnCancelar.PerformClick();
                return true;
            }
            // The invoice is cancelled too, so nothing is saved.
            if (nf != null && passo == 3) { passo = 4; nf.btnCancelar.PerformClick(); return true; }
            return false;
        });
        Assert.Equal("5.00 10.00", desconto);
    }

    [Fact]
    public void Saving_without_supplier_or_number_stops_at_the_missing_fields()
    {
        Cenario();
        int passo = 0;
        var textos = Registro((rg, f) =>
        {
            if (f == rg)
            {
                if (passo == 0) { passo = 1; Ui.Clicar(rg.btnIncluir); return true; }
                rg.Close();
                return true;
            }
            var nf = f as mdfEntradaNF;
            if (nf == null) return false;
            // The first save has the number but no supplier. The second has the supplier, with the
            // number cleared. Each try stops at a message.
            if (passo == 1) { passo = 2; Digita(nf, "txtNotaFiscal", "4503", null); nf.btnConfirmar.PerformClick(); return true; }
            if (passo == 2) { passo = 3; Digita(nf, "txtNotaFiscal", "", null); Digita(nf, "txtFornecedor", "9701", "txtFornecedor_Leave"); nf.btnConfirmar.PerformClick(); return true; }
            if (passo == 3) { passo = 4; nf.btnCancelar.PerformClick(); return true; }
            return false;
        });
        // Exactly two texts, one per failed save, each naming only the field missing at that try.
        Assert.Equal(2, textos.Count);
        Assert.True(textos[0].StartsWith("Falta preencher") && textos[0].Contains("Código do fornecedor") && !textos[0].Contains("Número da nota fiscal"), textos[0]);
        Assert.True(textos[1].StartsWith("Falta preencher") && !textos[1].Contains("Código do fornecedor") && textos[1].Contains("Número da nota fiscal"), textos[1]);
        // Neither try left a row for supplier 9701 or for number 4503.
        Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM NFENTRADA WHERE CODFORN = 9701 OR CODNOTA = 4503")));
    }
}
