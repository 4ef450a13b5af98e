/*
 * Drives the main window's utility forms end to end: Abrir shows each form modally and a callback
 * plays one user step on it before closing it. Results are then read back from the database, from
 * a label spool file, or from a temporary folder set as the PDV server's. Label tests pick the
 * output file through the Etiq_* settings. PDV-load tests point CFG_STV.PASTA_SERVER at an emptied
 * temp folder first. Forms opened by their own static entry points are handled by a callback that
 * recognises them by type and fills and confirms them directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELVABEX;
using ELVABEX.Etiquetas;
using ELVABEX.Produtos;
using ELVABEX.Utilitarios;
using Xunit;

/// <summary>Forms of the main window: labels, barcode change, price list and lookup, batch change, packs, terms.</summary>
public class UtilitariosTests
{
    /// <summary>
    /// Searches child controls recursively by name; if no control has that name, the [0] index
    /// throws.
    /// </summary>
    private static T Ctl<T>(Form f, string nome) where T : Control => (T)f.Controls.Find(nome, true)[0];

    /// <summary>Shows the form as the menu does; the step plays the user once, then closes it.</summary>
    private static Ui Abrir(Form form, Action<Form> step)
    {
        // The callback returns false for any other form and for any call after the first, so the
        // step runs exactly once, only on this form.
        bool feito = false;
        Exception erro = null;
        var ui = new Ui(f =>
        {
            if (f != form || feito) return false;
            feito = true;
            // Close sits in finally so the modal dialog ends, and ShowDialog returns, even when
            // the step throws; the exception is kept and rethrown afterwards.
            try { step(f); } catch (Exception e) { erro = e; } finally { f.Close(); }
            return true;
        });
        form.ShowDialog();
        ui.Dispose();
        form.Dispose();
        // Rethrowing after cleanup, with the original as the inner exception, lets a failed
        // assertion inside the step fail the test instead of being swallowed by the form.
        if (erro != null) throw new Exception("step", erro);
        // Callers keep the returned object to inspect after the dialog has closed, as the failing
        // barcode-change test does with Mensagens.
        return ui;
    }

    /// <summary>
    /// Sets the label printer, port and temperature in the configuration; the test then reads the
    /// printed output from spool/&lt;port&gt;.
    /// </summary>
    private static string Spool(string porta)
    {
        Global.Config.EditKey("Etiq_Impressora", "DataMax");
        Global.Config.EditKey("Etiq_Porta", porta);
        Global.Config.EditKey("Etiq_Temperatura", 10);
        string arq = Path.Combine("spool", porta);
        // Deleting the old spool file ensures the assertions see only what this test printed.
        if (File.Exists(arq)) File.Delete(arq);
        return arq;
    }

    [Fact]
    public void Etiquetas_em_lote_vao_para_a_impressora()
    {
        Db.Connect();
        string arq = Spool("ETQLOTE");
        // Zeroing every product's label quantity leaves only what this test seeds pending for the
        // batch.
        TestDb.Exec("UPDATE CDPRODUTOS SET QTDEETIQ = 0");
        Db.Produto("7891000100103", "SABAO EM PO", 9.9m, 2);
        Abrir(new frmEtiquetas(), f =>
        {
            Ctl<Button>(f, "btnPesquisa").PerformClick();
            ((frmEtiquetas)f).btnConfirmar.PerformClick();
            // The output from the first press is discarded, so the file holds only what the second
            // press produced.
            File.Delete(arq);
            ((frmEtiquetas)f).btnConfirmar.PerformClick(); // a second press prints the batch once
        });
        string impresso = File.ReadAllText(arq);
        // Exactly two copies of the description must appear in the output.
        Assert.Equal(2, Regex.Matches(impresso, "SABAO EM PO").Count);
        Assert.Contains("1F", impresso); // EAN-13 barcode
        // After printing, the product's pending label count has to be reset to 0.
        Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT QTDEETIQ FROM CDPRODUTOS WHERE CODBARRA = '7891000100103'")));
    }

    [Fact]
    public void Etiqueta_personalizada_e_rapida()
    {
        Db.Connect();
        string arq = Spool("ETQPERS");
        Abrir(new frmEtiquetasPersonalizadas(), f =>
        {
            var e = (frmEtiquetasPersonalizadas)f;
            e.txtDescricao.Text = "OFERTA DA SEMANA"; e.txtPreco.Text = "5"; e.txtQtde.Text = "3";
            e.btnConfirmar.PerformClick();
        });
        // The quantity typed as 3 must yield three copies of the description.
        Assert.Equal(3, Regex.Matches(File.ReadAllText(arq), "OFERTA DA SEMANA").Count);

        Db.Produto("ER0001", "ETIQUETA RAPIDA", 4m);
        // The quick label reuses the same spool file without deleting it, so this check is a plain
        // Contains rather than a count.
        Abrir(new frmEtiqRapido(), f => { var e = (frmEtiqRapido)f; e.txtCodBarra.Text = "ER0001"; e.btnConfirmar.PerformClick(); });
        Assert.Contains("ETIQUETA RAPIDA", File.ReadAllText(arq));
    }

    [Fact]
    public void Troca_de_codigo_de_barras_grava_alternativo_e_historico()
    {
        Db.Connect();
        Db.Produto("TB0001", "PRODUTO TROCA", 5m);
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = 'TB0002'");
        TestDb.Exec("DELETE FROM CDALTERNATIVO WHERE BARRA = 'TB0001' OR CODBARRA = 'TB0002'");
        TestDb.Exec("DELETE FROM HISTORICO WHERE OBS LIKE '%TB0001 - Código Novo: TB0002%'");
        // TB0001 is a kit's part and a kit itself, a package and a package's content
        TestDb.Exec("DELETE FROM CDCOMPOSICAO WHERE CODCOMPOSICAO IN (9911, 9912); DELETE FROM CDEMBALAGEM WHERE 'TB0001' IN (CODBARRA_EMBAL, CODBARRA_PROD) OR 'TB0002' IN (CODBARRA_EMBAL, CODBARRA_PROD);" +
                    "INSERT INTO CDCOMPOSICAO (CODCOMPOSICAO, CODBARRA_COMP, CODBARRA_PROD, QTDE) VALUES (9911, 'TB0001', 'TB0009', 1), (9912, 'TB0008', 'TB0001', 1);" +
                    "INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, CODBARRA_PROD, QTDE) VALUES ('TB0001', 'TB0009', 6), ('TB0007', 'TB0001', 2)");
        // Guarantees that CFG_STV has a row, so the UPDATEs here and in PastaDasCargas have
        // something to change.
        if (Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM CFG_STV")) == 0) TestDb.Exec("INSERT INTO CFG_STV (PASTA_SERVER) VALUES (NULL)");
        TestDb.Exec("UPDATE CFG_STV SET DH_ALTER_PROD = NOW()"); // the PDV loads around the change start from it
        string pasta = PastaDasCargas("trocabarra");
        Abrir(new frmChangeBar(), f =>
        {
            Ctl<TextBox>(f, "txtCodBarraOrigem").Text = "TB0001";
            Ctl<TextBox>(f, "txtCodBarraDestino").Text = "TB0002";
            ((frmChangeBar)f).ToConfirm();
        });
        // The product now exists under the new code with the same description.
        Assert.Equal("PRODUTO TROCA", TestDb.Scalar("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = 'TB0002'"));
        // The old code is kept as an alternative that points at the new one.
        Assert.Equal("TB0002", TestDb.Scalar("SELECT CODBARRA FROM CDALTERNATIVO WHERE BARRA = 'TB0001'"));
        // Exactly one history entry must record the change.
        Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM HISTORICO WHERE OBS LIKE '%Código antigo: TB0001 - Código Novo: TB0002%'")));
        // Both sides of the composition are renamed: 9911's kit becomes TB0002 and 9912's part
        // becomes TB0002.
        Assert.Equal("TB0002 TB0009|TB0008 TB0002", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', CODBARRA_COMP, CODBARRA_PROD) ORDER BY CODCOMPOSICAO SEPARATOR '|') FROM CDCOMPOSICAO WHERE CODCOMPOSICAO IN (9911, 9912)"));
        // Ordering by QTDE DESC puts the 6-unit package row first and the 2-unit row second; both
        // must reference TB0002.
        Assert.Equal("TB0002 TB0009|TB0007 TB0002", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', CODBARRA_EMBAL, CODBARRA_PROD) ORDER BY QTDE DESC SEPARATOR '|') FROM CDEMBALAGEM WHERE 'TB0001' IN (CODBARRA_EMBAL, CODBARRA_PROD) OR 'TB0002' IN (CODBARRA_EMBAL, CODBARRA_PROD)"));
        // the PDV loads: the old code removed, then the new one added, each in its own file
        string[] cargas = Directory.GetFiles(pasta).OrderBy(a => a, StringComparer.Ordinal).Select(File.ReadAllText).ToArray();
        Assert.Equal(2, cargas.Length);
        Assert.Contains(";TB0001;", cargas[0]);
        Assert.Contains(";TB0002;", cargas[1]);
    }

    [Fact]
    public void Troca_de_codigo_de_barras_com_tabela_que_falha_nao_se_diz_concluida()
    {
        Db.Connect();
        Db.Produto("TB0003", "PRODUTO FALHA", 5m);
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = 'TB0004'; DELETE FROM PRODFORN WHERE CODBARRA IN ('TB0003', 'TB0004');" +
                    "INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('TB0003', 1, 'F3')");
        // The trigger makes every UPDATE on PRODFORN fail, so the change breaks partway through.
        TestDb.Exec("CREATE OR REPLACE TRIGGER PRODFORN_BLOQUEADA BEFORE UPDATE ON PRODFORN FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'bloqueada'");
        Ui ui;
        // The finally drops the trigger even if Abrir throws; otherwise PRODFORN would stay
        // blocked for later tests.
        try
        {
            ui = Abrir(new frmChangeBar(), f =>
            {
                Ctl<TextBox>(f, "txtCodBarraOrigem").Text = "TB0003";
                Ctl<TextBox>(f, "txtCodBarraDestino").Text = "TB0004";
                ((frmChangeBar)f).ToConfirm();
            });
        }
        finally { TestDb.Exec("DROP TRIGGER PRODFORN_BLOQUEADA"); }
        // The supplier row keeps the old code because its update was refused.
        Assert.Equal("TB0003", TestDb.Scalar("SELECT CODBARRA FROM PRODFORN WHERE CODPRODFORN = 'F3'"));
        // The success message must not appear once any table has failed.
        Assert.DoesNotContain("Operação concluída!", ui.Mensagens);
        Assert.Contains("Houve falhas na troca do código de barras. Verifique o log de erros!", ui.Mensagens);
    }

    /// <summary>An empty folder made the PDV server's (CFG_STV.PASTA_SERVER), where the product loads go.</summary>
    private static string PastaDasCargas(string nome)
    {
        // The folder is deleted recursively and recreated, so Directory.GetFiles later sees only
        // files from this test.
        string pasta = Path.Combine(Path.GetTempPath(), "elvabex-" + nome);
        if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
        Directory.CreateDirectory(pasta);
        // Every CFG_STV row gets this folder as its server path.
        TestDb.Exec("UPDATE CFG_STV SET PASTA_SERVER = '" + pasta + "'");
        return pasta;
    }

    [Fact]
    public void Enviar_produtos_ao_pdv_leva_os_alterados_hoje()
    {
        Db.Connect();
        Db.Produto("EP0001", "ALTERADO AGORA", 3m);
        // DH_ALTER_PROD is set one minute in the past, so the product's change today falls after
        // it.
        TestDb.Exec("UPDATE CDPRODUTOS SET DTALTER = CURDATE(), HRALTER = CURTIME() WHERE CODBARRA = 'EP0001';" +
                    "UPDATE CFG_STV SET DH_ALTER_PROD = NOW() - INTERVAL 1 MINUTE");
        string pasta = PastaDasCargas("enviapdv");
        Abrir(new frmEnviaProdutos(), f =>
        {
            // Only the PDV export stays ticked, so the folder should receive just the product
            // load.
            Ctl<CheckBox>(f, "cbExportBalanca").Checked = false;
            Ctl<CheckBox>(f, "cbTermConsulta").Checked = false;
            Ctl<CheckBox>(f, "cbPDV").Checked = true;
            ((frmEnviaProdutos)f).btnConfirmar.PerformClick();
        });
        // Single also asserts that exactly one file was written.
        Assert.Contains(";EP0001;", File.ReadAllText(Directory.GetFiles(pasta).Single()));
    }

    [Fact]
    public void Lista_de_preco_de_custo_grava_custo_e_margem_sobre_a_venda()
    {
        Db.Connect();
        Db.Produto("LC0001", "LISTA CUSTO TESTE A", 10m);
        Db.Produto("LC0002", "LISTA CUSTO TESTE B", 20m);
        Abrir(new frmListaPreco(enmTipoListaPreco.CUSTO), f =>
        {
            var l = (frmListaPreco)f;
            l.txtFiltro.Text = "LISTA CUSTO TESTE";
            l.btnPesquisar.PerformClick();
            l.Lista[0].precoCusto = 5m; l.Lista[0].editado = true; // what editing the grid cells does
            l.Lista[1].precoCusto = 16m; l.Lista[1].editado = true;
            l.btnConfirmar.PerformClick();
        });
        // The stored margin matches (sale − cost) / cost × 100: (10 − 5) / 5 × 100 = 100 and (20 −
        // 16) / 16 × 100 = 25.
        Assert.Equal("5.0000 10.0000 100.0000|16.0000 20.0000 25.0000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', PRECOCUSTO, PRECOVEND, MARGBRUT) ORDER BY CODBARRA SEPARATOR '|') FROM CDPRODUTOS WHERE CODBARRA LIKE 'LC000%'"));
    }

    [Fact]
    public void Produtos_importados_do_arquivo_escolhido_no_seletor()
    {
        Db.Connect();
        Db.Produto("IP0001", "IMPORTADO EXISTENTE", 1m);
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = 'IP0002'");
        // The DataSet and table names are given explicitly, and the export writes them into the
        // XML file that the import form will read.
        var ds = new System.Data.DataSet("ExpProdutos");
        var t = ds.Tables.Add("CDPRODUTOS");
        t.Columns.Add("CODBARRA"); t.Columns.Add("DESCRICAO"); t.Columns.Add("PRECOVEND", typeof(decimal));
        // One row changes an existing product and the other adds a new one, covering both the
        // update and insert paths.
        t.Rows.Add("IP0001", "IMPORTADO ALTERADO", 7.5m);
        t.Rows.Add("IP0002", "IMPORTADO NOVO", 3m);
        string arq = Path.Combine(Path.GetTempPath(), "elvabex-produtos.xml");
        Draberix.Class.DatasetXml.Export(ds, arq);
        bool escolhido = false;
        var ui = new Ui(f =>
        {
            if (f.GetType().Name == "DialogForm") // the form's own file picker
            {
                // Looks through the dialog's controls and their direct children for the first
                // editable drop-down, the file-name box, and types the path into it.
                ComboBox nome = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                nome.Text = arq;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            }
            if (!(f is frmImportarProdutos i)) return false;
            // BeginInvoke posts the browse click to the message queue, so the file dialog opens
            // after this callback returns rather than inside it.
            if (!escolhido) { escolhido = true; Button b = Ctl<Button>(f, "btnPesqArquivo"); b.BeginInvoke((Action)b.PerformClick); }
            else if (Ctl<TextBox>(f, "txtArquivo").Text == "") return false;
            else { i.btnConfirmar.PerformClick(); f.Close(); }
            return true;
        });
        // Run opens the import form itself, so the callback above does all the driving.
        frmImportarProdutos.Run();
        ui.Dispose();
        Assert.Null(ui.Erro);
        // The existing product must be updated and the new one inserted, with the prices from the
        // file.
        Assert.Equal("IMPORTADO ALTERADO 7.5000|IMPORTADO NOVO 3.0000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', DESCRICAO, PRECOVEND) ORDER BY CODBARRA SEPARATOR '|') FROM CDPRODUTOS WHERE CODBARRA LIKE 'IP000%'"));
    }

    [Fact]
    public void Composicao_atualizada_pelos_precos_dos_itens()
    {
        Db.Connect();
        Db.Produto("KT0001", "KIT TESTE", 1m);
        Db.Produto("KT0002", "ITEM COM DESCONTO", 4m);
        Db.Produto("KT0003", "ITEM SEM DESCONTO", 2m);
        // Kit KT0001 holds 3 × KT0002 with a 10% discount and 1 × KT0003 without one; KT0002's
        // cost is set to 2.5.
        TestDb.Exec("UPDATE CDPRODUTOS SET COMPOSICAO = 'S' WHERE CODBARRA = 'KT0001'; UPDATE CDPRODUTOS SET PRECOCUSTO = 2.5 WHERE CODBARRA = 'KT0002';" +
                    "DELETE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = 'KT0001';" +
                    "INSERT INTO CDCOMPOSICAO (CODCOMPOSICAO, CODBARRA_COMP, CODBARRA_PROD, QTDE, PERC_DESC) VALUES (9901, 'KT0001', 'KT0002', 3, 10), (9902, 'KT0001', 'KT0003', 1, 0)");
        Abrir(new AtualizaComposicao(), f =>
        {
            Ctl<Button>(f, "btnCarregarComposicoes").PerformClick();
            ((AtualizaComposicao)f).btnConfirmar.PerformClick();
        });
        // Subtotals: 4 × 3 × 0.90 = 10.80 and 2 × 1 = 2.00.
        Assert.Equal("2.5000 10.8000|1.0000 2.0000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', PRECOCUSTO, SUBTOTAL) ORDER BY CODCOMPOSICAO SEPARATOR '|') FROM CDCOMPOSICAO WHERE CODBARRA_COMP = 'KT0001'"));
        // Kit sale price 10.80 + 2.00 = 12.80, cost 2.5 × 3 + 1 × 1 = 8.50, margin (12.80 − 8.50)
        // / 8.50 × 100 = 50.59 after rounding.
        Assert.Equal("8.5000 12.8000 50.5900", TestDb.Scalar("SELECT CONCAT_WS(' ', PRECOCUSTO, PRECOVEND, MARGBRUT) FROM CDPRODUTOS WHERE CODBARRA = 'KT0001'"));
    }

    [Fact]
    public void Lista_de_preco_de_venda_grava_o_preco_editado()
    {
        Db.Connect();
        Db.Produto("LP0001", "LISTA PRECO TESTE", 10m);
        Abrir(new frmListaPreco(enmTipoListaPreco.VENDA), f =>
        {
            var l = (frmListaPreco)f;
            l.txtFiltro.Text = "LISTA PRECO TESTE";
            l.btnPesquisar.PerformClick();
            l.Lista[0].precoVenda = 12.5m; l.Lista[0].editado = true; // what editing the grid cell does
            l.btnConfirmar.PerformClick();
        });
        Assert.Equal(12.5m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = 'LP0001'")));
        // 1150 matches (12.5 − 1) / 1 × 100, the cost-list formula with a cost of 1.
        Assert.Equal(1150m, Convert.ToDecimal(TestDb.Scalar("SELECT MARGBRUT FROM CDPRODUTOS WHERE CODBARRA = 'LP0001'")));
    }

    [Fact]
    public void Consulta_de_precos_mostra_preco_e_promocao()
    {
        Db.Connect();
        Db.Produto("CP0001", "CONSULTA PRECO", 8m);
        TestDb.Exec("DELETE FROM CDPROMOCAOITEM WHERE CODBARRA = 'CP0001'");
        TestDb.Exec("INSERT INTO CDPROMOCAOITEM (CODPROMO, CODBARRA, DATADE, DATAATE, PRECOPROMO, STATUS) VALUES (1, 'CP0001', '2000-01-01', NULL, 6.5, 'AB')");
        // A promotion with no end date and PROMO_SEM_VENC = 'S' must still be shown as current.
        TestDb.Exec("UPDATE CDPROMOCAOITEM SET PROMO_SEM_VENC = 'S' WHERE CODBARRA = 'CP0001'");
        string venda = null, promo = null;
        var ui = new Ui(f =>
        {
            if (!(f is frmConsultaPreco c)) return false;
            c.txtCodBarra.Text = "CP0001";
            c.btnPesquisar.PerformClick();
            venda = c.lblPrecoVenda.Text; promo = c.lblPromocao.Text;
            c.Close();
            return true;
        });
        ELVABEX.Consultar.Produto(0, -1);
        ui.Dispose();
        // The price text uses a comma as the decimal separator.
        Assert.Equal("Preço de venda: 8,00", venda);
        Assert.Equal("Preço promocional: 6,50", promo);
    }

    [Fact]
    public void Alteracao_em_lote_muda_o_campo_da_faixa()
    {
        Db.Connect();
        Db.Produto("AL0001", "LOTE UM", 1m);
        Db.Produto("AL0002", "LOTE DOIS", 1m);
        Db.Produto("AL0003", "FORA DA FAIXA", 1m);
        Abrir(new frmAlteracaoLote(1), f =>
        {
            var a = (frmAlteracaoLote)f;
            // Confirms AL0001 through AL0002 with value 7 in the field at index 3; the assertions
            // read that field back as CODSETOR.
            a.txtInicial.Text = "AL0001"; a.txtFinal.Text = "AL0002"; a.cmbCampo.SelectedIndex = 3; a.txtValor.Text = "7";
            a.btnConfirmar.PerformClick();
        });
        Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM CDPRODUTOS WHERE CODSETOR = 7 AND CODBARRA LIKE 'AL%'")));
        // The product outside the range keeps a null CODSETOR.
        Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT CODSETOR FROM CDPRODUTOS WHERE CODBARRA = 'AL0003'"));
    }

    [Fact]
    public void Embalagens_somam_os_precos_dos_itens()
    {
        Db.Connect();
        Db.Produto("EM0001", "FARDO 6", 1m);
        Db.Produto("EM0002", "UNIDADE", 2.5m);
        Db.Produto("EM0003", "CAIXA COM 4 FARDOS", 1m); // a package holding a package
        TestDb.Exec("UPDATE CDPRODUTOS SET EMBALAGEM = 'S' WHERE CODBARRA IN ('EM0001', 'EM0003')");
        TestDb.Exec("DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL IN ('EM0001', 'EM0003')");
        // EM0003 packs four of EM0001, which is itself a package, so EM0001 must be recalculated
        // before EM0003.
        TestDb.Exec("INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, CODBARRA_PROD, QTDE) VALUES ('EM0001', 'EM0002', 6), ('EM0003', 'EM0001', 4)");
        Abrir(new AtualizaEmbalagens(), f => ((AtualizaEmbalagens)f).btnConfirmar.PerformClick());
        // 6 × 2.5 = 15 for the sale price, and the cost of 6 is 6 units at 1 each.
        Assert.Equal(15m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = 'EM0001'")));
        Assert.Equal(6m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOCUSTO FROM CDPRODUTOS WHERE CODBARRA = 'EM0001'")));
        // The outer package uses EM0001's new values, 4 × 15 = 60 and 4 × 6 = 24, not its seeded
        // price of 1.
        Assert.Equal("60.0000 24.0000", TestDb.Scalar("SELECT CONCAT_WS(' ', PRECOVEND, PRECOCUSTO) FROM CDPRODUTOS WHERE CODBARRA = 'EM0003'"));
    }

    [Fact]
    public void Autorizacao_de_coleta_marca_os_termos_informados()
    {
        Db.Connect();
        // Both flags start at 'N' so the assertions prove that the form set them.
        TestDb.Exec("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'");
        Abrir(new ELVABEX.frmAutorizacao(Global.db), f => { var a = (ELVABEX.frmAutorizacao)f; a.chkAutorizo.Checked = true; a.btnConfirmar.PerformClick(); });
        Assert.Equal("S", TestDb.Scalar("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN"));
        Assert.Equal("S", TestDb.Scalar("SELECT COLETA_DADOS FROM PARAM_ADMIN"));
        // The label is read right after construction, without showing the form.
        Assert.Equal("Coleta de dados de uso autorizada.", new ELVABEX.frmTermoCond(Global.db).lblSituacao.Text);
    }

    [Fact]
    public void Estoque_multi_lojas_do_produto_escolhido()
    {
        Db.Connect();
        Db.Produto("MU0001", "MULTI ESTOQUE", 1m);
        TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE IDCDTIPOESTOQUE IN (91, 92)");
        TestDb.Exec("INSERT INTO CDTIPOESTOQUE (IDCDTIPOESTOQUE, DESCRICAO, INATIVO) VALUES (91, 'LOJA A', 'N'), (92, 'LOJA B', 'N')");
        TestDb.Exec("DELETE FROM CDESTOQUE WHERE CODBARRA = 'MU0001'");
        // The total across the two stock types is 4 + 2.5 = 6.5.
        TestDb.Exec("INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE) VALUES ('MU0001', 91, 4), ('MU0001', 92, 2.5)");
        // Starting at −1 keeps a run where the stock form never appeared distinct from a real
        // zero.
        decimal total = -1;
        var ui = new Ui(f =>
        {
            // The product search appears first; selecting its first result leads to the
            // multi-stock form.
            if (f is Draberix.Forms.AdvancedQuery q)
            {
                q.txtPesquisa.Text = "MULTI ESTOQUE"; q.Pesquisar();
                q.lstResultado.Items[0].Selected = true; q.ToConfirm();
            }
            else if (f is Draberix.Solus.Consultas.frmConsultaMultiplosEstoques m)
            {
                // Reads the total from the stock control inside the form, then closes it.
                foreach (Control c in m.Controls) if (c is Draberix.Solus.dbControls.kcmPesquisaMultiplosEstoques k) total = k.EstoqueTotal;
                m.Close();
            }
            else return false;
            return true;
        });
        ConsultaMultiEstoque.Run();
        ui.Dispose();
        Assert.Null(ui.Erro);
        Assert.Equal(6.5m, total);
    }
}
