using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Log_Events;

namespace Draberix.Solus.EnviaProdPDV
{
    /// <summary>
    /// Generates the product load for the PDVs: the products changed since a date and time (CDPRODUTOS.DTALTER
    /// with HRALTER, with their NCM tax percentages), written as a ';'-separated file with a header into the folder the
    /// PDV server reads (CFG_STV.PASTA_SERVER; the current folder when it is empty).
    /// </summary>
    public class EnviaProdutoPDV
    {
        private readonly DateTime dtAtualizacao;
        private readonly dbUtils dbu;
        private readonly DatabaseConnection db;
        private readonly ProgressBar barra;
        private readonly bool exibirProgresso;
        private readonly LogEvents log = new LogEvents();

        public EnviaProdutoPDV(DateTime dtAtualizacao, dbUtils dbu, DatabaseConnection db, ProgressBar barra, bool exibirProgresso)
        {
            this.dtAtualizacao = dtAtualizacao;
            this.dbu = dbu;
            this.db = db;
            this.barra = barra;
            this.exibirProgresso = exibirProgresso;
        }

        /// <summary>The file of the last load generated.</summary>
        public string Arquivo { get; private set; }

        /// <summary>
        /// Writes the load of the products changed since the date. False when it fails, or when there is
        /// nothing to send: then <paramref name="semProdutos"/> is true.
        /// </summary>
        public bool ApenasAtualizados(ref bool semProdutos)
        {
            semProdutos = false;
            try
            {
                IDbCommand cmd = db.Conn.CreateCommand();
                cmd.CommandText = "SELECT P.*, N.CODNCM, N.PERCIMPOSTONACIONAL_IBPT, N.PERCIMPOSTOIMPORTADO_IBPT, N.PERCIMPOSTOESTADUAL_IBPT, N.PERCIMPOSTOMUNICIPAL_IBPT " +
                                  "FROM CDPRODUTOS P LEFT JOIN CDNCM N ON N.IDNCM = P.IDNCM WHERE " + db.getDateTimeConcatenado("P.DTALTER", "P.HRALTER") + " >= @DTALTER ORDER BY P.CODBARRA";
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@DTALTER";
                p.Value = dtAtualizacao;
                cmd.Parameters.Add(p);
                DataTable produtos = new DataTable();
                using (IDataReader r = cmd.ExecuteReader())
                    produtos.Load(r);

                if (produtos.Rows.Count == 0)
                {
                    semProdutos = true;
                    return false;
                }

                string pasta = db.SQL("SELECT PASTA_SERVER FROM CFG_STV").ToString();
                if (string.IsNullOrEmpty(pasta)) pasta = Directory.GetCurrentDirectory();
                Directory.CreateDirectory(pasta);
                string nome = "CARGAPROD_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                Arquivo = Path.Combine(pasta, nome + ".txt");
                // a second load in the same second keeps its own file
                for (int n = 2; File.Exists(Arquivo); n++) Arquivo = Path.Combine(pasta, nome + "_" + n + ".txt");

                if (exibirProgresso) { barra.Minimum = 0; barra.Maximum = produtos.Rows.Count; barra.Value = 0; }
                StringBuilder carga = new StringBuilder();
                carga.AppendLine(string.Join(";", produtos.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in produtos.Rows)
                {
                    carga.AppendLine(string.Join(";", row.ItemArray.Select(v => ConvertValue.ToString(v).Replace(";", ","))));
                    if (exibirProgresso) { barra.Value++; Application.DoEvents(); }
                }
                File.WriteAllText(Arquivo, carga.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                return true;
            }
            catch (Exception ex)
            {
                log.Save("Erro ao gerar carga de produtos para os PDVs", ex);
                return false;
            }
        }

        /// <summary>Stores the date of this load as the last one sent (CFG_STV.DTULTIMOENVIOPROD).</summary>
        public void atualizaDtEnvioCargaProd()
        {
            IDbCommand cmd = db.Conn.CreateCommand();
            cmd.CommandText = "UPDATE CFG_STV SET DTULTIMOENVIOPROD = @DT";
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = "@DT";
            p.Value = dtAtualizacao;
            cmd.Parameters.Add(p);
            cmd.ExecuteNonQuery();
        }
    }
}
