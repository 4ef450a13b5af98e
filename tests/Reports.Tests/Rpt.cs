using System;
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

/// <summary>Writes a report's rows and runs it through Reports.Exibir with its dialogs filled as a user would.</summary>
public static class Rpt
{
    static Rpt() { Reports.Conectar(new DatabaseConnection(TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password)); }

    /// <summary>Genre g (group 1, subgroup 1) with the given products: (CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO, PRECOVEND, ESTOATU, INATIVO).</summary>
    public static void Produtos(int g, string rows, string more = "")
    {
        TestDb.Exec($"DELETE FROM CDPRODUTOS WHERE CODGENERO = {g}; DELETE FROM CDGENEROS WHERE CODGENERO = {g}; DELETE FROM CDGRUPOS WHERE CODGENERO = {g};" +
            $"DELETE FROM CDSUBGRUPOS WHERE CODGENERO = {g}; INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES ({g}, 'GEN {g}'); INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES ({g}, 1, 'GRP {g}');" +
            $"INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES ({g}, 1, 1, 'SUB {g}');" +
            $"INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO, PRECOVEND, ESTOATU, INATIVO{more}, CODGENERO, CODGRUPO, CODSUBGRUPO, DTALTERPRECO) VALUES " +
            string.Join(",", rows.Split(';').Select(r => $"({r}, {g}, 1, 1, '2026-01-10')")));
    }

    /// <summary>Runs the report: every "...De"/"...Ate" box gets genre g (genre boxes) or 0..9999, dates
    /// 2000..2030, all columns go to the sort list, then the dialog's OK button is pressed.</summary>
    public static string Run(string dll, int g, Action<StiForm> extra = null)
    {
        Action<StiForm> fill = f =>
        {
            foreach (var c in f.GetComponents())
            {
                bool de = c.Name.EndsWith("De") || c.Name == "DataInicial", gen = c.Name.Contains("Genero");
                if (c is StiTextBoxControl t && (de || c.Name.EndsWith("Ate")))
                    t.Text = gen ? g.ToString() : de ? "0" : "9999";
                if (c is StiDateTimePickerControl d)
                    d.Value = de ? new DateTime(2000, 1, 1) : new DateTime(2030, 12, 31);
            }
            (f.Report.GetComponentByName("btLeftAll") as StiButtonControl)?.PerformClick();
            extra?.Invoke(f);
            f.GetComponents().OfType<StiButtonControl>().First(b => b.DialogResult == DialogResult.OK || b.Text == "&OK").PerformClick();
        };
        StiReport shown = null;
        Action<StiReport> preview = r => shown = r;
        StiForm.Shown += fill;
        StiReport.Previewing += preview;
        try { Reports.Exibir(dll); }
        finally { StiForm.Shown -= fill; StiReport.Previewing -= preview; }
        foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        return shown.RenderedText;
    }
}
