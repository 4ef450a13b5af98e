using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Database;
using Draberix.Log_Events;

namespace Draberix.Sql_Assistant
{
    public enum enmCrud
    {
        NONE,
        Insert,
        Update
    }

    /// <summary>
    /// Builds INSERT, UPDATE and DELETE statements for one table from the fields added, with the
    /// values sent as parameters. A bool is written 'S'/'N'; a date field keeps its date, its time
    /// (on 01/01/1900) or both, as its type says.
    /// </summary>
    public partial class SqlAssistant
    {
        private readonly DatabaseConnection db;
        private readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();
        private readonly LogEvents log = new LogEvents();

        public SqlAssistant(DatabaseConnection adb)
        {
            db = adb;
        }

        public SqlAssistant(DatabaseConnection adb, string table) : this(adb)
        {
            Table = table;
        }

        public string Table { get; set; }

        public void Clear()
        {
            fields.Clear();
        }

        public void AddField(string name, object value)
        {
            if (value is bool b) value = b ? "S" : "N";
            fields.RemoveAll(f => string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase));
            fields.Add(new KeyValuePair<string, object>(name, value));
        }

        public void AddField(string name, enmTypeDateField type, DateTime value)
        {
            switch (type)
            {
                case enmTypeDateField.Date: AddField(name, (object)value.Date); break;
                case enmTypeDateField.Time: AddField(name, (object)new DateTime(1900, 1, 1).Add(value.TimeOfDay)); break;
                default: AddField(name, (object)value); break;
            }
        }

        public bool Insert()
        {
            return Run("INSERT INTO " + Table + " (" + string.Join(", ", fields.Select(f => f.Key)) + ") VALUES ("
                       + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")", null);
        }

        /// <summary>Inserts with a new key in aKeyField (from dbUtils.GeneratorID) unless a key other than 0 was added for it.</summary>
        public bool Insert(string aKeyField)
        {
            return Insert(out int id, aKeyField);
        }

        public bool Insert(out int id, string aKeyField)
        {
            var given = fields.FirstOrDefault(f => string.Equals(f.Key, aKeyField, StringComparison.OrdinalIgnoreCase));
            if (given.Key != null && Class.ConvertValue.ToInt(given.Value) != 0)
                id = Class.ConvertValue.ToInt(given.Value);
            else
            {
                try
                {
                    id = new dbUtils(db).GeneratorID(Table, aKeyField, enmTypeGenerator.IdDefault);
                }
                catch (Exception e)
                {
                    log.Save("Erro gerando a chave " + Table + "." + aKeyField, e);
                    id = 0;
                    return false;
                }
                AddField(aKeyField, id);
            }
            return Insert();
        }

        /// <summary>Update; values, when given, are the where's parameters @w0, @w1, ...</summary>
        public bool Update(string aWhere, params object[] values)
        {
            return Run("UPDATE " + Table + " SET " + string.Join(", ", fields.Select((f, i) => f.Key + " = @p" + i)) + " " + aWhere, null, values);
        }

        /// <summary>Update that also hands back the field names sent and the errors met.</summary>
        public bool Update(string aWhere, List<string> aFields, out List<string> aErrors)
        {
            aErrors = new List<string>();
            aFields?.AddRange(fields.Select(f => f.Key));
            return Run("UPDATE " + Table + " SET " + string.Join(", ", fields.Select((f, i) => f.Key + " = @p" + i)) + " " + aWhere, aErrors);
        }

        public bool Delete(string aWhere, params object[] values)
        {
            return Run("DELETE FROM " + Table + " " + aWhere, null, values);
        }

        private bool Run(string sql, List<string> errors, params object[] where)
        {
            try
            {
                IDbCommand cmd = db.CreateCommand(sql);
                for (int i = 0; i < fields.Count; i++)
                    dbUtils.AddParam(cmd, "@p" + i, fields[i].Value);
                for (int i = 0; i < where.Length; i++)
                    dbUtils.AddParam(cmd, "@w" + i, where[i]);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                errors?.Add(e.Message);
                log.Save("Erro no comando: " + sql, e);
                return false;
            }
        }
    }

    /// <summary>Base of the classes that open and save one row of a table (Tab) through db and sa.</summary>
    public partial class mdlCrud
    {
        public mdlCrud(DatabaseConnection adb, SqlAssistant asa)
        {
            db = adb;
            sa = asa;
        }

        public DatabaseConnection db { get; set; }

        public SqlAssistant sa { get; set; }

        public virtual void Open(int id) { }

        public virtual bool Save(enmCrud tp) { return false; }
    }
}
