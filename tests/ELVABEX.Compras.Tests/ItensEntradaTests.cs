/*
 * Checks the purchase-invoice line rules against a live database: each test connects, seeds or
 * clears the rows it needs with TestDb.Exec and then drives the rule, tax, bonus or item-editor
 * code directly. Seeding starts with DELETEs on the same keys it inserts, so a test can run again
 * on a database that a previous run left dirty. The PIS/COFINS and substitution checks need no
 * seeded rows and only assert computed values.
 */
using System;
using ELVABEX.Compras;
using ELVABEX.Compras.EntradaNF;
using Xunit;

/// <summary>
/// The rules under the purchase invoice's lines: the CST / CFOP / rate combinations (CDREGRAS),
/// the tax substitution, the PIS/COFINS credit, the bonus goods already taken and the item
/// editor's silent pass of the NF-e import.
/// </summary>
public class ItensEntradaTests
{
    /// <summary>
    /// xUnit builds a new instance for every fact, so this connection is opened again before each
    /// test.
    /// </summary>
    public ItensEntradaTests()
    {
        Db.Connect();
    }

    [Fact]
    public void Combination_rules_bind_only_the_cfops_they_name()
    {
        // Only CFOP 1961 gets a rule row, which ties CST 000 to aliquot 961 (18%). CFOP 1962 has
        // none, and the assertions below depend on that difference.
        TestDb.Exec("DELETE FROM CDREGRAS WHERE CFOP IN (1961, 1962); DELETE FROM CDTRIBUTACAO WHERE CODTRIB = 961; DELETE FROM CDALIQUOTA WHERE CODALIQ IN (961, 962);" +
                    "INSERT INTO CDTRIBUTACAO (CODTRIB, SITTRIB, DESCRICAO) VALUES (961, '000', 'TRIBUTADA');" +
                    "INSERT INTO CDALIQUOTA (CODALIQ, PERCENTUAL, INATIVO) VALUES (961, 18, 'N'), (962, 12, 'N');" +
                    "INSERT INTO CDREGRAS (IDREGRA, CST, CFOP, CODALIQ, CODUSUARIO) VALUES (9611, '000', 1961, 961, 1)");
        var regras = new bsRegra(Global.db, Global.sa);
        string msg;

        // Tax code 961 carries SITTRIB '000', matching the rule's CST, and 18 is the rate of
        // aliquot 961, so this combination passes.
        Assert.True(regras.validarCombinacao(961, "1961", 18, out msg));
        // The 12 belongs to aliquot 962, which the 1961 rule does not name, so the check fails and
        // the message has to name the CFOP.
        Assert.False(regras.validarCombinacao(961, "1961", 12, out msg));
        Assert.Contains("CFOP 1961", msg);
        // CFOP 1962 has no rule row at all, so the same 12% is accepted there.
        Assert.True(regras.validarCombinacao(961, "1962", 12, out msg));
    }

    [Fact]
    public void Substitution_is_the_st_rate_on_the_raised_base_less_the_own_icms()
    {
        var regras = new bsRegra(Global.db, Global.sa);
        decimal baseST, totalST;

        // (100 + IPI 10) raised by a MVA of 40% = 154, less a 10% reduction = 138.60; 18% of it
        // is 24.948, less the ICMS of 12 = 12.95 for 10 units.
        decimal porUnidade = regras.DRABERIX_Calcula_ValorSubstituicao(100, 18, 40, 12, 10, 10, 10, out baseST, out totalST);
        Assert.Equal(138.60m, baseST);
        Assert.Equal(12.95m, totalST);
        // The unit value is the rounded total over the 10 units: 12.95 / 10 = 1.295.
        Assert.Equal(1.295m, porUnidade);

        // An own ICMS above the ST rate's leaves no substitution.
        regras.DRABERIX_Calcula_ValorSubstituicao(100, 7, 0, 18, 1, 0, 0, out baseST, out totalST);
        // With no MVA, IPI or reduction the base stays 100: 7% of it is 7, less the own 18 gives
        // −11, and the total is reported as 0, never as a negative.
        Assert.Equal(0m, totalST);
    }

    [Fact]
    public void Pis_cofins_credit_base_is_the_net_value_with_expenses_and_ipi()
    {
        // 1000 less a discount of 100, plus freight 50, insurance 10, other 5, financial 5, IPI 30.
        Assert.Equal(1000m, PIS.GetValorBasePIS(1000, 100, 50, 10, 5, 5, 30));
        // 1000 − 100 = 900, then 900 + 50 + 10 + 5 + 5 + 30 = 1000, the same for both taxes.
        Assert.Equal(1000m, COFINS.GetValorBaseCOFINS(1000, 100, 50, 10, 5, 5, 30));
        // The rate is a percentage: 1000 × 1.65 / 100 = 16.5, and 1000 × 7.6 / 100 = 76 below.
        Assert.Equal(16.5m, PIS.GetValorPIS(1000, 1.65m));
        Assert.Equal(76m, COFINS.GetValorCOFINS(1000, 7.6m));
    }

