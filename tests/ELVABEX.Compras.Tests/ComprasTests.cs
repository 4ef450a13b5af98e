using System;
using System.Reflection;
using System.Windows.Forms;
using ELVABEX.Compras.EntradaNF;
using RecebimentoMercadorias;
using Xunit;

public class ComprasTests
{
    public ComprasTests()
    {
        Db.Connect();
    }

    private static void Set(Form f, string name, string text)
    {
        f.Controls.Find(name, true)[0].Text = text;
    }

    private static void Call(object o, string method, params object[] args)
    {
        o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
            Array.ConvertAll(args, a => a.GetType()), null).Invoke(o, args);
    }

    private static void Produto(string cod, decimal estoque)
    {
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
        TestDb.Exec("DELETE FROM CDCFOP WHERE CODCFOP = " + cod + "; INSERT INTO CDCFOP (CODCFOP, DESCRICAO, INATIVO, BAIXAESTOQ) VALUES (" + cod + ", 'ENTRADA', 'N', 'S')");
    }

    [Fact]
    public void Bonificacao_is_saved_with_its_item_and_enters_stock()
    {
        Produto("TB001", 10);
        Fornecedor(9601);
        Cfop(1910);
        TestDb.Exec("DELETE FROM BONIFICACOES_ITENS WHERE CODBARRA = 'TB001'; DELETE FROM BONIFICACOES WHERE CODFORN = 9601");
        bool capa = false, itemFeito = false;
        int id, espera = 0;
        using (new Usuario(x =>
        {
            var f = x as mdfBonificacoes;
            if (f != null && !capa)
            {
                capa = true;
                Set(f, "txtFornecedor", "9601");
                Set(f, "txtNotaFiscal", "777");
                Set(f, "txtCodCFOP", "1910");
                Call(f, "txtCodCFOP_Leave", f.Controls.Find("txtCodCFOP", true)[0], EventArgs.Empty);
                f.txtTotalNota.Text = "48";
                f.BeginInvoke((Action)(() => Call(f, "IncluirItem")));
                return true;
            }
            if (x is mdfItensBonificacoes item)
            {
                Set(item, "txtCodBarra", "TB001");
                Set(item, "txtQtde", "2");
                Set(item, "txtQtdeEmbalagem", "12");
                Set(item, "txtValorUnEmbalagem", "24");
                item.btnConfirmar.PerformClick();
                itemFeito = true;
                return true;
            }
            if (f != null && (itemFeito || ++espera > 20))
            {
                f.btnConfirmar.PerformClick();
                if (!f.IsDisposed && f.Visible) f.Close();
                return true;
            }
            return false;
        }))
            new Cad_Bonificacoes().Rg_OnInsert(out id);

        Assert.NotEqual(0, id);
        Assert.Equal("777 48.00 24.000", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(B.CODNOTA, ' ', B.TOTNOTA, ' ', I.QTDETOTAL) FROM BONIFICACOES B JOIN BONIFICACOES_ITENS I ON I.IDBONIFICACOES = B.IDBONIFICACOES WHERE B.CODFORN = 9601")));
        Assert.Equal(34m, Estoque("TB001"));
    }

    [Fact]
    public void Cancelamento_marks_the_invoice_cancelled_and_takes_the_stock_back()
    {
        Produto("TC001", 10);
        Fornecedor(9602);
        Cfop(1102);
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF = 9602; DELETE FROM NFENTRADA WHERE IDENF = 9602; DELETE FROM LANC_FIN WHERE IDREF = 9602;" +
                    "INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, STATUS_NF, TOTNOTA) VALUES (9602, 9602, 555, 'AB', 40);" +
                    "INSERT INTO NFENTRADAITEM (IDENFITENS, IDENF, CODBARRA, QTDETOTAL, CFOP_ENTRADA) VALUES (9602, 9602, 'TC001', 4, 1102)");
        using (var f = new frmCancelarNF())
        using (new Usuario(x => false))
        {
            f.Show();
            Call(f, "PesquisaFornecedor", 9602);
            Call(f, "PesquisaNota", 555);
            f.btnConfirmar.PerformClick();
        }
        Assert.Equal("CA", TestDb.Scalar("SELECT STATUS_NF FROM NFENTRADA WHERE IDENF = 9602"));
        Assert.Equal(6m, Estoque("TC001"));
    }

    [Fact]
    public void Conferencia_records_the_counted_quantities_and_closes_the_receipt()
    {
        TestDb.Exec("DELETE FROM RECEBMERCADORIASITEM WHERE IDRECEB = 9603; DELETE FROM RECEBMERCADORIAS WHERE IDRECEB = 9603;" +
                    "INSERT INTO RECEBMERCADORIAS (IDRECEB, NRNF, CODFORN, STATUS) VALUES (9603, 888, 9603, 'AB');" +
                    "INSERT INTO RECEBMERCADORIASITEM (IDRECEBITEM, IDRECEB, CODBARRA, DESCRICAO, QTDECAIXA, QTDEEMBAL) VALUES (9603, 9603, 'TR001', 'ITEM', 5, 12)");
        bool feito = false;
        using (var f = new frmRecebimentoConferencia())
        using (new Usuario(x =>
        {
            if (x != f || feito) return false;
            feito = true;
            Set(f, "txtIDReceb", "9603");
            Call(f, "txtNotaFiscal_Leave", f, EventArgs.Empty);
            Set(f, "txtQtdeCaixas", "4");
            Set(f, "txtQtdeEmbal", "12");
            ((Button)f.Controls.Find("btnProximo", true)[0]).PerformClick();
            f.btnConfirmar.PerformClick();
            return true;
        }))
            Assert.True(f.Confirmed());
        Assert.Equal("CF 4.000 12.000", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(R.STATUS, ' ', I.QTDECAIXACF, ' ', I.QTDEEMBALCF) FROM RECEBMERCADORIAS R JOIN RECEBMERCADORIASITEM I ON I.IDRECEB = R.IDRECEB WHERE R.IDRECEB = 9603")));
    }

    [Fact]
    public void Cancelamento_is_refused_when_an_instalment_is_paid()
    {
        Fornecedor(9604);
        TestDb.Exec("DELETE FROM NFENTRADAITEM WHERE IDENF = 9604; DELETE FROM NFENTRADA WHERE IDENF = 9604; DELETE FROM LANC_FIN WHERE IDREF = 9604;" +
                    "INSERT INTO NFENTRADA (IDENF, CODFORN, CODNOTA, STATUS_NF, TOTNOTA) VALUES (9604, 9604, 556, 'AB', 40);" +
                    "INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, STATUS, VLRTITULO, VLRPAGO) VALUES (9604, 9604, 'E', 'AB', 40, 40)");
        using (var f = new frmCancelarNF())
        using (new Usuario(x => false))
        {
            f.Show();
            Call(f, "PesquisaFornecedor", 9604);
            Call(f, "PesquisaNota", 556);
            f.btnConfirmar.PerformClick();
        }
        Assert.Equal("AB", TestDb.Scalar("SELECT STATUS_NF FROM NFENTRADA WHERE IDENF = 9604"));
        Assert.Equal("AB", TestDb.Scalar("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 9604"));
    }
}
