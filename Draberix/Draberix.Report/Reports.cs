using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Database;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace Draberix.Report
{
    /// <summary>
    /// The program's report host. Each report is its own DLL beside this one; Conectar points every
    /// report at the program's database (the connection strings written in the reports are never
    /// used), MontarMenu lists the report DLLs under their titles, Exibir runs one: its dialog, its
    /// data, the render and the preview.
    /// </summary>
    public static class Reports
    {
        private static DatabaseConnection db;

        public static void Conectar(DatabaseConnection adb)
        {
            db = adb;
        }

        /// <summary>The folder that holds Draberix.Report.dll and the report DLLs (where it was loaded from,
        /// not a shadow copy).</summary>
        private static string Pasta => Path.GetDirectoryName(new Uri(typeof(Reports).Assembly.CodeBase).LocalPath);

        /// <summary>Adds one entry per report DLL in the folder, titled after its file, that runs it.</summary>
        public static void MontarMenu(ref ToolStripMenuItem menu)
        {
            foreach (string arquivo in Directory.GetFiles(Pasta, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                if (ClasseRelatorio(arquivo) == null) continue;
                string dll = Path.GetFileName(arquivo);
                var item = new ToolStripMenuItem(Titulo(dll));
                item.Click += (s, e) => Exibir(dll);
                menu.DropDownItems.Add(item);
            }
        }

        /// <summary>The title of a report DLL: its file name with spaces for underscores.</summary>
        public static string Titulo(string dll)
        {
            return Path.GetFileNameWithoutExtension(dll).Replace('_', ' ').Trim();
        }

        public static void Exibir(string dll)
        {
            Exibir(dll, null);
        }

        /// <summary>Runs the report in the DLL; with a DataSet, its tables feed the data sources of the same name.</summary>
        public static void Exibir(string dll, DataSet ds)
        {
            Type tipo = ClasseRelatorio(Path.Combine(Pasta, dll));
            if (tipo == null)
                throw new InvalidOperationException("Relatório não encontrado: " + dll);
            var report = (StiReport)Activator.CreateInstance(tipo);
            if (ds != null)
                report.RegData(ds);
            if (db != null && db.Conn != null)
                foreach (StiDatabase banco in report.Dictionary.Databases)
                    if (banco is StiSqlDatabase sql)
                        sql.ConnectionString = db.Conn.ConnectionString;
            report.Show();
        }

        /// <summary>The report class a DLL holds, or null when the file is not a report DLL.</summary>
        private static Type ClasseRelatorio(string arquivo)
        {
            if (!File.Exists(arquivo) || !Referencia(arquivo, typeof(StiReport).Assembly.GetName().Name))
                return null;
            Type[] tipos;
            try { tipos = Assembly.LoadFrom(arquivo).GetTypes(); }
            catch (ReflectionTypeLoadException e) { tipos = e.Types.Where(t => t != null).ToArray(); }
            return tipos.FirstOrDefault(t => t.IsClass && !t.IsAbstract && t.IsPublic && typeof(StiReport).IsAssignableFrom(t));
        }

        // Only managed DLLs that reference the report engine are loaded.
        private static bool Referencia(string arquivo, string assembly)
        {
            try
            {
                AssemblyName.GetAssemblyName(arquivo);
            }
            catch (BadImageFormatException)
            {
                return false;
            }
            return Assembly.ReflectionOnlyLoadFrom(arquivo).GetReferencedAssemblies().Any(a => a.Name == assembly);
        }
    }
}
