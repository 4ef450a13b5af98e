/*
 * Runs the database classes against the test database: each test clears HISTORICO, and its
 * IDCONTROL row where ids are generated, then writes through DatabaseConnection, dbUtils,
 * SqlAssistant or Historico and reads the result back. The SQL the tests send is T-SQL (TOP,
 * brackets, ISNULL, GETDATE).
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Xunit;

public class CoreDbTests
{
    private static DatabaseConnection Db() => new DatabaseConnection(TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password);

    [Fact]
    public void HistoricoInsertWritesARow()
    {
        TestDb.Exec("DELETE FROM HISTORICO; DELETE FROM IDCONTROL WHERE NOMETABELA = 'HISTORICO'");
        Assert.True(Draberix.Solus.Historico.Historico.Insert(Db(), 7, "ELVABEX", "Troca de código 1 -> 2"));
        // With the IDCONTROL row gone, the first generated IDHISTORICO is expected to be 1, and
        // DHINCLUSAO is expected to be filled.
        Assert.Equal("7|ELVABEX|Troca de código 1 -> 2|1",
            TestDb.Scalar("SELECT CONCAT(CODUSUARIO, '|', MODULO, '|', OBS, '|', IDHISTORICO) FROM HISTORICO WHERE DHINCLUSAO IS NOT NULL"));
    }

    [Fact]
    public void QueriesRunThroughTheRewrite()
    {
        TestDb.Exec("DELETE FROM HISTORICO");
        var db = Db();
        Assert.Equal(enmDatabaseStatus.Open, db.Status);
        var dbu = new dbUtils(db);
        DateTime when = new DateTime(2026, 1, 2, 10, 20, 30);
        Assert.True(db.ToModify("INSERT INTO HISTORICO (IDHISTORICO, DHINCLUSAO, MODULO, OBS) VALUES (1, "
            + dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.DateTime, when)) + ", 'M', NULL), (2, GETDATE(), 'it''s', 'x')"));
        // The doubled quote in 'it''s' stores it's, and TOP 1 with DESC picks row 2.
        Assert.Equal("it's", db.SQL("SELECT TOP 1 MODULO FROM HISTORICO ORDER BY IDHISTORICO DESC").ToString());
        // Row 1 is found again by the same date value it was inserted with, and its NULL OBS comes
        // back through ISNULL as vazio.
        DataSet ds = db.AsDataset("SELECT [IDHISTORICO], ISNULL(OBS, 'vazio') AS OBS FROM HISTORICO WHERE DHINCLUSAO = "
            + dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.DateTime, when)));
        Assert.Equal(1, ds.ToInt("IDHISTORICO"));
        Assert.Equal("vazio", ConvertValue.ToString("OBS", ds));
        // A failing statement is expected to return false rather than throw, and LastSql keeps its
        // text.
        Assert.False(db.ToModify("UPDATE TABELA_QUE_NAO_EXISTE SET A = 1"));
        Assert.StartsWith("UPDATE TABELA_QUE_NAO_EXISTE", db.LastSql);
    }

    [Fact]
    public void SqlAssistantInsertsAndUpdates()
    {
        TestDb.Exec("DELETE FROM HISTORICO; DELETE FROM IDCONTROL WHERE NOMETABELA = 'HISTORICO'");
        var db = Db();
        var sa = new SqlAssistant(db, "HISTORICO");
        sa.AddField("MODULO", true);
        sa.AddField("OBS", "a'b");
        sa.AddField("DHINCLUSAO", enmTypeDateField.Date, new DateTime(2026, 3, 4, 5, 6, 7));
        Assert.True(sa.Insert(out int id, "IDHISTORICO"));
        sa.Clear();
        sa.AddField("CODUSUARIO", 9);
        sa.AddField("OBS", (string)null);
        // After Clear the update names only CODUSUARIO and OBS. The test expects MODULO to read S,
        // stored for true; OBS to read empty for the null string; and DHINCLUSAO to keep only the
        // day of 2026-03-04 05:06:07, since that field was added as Date.
        Assert.True(sa.Update(" WHERE IDHISTORICO = " + id));
        DataSet ds = db.AsDataset("SELECT * FROM HISTORICO WHERE IDHISTORICO = " + id);
        Assert.Equal("S", ds.ToString("MODULO"));
        Assert.Equal(9, ds.ToInt("CODUSUARIO"));
        Assert.Equal("", ds.ToString("OBS"));
        Assert.Equal(new DateTime(2026, 3, 4), ds.ToDateTime("DHINCLUSAO"));
        sa.Clear();
        sa.AddField("IDHISTORICO", id);
        // Inserting with an id already in use is expected to return false.
        Assert.False(sa.Insert("IDHISTORICO"));
    }

    [Fact]
    public void GeneratorIdGivesSuccessiveIds()
    {
        TestDb.Exec("DELETE FROM HISTORICO; DELETE FROM IDCONTROL WHERE NOMETABELA = 'HISTORICO'; INSERT INTO HISTORICO (IDHISTORICO) VALUES (40)");
        var dbu = new dbUtils(Db());
        // With 40 as the highest id and no IDCONTROL row, the Integer overload is expected to give
        // 41. The default overload then gives 41 and then 42, which leaves 42 in IDCONTROL.
        Assert.Equal(41, dbu.GeneratorID("HISTORICO", "IDHISTORICO", enmTypeGenerator.Integer));
        Assert.Equal(41, dbu.GeneratorID("HISTORICO", "IDHISTORICO"));
        Assert.Equal(42, dbu.GeneratorID("HISTORICO", "IDHISTORICO"));
        Assert.Equal(42, Convert.ToInt32(TestDb.Scalar("SELECT VALORID FROM IDCONTROL WHERE NOMETABELA = 'HISTORICO'")));
    }
}