    [Fact]
    public void Pis_and_cofins_debit_dialogs_leave_the_line_credit_base_alone()
    {
        // The debit base (200) differs from the credit base (100), so a dialog that wrote debit
        // values into the credit fields would show up in the assertions.
        var pis = new InfoItemPIS { VlrBaseCredPIS = 100, PercValorCredPIS = 1.65m, VlrBaseDebPIS = 200, PercValorDebPIS = 1.65m };
        var cofins = new InfoItemCOFINS { VlrBaseCredCOFINS = 100, PercValorCredCOFINS = 7.6m, VlrBaseDebCOFINS = 200, PercValorDebCOFINS = 7.6m };
        // Show and Close run the form's load and close handlers without the blocking of
        // ShowDialog.
        using (var f = new frmNotaFiscalItemPIS(Global._EMPRESA, pis, enmCredDeb.Débito)) { f.Show(); f.Close(); }
        using (var f = new frmNotaFiscalItemCOFINS(Global._EMPRESA, cofins, enmCredDeb.Débito)) { f.Show(); f.Close(); }
        Assert.Equal(100m, pis.VlrBaseCredPIS);
        Assert.Equal(100m, cofins.VlrBaseCredCOFINS);
    }

    [Fact]
    public void Bonus_item_takes_what_the_purchase_invoices_took_of_it()
    {
        // Item 9601 has two rows, 2 + 3 = 5 units and 20.50 + 30 = 50.50. The 9602 row must be
        // ignored, and 9603 has no rows.
        TestDb.Exec("DELETE FROM BONIFICACOES_PROD WHERE IDBONIFICACOES_ITENS IN (9601, 9602, 9603);" +
                    "INSERT INTO BONIFICACOES_PROD (IDBONIFICACOES_PROD, IDBONIFICACOES_ITENS, IDENF, IDENFITENS, QTDE, VALOR) VALUES " +
                    "(96011, 9601, 1, 1, 2, 20.50), (96012, 9601, 2, 1, 3, 30), (96013, 9602, 2, 2, 7, 70)");
        // The bonus fields start at 99, so the assertions prove that they are recomputed from the
        // rows rather than added to.
        var item = new cls_Bonificacoes_Itens { IDBonificacoes_Itens = 9601, QtdeTotal = 10, CustoTotal = 100, QtdeBonificado = 99, ValorBonificado = 99 };
        item.AtualizaQtdeBonificada();
        item.AtualizaValorBonificado();
        Assert.Equal(5m, item.QtdeBonificado);
        Assert.Equal(50.50m, item.ValorBonificado);
        // The remainder is QtdeTotal less what was taken: 10 − 5 = 5.
        Assert.Equal(5m, item.RestanteQtdeBonificada);

        // With no rows for 9603, both values must drop to 0 rather than keep 4 and 40.
        var nenhum = new cls_Bonificacoes_Itens { IDBonificacoes_Itens = 9603, QtdeBonificado = 4, ValorBonificado = 40 };
        nenhum.AtualizaQtdeBonificada();
        nenhum.AtualizaValorBonificado();
        Assert.Equal(0m, nenhum.QtdeBonificado);
        Assert.Equal(0m, nenhum.ValorBonificado);
    }

    [Fact]
    public void An_imported_line_without_a_product_is_flagged_for_review_without_a_message()
    {
        // Removing the barcode guarantees that no product matches the imported line.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = 'SEMCAD96'");
        using (var item = new mdfEntradaItens { EMPRESA = Global._EMPRESA, blnIncluindo = false, ImportNfeInfoBd = true, strCodBarra = "SEMCAD96", Qtde = 1, QtdeEmbal = 1, vlrUnEmbal = 10 })
        {
            // As ModificarItemCompleto drives it for an NF-e line, without showing it: a message
            // box here would block the test.
            item.mdfItensEntrada_Load(item, EventArgs.Empty);
            item.carregandoItemNfe = true;
            // The tax-code leave handler and ToConfirm run the same checks that an NF-e line goes
            // through during import.
            item.txtCodTributacao_Leave();
            item.ToConfirm();
            // The problem is recorded in the flag and the item stays unconfirmed, with no dialog
            // raised.
            Assert.True(item.erroImportItemNfe);
            Assert.False(item.blnConfirmouItem);
        }
    }
}
