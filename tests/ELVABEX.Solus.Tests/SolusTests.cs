using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Solus;
using Draberix.Solus.EnviaProdPDV;
using Draberix.Solus.MidiaIndoor.Visual.Forms;
using ELVABEX;
using ELVABEX.Cadastro;
using ELVABEX.Cadastro.Promocao;
using Xunit;

public class SolusTests
{
    public SolusTests()
    {
        Db.Connect();
    }

    private static string Sql(string sql)
    {
        return Convert.ToString(TestDb.Scalar(sql));
    }

    private static string PastaVazia(string nome)
    {
        string pasta = Path.Combine(Path.GetTempPath(), nome);
        if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
        Directory.CreateDirectory(pasta);
        return pasta;
    }

    /// <summary>Presses the form's button after the step returns, so a modal it opens is played too.</summary>
    private static void Clicar(Form f, Button b)
    {
        f.BeginInvoke((Action)(() => b.PerformClick()));
    }

    [Fact]
    public void Cadastros_da_Solus_incluem_pelo_registro()
    {
        var cadastros = new (Action abrir, string tabela, string campo)[] {
            (CadSitTrib.Cadastrar, "CDTRIBUTACAO", "SITTRIB"), (CadTemplateTrib.Cadastrar, "CDTEMPLATETRIB", "DESCRICAO"),
            (CadTipo_Produto.Cadastrar, "CDTIPOPRODUTO", "DESCRICAO"), (() => CadRegras.Cadastrar(7), "CDREGRAS", "CST") };
        foreach (var c in cadastros)
        {
            TestDb.Exec("DELETE FROM " + c.tabela + " WHERE " + c.campo + " = '98'");
            c.abrir();
            Register rg = Application.OpenForms.OfType<Register>().Last();
            using (new Ui(f => { var e = f as mdfCadTabela; if (e == null) return false; foreach (Control t in e.tbGeneral.Controls) if (t is TextBox) t.Text = "98"; e.btnConfirmar.PerformClick(); return true; }))
                rg.btnIncluir.PerformClick();
            rg.Close();
            Assert.Equal("1", Sql("SELECT COUNT(*) FROM " + c.tabela + " WHERE " + c.campo + " = '98'"));
        }
        Assert.Equal("7", Sql("SELECT CODUSUARIO FROM CDREGRAS WHERE CST = '98'"));
    }

    [Fact]
    public void Cadastro_de_promocao_grava_a_promocao_e_seus_itens()
    {
        Db.Produto("C9801", 10m);
        TestDb.Exec("DELETE FROM CDPROMOCAOITEM WHERE CODBARRA = 'C9801'; DELETE FROM CDPROMOCAO WHERE OBS = 'TESTE C'");
        CadPromocao.Cadastrar();
        Register rg = Application.OpenForms.OfType<Register>().Last();
        using (new Ui(f =>
        {
            var m = f as mdfCadPromocao;
            if (m == null) return false;
            m.txtObs.Text = "TESTE C";
            m.txtCodBarra.Text = "C9801";
            m.txtPrecoPromo.Text = (7.5m).ToString();
            m.btnAdicionar.PerformClick();
            m.btnConfirmar.PerformClick();
            return true;
        }))
            rg.btnIncluir.PerformClick();
        rg.Close();
        Assert.Equal("7.5000 25.0000 AB", Sql("SELECT CONCAT(I.PRECOPROMO, ' ', I.PERCENTUAL, ' ', P.STATUS) FROM CDPROMOCAO P JOIN CDPROMOCAOITEM I ON I.CODPROMO = P.CODPROMO WHERE P.OBS = 'TESTE C'"));
    }

