/*
 * Runs setup SQL against the test catalog. Exec and Scalar each open their own connection and
 * dispose it before returning. The assembly attribute stops xUnit from running tests in parallel,
 * so tests writing the same rows don't interleave.
 */
using System.Reflection;
using SqlServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The tests' own access to the database stand-in: runs setup SQL for the rows a test writes.</summary>
public static class TestDb
{
    public const string Server = "127.0.0.1", Catalog = "LanveNex", User = "sa", Password = "sa";

    public static void Exec(string sql)
    {
        using (var c = new TSqlConnection("initial catalog=" + Catalog + ";user id=" + User + ";password=" + Password))
        {
            c.Open();
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }
    }

    public static object Scalar(string sql)
    {
        using (var c = new TSqlConnection("initial catalog=" + Catalog + ";user id=" + User + ";password=" + Password))
        {
            c.Open();
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            // ExecuteScalar gives the first column of the first row.
            return cmd.ExecuteScalar();
        }
    }
}
