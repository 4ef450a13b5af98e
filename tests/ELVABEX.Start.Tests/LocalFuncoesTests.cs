/*
 * Checks Local_Funcoes.VerLancNF on two notes seeded with SQL: one whose payables are all unpaid,
 * one with a paid payable, and then the first note again once its payables are gone.
 */
using System;
using ELVABEX;
using Xunit;

public class LocalFuncoesTests
{
    /// <summary>
    /// Counts the LANC_FIN rows that still point at the note, which shows what VerLancNF deleted.
    /// </summary>
    private static int Lancamentos(int idEnf)
    {
        return Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM LANC_FIN WHERE IDREF = " + idEnf));
    }

    [Fact]
    public void VerLancNF_removes_unpaid_payables_and_keeps_them_all_when_one_is_paid()
    {
        Db.Connect();
        // The notes are cleared and reseeded. Note 9701's payables have VLRPAGO 0 and NULL, so
        // neither counts as paid. Note 9702 has one payable paid at 10.
        TestDb.Exec("DELETE FROM LANC_FIN WHERE IDREF IN (9701, 9702); DELETE FROM NFENTRADA WHERE IDENF IN (9701, 9702);" +
                    "INSERT INTO NFENTRADA (IDENF) VALUES (9701), (9702);" +
                    "INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, VLRPAGO) VALUES (970101, 9701, 'E', 0), (970102, 9701, 'E', NULL), (970201, 9702, 'E', 0), (970202, 9702, 'E', 10)");
        Assert.Equal(Local_Funcoes.Ret_VerLancNF.rtLancaOk, Local_Funcoes.VerLancNF(9701));
        Assert.Equal(0, Lancamentos(9701));
        Assert.Equal(Local_Funcoes.Ret_VerLancNF.rtNaoLanca, Local_Funcoes.VerLancNF(9702));
        Assert.Equal(2, Lancamentos(9702));
        // Note 9701 has no payables left now, so the same call gives rtLancaNao instead of
        // rtLancaOk.
        Assert.Equal(Local_Funcoes.Ret_VerLancNF.rtLancaNao, Local_Funcoes.VerLancNF(9701));
    }
}
