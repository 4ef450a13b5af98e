// Stand-in for the scale library Balancas.dll: ExportarTXT writes the item file the scale software
// loads, for the scale products (CDPRODUTOS.PESAVEL = 'S', active): Filizola CADTXT.TXT or Toledo MGV
// ITENSMGV.TXT. The file goes to the folder given (the parameter PATH_ARQ_DADOS_BALANCA), or to
// spool/ under the current folder when none is set; each export replaces its file.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Draberix.Database;

namespace Balancas
{
    public class ExportarTXT
    {
        private readonly DatabaseConnection db;
        private readonly string pasta;

        public ExportarTXT(DatabaseConnection db, string pasta)
        {
            this.db = db;
            this.pasta = string.IsNullOrEmpty(pasta) ? Path.Combine(Directory.GetCurrentDirectory(), "spool") : pasta;
        }

        /// <summary>Filizola: code(6) P/U(1) description(22) price in cents(7) validity days(3).</summary>
        public void ExportarFilizola(ProgressBar progresso)
        {
            Exportar("CADTXT.TXT", progresso, (r, cod, desc, preco) =>
                cod + "P" + desc.PadRight(22).Substring(0, 22) + preco.ToString("0000000") + "000");
        }

        /// <summary>MGV: department(2) type 0 = weighed(1) code(6) price in cents(6) validity(3) description(25).</summary>
        public void ExportarMGV(ProgressBar progresso)
        {
            Exportar("ITENSMGV.TXT", progresso, (r, cod, desc, preco) =>
                Convert.ToInt32(r["CODSETOR"] is DBNull ? 1 : r["CODSETOR"]).ToString("00") + "0" + cod +
                preco.ToString("000000") + "000" + desc.PadRight(25).Substring(0, 25));
        }

        private void Exportar(string arquivo, ProgressBar progresso, Func<DataRow, string, string, long, string> linha)
        {
            DataTable t = db.AsDataset("SELECT CODBARRA, DESCRICAO, PRECOVEND, CODSETOR FROM CDPRODUTOS " +
                                       "WHERE PESAVEL = 'S' AND INATIVO = 'N' ORDER BY CODBARRA").Tables[0];
            progresso.Minimum = 0;
            progresso.Maximum = Math.Max(t.Rows.Count, 1);
            progresso.Value = 0;
            var sb = new StringBuilder();
            foreach (DataRow r in t.Rows)
            {
                string digitos = Convert.ToString(r["CODBARRA"]).Trim();
                string cod = digitos.Length > 6 ? digitos.Substring(digitos.Length - 6) : digitos.PadLeft(6, '0');
                long preco = (long)Math.Round((r["PRECOVEND"] is DBNull ? 0m : Convert.ToDecimal(r["PRECOVEND"])) * 100);
                sb.Append(linha(r, cod, Convert.ToString(r["DESCRICAO"]).ToUpper(), preco)).Append("\r\n");
                progresso.Value++;
            }
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, arquivo), sb.ToString(), Encoding.GetEncoding(28591));
        }
    }
}
