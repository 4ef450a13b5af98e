using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELVABEX;
using ELVABEX.Etiquetas;
using ELVABEX.Produtos;
using ELVABEX.Utilitarios;
using Xunit;

/// <summary>Area E of the main window: labels, barcode change, price list and lookup, batch change, packs, terms.</summary>
public class UtilitariosTests
{
    private static T Ctl<T>(Form f, string nome) where T : Control => (T)f.Controls.Find(nome, true)[0];

    /// <summary>Shows the form as the menu does; the step plays the user once, then closes it.</summary>
    private static Ui Abrir(Form form, Action<Form> step)
    {
        bool feito = false;
        Exception erro = null;
        var ui = new Ui(f =>
        {
            if (f != form || feito) return false;
            feito = true;
            try { step(f); } catch (Exception e) { erro = e; } finally { f.Close(); }
            return true;
        });
        form.ShowDialog();
        ui.Dispose();
        form.Dispose();
        if (erro != null) throw new Exception("step", erro);
        return ui;
    }

    private static string Spool(string porta)
    {
        Global.Config.EditKey("Etiq_Impressora", "DataMax");
        Global.Config.EditKey("Etiq_Porta", porta);
        Global.Config.EditKey("Etiq_Temperatura", 10);
        string arq = Path.Combine("spool", porta);
        if (File.Exists(arq)) File.Delete(arq);
        return arq;
    }

    [Fact]
    public void Etiquetas_em_lote_vao_para_a_impressora()
    {
        Db.Connect();
        string arq = Spool("ETQLOTE");
        TestDb.Exec("UPDATE CDPRODUTOS SET QTDEETIQ = 0");
        Db.Produto("7891000100103", "SABAO EM PO", 9.9m, 2);
        Abrir(new frmEtiquetas(), f =>
        {
            Ctl<Button>(f, "btnPesquisa").PerformClick();
            ((frmEtiquetas)f).btnConfirmar.PerformClick();
            File.Delete(arq);
            ((frmEtiquetas)f).btnConfirmar.PerformClick(); // a second press prints the batch once
        });
        string impresso = File.ReadAllText(arq);
        Assert.Equal(2, Regex.Matches(impresso, "SABAO EM PO").Count);
        Assert.Contains("1F", impresso); // EAN-13 barcode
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
        Assert.Equal(3, Regex.Matches(File.ReadAllText(arq), "OFERTA DA SEMANA").Count);

        Db.Produto("ER0001", "ETIQUETA RAPIDA", 4m);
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
        if (Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM CFG_STV")) == 0) TestDb.Exec("INSERT INTO CFG_STV (PASTA_SERVER) VALUES (NULL)");
        TestDb.Exec("UPDATE CFG_STV SET DH_ALTER_PROD = NOW()"); // the PDV loads around the change start from it
        Abrir(new frmChangeBar(), f =>
        {
            Ctl<TextBox>(f, "txtCodBarraOrigem").Text = "TB0001";
            Ctl<TextBox>(f, "txtCodBarraDestino").Text = "TB0002";
            ((frmChangeBar)f).ToConfirm();
        });
        Assert.Equal("PRODUTO TROCA", TestDb.Scalar("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = 'TB0002'"));
        Assert.Equal("TB0002", TestDb.Scalar("SELECT CODBARRA FROM CDALTERNATIVO WHERE BARRA = 'TB0001'"));
        Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM HISTORICO WHERE OBS LIKE '%Código antigo: TB0001 - Código Novo: TB0002%'")));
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
        Assert.Equal(1150m, Convert.ToDecimal(TestDb.Scalar("SELECT MARGBRUT FROM CDPRODUTOS WHERE CODBARRA = 'LP0001'")));
    }

    [Fact]
    public void Consulta_de_precos_mostra_preco_e_promocao()
    {
        Db.Connect();
        Db.Produto("CP0001", "CONSULTA PRECO", 8m);
        TestDb.Exec("DELETE FROM CDPROMOCAOITEM WHERE CODBARRA = 'CP0001'");
        TestDb.Exec("INSERT INTO CDPROMOCAOITEM (CODPROMO, CODBARRA, DATADE, DATAATE, PRECOPROMO, STATUS) VALUES (1, 'CP0001', '2000-01-01', NULL, 6.5, 'AB')");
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
            a.txtInicial.Text = "AL0001"; a.txtFinal.Text = "AL0002"; a.cmbCampo.SelectedIndex = 3; a.txtValor.Text = "7";
            a.btnConfirmar.PerformClick();
        });
        Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM CDPRODUTOS WHERE CODSETOR = 7 AND CODBARRA LIKE 'AL%'")));
        Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT CODSETOR FROM CDPRODUTOS WHERE CODBARRA = 'AL0003'"));
    }

    [Fact]
    public void Embalagens_somam_os_precos_dos_itens()
    {
        Db.Connect();
        Db.Produto("EM0001", "FARDO 6", 1m);
        Db.Produto("EM0002", "UNIDADE", 2.5m);
        TestDb.Exec("UPDATE CDPRODUTOS SET EMBALAGEM = 'S' WHERE CODBARRA = 'EM0001'");
        TestDb.Exec("DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = 'EM0001'");
        TestDb.Exec("INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, CODBARRA_PROD, QTDE) VALUES ('EM0001', 'EM0002', 6)");
        Abrir(new AtualizaEmbalagens(), f => ((AtualizaEmbalagens)f).btnConfirmar.PerformClick());
        Assert.Equal(15m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = 'EM0001'")));
        Assert.Equal(6m, Convert.ToDecimal(TestDb.Scalar("SELECT PRECOCUSTO FROM CDPRODUTOS WHERE CODBARRA = 'EM0001'")));
    }

    [Fact]
    public void Autorizacao_de_coleta_marca_os_termos_informados()
    {
        Db.Connect();
        TestDb.Exec("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'");
        Abrir(new ELVABEX.frmAutorizacao(Global.db), f => { var a = (ELVABEX.frmAutorizacao)f; a.chkAutorizo.Checked = true; a.btnConfirmar.PerformClick(); });
        Assert.Equal("S", TestDb.Scalar("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN"));
        Assert.Equal("S", TestDb.Scalar("SELECT COLETA_DADOS FROM PARAM_ADMIN"));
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
        TestDb.Exec("INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE) VALUES ('MU0001', 91, 4), ('MU0001', 92, 2.5)");
        decimal total = -1;
        var ui = new Ui(f =>
        {
            if (f is Draberix.Forms.AdvancedQuery q)
            {
                q.txtPesquisa.Text = "MULTI ESTOQUE"; q.Pesquisar();
                q.lstResultado.Items[0].Selected = true; q.ToConfirm();
            }
            else if (f is Draberix.Solus.Consultas.frmConsultaMultiplosEstoques m)
            {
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
