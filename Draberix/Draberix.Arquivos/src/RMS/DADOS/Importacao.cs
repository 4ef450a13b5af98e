/*
 * Writes RMS registers into the back-office database: suppliers, product groups at three levels,
 * products with their supplier links, promotions, recipes and cash operators. Most writers turn
 * each record or DataTable row into a table name, its key columns and name/value pairs, and pass
 * them to Gravar. Gravar checks whether the key exists, then runs an UPDATE or an INSERT on
 * Global.db. Promotions and supplier links are inserted directly through SqlAssistant. Failures
 * raise the caller's countErros instead of stopping the loop, and the looping writers report
 * progress through RMS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Arquivos.RMS.DADOS
{
    /// <summary>
    /// Base of the writers of imported RMS data into the back-office database (Global.db): a row is
    /// updated when its key exists, else inserted; a failed row counts as an error.
    /// </summary>
    public abstract class DADOS_IMPORTACAO
    {
        /// <summary>
        /// Writes the fields (name, value, name, value...) in the table: updated where the key columns
        /// hold the key values, else inserted with the key.
        /// </summary>
        protected bool Gravar(string tabela, string[] chaves, object[] valores, ref int countErros, params object[] campos)
        {
            // campos alternates names and values. Even positions are column names and are cast to
            // string, so anything else there throws. Odd positions hold their values, and a
            // trailing name with no value is dropped by the halving.
            var nomes = Enumerable.Range(0, campos.Length / 2).Select(i => (string)campos[2 * i]).ToList();
            var todos = Enumerable.Range(0, campos.Length / 2).Select(i => campos[2 * i + 1]).Concat(valores).ToArray();
            string where = string.Join(" AND ", chaves.Select((c, i) => c + " = @p" + (nomes.Count + i)));
            bool ok;
            // Only the existence check numbers the keys from @p0, since it receives the key values
            // alone. Example: CDGENEROS, key CODGENERO = 5, field DESCRICAO 'X'. The check is
            // WHERE CODGENERO = @p0 with [5]. The update is SET DESCRICAO = @p0 WHERE CODGENERO =
            // @p1 with ['X', 5]. The insert is (DESCRICAO, CODGENERO) VALUES (@p0, @p1).
            if (Consulta.Existe(Global.db, "SELECT 1 FROM " + tabela + " WHERE " + string.Join(" AND ", chaves.Select((c, i) => c + " = @p" + i)), valores))
                ok = Consulta.Executar(Global.db, "UPDATE " + tabela + " SET " + string.Join(", ", nomes.Select((n, i) => n + " = @p" + i)) + " WHERE " + where, todos);
            else
                ok = Consulta.Executar(Global.db, "INSERT INTO " + tabela + " (" + string.Join(", ", nomes.Concat(chaves)) + ") VALUES ("
                                       + string.Join(", ", todos.Select((v, i) => "@p" + i)) + ")", todos);
            // The result is also returned, so callers can skip steps that depend on the row having
            // been written.
            if (!ok) countErros++;
            return ok;
        }
    }

    public class DADOS_PRODUTOS : DADOS_IMPORTACAO
    {
        public void GravarDadosFornecedores(List<CDFORNECEDOR> lst, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Fornecedores", lst.Count);
            for (int i = 0; i < lst.Count; RMS.MostrarRegistroAtual(++i))
            {
                // CDFORNECEDOR carries only FANTASIA, so that value fills both RAZAOSOCIAL and
                // FANTASIA.
                Gravar("CDFORNECEDOR", new[] { "CODFORN" }, new object[] { lst[i].CODFORN }, ref countErros, "FANTASIA", lst[i].FANTASIA, "RAZAOSOCIAL", lst[i].FANTASIA);
            }
        }

        public void GravarDadosGeneros(List<CDGENEROS> lst, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Gêneros", lst.Count);
            for (int i = 0; i < lst.Count; RMS.MostrarRegistroAtual(++i))
            {
                Gravar("CDGENEROS", new[] { "CODGENERO" }, new object[] { lst[i].CODGENERO }, ref countErros, "DESCRICAO", lst[i].DESCRICAO);
            }
        }

        public void GravarDadosGrupos(List<CDGRUPOS> lst, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Grupos", lst.Count);
            for (int i = 0; i < lst.Count; RMS.MostrarRegistroAtual(++i))
            {
                // The key is genre plus group, so the same CODGRUPO under two genres gives two
                // rows.
                Gravar("CDGRUPOS", new[] { "CODGENERO", "CODGRUPO" }, new object[] { lst[i].CODGENERO, lst[i].CODGRUPO }, ref countErros, "GRUPO", lst[i].GRUPO);
            }
        }

        public void GravarDadosSubGrupos(List<CDSUBGRUPOS> lst, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Subgrupos", lst.Count);
            for (int i = 0; i < lst.Count; RMS.MostrarRegistroAtual(++i))
            {
                // Three-part key: a subgroup code is unique only within its genre and group.
                Gravar("CDSUBGRUPOS", new[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" }, new object[] { lst[i].CODGENERO, lst[i].CODGRUPO, lst[i].CODSUBGRUPO }, ref countErros, "DESCRICAO", lst[i].DESCRICAO);
            }
        }

        /// <summary>
        /// Writes each AG1PDVPD row as a product (CDPRODUTOS by barcode, a new one with a new CODPROD)
        /// and links it to its supplier (PRODFORN, the RMS item code as the supplier's code).
        /// </summary>
        public void GravarDadosProdutos(DataTable dt, decimal vlrMaxVarRedBcIcms, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Produtos", dt.Rows.Count);
            // Read once from the server, so every product written in this run gets the same
            // DTALTER and HRALTER.
            DateTime agora = Global.db.DateTimeServer();
            for (int i = 0; i < dt.Rows.Count; RMS.MostrarRegistroAtual(++i))
            {
                DataRow r = dt.Rows[i];
                string codbarra = ConvertValue.ToString("PDV_CODIGO_EAN13", r).Trim();
                // A row without a barcode cannot be keyed, so it counts as an error and is
                // skipped.
                if (codbarra == "") { countErros++; continue; }
                // DTALTER keeps only the date, and HRALTER keeps only the time on the 1900-01-01
                // base date: a server time of 14:35:10 is stored as 1900-01-01 14:35:10.
                var campos = new List<object> { "DESCRICAO", ConvertValue.ToString("PDV_DESCRICAO", r).Trim(), "UNIDADE", ConvertValue.ToString("PDV_UNIDADE", r).Trim(),
                    "PRECOVEND", ConvertValue.ToDecimal("PDV_PRECO_NORMAL", r), "PRECOCUSTO", ConvertValue.ToDecimal("PDV_CUSTO", r),
                    "CODGENERO", ConvertValue.ToInt("PDV_SECAO", r), "CODGRUPO", ConvertValue.ToInt("PDV_GRUPO", r), "CODSUBGRUPO", ConvertValue.ToInt("PDV_SUBGRUPO", r),
                    "DTALTER", agora.Date, "HRALTER", new DateTime(1900, 1, 1).Add(agora.TimeOfDay) };
                // CODPROD is added only for a barcode not yet present, so it goes only into an
                // INSERT. An existing product keeps its code, because the UPDATE sets just the
                // other fields.
                if (!Consulta.Existe(Global.db, "SELECT 1 FROM CDPRODUTOS WHERE CODBARRA = @p0", codbarra))
                    campos.AddRange(new object[] { "CODPROD", Global.dbu.GeneratorID("CDPRODUTOS", "CODPROD") });
                // If the product was not written, its error is already counted and the supplier
                // link is skipped.
                if (!Gravar("CDPRODUTOS", new[] { "CODBARRA" }, new object[] { codbarra }, ref countErros, campos.ToArray())) continue;

                int codforn = ConvertValue.ToInt("PDV_COD_FOR", r);
                string item = ConvertValue.ToString("PDV_ITEM", r).Trim();
                // The link is inserted only when the supplier code is above zero, the item code is
                // not empty and no PRODFORN row exists for this barcode and supplier. An existing
                // link is left unchanged.
                if (codforn > 0 && item != "" && !Consulta.Existe(Global.db, "SELECT 1 FROM PRODFORN WHERE CODBARRA = @p0 AND CODFORN = @p1", codbarra, codforn))
                {
                    var pf = new SqlAssistant(Global.db, "PRODFORN");
                    pf.AddField("CODBARRA", codbarra);
                    pf.AddField("CODFORN", codforn);
                    pf.AddField("CODPRODFORN", item);
                    if (!pf.Insert()) countErros++;
                }
            }
        }

        /// <summary>One promotion (CDPROMOCAO) per period, its products as items (CDPROMOCAOITEM).</summary>
        public void GravarDadosPromocoes(List<CDPROMOCOES> lst, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Promoções", lst.Count);
            int count = 0;
            // Records with equal DATADE and DATAATE fall into one group, because anonymous types
            // compare by value, and each group becomes one CDPROMOCAO: five records over two
            // periods give two promotions.
            foreach (var periodo in lst.GroupBy(p => new { p.DATADE, p.DATAATE }))
            {
                var promo = new SqlAssistant(Global.db, "CDPROMOCAO");
                promo.AddField("DATADE", enmTypeDateField.Date, periodo.Key.DATADE);
                promo.AddField("DATAATE", enmTypeDateField.Date, periodo.Key.DATAATE);
                promo.AddField("OBS", "Importada do RMS");
                int codPromo;
                // If the promotion is not inserted, all of its records count as errors, and the
                // progress counter is not advanced for them.
                if (!promo.Insert(out codPromo, "CODPROMO")) { countErros += periodo.Count(); continue; }
                foreach (var p in periodo)
                {
                    var item = new SqlAssistant(Global.db, "CDPROMOCAOITEM");
                    // codPromo, filled by the insert above, ties each item to its promotion.
                    item.AddField("CODPROMO", codPromo);
                    item.AddField("CODBARRA", p.CODBARRA);
                    item.AddField("PRECOPROMO", p.PRECOPROMO);
                    if (!item.Insert()) countErros++;
                    RMS.MostrarRegistroAtual(++count);
                }
            }
        }

        /// <summary>Marks the products that head a composition or a package (CDPRODUTOS.COMPOSICAO / EMBALAGEM).</summary>
        public void GravarDadosPromocoesEmbalagens()
        {
            // Marks only what CDCOMPOSICAO and CDEMBALAGEM hold when it runs, and
            // GravarDadosReceitas fills those tables, so recipes written later stay unmarked until
            // this runs again. A product once set to 'S' is never reset here.
            Global.db.ToModify("UPDATE CDPRODUTOS SET COMPOSICAO = 'S' WHERE CODBARRA IN (SELECT CODBARRA_COMP FROM CDCOMPOSICAO)");
            Global.db.ToModify("UPDATE CDPRODUTOS SET EMBALAGEM = 'S' WHERE CODBARRA IN (SELECT CODBARRA_EMBAL FROM CDEMBALAGEM)");
        }
    }

    public class DADOS_RECEITA : DADOS_IMPORTACAO
    {
        /// <summary>
        /// Writes each AG1PDVRE row as a component of its product: in CDEMBALAGEM when the product is one
        /// of the packages of lstReceitas (the consolidated import lists), else in CDCOMPOSICAO.
        /// </summary>
        public void GravarDadosReceitas(DataTable dt, ref int countErros, List<object> lstReceitas)
        {
            // Only the List<CDEMBALAGENS> entries of lstReceitas count; any other list in it is
            // ignored.
            var embalagens = lstReceitas.OfType<List<CDEMBALAGENS>>().SelectMany(l => l).Select(e => e.CODBARRA_EMBAL).ToList();
            RMS.MostrarCabecalhoProcesso("     Receitas", dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; RMS.MostrarRegistroAtual(++i))
            {
                string pai = ConvertValue.ToString("PDV_CODIGO_EAN13", dt.Rows[i]).Trim();
                string componente = ConvertValue.ToString("PDV_EAN_COMPONENTE", dt.Rows[i]).Trim();
                // Contains scans the whole list once per row.
                bool embalagem = embalagens.Contains(pai);
                // The key is the head barcode plus the component, so a repeated pair updates QTDE
                // instead of adding a row.
                Gravar(embalagem ? "CDEMBALAGEM" : "CDCOMPOSICAO", new[] { embalagem ? "CODBARRA_EMBAL" : "CODBARRA_COMP", "CODBARRA_PROD" }, new object[] { pai, componente },
                       ref countErros, "QTDE", ConvertValue.ToDecimal("PDV_QTDE", dt.Rows[i]));
            }
        }
    }

    public class DADOS_CADOPERADORES : DADOS_IMPORTACAO
    {
        /// <summary>Writes each AG1PDVOC row as a cash operator (CDOPERADORES).</summary>
        public void GravarDadosOperadores(DataTable dt, ref int countErros)
        {
            RMS.MostrarCabecalhoProcesso("     Operadores", dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; RMS.MostrarRegistroAtual(++i))
            {
                // The operator number is the key, so importing an operator again updates its NOME.
                Gravar("CDOPERADORES", new[] { "CODOPERADOR" }, new object[] { ConvertValue.ToInt("PDVOC_OPERADOR", dt.Rows[i]) }, ref countErros,
                       "NOME", ConvertValue.ToString("PDVOC_NOME", dt.Rows[i]).Trim());
            }
        }
    }
}
