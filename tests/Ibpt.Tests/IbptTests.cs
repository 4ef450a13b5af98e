/*
 * Runs the IBPT tax sync and the CEST sync through their forms, against the test database and a
 * local copy of the web service that a script starts. The constructor sets Brazilian culture and
 * makes sure PARAM_GERAL and EMPRESA have a row. It also empties CDNCM and points the service URL
 * at the local port, with old sync dates. Run shows a form, starts the sync, then polls the form's
 * private sincronizando flag while pumping messages, closing each message box and keeping its
 * text. The tests then check those texts and the rows written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.ImpostoIBPT;
using Xunit;

/// <summary>Draberix.ImpostoIBPT's syncs as the menus open them (FrmSincronizar, FrmSincronizarCest), with wsImpostoIBPT served on 127.0.0.1.</summary>
public class IbptTests
{
    const string Url = "http://127.0.0.1:18080/ServiceIBPT.asmx";
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public IbptTests()
    {
        // The program runs on Brazilian machines: dates written as text are day-first.
        CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        // Inserted only when the table is empty, so an existing row is kept and then updated
        // below.
        TestDb.Exec("INSERT INTO PARAM_GERAL (DTULTSYNCIBPT) SELECT NULL FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM PARAM_GERAL)");
        TestDb.Exec("INSERT INTO EMPRESA (CODLOJA) SELECT '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM EMPRESA)");
        // Emptied so each test sees only the NCM rows it seeds or its sync writes.
        TestDb.Exec("DELETE FROM CDNCM");
        // The old dates let each test prove its sync moved them forward.
        TestDb.Exec("UPDATE PARAM_GERAL SET URLWEBSERVICE_IMPOSTOS_IBPT = '" + Url + "', DTULTSYNCIBPT = '2020-01-01', DTULTSYNCCEST = '2020-01-01'");
    }

    static DatabaseConnection Db() => new DatabaseConnection("SQLSERVER", TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password);

    static void StartService()
    {
        // Runs the script with bash from the build output folder and waits; a non-zero exit fails
        // the test before any sync starts.
        var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../wsImpostoIBPT/start.sh")) { UseShellExecute = false });
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
    }

    /// <summary>
    /// Fetches a private control field by name and applies the setter to it.
    /// </summary>
    static void Set(object form, string control, Action<Control> set) => set((Control)form.GetType().GetField(control, Private).GetValue(form));

    // A sync runs on its own thread and reports through message boxes: pump the form's messages, close
    // each box, and return their texts once the form is no longer syncing.
    static List<string> Run(Form form, Action start)
    {
        var texts = new List<string>();
        var seen = new HashSet<Form>();
        FieldInfo busy = form.GetType().GetField("sincronizando", Private);
        // The box's text is read by reflection from a private field of MessageBox's nested form
        // class.
        FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", Private);
        form.Show();
        start();
        // Stops when the flag clears or after 60 seconds, sleeping 20 ms between rounds.
        for (var sw = Stopwatch.StartNew(); (bool)busy.GetValue(form) && sw.Elapsed.TotalSeconds < 60; Thread.Sleep(20))
        {
            Application.DoEvents();
            Form[] open;
            // The open-forms collection can change while it is being copied; that round is skipped
            // and tried again.
            try { open = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { continue; }
            // seen.Add makes sure each box is read and closed only once, even if it is still open
            // in the next round.
            foreach (Form box in open.Where(f => f.GetType().Name == "MessageBoxForm" && seen.Add(f)))
            {
                texts.Add((string)text.GetValue(box));
                // Close is posted rather than called, so it runs in the box's own message loop.
                box.BeginInvoke(new Action(box.Close));
            }
        }
        form.Close();
        return texts;
    }

    static List<string> SyncIbpt(int tipo, string pasta = null)
    {
        var form = new FrmSincronizar(Db());
        return Run(form, () =>
        {
            // Index 0 reads CSV files from txtFolderCsv and index 1 queries the web service, as
            // the tests here use them.
            Set(form, "cmbTipoSync", c => ((ComboBox)c).SelectedIndex = tipo);
            Set(form, "txtFolderCsv", c => c.Text = pasta);
            Set(form, "btnSincronizar", c => ((Button)c).PerformClick());
        });
    }

    [Fact]
    public void CsvFolderIsSyncedIntoCdncmWithTheDates()
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '7890000000017'");
        // An existing NCM row and a product linked to it, so the sync's touch on linked products
        // shows in DTALTER.
        TestDb.Exec("INSERT INTO CDNCM (IDNCM, CODNCM, DESCRICAO) VALUES (1, '01012100', 'Cavalos')");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, IDNCM) VALUES ('7890000000017', 'Produto', 1)");
        string pasta = Path.Combine(Path.GetTempPath(), "ibpt_csv");
        Directory.CreateDirectory(pasta);
        // ISO-8859-1 text with semicolons. The seven-digit 1012900 ends up as 01012900 with its
        // own rates, and the ex row for the same code does not replace it.
        File.WriteAllText(Path.Combine(pasta, "TabelaIBPTaxSP24.1.A.csv"),
            "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;vigenciainicio;vigenciafim;chave;versao;fonte\n" +
            "01012100;;0;Reprodutores;4.20;5.50;18.00;0.00;01/01/2024;31/03/2024;A1B2C3;24.1.A;IBPT\n" +
            "1012900;;0;Outros cavalos;7.85;9.10;18.00;0.00;01/01/2024;31/03/2024;A1B2C3;24.1.A;IBPT\n" +
            "01012900;01;0;Exceção;1.00;1.00;1.00;1.00;01/01/2024;31/03/2024;A1B2C3;24.1.A;IBPT\n", Encoding.GetEncoding("ISO-8859-1"));

        Assert.Equal("Sincronização realizada com sucesso!", SyncIbpt(0, pasta).Last());

        // The existing 01012100 takes the CSV's rates but keeps its description Cavalos.
        Assert.Equal("Cavalos 4.2000 18.0000", TestDb.Scalar("SELECT CONCAT(DESCRICAO, ' ', PERCIMPOSTONACIONAL_IBPT, ' ', PERCIMPOSTOESTADUAL_IBPT) FROM CDNCM WHERE CODNCM = '01012100'"));
        Assert.Equal("Outros cavalos 9.1000", TestDb.Scalar("SELECT CONCAT(DESCRICAO, ' ', PERCIMPOSTOIMPORTADO_IBPT) FROM CDNCM WHERE CODNCM = '01012900'"));
        // The CSV's chave column is written to EMPRESA.
        Assert.Equal("A1B2C3", TestDb.Scalar("SELECT MAX(IBPT_CHAVE) FROM EMPRESA"));
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM PARAM_GERAL WHERE DTULTSYNCIBPT > '2020-01-01'"));
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM CDPRODUTOS WHERE CODBARRA = '7890000000017' AND DTALTER IS NOT NULL"));
    }

    [Fact]
    public void WebServiceSyncPullsTheChangedRowsIntoCdncm()
    {
        StartService();
        TestDb.Exec("DELETE FROM LanveNexMaster.IMPOSTO_IBPT");
        // Rows in the service's master database: Aguas changed after the last sync date the
        // constructor set, and Cervejas before it.
        TestDb.Exec("INSERT INTO LanveNexMaster.IMPOSTO_IBPT (IDIMPOSTO_IBPT, NCM_NBS, EX, TABELA, DESCRICAO, ALIQNAC, ALIQIMP, ALIQEST, ALIQMUN, DTALTER, HRALTER) VALUES " +
                    "(1, '22021000', 0, '0', 'Aguas', 6.5, 7.5, 18, 0, '2024-03-01', '1900-01-01 10:00:00'), " +
                    "(2, '22030000', 0, '0', 'Cervejas', 1, 1, 1, 1, '2019-12-31', '1900-01-01 23:00:00')");

        Assert.Equal("Sincronização realizada com sucesso!", SyncIbpt(1).Last());

        // Only Aguas arrives, so only rows changed after the last sync are pulled.
        Assert.Equal("Aguas 6.5000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(DESCRICAO, ' ', PERCIMPOSTONACIONAL_IBPT)) FROM CDNCM"));
    }

    [Theory]
    [InlineData("pt-BR")]
    [InlineData("en-US")]
    public void CestAndCestNcmAreSyncedThroughGetCest(string cultura)
    {
        // The test expects the same rows under pt-BR and en-US.
        CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo(cultura);
        StartService();
        TestDb.Exec("DELETE FROM CDCEST; DELETE FROM CESTNCM; DELETE FROM LanveNexMaster.CDCEST; DELETE FROM LanveNexMaster.CESTNCM");
        TestDb.Exec("INSERT INTO LanveNexMaster.CDCEST (CODCEST, DESCRICAO, DTALTER, INATIVO) VALUES ('0300100', 'Agua mineral', '2024-03-01', 'N')");
        TestDb.Exec("INSERT INTO LanveNexMaster.CESTNCM (CODCEST, CODNCM, DTALTER) VALUES ('0300100', '22011000', '2024-03-01')");
        var form = new FrmSincronizarCest(Db());

        // ToConfirm starts the sync with no fields to fill in.
        Assert.Equal("Sincronização realizada com sucesso!", Run(form, form.ToConfirm).Last());

        Assert.Equal("0300100 Agua mineral N", TestDb.Scalar("SELECT CONCAT(CODCEST, ' ', DESCRICAO, ' ', INATIVO) FROM CDCEST"));
        Assert.Equal("0300100 22011000", TestDb.Scalar("SELECT CONCAT(CEST, ' ', NCM) FROM CESTNCM"));
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM PARAM_GERAL WHERE DTULTSYNCCEST > '2020-01-01'"));
    }

    [Fact]
    public void UnreachableServiceIsReported()
    {
        // Nothing listens on port 18089.
        TestDb.Exec("UPDATE PARAM_GERAL SET URLWEBSERVICE_IMPOSTOS_IBPT = 'http://127.0.0.1:18089/ServiceIBPT.asmx'");

        // The error message is the only message box shown.
        Assert.Equal(new[] { "Erro ao consultar o webservice do IBPT.\nVerifique o log de erro gerado!" }, SyncIbpt(1));
    }
}