    [Fact]
    public void Promocao_vencida_continua_ate_hoje_e_marca_o_produto()
    {
        Db.Produto("C9802", 10m);
        Db.Promocao(9802, "C9802", 8m, "CURDATE() - INTERVAL 5 DAY", "CURDATE() - INTERVAL 1 DAY");
        using (var d = new dlgPromocaoVencida())
        {
            Assert.True(d.PromocoesVencidas());
            using (new Ui(f => { if (f != d) return false; Clicar(d, Db.C<Button>(d, "btnContinuar")); return true; }))
                d.ShowDialog();
        }
        Assert.Equal("1 1", Sql("SELECT CONCAT(P.QTDEETIQ, ' ', (SELECT COUNT(*) FROM CDPROMOCAO WHERE CODPROMO = 9802 AND DATAATE >= CURDATE())) FROM CDPRODUTOS P WHERE CODBARRA = 'C9802'"));
    }

    [Fact]
    public void Excluir_promocao_pede_o_administrador_e_apaga_a_promocao()
    {
        Db.Promocao(9803, "C9803", 5m, "CURDATE()", "CURDATE()");
        using (var f = new frmExcluirPromocao())
        using (new Ui(x =>
        {
            if (x == f)
            {
                var item = f.lstPromocoes.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == "9803");
                if (item == null) f.Close();
                else if (!item.Checked) { item.Checked = true; Clicar(f, f.btnConfirmar); }
                else return false;
                return true;
            }
            var usuario = x.Controls.Find("txtUsuario", true).FirstOrDefault() as TextBox;
            if (usuario == null) return false;
            usuario.Text = "ADMIN";
            Db.C<TextBox>(x, "txtSenha").Text = "admin";
            Db.C<Button>(x, "btnConfirmar").PerformClick();
            return true;
        }))
            f.ShowDialog();
        Assert.Equal("0", Sql("SELECT COUNT(*) FROM CDPROMOCAOITEM WHERE CODPROMO = 9803"));
    }

    [Fact]
    public void Promocao_exportada_e_importada_de_novo_com_outro_codigo()
    {
        Db.Promocao(9804, "C9804", 5m, "CURDATE()", "CURDATE()");
        TestDb.Exec("DELETE FROM CDPROMOCAOITEM WHERE CODPROMO IN (SELECT CODPROMO FROM CDPROMOCAO WHERE OBS = 'TESTE 9804' AND CODPROMO <> 9804); DELETE FROM CDPROMOCAO WHERE OBS = 'TESTE 9804' AND CODPROMO <> 9804");
        string arquivo = Path.Combine(PastaVazia("promo9804"), "promo.xml");
        using (var f = new frmExportPromo())
        using (new Ui(x => { if (x != f) return false; f.lstPromocoes.Items.Cast<ListViewItem>().First(i => i.Text == "9804").Checked = true; f.txtArquivo.Text = arquivo; f.btnConfirmar.PerformClick(); return true; }))
            f.ShowDialog();
        using (var f = new frmImportPromo())
        using (new Ui(x => { if (x != f) return false; f.txtArquivo.Text = arquivo; f.btnConfirmar.PerformClick(); return true; }))
            f.ShowDialog();
        Assert.Equal("2 2", Sql("SELECT CONCAT(COUNT(DISTINCT P.CODPROMO), ' ', COUNT(*)) FROM CDPROMOCAO P JOIN CDPROMOCAOITEM I ON I.CODPROMO = P.CODPROMO AND I.CODBARRA = 'C9804' WHERE P.OBS = 'TESTE 9804'"));
    }

    [Fact]
    public void Carga_PDV_grava_o_arquivo_e_a_data_do_envio()
    {
        Db.Produto("C9805", 3m);
        string pasta = PastaVazia("cargapdv"), antes = Sql("SELECT PASTA_SERVER FROM CFG_STV");
        TestDb.Exec("UPDATE CFG_STV SET PASTA_SERVER = '" + pasta + "', DTULTIMOENVIOPROD = NULL");
        try
        {
            using (var f = new frmAtualizaProdutos(Global.dbu, Global.db, true))
            using (new Ui(x => { if (x != f) return false; f.dtAtu.Value = DateTime.Today; f.btnConfirmar.PerformClick(); return true; }))
                f.ShowDialog();
        }
        finally
        {
            TestDb.Exec("UPDATE CFG_STV SET PASTA_SERVER = " + (antes == "" ? "NULL" : "'" + antes + "'"));
        }
        Assert.Contains("C9805;", File.ReadAllText(Directory.GetFiles(pasta).Single()));
        Assert.Equal(DateTime.Today, Convert.ToDateTime(TestDb.Scalar("SELECT DTULTIMOENVIOPROD FROM CFG_STV")));
    }

    [Fact]
    public void Midia_indoor_recebe_o_preco_da_promocao()
    {
        Db.Produto("C9806", 10m);
        Db.Promocao(9806, "C9806", 6.5m, "CURDATE()", "CURDATE() + INTERVAL 1 DAY");
        string pasta = PastaVazia("midia9806");
        using (var f = new frmEnviaProdMidia(Global.db))
        using (new Ui(x => { if (x != f) return false; f.txtPasta.Text = pasta; f.btnConfirmar.PerformClick(); return true; }))
            f.ShowDialog();
        Assert.Contains("C9806;TESTE C9806;" + (6.5m).ToString("0.00"), File.ReadAllText(Path.Combine(pasta, "PRODUTOS.TXT")));
    }

    [Fact]
    public void Precos_offline_vao_para_o_produto_e_saem_da_fila()
    {
        Db.Produto("C9807", 10m);
        TestDb.Exec("DELETE FROM PRECOSOFFLINE WHERE ID = 9807 OR CODBARRA = 'C9807'; INSERT INTO PRECOSOFFLINE (ID, CODBARRA, PRECOCUSTO, PRECOVEND) VALUES (9807, 'C9807', 6, 12)");
        using (var f = new frmAtualizaOffLine())
        using (new Ui(x =>
        {
            if (x != f) return false;
            foreach (ListViewItem i in f.lstPrecos.Items) i.Checked = i.Text == "C9807";
            f.btnConfirmar.PerformClick();
            return true;
        }))
            f.ShowDialog();
        Assert.Equal("12.0000 1 0", Sql("SELECT CONCAT(PRECOVEND, ' ', QTDEETIQ, ' ', (SELECT COUNT(*) FROM PRECOSOFFLINE WHERE ID = 9807)) FROM CDPRODUTOS WHERE CODBARRA = 'C9807'"));
    }

    [Fact]
    public void Enviar_produtos_para_a_balanca_MGV_e_o_terminal_de_consulta()
    {
        Db.Produto("29808", 12.34m, "S");
        string arquivo = Path.Combine(Directory.GetCurrentDirectory(), "spool", "ITENSMGV.TXT");
        File.Delete(arquivo);
        using (var f = new frmEnviaProdutos())
        using (new Ui(x =>
        {
            if (x != f) return false;
            Db.C<CheckBox>(f, "cbPDV").Checked = false;
            Db.C<CheckBox>(f, "cbExportBalanca").Checked = true;
            Db.C<RadioButton>(f, "rbMGV").Checked = true;
            Db.C<CheckBox>(f, "cbTermConsulta").Checked = true;
            Db.C<RadioButton>(f, "rbTermCompleto").Checked = true;
            f.btnConfirmar.PerformClick();
            f.Close();
            return true;
        }))
            f.ShowDialog();
        Assert.Contains("01" + "0" + "029808" + "001234" + "000" + "TESTE 29808", File.ReadAllText(arquivo));
        Assert.Equal("12.3400", Sql("SELECT CONCAT(PRECO, '') FROM TERM_CONSULTA WHERE CODBARRA = '29808'"));
    }

    [Fact]
    public void Produtos_recebem_o_codigo_da_promocao_em_vigor()
    {
        Db.Produto("C9809", 10m);
        Db.Promocao(9809, "C9809", 8m, "CURDATE()", "CURDATE()");
        new frmUpdateProdutosPromocao(Global.db, Global.le).atualizarCodPromoCDPRODUTOS(Application.StartupPath);
        Assert.Equal("9809", Sql("SELECT CODPROMO FROM CDPRODUTOS WHERE CODBARRA = 'C9809'"));
    }
}
