/*
 * Drives the purchasing screens through their forms against the test database: bonus entries,
 * invoice cancellation, and goods receipt with its count check, order takeover and printout.
 * Private handlers are reached by reflection through Call and Recebimento. The lambda handed to Ui
 * tests its argument against the expected form types and uses flags such as capa, itemFeito,
 * carregado and etapa to run each step once and in order across nested dialogs. Work that opens
 * another dialog is queued with BeginInvoke so it starts after the lambda returns. Each test
 * reseeds its rows under its own codes and then checks database values and listed texts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ELVABEX.Compras.EntradaNF;
using RecebimentoMercadorias;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public class ComprasTests
{
    /// <summary>
    /// xUnit builds an instance per test, so this runs before every test.
    /// </summary>
    public ComprasTests()
    {
        Db.Connect();
    }

    private static void Set(Form f, string name, string text)
    {
        // Takes the first match anywhere among nested controls. An unknown name throws because the
        // result array is empty.
        f.Controls.Find(name, true)[0].Text = text;
    }

    private static void Call(object o, string method, params object[] args)
    {
        // Looks up a non-public instance overload by the runtime types of the arguments. A null
        // argument can't be passed because its type is read. An int such as 9602 selects the int
        // overload.
        o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
            Array.ConvertAll(args, a => a.GetType()), null).Invoke(o, args);
    }

    private static void Produto(string cod, decimal estoque)
    {
        // Seeds a product under CODPROD 0 with the given stock, active and not a kit. It also
        // clears its stock movements so earlier runs leave no trace.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'; DELETE FROM MOV_ESTOQUE WHERE CODBARRA = '" + cod + "';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, DESCRNF, ESTOATU, INATIVO, COMPOSICAO, EMBALAGEM) VALUES (0, '" + cod + "', 'TESTE " + cod +
                    "', 'TESTE " + cod + "', " + estoque + ", 'N', 'N', 'N')");
    }

    private static decimal Estoque(string cod)
    {
        return Convert.ToDecimal(TestDb.Scalar("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '" + cod + "'"));
    }

    private static void Fornecedor(int cod)
    {
        TestDb.Exec("DELETE FROM CDFORNECEDOR WHERE CODFORN = " + cod + "; INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (" + cod + ", 'FORN TESTE', 'FORN', 'N')");
    }

    private static void Cfop(int cod)
    {
        // BAIXAESTOQ 'S' marks the CFOP as one that moves stock, which the stock assertions depend
        // on.
        TestDb.Exec("DELETE FROM CDCFOP WHERE CODCFOP = " + cod + "; INSERT INTO CDCFOP (CODCFOP, DESCRICAO, INATIVO, BAIXAESTOQ) VALUES (" + cod + ", 'ENTRADA', 'N', 'S')");
    }

    private static string CustoListado(Form f)
    {
        // Unit cost of the first listed item, in the fourth column, formatted as the form shows
        // it.
        return ((ListView)f.Controls.Find("lstItens", true)[0]).Items[0].SubItems[3].Text;
    }

    [Fact]
    public void Bonificacao_is_saved_with_its_item_and_enters_stock()
    {
        Produto("TB001", 10);
        Fornecedor(9601);
        Cfop(1910);
        TestDb.Exec("DELETE FROM BONIFICACOES_ITENS WHERE CODBARRA = 'TB001'; DELETE FROM BONIFICACOES WHERE CODFORN = 9601");
        // capa marks the header as filled. itemFeito turns true only after IncluirItem returns, so
        // the next visit to the bonus form reads the list and confirms.
        bool capa = false, itemFeito = false;
        string listado = null, carregado = null, alterado = null;
        int id;
        using (new Ui(x =>
        {
            var f = x as mdfBonificacoes;
            if (f != null && !capa)
            {
                capa = true;
                Set(f, "txtFornecedor", "9601");
                Set(f, "txtNotaFiscal", "777");
                Set(f, "txtCodCFOP", "1910");
                // The leave handler is called directly because setting Text does not raise Leave.
                // It presumably loads the CFOP typed above.
                Call(f, "txtCodCFOP_Leave", f.Controls.Find("txtCodCFOP", true)[0], EventArgs.Empty);
                f.txtTotalNota.Text = "48";
                // Queued so that IncluirItem, which opens the item dialog handled below, runs
                // after this lambda returns instead of inside it.
                f.BeginInvoke((Action)(() => { Call(f, "IncluirItem"); itemFeito = true; }));
                return true;
            }
            if (x is mdfItensBonificacoes item)
            {
                // 2 packs of 12 costing 24 each: 24 units at 24 / 12 = 2 a unit.
                Set(item, "txtCodBarra", "TB001");
                Set(item, "txtQtde", "2");
                Set(item, "txtQtdeEmbalagem", "12");
                Set(item, "txtValorUnEmbalagem", "24");
                item.btnConfirmar.PerformClick();
                return true;
            }
            // Reached after the item dialog closed: the listed cost is captured before confirming.
            // The form is then closed if confirming left it open.
            if (f != null && itemFeito)
            {
                listado = CustoListado(f);
                f.btnConfirmar.PerformClick();
                if (!f.IsDisposed && f.Visible) f.Close();
                return true;
            }
            return false;
        }))
            new Cad_Bonificacoes().Rg_OnInsert(out id);

        Assert.NotEqual(0, id);
        // Invoice 777 with total 48.00, a quantity of 2 × 12 = 24.000 and a unit cost of 24 / 12 =
        // 2.0000.
        Assert.Equal("777 48.00 24.000 2.0000", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(B.CODNOTA, ' ', B.TOTNOTA, ' ', I.QTDETOTAL, ' ', I.CUSTOUNITARIO) FROM BONIFICACOES B JOIN BONIFICACOES_ITENS I ON I.IDBONIFICACOES = B.IDBONIFICACOES WHERE B.CODFORN = 9601")));
        // Stock 10 plus the 24 units received.
        Assert.Equal(34m, Estoque("TB001"));
        // The list shows the cost with a comma and four decimals.
        Assert.Equal("2,0000", listado);

        // Reopened from the register: the unit cost is loaded, and an item changed to 24 a pack costs 1 a unit.
        using (new Ui(x =>
        {
            // Changing the pack size from 12 to 24 with the pack price kept at 24 gives 24 / 24 =
            // 1 a unit.
            if (x is mdfItensBonificacoes item)
            {
                Set(item, "txtQtdeEmbalagem", "24");
                item.btnConfirmar.PerformClick();
                return true;
            }
            if (!(x is mdfBonificacoes f)) return false;
            // On the first visit the loaded cost is captured and Alterar_Itens is queued. Any
            // later visit captures the changed cost and confirms.
            if (carregado == null)
            {
                carregado = CustoListado(f);
                f.BeginInvoke((Action)(() => Call(f, "Alterar_Itens")));
                return true;
            }
            alterado = CustoListado(f);
            f.btnConfirmar.PerformClick();
            if (!f.IsDisposed && f.Visible) f.Close();
            return true;
        }))
            typeof(Cad_Bonificacoes).GetMethod("Rg_OnUpdate", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { id });
        // The cost loaded from the saved item must show 2 before the change and 1 after it.
        Assert.Equal("2,0000 1,0000", carregado + " " + alterado);
        Assert.Equal(1m, Convert.ToDecimal(TestDb.Scalar("SELECT CUSTOUNITARIO FROM BONIFICACOES_ITENS WHERE CODBARRA = 'TB001'")));
    }

    [Fact]
    public void Cancelamento_marks_the_invoice_cancelled_and_takes_the_stock_back()
    {
        Produto("TC001", 10);
        Fornecedor(9602);
        Cfop(1102);
        // Invoice 555 has one item of 4 units under the stock-moving CFOP. Invoice 557 of the same
        // supplier has no items.
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF = 9602; DELETE FROM NFENTRADA WHERE IDENF = 9602; DELETE FROM LANC_FIN WHERE IDREF = 9602;" +
                    "INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, STATUS_NF, TOTNOTA) VALUES (9602, 9602, 555, 'AB', 40);" +
                    "INSERT INTO NFENTRADAITEM (IDENFITENS, IDENF, CODBARRA, QTDETOTAL, CFOP_ENTRADA) VALUES (9602, 9602, 'TC001', 4, 1102);" +
                    "DELETE FROM NFENTRADA WHERE IDENF = 9612; INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, STATUS_NF, TOTNOTA) VALUES (9612, 9602, 557, 'AB', 0)");
        using (var f = new frmCancelarNF())
        using (new Ui(x => false))
        {
            f.Show();
            Call(f, "PesquisaFornecedor", 9602);
            Call(f, "PesquisaNota", 555);
            f.btnConfirmar.PerformClick();
            // Cancelling invoice 555 takes its 4 units back: 10 − 4 = 6.
            Assert.Equal(6m, Estoque("TC001"));
            // A second invoice of the same screen, without items, takes back nothing of the first.
            Call(f, "PesquisaFornecedor", 9602);
            Call(f, "PesquisaNota", 557);
            f.btnConfirmar.PerformClick();
        }
        // Both invoices end up cancelled.
        Assert.Equal("CA CA", TestDb.Scalar("SELECT GROUP_CONCAT(STATUS_NF SEPARATOR ' ') FROM NFENTRADA WHERE IDENF IN (9602, 9612)"));
        // The itemless second cancellation must leave the stock at 6.
        Assert.Equal(6m, Estoque("TC001"));
    }

    [Theory, InlineData(false), InlineData(true)]
    public void Conferencia_records_the_counted_quantities_and_closes_the_receipt(bool pedido)
    {
        // With an order, the counted quantities are checked on the order items keyed by
        // CODPEDCOMPRA. Without one, they are checked on the receipt items keyed by IDRECEB.
        string itens = pedido ? "CDPEDCOMPRAITEM" : "RECEBMERCADORIASITEM", chave = pedido ? "CODPEDCOMPRA" : "IDRECEB";
        TestDb.Exec("DELETE FROM RECEBMERCADORIASITEM WHERE IDRECEB = 9603; DELETE FROM CDPEDCOMPRAITEM WHERE CODPEDCOMPRA = 9603; DELETE FROM RECEBMERCADORIAS WHERE IDRECEB = 9603;" +
                    "INSERT INTO RECEBMERCADORIAS (IDRECEB, NRNF, CODFORN, CODPEDCOMPRA, STATUS) VALUES (9603, 888, 9603, " + (pedido ? "9603" : "NULL") + ", 'AB');" +
                    (pedido ? "INSERT INTO CDPEDCOMPRAITEM (CODPEDCOMPRA, CODBARRA, DESCRICAO, QTDE, QTDEEMBAL) VALUES (9603, 'TR001', 'ITEM', 5, 12)"
                            : "INSERT INTO RECEBMERCADORIASITEM (IDRECEBITEM, IDRECEB, CODBARRA, DESCRICAO, QTDECAIXA, QTDEEMBAL) VALUES (9603, 9603, 'TR001', 'ITEM', 5, 12)"));
        bool feito = false;
        using (var f = new frmRecebimentoConferencia())
        using (new Ui(x =>
        {
            // Acts only on this form and only once, so re-entries of the lambda pass through.
            if (x != f || feito) return false;
            feito = true;
            Set(f, "txtIDReceb", "9603");
            // Calling this leave handler loads the receipt whose id was typed above.
            Call(f, "txtNotaFiscal_Leave", f, EventArgs.Empty);
            // Counts 4 boxes of 12 units against the 5 boxes expected.
            Set(f, "txtQtdeCaixas", "4");
            Set(f, "txtQtdeEmbal", "12");
            ((Button)f.Controls.Find("btnProximo", true)[0]).PerformClick();
            f.btnConfirmar.PerformClick();
            return true;
        }))
            Assert.True(f.Confirmed());
        // Status CF with the counted 4 boxes of 12 stored on the item.
        Assert.Equal("CF 4.000 12.000", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(R.STATUS, ' ', I.QTDECAIXACF, ' ', I.QTDEEMBALCF) FROM RECEBMERCADORIAS R JOIN " + itens + " I ON I." + chave + " = R." + chave + " WHERE R.IDRECEB = 9603")));

        // Reopened, it lists the counts and is only shown.
        using (var f = new frmRecebimentoConferencia())
        using (new Ui(x => false))
        {
            f.Show();
            Set(f, "txtIDReceb", "9603");
            Call(f, "txtNotaFiscal_Leave", f, EventArgs.Empty);
            // A receipt already counted opens only for viewing: confirming is disabled and the
            // stored count, 4, is listed.
            Assert.False(f.btnConfirmar.Enabled);
            Assert.Equal("4,000", ((ListView)f.Controls.Find("listProdutos", true)[0]).Items[0].SubItems[3].Text);
        }
    }

    private static void Recebimento(string metodo, params object[] args)
    {
        // Invokes a private static method of the receipt register by name with the given
        // arguments.
        typeof(CadRecebimentoMercadorias).GetMethod(metodo, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
    }

    [Fact]
    public void Recebimento_is_saved_with_the_supplier_and_the_item_description()
    {
        Fornecedor(9605);
        Produto("7891000100103", 0);
        TestDb.Exec("UPDATE CDFORNECEDOR SET FONE = '1133334444' WHERE CODFORN = 9605; DELETE FROM RECEBMERCADORIASITEM WHERE CODBARRA = '7891000100103'; DELETE FROM RECEBMERCADORIAS WHERE CODFORN = 9605");
        // 0 means the header is not yet filled, and 1 means the item dialog is open. Any higher
        // value means the item was confirmed and the receipt can be saved.
        int etapa = 0;
        Exception erro = null;
        using (new Ui(x =>
        {
            if (x is frmRecebimentoItem i && etapa == 1)
            {
                etapa = 2;
                i.txtCodBarra.Text = "7891000100103";
                // Any exception from the barcode lookup is kept for the assertion below instead of
                // escaping from inside the dialog.
                try { Call(i, "txtCodBarra_Leave", i, EventArgs.Empty); }
                catch (Exception e) { erro = e; }
                i.txtQtdeCaixa.Text = "5";
                i.txtQtdeEmbal.Text = "12";
                Set(i, "txtValorCaixa", "30");
                // 5 boxes of 12 at 30 a box. The leave handler runs the price step that typing
                // alone would not trigger.
                Call(i, "txtValorCaixa_Leave", i, EventArgs.Empty);
                i.btnConfirmar.PerformClick();
                return true;
            }
            var f = x as frmRecebimentoMercadorias;
            // The receipt form is ignored while the item dialog is open.
            if (f == null || etapa == 1) return false;
            // The post-increment fills the header on the first visit and confirms on any later
            // one.
            if (etapa++ == 0)
            {
                Set(f, "txtCodForn", "9605");
                Call(f, "txtCodForn_Leave", f, EventArgs.Empty);
                Set(f, "txtNumNF", "999");
                f.BeginInvoke((Action)(() => Call(f, "AdicionaItem")));
                return true;
            }
            f.btnConfirmar.PerformClick();
            if (!f.IsDisposed && f.Visible) f.Close();
            return true;
        }))
            Recebimento("Rg_OnInsert", 0);
        Assert.Null(erro);
        // The saved item takes its description from the product record, "TESTE " plus the barcode,
        // as Produto seeds it.
        Assert.Equal("999 9605 TESTE 7891000100103", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(R.NRNF, ' ', R.CODFORN, ' ', I.DESCRICAO) FROM RECEBMERCADORIAS R JOIN RECEBMERCADORIASITEM I ON I.IDRECEB = R.IDRECEB WHERE I.CODBARRA = '7891000100103'")));
    }

    [Fact]
    public void Recebimento_that_takes_an_order_keeps_none_of_the_items_typed_before()
    {
        Fornecedor(9607);
        Produto("7891000100110", 0);
        TestDb.Exec("DELETE FROM RECEBMERCADORIASITEM WHERE CODBARRA = '7891000100110'; DELETE FROM RECEBMERCADORIAS WHERE CODFORN = 9607;" +
                    "DELETE FROM CDPEDCOMPRAITEM WHERE CODPEDCOMPRA = 9607; DELETE FROM CDPEDCOMPRA WHERE CODPEDCOMPRA = 9607;" +
                    "INSERT INTO CDPEDCOMPRA (CODPEDCOMPRA, CODFORN, STATUS) VALUES (9607, 9607, 'AB');" +
                    "INSERT INTO CDPEDCOMPRAITEM (CODPEDCOMPRA, CODBARRA, DESCRICAO, QTDE, QTDEEMBAL) VALUES (9607, 'TR003', 'ITEM DO PEDIDO', 5, 12)");
        int etapa = 0;
        string listado = null;
        using (new Ui(x =>
        {
            if (x is frmRecebimentoItem i && etapa == 1)
            {
                etapa = 2;
                i.txtCodBarra.Text = "7891000100110";
                Call(i, "txtCodBarra_Leave", i, EventArgs.Empty);
                i.txtQtdeCaixa.Text = "5";
                i.txtQtdeEmbal.Text = "12";
                Set(i, "txtValorCaixa", "30");
                Call(i, "txtValorCaixa_Leave", i, EventArgs.Empty);
                i.btnConfirmar.PerformClick();
                return true;
            }
            var f = x as frmRecebimentoMercadorias;
            if (f == null || etapa == 1) return false;
            var lista = (ListView)f.Controls.Find("listItensNF", true)[0];
            if (etapa++ == 0)
            {
                Set(f, "txtCodForn", "9607");
                Call(f, "txtCodForn_Leave", f, EventArgs.Empty);
                Set(f, "txtNumNF", "990");
                f.BeginInvoke((Action)(() => Call(f, "AdicionaItem")));
                return true;
            }
            // The order is typed and accepted: its items replace the one typed by hand.
            Set(f, "txtNumPed", "9607");
            Call(f, "txtNumPed_Leave", f, EventArgs.Empty);
            // Captures the item count and the first item's code after the order was taken.
            listado = lista.Items.Count + " " + lista.Items[0].Text;
            f.btnConfirmar.PerformClick();
            if (!f.IsDisposed && f.Visible) f.Close();
            return true;
        }))
            Recebimento("Rg_OnInsert", 0);
        // Only the order's item remains listed; the item typed by hand is gone.
        Assert.Equal("1 TR003", listado);
        // Invoice 990 is saved against order 9607, with no rows in the receipt item table.
        Assert.Equal("990 9607 0", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(R.NRNF, ' ', R.CODPEDCOMPRA, ' ', (SELECT COUNT(*) FROM RECEBMERCADORIASITEM I WHERE I.IDRECEB = R.IDRECEB)) FROM RECEBMERCADORIAS R WHERE R.CODFORN = 9607")));
    }

    [Fact]
    public void Recebimento_prints_the_receipt_with_its_items()
    {
        Fornecedor(9606);
        TestDb.Exec("UPDATE CDFORNECEDOR SET FONE = '1155556666' WHERE CODFORN = 9606; DELETE FROM RECEBMERCADORIASITEM WHERE IDRECEB = 9606; DELETE FROM RECEBMERCADORIAS WHERE IDRECEB = 9606;" +
                    "INSERT INTO RECEBMERCADORIAS (IDRECEB, NRNF, CODFORN, STATUS) VALUES (9606, 889, 9606, 'AB');" +
                    "INSERT INTO RECEBMERCADORIASITEM (IDRECEBITEM, IDRECEB, CODBARRA, DESCRICAO, QTDECAIXA, QTDEEMBAL, VLRCAIXA) VALUES (9606, 9606, 'TR002', 'ITEM RECEBIDO', 5, 12, 30)");
        // Connects the report module to the application's database before the print runs.
        Draberix.Report.Reports.Conectar(Global.db);
        StiReport impresso = null;
        Exception erro = null;
        string numero = null;
        // Fills the report's own dialog with the receipt id and presses its button so rendering
        // can go on.
        Action<StiForm> dialogo = d =>
        {
            ((StiTextBoxControl)d.Report.GetComponentByName("IdRecebimento")).Text = "9606";
            ((StiButtonControl)d.Report.GetComponentByName("ButtonControl1")).PerformClick();
        };
        // Keeps the report that reaches preview so its rendered text can be checked.
        Action<StiReport> previa = r => impresso = r;
        // Both events are static, so they are detached in finally. Without that, later reports in
        // the run would call these handlers.
        StiForm.Shown += dialogo;
        StiReport.Previewing += previa;
        try
        {
            using (new Ui(x =>
            {
                if (!(x is frmRecebimentoMercadorias f)) return false;
                numero = f.Controls.Find("txtNumNF", true)[0].Text;
                // Builds a key message for F12 and hands it straight to the form's private
                // ProcessCmdKey, as if the key were pressed.
                var m = Message.Create(f.Handle, 0x100, (IntPtr)Keys.F12, IntPtr.Zero);
                try { f.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { m, Keys.F12 }); }
                catch (Exception e) { erro = e; }
                f.Close();
                return true;
            }))
                Recebimento("Rg_OnUpdate", 9606);
        }
        finally
        {
            StiForm.Shown -= dialogo;
            StiReport.Previewing -= previa;
        }
        // The printout must show the invoice number, the supplier as code and name, its phone, and
        // the item as barcode and description.
        Assert.Null(erro);
        Assert.Equal("889", numero);
        Assert.NotNull(impresso);
        Assert.Contains("889", impresso.RenderedText);
        Assert.Contains("9606 - FORN TESTE", impresso.RenderedText);
        Assert.Contains("1155556666", impresso.RenderedText);
        Assert.Contains("TR002 | ITEM RECEBIDO", impresso.RenderedText);
    }

    [Fact]
    public void Recebimento_update_is_not_reported_saved_when_an_item_is_refused()
    {
        Fornecedor(9608);
        TestDb.Exec("DELETE FROM RECEBMERCADORIASITEM WHERE IDRECEB = 9608; DELETE FROM RECEBMERCADORIAS WHERE IDRECEB = 9608;" +
                    "INSERT INTO RECEBMERCADORIAS (IDRECEB, NRNF, CODFORN, STATUS) VALUES (9608, 887, 9608, 'AB');" +
                    "INSERT INTO RECEBMERCADORIASITEM (IDRECEBITEM, IDRECEB, CODBARRA, DESCRICAO, QTDECAIXA, QTDEEMBAL, VLRCAIXA) VALUES (9608, 9608, 'TR008', 'ITEM RECEBIDO', 5, 12, 30);" +
                    "DROP TRIGGER IF EXISTS RECEB9608; CREATE TRIGGER RECEB9608 BEFORE INSERT ON RECEBMERCADORIASITEM FOR EACH ROW IF NEW.IDRECEB = 9608 THEN SIGNAL SQLSTATE '45000'; END IF");
        var r = new bsRECEBMERCADORIAS(Global.db, Global.sa);
        r.Open(9608);
        // An update whose item write fails must report false. The trigger is dropped in finally so
        // later inserts are not blocked.
        try { Assert.False(r.Save(Draberix.Sql_Assistant.enmCrud.Update)); }
        finally { TestDb.Exec("DROP TRIGGER RECEB9608"); }
    }

    [Fact]
    public void Cancelamento_is_refused_when_an_instalment_is_paid()
    {
        Fornecedor(9604);
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF = 9604; DELETE FROM NFENTRADA WHERE IDENF = 9604; DELETE FROM LANC_FIN WHERE IDREF = 9604;" +
                    "INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, STATUS_NF, TOTNOTA) VALUES (9604, 9604, 556, 'AB', 40);" +
                    "INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, STATUS, VLRTITULO, VLRPAGO) VALUES (9604, 9604, 'E', 'AB', 40, 40)");
        using (var f = new frmCancelarNF())
        using (new Ui(x => false))
        {
            f.Show();
            Call(f, "PesquisaFornecedor", 9604);
            Call(f, "PesquisaNota", 556);
            f.btnConfirmar.PerformClick();
        }
        // With a paid instalment the cancellation is refused, so the invoice and the instalment
        // both stay open.
        Assert.Equal("AB", TestDb.Scalar("SELECT STATUS_NF FROM NFENTRADA WHERE IDENF = 9604"));
        Assert.Equal("AB", TestDb.Scalar("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 9604"));
    }
}
