/*
 * Drives the payables dialog and the financial consultation through the Ui helper, whose callback
 * gets the forms that open and fills them as a user would, then checks what reaches LANC_FIN.
 * clsLancamentoFinanceiro.Confirmed shows the dialog and reports the confirmed parts through the
 * handler built in Param. Gravar then writes the instalments still kept, so each test calls
 * Confirmed before Gravar. The fixed 98xx rows are rebuilt before every test, and each test posts
 * against its own IdRef. The last test checks the NF-e access key check digit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Solus.Financeiro.BLL;
using ELVABEX.Compras.EntradaNF;
using Xunit;

/// <summary>
/// The payables of a purchase invoice: the split the user makes in the payables dialog becomes
/// LANC_FIN instalments that the invoice's financial consultation reads; the NF-e key check digit.
/// </summary>
public class PagamentosNFTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test: it deletes and
    /// reinserts the 98xx rows so reruns start alike, and clears LANC_FIN for the three IdRefs the
    /// tests use.
    /// </summary>
    public PagamentosNFTests()
    {
        Db.Connect();
        TestDb.Exec("DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9801, 9802); DELETE FROM CDCONDPGTO WHERE CODCOND IN (9801, 9802);" +
                    "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9801; DELETE FROM LANC_TELAS WHERE IDLANCTELAS IN ('E', 'T');" +
                    "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9801; DELETE FROM LANC_FIN WHERE IDREF BETWEEN 9801 AND 9803;" +
                    "INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9801, 'BOLETO'), (9802, 'DINHEIRO');" +
                    "INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC, INTERVALO) VALUES (9801, '30/60/90', 3, 30), (9802, 'A VISTA', 1, 0);" +
                    "INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9801, 'COMPRA DE MERCADORIA');" +
                    "INSERT INTO LANC_TELAS (IDLANCTELAS, DESCRICAO) VALUES ('E', 'ENTRADA DE NOTA FISCAL'), ('T', 'FRETE DE NOTA FISCAL');" +
                    "INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9801, 'FORN PAGAMENTOS', 'FORN', 'N')");
    }

    /// <summary>
    /// The handler appends every item the dialog confirms to recebidos, which is how the tests see
    /// the split before Gravar writes anything. The fixed base date is the due date of cash parts
    /// and the start of the 30-day intervals.
    /// </summary>
    private static clsParamLancamentoFinanceiro Param(decimal valor, int idRef, string tela, List<stcLancItem> recebidos)
    {
        return new clsParamLancamentoFinanceiro(valor, 9801, 123, idRef, tela, new DateTime(2026, 3, 10), TipoTransEnum.Pagar,
                                                "CPR FORN PAGAMENTOS NF 123", (s, e) => recebidos.AddRange(e.Itens));
    }

    /// <summary>Adds a part in the dialog as the user does; an empty value takes the rest.</summary>
    private static void Parte(frmLancamentoFinanceiro d, int forma, int cond, string valor)
    {
        d.cmbForma.SelectedValue = forma;
        d.cmbCondicao.SelectedValue = cond;
        d.txtValor.Text = valor;
        d.btnAdicionar.PerformClick();
    }

    private static string Parcelas(int idRef)
    {
        // Joins the rows of one IdRef as screen and sequence, form, due date and value, ordered by
        // screen then sequence (e.g. E1:9801:…:33.34). With no rows GROUP_CONCAT gives NULL, which
        // converts to an empty string.
        return Convert.ToString(TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(IDLANCTELAS, NRSEQPARC, ':', CODFORMA, ':', DATE_FORMAT(DTVENC, '%Y-%m-%d'), ':', VLRTITULO) " +
                                              "ORDER BY IDLANCTELAS, NRSEQPARC SEPARATOR ' ') FROM LANC_FIN WHERE IDREF = " + idRef));
    }

    [Fact]
    public void Divisao_do_valor_vira_parcelas_em_LANC_FIN_que_a_consulta_le()
    {
        var recebidos = new List<stcLancItem>();
        var lanc = new clsLancamentoFinanceiro(Global.db);
        bool ok;
        // The callback returns false for any form other than the payables dialog, leaving it
        // alone.
        using (new Ui(f =>
        {
            var d = f as frmLancamentoFinanceiro;
            if (d == null) return false;
            d.cmbOperacao.SelectedValue = 9801;
            // Worked split of 150.55: 100 goes under the 30/60/90 condition, then the empty value
            // takes the remaining 50.55 in cash.
            Parte(d, 9801, 9801, "100");
            Parte(d, 9802, 9802, "");
            d.btnConfirmar.PerformClick();
            return true;
        }))
            ok = lanc.Confirmed(Param(150.55m, 9801, "E", recebidos));

        Assert.True(ok);
        Assert.Equal(new[] { 100m, 50.55m }, recebidos.ConvertAll(i => i.ValorForma));
        Assert.Equal(new[] { 9801, 9801 }, recebidos.ConvertAll(i => i.IdRef));
        Assert.Equal(9801, recebidos[0].Condicao.CodCond);
        Assert.True(lanc.Gravar());
        // 100/3 is 33.33 with one cent left over, which lands on the first instalment: 33.34 +
        // 33.33 + 33.33, due 30, 60 and 90 days after the base date. The cash part becomes the
        // fourth row, due on the base date.
        Assert.Equal("E1:9801:2026-04-09:33.34 E2:9801:2026-05-09:33.33 E3:9801:2026-06-08:33.33 E4:9802:2026-03-10:50.55", Parcelas(9801));
        // Every row carries the operation picked in the dialog, and the remaining balances add
        // back to the full 150.55.
        Assert.Equal("9801 D AB 150.55", Convert.ToString(TestDb.Scalar(
            "SELECT CONCAT(MAX(CODOPERACAO), ' ', MAX(TIPOTRANS), ' ', MAX(STATUS), ' ', SUM(VLRRESTANTE)) FROM LANC_FIN WHERE IDREF = 9801")));

        int linhas = -1;
        // The consultation reads screen E for IdRef 9801 and lists one row per instalment; closing
        // the form ends ShowDialog.
        using (new Ui(f =>
        {
            if (!(f is frmConsultaFinanceiro)) return false;
            linhas = ((ListView)f.Controls.Find("lstParcelas", true)[0]).Items.Count;
            f.Close();
            return true;
        }))
        using (var frm = new frmConsultaFinanceiro { aIDRef = 9801, aIDLancTelas = "E", aVlrTotal = 150.55m })
            frm.ShowDialog();
        Assert.Equal(4, linhas);
    }

    [Fact]
    public void Valor_nao_dividido_por_inteiro_nao_confirma_e_nada_e_gravado()
    {
        var recebidos = new List<stcLancItem>();
        var lanc = new clsLancamentoFinanceiro(Global.db);
        bool tentou = false, ok;
        Ui ui;
        // The dialog is offered to the callback again after the failed Confirmar. The first call
        // tries 100 of 150.55 under the single-instalment condition, which is refused with a
        // message box; tentou then makes every later call cancel.
        using (ui = new Ui(f =>
        {
            var d = f as frmLancamentoFinanceiro;
            if (d == null) return false;
            if (!tentou)
            {
                tentou = true;
                d.cmbOperacao.SelectedValue = 9801;
                Parte(d, 9801, 9802, "100");
                d.btnConfirmar.PerformClick();
            }
            else d.btnCancelar.PerformClick();
            return true;
        }))
            ok = lanc.Confirmed(Param(150.55m, 9802, "E", recebidos));

        Assert.False(ok);
        Assert.True(ui.MessageBoxes > 0);
        Assert.Empty(recebidos);
        // Cancelling leaves Confirmed false and nothing received. Gravar still succeeds with
        // nothing to write, so Parcelas finds no rows.
        Assert.True(lanc.Gravar());
        Assert.Equal("", Parcelas(9802));
    }

    /// <summary>
    /// Freight not included in the invoice: the invoice's instalments wait while the freight is
    /// posted, and one Gravar writes both; confirming the invoice again replaces its waiting ones.
    /// </summary>
    [Fact]
    public void Parcelas_da_nota_esperam_o_frete_e_uma_nova_confirmacao_as_substitui()
    {
        var recebidos = new List<stcLancItem>();
        var lanc = new clsLancamentoFinanceiro(Global.db);
        // One object takes three confirmations on IdRef 9803, each a single cash part: the invoice
        // at 80, the invoice again at 90, then the freight at 20.
        foreach (var (valor, tela) in new[] { (80m, "E"), (90m, "E"), (20m, "T") })
            using (new Ui(f =>
            {
                var d = f as frmLancamentoFinanceiro;
                if (d == null) return false;
                d.cmbOperacao.SelectedValue = 9801;
                Parte(d, 9802, 9802, "");
                d.btnConfirmar.PerformClick();
                return true;
            }))
                Assert.True(lanc.Confirmed(Param(valor, 9803, tela, recebidos)));

        Assert.True(lanc.Gravar());
        // The 90 replaced the 80, so screen E has one instalment and screen T its own, each
        // numbered from 1.
        Assert.Equal("E1:9802:2026-03-10:90.00 T1:9802:2026-03-10:20.00", Parcelas(9803));
    }

    [Fact]
    public void Digito_da_chave_de_acesso_NFe_modulo_11()
    {
        var nfe = new Draberix.NFe2.EnviaNFe();
        // The argument is the 43-digit key without its check digit; the result is the check digit
        // as a string.
        Assert.Equal("5", nfe.getDigitoVerificChaveAcesso("5206043300991100250655012000000780026730161"));
        // Remainder 0 gives digit 0.
        Assert.Equal("0", nfe.getDigitoVerificChaveAcesso("5206043300991100250655012000000780026730169"));
    }
}
