using System;
using System.Data;

namespace Draberix.Database
{
    /// <summary>
    /// IdDefault takes the next key and records it in IDCONTROL; Integer only reads the key the
    /// next insert will get (to show it), recording nothing.
    /// </summary>
    public enum enmTypeGenerator
    {
        IdDefault,
        Integer
    }

    public partial class dbUtils
    {
        private readonly DatabaseConnection db;

        public dbUtils(DatabaseConnection adb)
        {
            db = adb;
        }

        public string QuotedStr(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public string QuotedStr(object value)
        {
            return QuotedStr(Convert.ToString(value));
        }

        /// <summary>
        /// The next key of aTable.aField: one more than the larger of the last key recorded in
        /// IDCONTROL and the highest key in the table.
        /// </summary>
        public int GeneratorID(string aTable, string aField, enmTypeGenerator aType = enmTypeGenerator.IdDefault)
        {
            int last = ControlValue(aTable, aField, out bool exists);
            int max = ToInt(Scalar("SELECT MAX(" + aField + ") FROM " + aTable));
            int next = Math.Max(last, max) + 1;
            if (aType == enmTypeGenerator.IdDefault)
            {
                string sql = exists
                    ? "UPDATE IDCONTROL SET VALORID = @id WHERE NOMETABELA = @tabela"
                    : "INSERT INTO IDCONTROL (NOMETABELA, VALORID) VALUES (@tabela, @id)";
                IDbCommand cmd = db.CreateCommand(sql);
                AddParam(cmd, "@tabela", aTable.ToUpperInvariant());
                AddParam(cmd, "@id", next);
                cmd.ExecuteNonQuery();
            }
            return next;
        }

        private int ControlValue(string aTable, string aField, out bool exists)
        {
            IDbCommand cmd = db.CreateCommand("SELECT VALORID FROM IDCONTROL WHERE NOMETABELA = @tabela");
            AddParam(cmd, "@tabela", aTable.ToUpperInvariant());
            object v = cmd.ExecuteScalar();
            exists = v != null && v != DBNull.Value;
            return exists ? Convert.ToInt32(v) : 0;
        }

        private object Scalar(string sql)
        {
            return db.CreateCommand(sql).ExecuteScalar();
        }

        private static int ToInt(object v)
        {
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        internal static void AddParam(IDbCommand cmd, string name, object value)
        {
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }
    }
}
