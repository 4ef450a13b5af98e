using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Draberix.Solus.Param.ArquivosTexto
{
    /// <summary>Fixed-width text records read through a layout file.</summary>
    public static class TextLayout
    {
        /// <summary>
        /// A record layout: the file NomeArquivo holds one line per field, "NAME;START;LENGTH" (START
        /// 1-based). FillObject cuts a line of a data file by it into the public fields of a type.
        /// </summary>
        public class Template
        {
            public string NomeArquivo { get; set; }

            public object FillObject(string linha, Type tipo)
            {
                object obj = Activator.CreateInstance(tipo);
                foreach (string def in File.ReadAllLines(NomeArquivo))
                {
                    string[] p = def.Split(';');
                    if (p.Length < 3) continue;
                    FieldInfo fld = tipo.GetField(p[0].Trim(), BindingFlags.Instance | BindingFlags.Public);
                    int ini = int.Parse(p[1]) - 1, tam = int.Parse(p[2]);
                    if (fld == null || ini >= linha.Length) continue;
                    string valor = linha.Substring(ini, Math.Min(tam, linha.Length - ini)).Trim();
                    fld.SetValue(obj, valor == "" && fld.FieldType != typeof(string) ? Activator.CreateInstance(fld.FieldType)
                                      : Convert.ChangeType(valor, fld.FieldType, CultureInfo.InvariantCulture));
                }
                return obj;
            }
        }
    }
}
