/*
 * Prepares the database and finds controls for form tests. Connect sets the working directory to
 * the binary folder, then connects the program's Global once per process using TestDb's connection
 * values. Produto and Promocao replace rows through TestDb.Exec before a test reads them. C finds
 * a named control anywhere under a form.
 */
using System;
using System.Windows.Forms;

public static class Db
{
    /// <summary>Connects the program's Global as Program.cs does, in bin/ (scripts, printer stand-ins).</summary>
    public static void Connect()
    {
        // This runs before the conectado check, so every call resets the directory, even after
        // connecting.
        System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        // conectado becomes true only after ConectarDb returns, so a connect that throws is tried
        // again on the next call.
        if (conectado) return;
        Global.ConectarDb(new[] { TestDb.Server, TestDb.Catalog, TestDb.User, TestDb.Password });
        conectado = true;
    }

    private static bool conectado;

    public static void Produto(string codBarra, decimal preco, string pesavel = "N")
    {
        // Deleting by CODBARRA first lets a test call this repeatedly with the same code without
        // duplicating rows.
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        // InvariantCulture writes 1.5m as 1.5 whatever the current culture's decimal separator is.
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND, PESAVEL, INATIVO, DTALTER, HRALTER) VALUES ('"
            + codBarra + "', 1, 'TESTE " + codBarra + "', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + pesavel + "', 'N', CURDATE(), NOW())");
    }

    public static void Produto(string codBarra, string descricao, decimal preco, int qtdeEtiq = 0)
    {
        TestDb.Exec("DELETE FROM CDPRODUTOS WHERE CODBARRA = '" + codBarra + "'");
        TestDb.Exec("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, PRECOVEND, PRECOCUSTO, QTDEETIQ, INATIVO) VALUES ('"
            + codBarra + "', 1, '" + descricao + "', 'UN', " + preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, " + qtdeEtiq + ", 'N')");
    }

    /// <summary>A promotion with one item, dates as SQL expressions.</summary>
    public static void Promocao(int cod, string codBarra, decimal preco, string de, string ate)
    {
        // de and ate are inserted unquoted, so they must be SQL expressions such as CURDATE(). The
        // item's ID reuses cod.
        TestDb.Exec("DELETE FROM CDPROMOCAO WHERE CODPROMO = " + cod + "; DELETE FROM CDPROMOCAOITEM WHERE CODPROMO = " + cod + ";" +
            "INSERT INTO CDPROMOCAO (CODPROMO, DATADE, DATAATE, OBS, STATUS) VALUES (" + cod + ", " + de + ", " + ate + ", 'TESTE " + cod + "', 'AB');" +
            "INSERT INTO CDPROMOCAOITEM (ID, CODPROMO, CODBARRA, DATADE, DATAATE, PRECOPROMO, STATUS) VALUES (" + cod + ", " + cod + ", '" + codBarra + "', " + de + ", " + ate + ", " +
            preco.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'AB')");
    }

    public static T C<T>(Control f, string nome) where T : Control
    {
        // Find searches all nested controls. [0] throws when no control has the name, and the cast
        // throws when the control isn't a T.
        return (T)f.Controls.Find(nome, true)[0];
    }
}
