/*
 * Parses an IBPT tax table CSV into MdCsvIbpt. carregarArquivoCsv picks the file in a folder,
 * reads its header to find columns by name, and turns each non-blank row into an MdNcmIbpt with
 * four MdTributoIbpt burdens built by tributo. Failures go to the optional ExceptionHandler and
 * come back as false with a message. GtExtensions adds a string-to-int parse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Draberix.Framework.Handling;

namespace Draberix.Solus.GT
{
    /// <summary>
    /// Reads the IBPT tables published as CSV files (TabelaIBPTax&lt;UF&gt;&lt;versão&gt;.csv, ';'-separated,
    /// Latin-1, header codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;...;chave;versao).
    /// </summary>
    public class BsIbpt
    {
        private readonly ExceptionHandler trataErros;

        public BsIbpt(ExceptionHandler trataErros)
        {
            this.trataErros = trataErros;
        }

        /// <summary>Loads the newest CSV of the state <paramref name="uf"/> found in <paramref name="pasta"/>.</summary>
        public bool carregarArquivoCsv(string pasta, string uf, out string msgErro, out MdCsvIbpt dados)
        {
            msgErro = null;
            dados = new MdCsvIbpt();
            try
            {
                // Takes the .csv files whose name contains the UF in any case and keeps the last
                // one in ordinal, case-insensitive name order. Ordinal order compares character by
                // character, so "...SP9.csv" sorts after "...SP10.csv". A missing folder or no
                // match gives null.
                string arquivo = Directory.Exists(pasta)
                    ? Directory.GetFiles(pasta, "*.csv").Where(f => Path.GetFileName(f).ToUpperInvariant().Contains(uf.ToUpperInvariant()))
                        .OrderBy(f => f, StringComparer.OrdinalIgnoreCase).LastOrDefault()
                    : null;
                if (arquivo == null)
                {
                    msgErro = "Arquivo csv do IBPT da UF " + uf + " não encontrado na pasta " + pasta + ".";
                    return false;
                }

                string[] linhas = File.ReadAllLines(arquivo, Encoding.GetEncoding("ISO-8859-1"));
                // Header names are trimmed and lower-cased so lookups ignore case and spaces. An
                // empty file makes linhas[0] throw, and the catch turns that into false.
                List<string> cab = linhas[0].Split(';').Select(c => c.Trim().ToLowerInvariant()).ToList();
                // campo finds a column by its header name and returns null when the header lacks
                // it or the row is shorter, so a missing column never throws.
                Func<string[], string, string> campo = (v, nome) => { int i = cab.IndexOf(nome); return i >= 0 && i < v.Length ? v[i].Trim() : null; };

                foreach (string linha in linhas.Skip(1).Where(l => l.Trim() != ""))
                {
                    string[] v = linha.Split(';');
                    MdNcmIbpt ncm = new MdNcmIbpt
                    {
                        Codigo = campo(v, "codigo"),
                        Excecao_tipi = campo(v, "ex"),
                        Tipo = campo(v, "tipo"),
                        Descricao = campo(v, "descricao"),
                    };
                    ncm.Tributos.Add(tributo(EnmTributoIbpt.Nacional, campo(v, "nacionalfederal")));
                    ncm.Tributos.Add(tributo(EnmTributoIbpt.Importado, campo(v, "importadosfederal")));
                    ncm.Tributos.Add(tributo(EnmTributoIbpt.Estadual, campo(v, "estadual")));
                    ncm.Tributos.Add(tributo(EnmTributoIbpt.Municipal, campo(v, "municipal")));
                    dados.Ncms.Add(ncm);
                    // Key and version are taken from the first row where chave is not null; rows
                    // lacking it leave the next row to try.
                    if (dados.Chave == null) { dados.Chave = campo(v, "chave"); dados.Versao = campo(v, "versao"); }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (trataErros != null) trataErros.Handle(ex);
                msgErro = "Erro ao ler o arquivo csv do IBPT: " + ex.Message;
                return false;
            }
        }

        private static MdTributoIbpt tributo(EnmTributoIbpt tipo, string valor)
        {
            decimal carga;
            // A failed TryParse leaves carga at 0, so a blank or unreadable value becomes a zero
            // burden. Commas become dots first, so "4,20" reads as 4.20.
            decimal.TryParse((valor ?? "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out carga);
            return new MdTributoIbpt { Tributo = tipo, CargaTributaria = carga };
        }
    }

    public static class GtExtensions
    {
        /// <summary>The number written in the text (e.g. a TIPI exception code "01" is 1).</summary>
        public static int ToInt32(this string valor)
        {
            // Throws on null, empty or non-numeric text; " 01 " gives 1.
            return int.Parse(valor.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
