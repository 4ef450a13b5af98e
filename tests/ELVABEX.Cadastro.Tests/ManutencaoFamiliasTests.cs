/*
 * Drives the family maintenance screen to link product 911 to family 9901, then checks the
 * product's row in the database. The callback keeps a step counter that picks which button to
 * press on the screen. Pesquisar answers each search form that appears in between.
 */
using System;
using System.Windows.Forms;
using Draberix.Forms;
using ELVABEX.Cadastro;
using Xunit;

public class ManutencaoFamiliasTests
{
    public ManutencaoFamiliasTests()
    {
        Db.Connect();
    }

    /// <summary>
    /// Fills any AdvancedQuery with the code in its first column, searches and confirms the choice.
    /// For any other form it returns false, so the caller goes on to its own checks.
    /// </summary>
    private static bool Pesquisar(Form q, string codigo)
    {
        if (!(q is AdvancedQuery)) return false;
        ((AdvancedQuery)q).cbColuna.SelectedIndex = 0;
        ((AdvancedQuery)q).txtPesquisa.Text = codigo;
        ((AdvancedQuery)q).Pesquisar();
        ((AdvancedQuery)q).btnConfirmar.PerformClick();
        return true;
    }

    [Fact]
    public void Manutencao_vincula_o_produto_a_familia()
    {
        TestDb.Exec("DELETE FROM CDFAMILIAS WHERE CODFAMILIA = 9901; INSERT INTO CDFAMILIAS (CODFAMILIA, DESCRICAO, INATIVO) VALUES (9901, 'FAMILIA B', 'N');" +
                    "DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000911';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, INATIVO) VALUES (911, '7890000000911', 'PRODUTO FAMILIA B', 'N')");
        // Steps: 0 opens the family search, 1 answers it with 9901, 2 presses Adicionar, 3 answers
        // with the product's barcode, and 4 confirms and then cancels to close the screen.
        int passo = 0;
        using (new Ui(f =>
        {
            if ((passo == 1 || passo == 3) && Pesquisar(f, passo == 1 ? "9901" : "7890000000911")) { passo++; return true; }
            if (!(f is ManutencaoFamilias)) return false;
            ManutencaoFamilias m = (ManutencaoFamilias)f;
            if (passo == 0 || passo == 2) { Ui.Clicar((Button)f.Controls.Find(passo == 0 ? "btnPesqFamilia" : "btnAdicionar", true)[0]); passo++; }
            else if (passo == 4) { m.btnConfirmar.PerformClick(); m.btnCancelar.PerformClick(); passo++; }
            return true;
        }))
            ManutencaoFamilias.Run(1);
        Assert.Equal(9901, Convert.ToInt32(TestDb.Scalar("SELECT CODFAMILIA FROM CDPRODUTOS WHERE CODBARRA = '7890000000911'")));
    }
}
