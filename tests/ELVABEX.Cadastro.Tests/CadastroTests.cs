/*
 * Drives the ELVABEX registers through their own forms, clicking as a user would, and checks what
 * they write with SQL read back through TestDb.Scalar. Each test first deletes and inserts its own
 * rows, so none rests on another's leftovers. Incluir and Registrar open a register and take the
 * last open Register. They click Incluir or Alterar inside a using block holding a Ui made with a
 * lambda that fills the edit form. Registrar records the selected row after each step for
 * Esperadas to match. Pesquisar fills AdvancedQuery forms; Baixar and Itens drive ShowDialog
 * dialogs the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using ELVABEX;
using ELVABEX.Cadastro;
using ELVABEX.Cadastro.TrocaMercadoria;
using Xunit;

/// <summary>The Cadastro menu's registers: open as the menu does, include a row through the edit form, read it back.</summary>
public class CadastroTests
{
    public CadastroTests()
    {
        // xUnit makes a new instance for every test, so this call runs before each one.
        Db.Connect();
    }

    /// <summary>Opens the register as the menu item does and presses Incluir; preencher fills the edit form of type T.</summary>
    private static void Incluir<T>(Action abrir, Action<T> preencher) where T : mdlBaseEdit
    {
        abrir();
        // The register abrir just opened is taken to be the last entry of Application.OpenForms;
        // if another Register opened later, it would be picked instead.
        Register rg = Application.OpenForms.OfType<Register>().Last();
        // The click runs inside the using block, so the Ui built with the lambda exists for the
        // whole click. finally closes the register even when a step throws.
        try
        {
            // The lambda returns false for any form that is not a T and leaves it alone. For a T
            // it runs preencher and then clicks Confirmar itself, so preencher need not confirm.
            using (new Ui(f =>
            {
                if (!(f is T)) return false;
                preencher((T)f);
                ((T)f).btnConfirmar.PerformClick();
                return true;
            }))
                rg.btnIncluir.PerformClick();
        }
        finally { rg.Close(); }
    }

    private static void Set(Form f, string nome, string valor)
    {
        // Controls.Find with true searches nested containers. [0] takes the first control of that
        // name and throws IndexOutOfRangeException when the form has none.
        Control c = f.Controls.Find(nome, true)[0];
        // A CheckBox is checked only for S; any other value unchecks it.
        if (c is CheckBox) ((CheckBox)c).Checked = valor == "S";
        else c.Text = valor;
    }

    private static object Ler(string sql)
    {
        return TestDb.Scalar(sql);
    }

    [Fact]
    public void Produto_incluido_grava_precos_e_margem_sobre_o_custo()
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000901'");
        Incluir<mdfCadProdutos>(CadProdutos.Cadastrar, f =>
        {
            Set(f, "txtCODBARRA", "7890000000901");
            Set(f, "txtDESCRICAO", "ARROZ TESTE 5KG");
            Set(f, "txtUNIDADE", "UN");
            f.txtPrecoCusto.Text = "10,00";
            f.txtPrecoVenda.Text = "15,00";
        });
        // Cost 10 and sale 15 give a margin of (15 − 10) / 10 × 100 = 50 on cost. The last field
        // is 1 when DTALTERPRECO was filled.
        Assert.Equal("ARROZ TESTE 5KG|15.0000|50.0000|1", Ler("SELECT CONCAT(DESCRICAO, '|', PRECOVEND, '|', MARGBRUT, '|', DTALTERPRECO IS NOT NULL) FROM CDPRODUTOS WHERE CODBARRA = '7890000000901'"));
    }

    [Fact]
    public void Produto_alterado_so_muda_a_data_do_preco_quando_o_preco_muda()
    {
        // The product starts at cost 4, sale 6 and a 2020 price date. Saving 6,00 again must leave
        // 2020, and saving 8,00 must move the date to the current year.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000902';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO, PRECOVEND, DTALTERPRECO, INATIVO) VALUES (99902, '7890000000902', 'FEIJAO', 'UN', 4, 6, '2020-01-01', 'N')");
        foreach (string venda in new[] { "6,00", "8,00" })
        {
            CadProdutos.Cadastrar();
            Register rg = Application.OpenForms.OfType<Register>().Last();
            // Alterar is clicked after the barcode is typed in the search box, and the assertions
            // expect it to edit this product.
            rg.txtPesquisa.Text = "7890000000902";
            using (new Ui(f =>
            {
                if (!(f is mdfCadProdutos)) return false;
                Set(f, "txtDESCRICAO", "FEIJAO " + venda);
                ((mdfCadProdutos)f).txtPrecoVenda.Text = venda;
                ((mdfCadProdutos)f).btnConfirmar.PerformClick();
                return true;
            }))
                rg.btnAlterar.PerformClick();
            rg.Close();
            Assert.Equal(venda == "6,00" ? "2020" : DateTime.Now.Year.ToString(), Ler("SELECT YEAR(DTALTERPRECO) FROM CDPRODUTOS WHERE CODBARRA = '7890000000902'").ToString());
        }
        // After the second pass the sale is 8 on cost 4: (8 − 4) / 4 × 100 = 100.
        Assert.Equal("FEIJAO 8,00|100.0000", Ler("SELECT CONCAT(DESCRICAO, '|', MARGBRUT) FROM CDPRODUTOS WHERE CODBARRA = '7890000000902'"));
    }

    [Fact]
    public void Fornecedor_incluido_leva_o_usuario()
    {
        TestDb.Exec("DELETE FROM CDFORNECEDOR WHERE RAZAOSOCIAL = 'FORNECEDOR TESTE B'");
        // CODUSER is expected to be the 7 passed to Cadastrar.
        Incluir<Draberix.Solus.mdfCadFornecedor>(() => Draberix.Solus.CadFornecedores.Cadastrar(1, 7), f =>
        {
            Set(f, "txtRAZAOSOCIAL", "FORNECEDOR TESTE B");
            Set(f, "txtTIPOJURFIS", "J");
            Set(f, "txtESTADO", "SP");
        });
        Assert.Equal("SP|7", Ler("SELECT CONCAT(ESTADO, '|', CODUSER) FROM CDFORNECEDOR WHERE RAZAOSOCIAL = 'FORNECEDOR TESTE B'"));
    }

    [Fact]
    public void Genero_incluido()
    {
        TestDb.Exec("DELETE FROM CDGENEROS WHERE DESCRICAO = 'GENERO TESTE B'");
        Incluir<mdfCadGenero>(CadGenero.Cadastrar, f => Set(f, "txtDESCRICAO", "GENERO TESTE B"));
        // The form sets no INATIVO, yet the row is expected to hold N.
        Assert.Equal("N", Ler("SELECT INATIVO FROM CDGENEROS WHERE DESCRICAO = 'GENERO TESTE B'"));
    }

    private static void Genero901()
    {
        // Rows under CODGENERO 901 are removed from CDSUBGRUPOS, then from CDGRUPOS and then from
        // CDGENEROS, children first. CDGENEROS 901 is then inserted again as MERCEARIA B.
        TestDb.Exec("DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 901; DELETE FROM CDGRUPOS WHERE CODGENERO = 901; DELETE FROM CDGENEROS WHERE CODGENERO = 901;" +
                    "INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (901, 'MERCEARIA B', 'N')");
    }

    /// <summary>
    /// Plays a register as a new user: opens it as its menu item does, includes the rows a and b and
    /// changes b to "b 2", filling the edit form once each (a refused form is cancelled); returns the
    /// row the list selects after each step, its columns joined by '|'.
    /// </summary>
    private static string[] Registrar<T>(Action abrir, Action<T, string> preencher, string a, string b) where T : mdlBaseEdit
    {
        abrir();
        Register rg = Application.OpenForms.OfType<Register>().Last();
        var selecionadas = new List<string>();
        try
        {
            // There are three steps on the same register: include a, include b, then change the
            // selected row, expected to be b, to b 2.
            foreach (string d in new[] { a, b, b + " 2" })
            {
                // feito starts false in every step. The first T the lambda sees in a step is
                // filled and confirmed; any later one in that step is cancelled.
                bool feito = false;
                using (new Ui(f =>
                {
                    if (!(f is T)) return false;
                    if (feito) ((T)f).btnCancelar.PerformClick();
                    else { feito = true; preencher((T)f, d); ((T)f).btnConfirmar.PerformClick(); }
                    return true;
                }))
                    (d == a || d == b ? rg.btnIncluir : rg.btnAlterar).PerformClick();
                // The cells of the selected rows are joined by '|' in column order; with nothing
                // selected, the entry is an empty string.
                selecionadas.Add(string.Join("|", rg.lstRegistros.SelectedItems.Cast<ListViewItem>()
                    .SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(s => s.Text)));
            }
        }
        finally { rg.Close(); }
        return selecionadas.ToArray();
    }

    /// <summary>The rows a register should select after Registrar: a, b, and b changed to "b 2", each after its key.</summary>
    private static string[] Esperadas(string chaveA, string chaveB, string a, string b, string resto)
    {
        // Example: Esperadas("12|3", "14|4", "GRAOS", "FARINHAS", "|901|N") gives
        // 12|3|GRAOS|901|N, 14|4|FARINHAS|901|N and 14|4|FARINHAS 2|901|N. chaveB serves both b
        // rows, so the change is expected to keep the key.
        return new[] { chaveA + "|" + a + resto, chaveB + "|" + b + resto, chaveB + "|" + b + " 2" + resto };
    }

    private static string Chave(string sql)
    {
        // Convert.ToString turns a null or DBNull result into an empty key instead of throwing.
        return Convert.ToString(Ler(sql));
    }

    [Fact]
    public void Grupos_listados_com_o_genero()
    {
        Genero901();
        string[] linhas = Registrar<mdfCadGrupo>(CadGrupo.Cadastrar, (f, d) =>
        {
            Set(f, "txtCodGenero", "901");
            Set(f, "lblDescrGenero", "MERCEARIA B");
            Set(f, "txtDescricao", d);
        }, "GRAOS", "FARINHAS");
        // The key is IDGRUPO|CODGRUPO; the rest is CODGENERO 901, its description and N.
        Assert.Equal(Esperadas(Chave("SELECT CONCAT(IDGRUPO, '|', CODGRUPO) FROM CDGRUPOS WHERE GRUPO = 'GRAOS'"),
                               Chave("SELECT CONCAT(IDGRUPO, '|', CODGRUPO) FROM CDGRUPOS WHERE GRUPO = 'FARINHAS 2'"), "GRAOS", "FARINHAS", "|901|MERCEARIA B|N"), linhas);
    }

    [Fact]
    public void Grupo_do_genero_criado_no_cadastro_recebe_um_codigo_livre()
    {
        // Group 9903 already holds CODGRUPO 1 under CODGENERO 901, so a new group given code 1
        // would make the count at the end 2.
        TestDb.Exec("DELETE FROM CDGRUPOS WHERE IDGRUPO = 9903 OR GRUPO = 'GRUPO DO GENERO B'; DELETE FROM CDGENEROS WHERE DESCRICAO = 'GENERO CRIADO B';" +
                    "INSERT INTO CDGRUPOS (IDGRUPO, CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9903, 901, 1, 'GRUPO UM', 'N')");
        Incluir<mdfCadGrupo>(CadGrupo.Cadastrar, f =>
        {
            // A second Ui, with its own lambda, lives only while btnCriaGenero is clicked; that
            // lambda fills and confirms an mdfCadGenero with GENERO CRIADO B.
            using (new Ui(g => { if (!(g is mdfCadGenero)) return false; Set(g, "txtDESCRICAO", "GENERO CRIADO B"); ((mdfCadGenero)g).btnConfirmar.PerformClick(); return true; }))
                ((Button)f.Controls.Find("btnCriaGenero", true)[0]).PerformClick();
            Set(f, "txtDescricao", "GRUPO DO GENERO B");
        });
        // The group is expected to point at the new GENERO CRIADO B row, with no other group
        // sharing its CODGRUPO.
        Assert.Equal("GENERO CRIADO B|1", Ler("SELECT CONCAT(E.DESCRICAO, '|', (SELECT COUNT(*) FROM CDGRUPOS O WHERE O.CODGRUPO = G.CODGRUPO)) FROM CDGRUPOS G JOIN CDGENEROS E ON E.CODGENERO = G.CODGENERO WHERE G.GRUPO = 'GRUPO DO GENERO B'"));
    }

    [Fact]
    public void SubGrupos_listados_com_grupo_e_genero()
    {
        Genero901();
        // Group 9901 is inserted after Genero901, which first removes every group under 901.
        TestDb.Exec("INSERT INTO CDGRUPOS (IDGRUPO, CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9901, 901, 9901, 'GRAOS', 'N')");
        string[] linhas = Registrar<mdfCadSubGrupo>(CadSubGrupo.Cadastrar, (f, d) =>
        {
            Set(f, "txtCodGenero", "901");
            Set(f, "txtCodGrupo", "9901");
            Set(f, "lblDescrGenero", "MERCEARIA B");
            Set(f, "lblDescrGrupo", "GRAOS");
            Set(f, "txtDescricao", d);
        }, "ARROZ", "FEIJAO");
        // Subgroup codes are expected to count from 1 within group 9901: ARROZ gets 1 and FEIJAO
        // gets 2.
        Assert.Equal(Esperadas(Chave("SELECT CONCAT(IDSUBGRUPO, '|1') FROM CDSUBGRUPOS WHERE DESCRICAO = 'ARROZ' AND CODGRUPO = 9901"),
                               Chave("SELECT CONCAT(IDSUBGRUPO, '|2') FROM CDSUBGRUPOS WHERE DESCRICAO = 'FEIJAO 2' AND CODGRUPO = 9901"), "ARROZ", "FEIJAO", "|9901|GRAOS|901|MERCEARIA B|N"), linhas);
    }

    [Fact]
    public void Familia_incluida()
    {
        TestDb.Exec("DELETE FROM CDFAMILIAS WHERE DESCRICAO = 'FAMILIA TESTE B'");
        Incluir<Draberix.Solus.mdfCadFamilia>(Draberix.Solus.CadFamilia.Cadastrar, f => Set(f, "txtDESCRICAO", "FAMILIA TESTE B"));
        Assert.Equal(1L, Convert.ToInt64(Ler("SELECT COUNT(*) FROM CDFAMILIAS WHERE DESCRICAO = 'FAMILIA TESTE B'")));
    }

    [Fact]
    public void Cfop_digitado_e_repetido_recusado()
    {
        TestDb.Exec("DELETE FROM CDCFOP WHERE CODCFOP = 5949");
        // All the closures share the one loop variable i, but each lambda runs during its own
        // Incluir call, so it sees 0 and then 1.
        for (int i = 0; i < 2; i++)
            Incluir<mdfCadCfop>(CadCfop.Cadastrar, f =>
            {
                f.txtCodigo.Text = "5949";
                Set(f, "txtDESCRICAO", "OUTRA SAIDA " + i);
                if (i == 1) f.btnConfirmar.PerformClick(); // refused: the form stays open
                // The refused form is cancelled, so the row keeps OUTRA SAIDA 0 from the first
                // pass.
                if (i == 1) f.btnCancelar.PerformClick();
            });
        Assert.Equal("OUTRA SAIDA 0", Ler("SELECT DESCRICAO FROM CDCFOP WHERE CODCFOP = 5949"));
    }

    [Fact]
    public void Unidade_incluida()
    {
        TestDb.Exec("DELETE FROM CDUNIDADES WHERE UNIDADE = 'CXB'");
        // Set checks txtPERMFRACIONAR if it is a CheckBox and types S otherwise; either way,
        // PERMFRACIONAR is expected to be S.
        Incluir<mdfCadUnidades>(CadUnidades.Cadastrar, f => { Set(f, "txtUNIDADE", "CXB"); Set(f, "txtDESCRICAO", "CAIXA B"); Set(f, "txtPERMFRACIONAR", "S"); });
        Assert.Equal("S", Ler("SELECT PERMFRACIONAR FROM CDUNIDADES WHERE UNIDADE = 'CXB'"));
    }

    [Fact]
    public void TipoFechamento_incluido()
    {
        TestDb.Exec("DELETE FROM CDTIPOFECHAMENTO WHERE DESCRICAO = 'FECHAMENTO B'");
        Incluir<mdfCadTipoFechamento>(CadTipoFechamento.Cadastrar, f => Set(f, "txtDESCRICAO", "FECHAMENTO B"));
        Assert.Equal("N", Ler("SELECT INATIVO FROM CDTIPOFECHAMENTO WHERE DESCRICAO = 'FECHAMENTO B'"));
    }

    [Fact]
    public void ImpressoraRemota_incluida()
    {
        TestDb.Exec("DELETE FROM CDIMP_REMOTA WHERE DESCRICAO = 'COZINHA B'");
        Incluir<mdfCadImpRemota>(CadImpRemota.Cadastrar, f => { Set(f, "txtDESCRICAO", "COZINHA B"); Set(f, "txtPORTA", "COM3"); Set(f, "txtINTERPRETADOR", "KDS"); });
        Assert.Equal("COM3", Ler("SELECT PORTA FROM CDIMP_REMOTA WHERE DESCRICAO = 'COZINHA B'"));
    }

    [Fact]
    public void DocumentoTransporte_incluido_com_o_usuario()
    {
        TestDb.Exec("DELETE FROM CDDOCFISCALTRANSPORTE WHERE NRDOC = 90901");
        // The value is typed with a comma as 150,50 and read back as 150.50; CODUSER is expected
        // to be the 7 passed to Cadastrar.
        Incluir<Draberix.Solus.mdfCadTransporte>(() => Draberix.Solus.CadTransporte.Cadastrar(Global.db, 7), f =>
        {
            Set(f, "txtCODTRANS", "1");
            Set(f, "txtNRDOC", "90901");
            Set(f, "txtCFOP", "1353");
            Set(f, "txtVLRTOTAL", "150,50");
        });
        Assert.Equal("150.50|7", Ler("SELECT CONCAT(VLRTOTAL, '|', CODUSER) FROM CDDOCFISCALTRANSPORTE WHERE NRDOC = 90901"));
    }

    private static void Troca(string status)
    {
        // Exchange items, exchanges and supplier 909 are deleted in that order, then supplier 909
        // and product 909 with stock 10 are inserted again.
        TestDb.Exec("DELETE FROM CDTROCAITEM WHERE CODTROCA IN (SELECT CODTROCA FROM CDTROCA WHERE CODFORN = 909); DELETE FROM CDTROCA WHERE CODFORN = 909;" +
                    "DELETE FROM CDFORNECEDOR WHERE CODFORN = 909; INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, INATIVO) VALUES (909, 'FORN TROCA B', 'N');" +
                    "DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000909';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, PRECOCUSTO, PRECOVEND, ESTOATU, INATIVO, COMPOSICAO, EMBALAGEM) VALUES (909, '7890000000909', 'PRODUTO TROCA B', 2, 3, 10, 'N', 'N', 'N')");
        // With a status, exchange 90909 for supplier 909 is added with status AB and one item of
        // quantity 2 carrying that status. With null, no exchange is added.
        if (status != null)
            TestDb.Exec("INSERT INTO CDTROCA (CODTROCA, CODFORN, STATUS) VALUES (90909, 909, 'AB');" +
                        "INSERT INTO CDTROCAITEM (IDCDTROCAITEM, CODTROCA, CODBARRA, QTDE, STATUS) VALUES (90909, 90909, '7890000000909', 2, '" + status + "')");
    }

    /// <summary>The product or exchange search: types the code and confirms the row found.</summary>
    private static bool Pesquisar(Form q, string codigo)
    {
        // Returning false for any other form lets Pesquisar serve alone as a Ui lambda, as the KDS
        // group test does.
        if (!(q is AdvancedQuery)) return false;
        ((AdvancedQuery)q).cbColuna.SelectedIndex = 0;
        ((AdvancedQuery)q).txtPesquisa.Text = codigo;
        ((AdvancedQuery)q).Pesquisar();
        ((AdvancedQuery)q).btnConfirmar.PerformClick();
        return true;
    }

    [Fact]
    public void Troca_incluida_com_o_produto_pesquisado()
    {
        Troca(null);
        CadTrocaMercadoria.Cadastrar();
        Register rg = Application.OpenForms.OfType<Register>().Last();
        // passo tracks the flow: 0 is the edit form's first showing; 1 waits for the search
        // expected after btnAdicionar; 2 is the edit form again, now confirmed; 3 accepts later
        // forms without doing anything.
        int passo = 0;
        using (new Ui(f =>
        {
            // The search is checked first because it is not an mdfCadTrocaMercadoria and would
            // otherwise be refused below.
            if (passo == 1 && Pesquisar(f, "7890000000909")) { passo = 2; return true; }
            if (!(f is mdfCadTrocaMercadoria)) return false;
            if (passo == 0) { Set(f, "txtFornecedor", "909"); Ui.Clicar((Button)f.Controls.Find("btnAdicionar", true)[0]); passo = 1; }
            else if (passo == 2) { ((mdlBaseEdit)f).btnConfirmar.PerformClick(); passo = 3; }
            return true;
        }))
            rg.btnIncluir.PerformClick();
        rg.Close();
        // The new exchange is expected to start as AB, with its item at quantity 1.000.
        Assert.Equal("AB|1.000", Ler("SELECT CONCAT(T.STATUS, '|', I.QTDE) FROM CDTROCA T JOIN CDTROCAITEM I ON I.CODTROCA = T.CODTROCA WHERE T.CODFORN = 909"));
    }

    /// <summary>Opens the maintenance window as the menu does; picks the exchange (or supplier) in the search, checks every item, confirms and leaves.</summary>
    private static void Baixar(Form f, string pesquisa, string codigo)
    {
        // The same steps as the exchange test: passo 0 clicks the search button, 1 answers the
        // search, and 2 ticks every item, confirms and closes f so that ShowDialog returns.
        int passo = 0;
        using (f)
        using (new Ui(x =>
        {
            if (passo == 1 && Pesquisar(x, codigo)) { passo = 2; return true; }
            if (x != f) return false;
            if (passo == 0) { Ui.Clicar((Button)f.Controls.Find(pesquisa, true)[0]); passo = 1; }
            else if (passo == 2)
            {
                foreach (ListViewItem i in ((ListView)f.Controls.Find("lstItens", true)[0]).Items) i.Checked = true;
                ((mdlBaseEdit)f).btnConfirmar.PerformClick();
                passo = 3;
                f.Close();
            }
            return true;
        }))
            f.ShowDialog();
    }

    [Fact]
    public void Manutencao_baixa_os_itens_da_troca()
    {
        Troca("AB");
        Baixar(new ManutencaoTrocas(), "btnPesqTroca", "90909");
        // Both the exchange and its item are expected to move from AB to BT.
        Assert.Equal("BT|BT", Ler("SELECT CONCAT(T.STATUS, '|', I.STATUS) FROM CDTROCA T JOIN CDTROCAITEM I ON I.CODTROCA = T.CODTROCA WHERE T.CODTROCA = 90909"));
    }

    [Fact]
    public void Manutencao_por_fornecedor_baixa_os_itens()
    {
        Troca("AB");
        // This window is reached by supplier 909 instead of by exchange code, with the same
        // expected result.
        Baixar(new ManutencaoTrocasForn(), "btnPesqFornecedor", "909");
        Assert.Equal("BT|BT", Ler("SELECT CONCAT(T.STATUS, '|', I.STATUS) FROM CDTROCA T JOIN CDTROCAITEM I ON I.CODTROCA = T.CODTROCA WHERE T.CODTROCA = 90909"));
    }

    /// <summary>Opens a group assistant as its menu item does, types the key, adds the items and confirms.</summary>
    private static void Itens(frmCadItensPorChave f, int chave, params string[] itens)
    {
        using (f)
        using (new Ui(x =>
        {
            if (x != f) return false;
            f.txtCodigo.Text = chave.ToString();
            foreach (string i in itens) f.Adicionar(i);
            f.btnConfirmar.PerformClick();
            return true;
        }))
            f.ShowDialog();
    }

    private static void Grupo9902()
    {
        // Group 9902 is put back under CODGENERO 902, which this method does not create. Its rows
        // in CDOBSGRUPO, CDCOMPLEMENTOGRUPO and CDIMP_REMOTA_ORIGEM are cleared.
        TestDb.Exec("DELETE FROM CDGRUPOS WHERE CODGRUPO = 9902; INSERT INTO CDGRUPOS (IDGRUPO, CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9902, 902, 9902, 'LANCHES', 'N');" +
                    "DELETE FROM CDOBSGRUPO WHERE CODGRUPO = 9902; DELETE FROM CDCOMPLEMENTOGRUPO WHERE CODGRUPO = 9902; DELETE FROM CDIMP_REMOTA_ORIGEM WHERE CODGRUPO = 9902");
    }

    [Fact]
    public void Observacoes_do_grupo_gravadas()
    {
        Grupo9902();
        TestDb.Exec("DELETE FROM CDOBSERVACAOPROD WHERE CODOBSPROD IN (9901, 9902); INSERT INTO CDOBSERVACAOPROD (CODOBSPROD, DESCRICAO) VALUES (9901, 'SEM CEBOLA'), (9902, 'BEM PASSADO')");
        // 9903 has no CDOBSERVACAOPROD row, so only 9901 and 9902 are expected to be saved.
        Itens(new frmCadObsGrupo(), 9902, "9901", "9902", "9903");
        Assert.Equal("9901,9902", Ler("SELECT GROUP_CONCAT(CODOBSPROD ORDER BY CODOBSPROD) FROM CDOBSGRUPO WHERE CODGRUPO = 9902"));
    }

    [Fact]
    public void Complementos_do_grupo_gravados()
    {
        Grupo9902();
        // Troca(null) supplies product 7890000000909 for the complement.
        Troca(null);
        Itens(new frmCadComplementoGrupo(), 9902, "7890000000909");
        Assert.Equal("7890000000909", Ler("SELECT CODBARRA FROM CDCOMPLEMENTOGRUPO WHERE CODGRUPO = 9902"));
    }

    [Fact]
    public void Assistente_de_origens_grava_os_grupos_da_impressora()
    {
        Grupo9902();
        TestDb.Exec("DELETE FROM CDIMP_REMOTA WHERE CODIMP_REMOTA = 9901; INSERT INTO CDIMP_REMOTA (CODIMP_REMOTA, DESCRICAO, PORTA) VALUES (9901, 'CHAPA', 'COM4')");
        Itens(new frmAssistenteOrigens(Global.db, Global.sa), 9901, "9902");
        Assert.Equal(9901, Convert.ToInt32(Ler("SELECT CODIMP_REMOTA FROM CDIMP_REMOTA_ORIGEM WHERE CODGRUPO = 9902")));
    }

    [Fact]
    public void Pontos_gravados_nos_produtos_do_grupo()
    {
        Troca(null);
        // PONTOS is reset to NULL, so the 5 read back can only come from the form.
        TestDb.Exec("UPDATE CDPRODUTOS SET CODGENERO = 902, CODGRUPO = 9902, PONTOS = NULL WHERE CODBARRA = '7890000000909'");
        using (var f = new FrmAtualizaPontosProduto(Global.db))
        using (new Ui(x =>
        {
            if (x != f) return false;
            f.txtCodGenero.Text = "902";
            f.txtCodGrupo.Text = "9902";
            f.txtPontos.Text = "5";
            f.btnConfirmar.PerformClick();
            return true;
        }))
            f.ShowDialog();
        Assert.Equal(5, Convert.ToInt32(Ler("SELECT PONTOS FROM CDPRODUTOS WHERE CODBARRA = '7890000000909'")));
    }

    [Fact]
    public void Cest_preenchido_so_quando_o_ncm_tem_um_cest()
    {
        Troca(null);
        TestDb.Exec("DELETE FROM CDNCM WHERE IDNCM IN (9901, 9902); INSERT INTO CDNCM (IDNCM, CODNCM) VALUES (9901, '99010000'), (9902, '99020000');" +
                    "DELETE FROM CESTNCM WHERE NCM IN ('99010000', '99020000'); INSERT INTO CESTNCM (CEST, NCM) VALUES ('9901001', '99010000'), ('9902001', '99020000'), ('9902002', '99020000');" +
                    "DELETE FROM CDCEST WHERE ID_CEST BETWEEN 9901 AND 9903; INSERT INTO CDCEST (ID_CEST, CODCEST) VALUES (9901, '9901001'), (9902, '9902001'), (9903, '9902002');" +
                    "DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000910';" +
                    "INSERT INTO CDPRODUTOS (CODPROD, CODBARRA, DESCRICAO, IDNCM, INATIVO) VALUES (910, '7890000000910', 'PRODUTO NCM DOIS CEST', 9902, 'N');" +
                    "UPDATE CDPRODUTOS SET IDNCM = 9901, ID_CEST = NULL WHERE CODBARRA = '7890000000909'");
        using (var f = new ELVABEX.Diversos.PreencheCestAuto())
        using (new Ui(x => { if (x != f) return false; f.btnConfirmar.PerformClick(); return true; }))
            f.ShowDialog();
        // NCM 99010000 has one CEST and 99020000 has two. Only the product on the first is
        // expected to get an ID_CEST (9901); the other stays NULL, shown as -.
        Assert.Equal("9901|-", Ler("SELECT CONCAT(IFNULL((SELECT ID_CEST FROM CDPRODUTOS WHERE CODBARRA = '7890000000909'), '-'), '|', IFNULL((SELECT ID_CEST FROM CDPRODUTOS WHERE CODBARRA = '7890000000910'), '-'))"));
    }

    [Fact]
    public void Aliquotas_com_o_codigo_mostrado()
    {
        TestDb.Exec("DELETE FROM CDALIQUOTA WHERE DESCRCAD LIKE 'ALIQ TESTE%'");
        var mostrados = new List<string>();
        string[] linhas = Registrar<frmAliquota>(CadAliquota.Cadastrar, (f, d) =>
        {
            // lblcod is read before any field is set. The code is expected to be shown already
            // when including, and to be the row's CODALIQ each time: a, then b for both the
            // include and the change of b.
            mostrados.Add(f.Controls.Find("lblcod", true)[0].Text);
            Set(f, "txtDescrCad", d);
            Set(f, "txtDescrEcf", "T18");
            // 18,00 is typed with a comma and listed the same way, as the rest |T18|18,00|N shows.
            Set(f, "txtPerc", "18,00");
        }, "ALIQ TESTE A", "ALIQ TESTE B");
        string a = Chave("SELECT CODALIQ FROM CDALIQUOTA WHERE DESCRCAD = 'ALIQ TESTE A'"), b = Chave("SELECT CODALIQ FROM CDALIQUOTA WHERE DESCRCAD = 'ALIQ TESTE B 2'");
        Assert.Equal(new[] { a, b, b }, mostrados);
        Assert.Equal(Esperadas(a, b, "ALIQ TESTE A", "ALIQ TESTE B", "|T18|18,00|N"), linhas);
    }

    [Fact]
    public void Tipos_de_pis_e_cofins()
    {
        TestDb.Exec("DELETE FROM CDTIPOPIS WHERE DESCRICAO LIKE 'PIS TESTE%'; DELETE FROM CDTIPOCOFINS WHERE DESCRICAO LIKE 'COFINS TESTE%'");
        var mostrados = new List<string>();
        string[] pis = Registrar<frmCadastroTipoPis>(CadTipoPis.Cadastrar, (f, d) =>
        {
            mostrados.Add(f.Controls.Find("LblId", true)[0].Text);
            Set(f, "TextDescricao", d);
            Set(f, "TextPercentual", "1,65");
        }, "PIS TESTE A", "PIS TESTE B");
        string a = Chave("SELECT IDCDTIPOPIS FROM CDTIPOPIS WHERE DESCRICAO = 'PIS TESTE A'"), b = Chave("SELECT IDCDTIPOPIS FROM CDTIPOPIS WHERE DESCRICAO = 'PIS TESTE B 2'");
        Assert.Equal(new[] { a, b, b }, mostrados);
        Assert.Equal(Esperadas(a, b, "PIS TESTE A", "PIS TESTE B", "|1,65|N"), pis);

        // The COFINS form's id label is not read, so only its list rows are checked.
        string[] cofins = Registrar<frmCadTipoCofins>(CadTipoCofins.Cadastrar, (f, d) => { Set(f, "txtDescricao", d); Set(f, "txtPercCofins", "7,60"); }, "COFINS TESTE A", "COFINS TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT IDCDTIPOCOFINS FROM CDTIPOCOFINS WHERE DESCRICAO = 'COFINS TESTE A'"),
                               Chave("SELECT IDCDTIPOCOFINS FROM CDTIPOCOFINS WHERE DESCRICAO = 'COFINS TESTE B 2'"), "COFINS TESTE A", "COFINS TESTE B", "|7,60|N"), cofins);
    }

    [Fact]
    public void Setores_de_balanca_e_do_kds()
    {
        TestDb.Exec("DELETE FROM CDSETORBALANCA WHERE DESCRICAO LIKE 'SETOR TESTE%'; DELETE FROM CDSETORKDS WHERE DESCRICAO LIKE 'KDS TESTE%'");
        string[] balanca = Registrar<frmCadSetorBalanca>(CadSetorBalanca.Cadastrar, (f, d) => { Set(f, "txtDescricao", d); Set(f, "txtEtiqueta", "E1"); }, "SETOR TESTE A", "SETOR TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT CODSETOR FROM CDSETORBALANCA WHERE DESCRICAO = 'SETOR TESTE A'"),
                               Chave("SELECT CODSETOR FROM CDSETORBALANCA WHERE DESCRICAO = 'SETOR TESTE B 2'"), "SETOR TESTE A", "SETOR TESTE B", "|E1"), balanca);

        string[] kds = Registrar<frmCadSetorKDS>(CadSetorKDS.Cadastrar, (f, d) => { Set(f, "txtDescricao", d); Set(f, "txtTempoAtraso", "00:15"); }, "KDS TESTE A", "KDS TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT CODSETORKDS FROM CDSETORKDS WHERE DESCRICAO = 'KDS TESTE A'"),
                               Chave("SELECT CODSETORKDS FROM CDSETORKDS WHERE DESCRICAO = 'KDS TESTE B 2'"), "KDS TESTE A", "KDS TESTE B", "|N"), kds);
        // The delay typed as 00:15 is expected to be stored as a time that formats back to 00:15.
        Assert.Equal("00:15", Ler("SELECT DATE_FORMAT(TEMPO_ATRASO, '%H:%i') FROM CDSETORKDS WHERE DESCRICAO = 'KDS TESTE B 2'"));
    }

    [Fact]
    public void Grupos_kds_com_a_impressora()
    {
        // CDGRUPOKDSRATEIO rows go before their groups. Printer 9921 is inserted with
        // INTERPRETADOR KDS so that the search can find it.
        TestDb.Exec("DELETE FROM CDGRUPOKDSRATEIO WHERE CODGRUPOKDS IN (SELECT CODGRUPOKDS FROM CDGRUPOKDS WHERE DESCRICAO LIKE 'GRUPO KDS TESTE%');" +
                    "DELETE FROM CDGRUPOKDS WHERE DESCRICAO LIKE 'GRUPO KDS TESTE%';" +
                    "DELETE FROM CDIMP_REMOTA WHERE CODIMP_REMOTA = 9921; INSERT INTO CDIMP_REMOTA (CODIMP_REMOTA, DESCRICAO, PORTA, INTERPRETADOR) VALUES (9921, 'KDS COZINHA', 'COM5', 'KDS')");
        string[] linhas = Registrar<frmCadGrupoKDS>(CadGrupoKDS.Cadastrar, (f, d) =>
        {
            Set(f, "txtDescricao", d);
            // Only GRUPO KDS TESTE B ends with B; A and the change to B 2 add no printer, so 9921
            // is linked once, to b.
            if (d.EndsWith("B"))
                using (new Ui(q => Pesquisar(q, "9921")))
                    ((Button)f.Controls.Find("btnAdicionar", true)[0]).PerformClick();
        }, "GRUPO KDS TESTE A", "GRUPO KDS TESTE B");
        string b = Chave("SELECT CODGRUPOKDS FROM CDGRUPOKDS WHERE DESCRICAO = 'GRUPO KDS TESTE B 2'");
        Assert.Equal(Esperadas(Chave("SELECT CODGRUPOKDS FROM CDGRUPOKDS WHERE DESCRICAO = 'GRUPO KDS TESTE A'"), b, "GRUPO KDS TESTE A", "GRUPO KDS TESTE B", "|N"), linhas);
        Assert.Equal("9921", Chave("SELECT GROUP_CONCAT(CODKDS) FROM CDGRUPOKDSRATEIO WHERE CODGRUPOKDS = " + b));
    }

    [Fact]
    public void Ncm_e_cest_com_a_chave_informada_ao_registro()
    {
        TestDb.Exec("DELETE FROM CDNCM WHERE CODNCM LIKE '992000%'; DELETE FROM CDCEST WHERE CODCEST LIKE '992000%'");
        string[] ncm = Registrar<frmCadNcm>(CadNcm.Cadastrar, (f, d) =>
        {
            // The code typed in txtCod is expected in the list after the id, with two empty
            // columns before N.
            Set(f, "txtCod", d.Contains("A") ? "99200001" : "99200002");
            Set(f, "txtDescricao", d);
        }, "NCM TESTE A", "NCM TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT CONCAT(IDNCM, '|99200001') FROM CDNCM WHERE DESCRICAO = 'NCM TESTE A'"),
                               Chave("SELECT CONCAT(IDNCM, '|99200002') FROM CDNCM WHERE DESCRICAO = 'NCM TESTE B 2'"), "NCM TESTE A", "NCM TESTE B", "|||N"), ncm);

        string[] cest = Registrar<frmCadCest>(CadCest.Cadastrar, (f, d) =>
        {
            Set(f, "txtCod", d.Contains("A") ? "9920001" : "9920002");
            Set(f, "txtDescricao", d);
        }, "CEST TESTE A", "CEST TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT CONCAT(ID_CEST, '|9920001') FROM CDCEST WHERE DESCRICAO = 'CEST TESTE A'"),
                               Chave("SELECT CONCAT(ID_CEST, '|9920002') FROM CDCEST WHERE DESCRICAO = 'CEST TESTE B 2'"), "CEST TESTE A", "CEST TESTE B", "|N"), cest);
    }

    [Fact]
    public void Modelo_de_tributacao_guarda_vazios_os_codigos_deixados_vazios()
    {
        TestDb.Exec("DELETE FROM CDTEMPLATETRIB WHERE DESCRICAO LIKE 'MODELO TESTE%'");
        string[] linhas = Registrar<Draberix.Solus.mdfCadTabela>(Draberix.Solus.CadTemplateTrib.Cadastrar, (f, d) =>
        {
            Set(f, "txtDESCRICAO", d);
            Set(f, "txtCODTRIB", "40");
            Set(f, "txtCODCFOP", "5102");
        }, "MODELO TESTE A", "MODELO TESTE B");
        Assert.Equal(Esperadas(Chave("SELECT IDTEMPLATETRIB FROM CDTEMPLATETRIB WHERE DESCRICAO = 'MODELO TESTE A'"),
                               Chave("SELECT IDTEMPLATETRIB FROM CDTEMPLATETRIB WHERE DESCRICAO = 'MODELO TESTE B 2'"), "MODELO TESTE A", "MODELO TESTE B", "|40||||5102"), linhas);
        Assert.Equal(2L, Convert.ToInt64(Ler("SELECT COUNT(*) FROM CDTEMPLATETRIB WHERE DESCRICAO LIKE 'MODELO TESTE%' AND CODALIQ IS NULL AND CODCSTPIS IS NULL AND CODCSTCOFINS IS NULL")));
    }

    [Fact]
    public void Tipos_de_estoque_pelo_item_do_menu_cadastro()
    {
        TestDb.Exec("DELETE FROM CDTIPOESTOQUE WHERE DESCRICAO LIKE 'ESTOQUE TESTE%'");
        using (var principal = new frmPrincipal())
        {
            // The item is looked up by name in the first top menu's drop-down. If it is missing,
            // item?.Text gives null, so the Text assertion fails before PerformClick could throw.
            ToolStripItem item = ((ToolStripMenuItem)principal.MainMenuStrip.Items[0]).DropDownItems["mnTiposEstoque"];
            Assert.Equal("Tipos de Estoque", item?.Text);
            string[] linhas = Registrar<ELVABEX.Cadastro.TipoEstoque.frmTipoEstoque>(item.PerformClick, (f, d) => Set(f, "txtDescricao", d), "ESTOQUE TESTE A", "ESTOQUE TESTE B");
            Assert.Equal(Esperadas(Chave("SELECT IDCDTIPOESTOQUE FROM CDTIPOESTOQUE WHERE DESCRICAO = 'ESTOQUE TESTE A'"),
                                   Chave("SELECT IDCDTIPOESTOQUE FROM CDTIPOESTOQUE WHERE DESCRICAO = 'ESTOQUE TESTE B 2'"), "ESTOQUE TESTE A", "ESTOQUE TESTE B", "|N"), linhas);
        }
    }
}
