/*
 * Copies rows of DataTables into the web sales database, with one DADOS_PWS subclass per entity.
 * Each Gravar method walks its table row by row and builds the columns with a SqlAssistant. A
 * failing row is added to countErros and skipped, and the loop goes on. The lists that callers
 * pass in carry codes and web ids from one step to the next: categories feed products, customers
 * feed orders, and orders and products feed items and instalments. A later step can only find what
 * an earlier step put in those lists. The Apaga methods delete rows by a written list of ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Arquivos.PWS.DADOS
{
    /// <summary>The entities of the web sales database, in the order they are written.</summary>
    public enum enmTipoDadosPWS
    {
        EMPRESA,
        FAVORECIDOS,
        CATEGORIAS,
        PRODUTOS,
        PEDIDOS,
        PEDIDOS_PRODUTOS,
        PEDIDOS_PARCELAS
    }

    /// <summary>
    /// Plain rows of the web tables. id and the foreign ids start at -1, the value the writers use
    /// for none, not yet written, or failed.
    /// </summary>
    public class dadosEMPRESA { public int id = -1; public string cnpj, razao_social, nome_fantasia; }
    public class dadosCATEGORIA { public int id = -1; public int id_empresa = -1; public string codigo, descricao; }
    public class dadosFAVORECIDO { public int id = -1; public int id_empresa = -1; public string codigo, nome, cpf_cnpj; }
    /// <summary>
    /// data holds the date as text, already formatted with the writer's formatoData.
    /// </summary>
    public class dadosPEDIDO { public int id = -1; public int id_empresa = -1; public int id_favorecido = -1; public string codigo, data; public decimal valor_total, desconto; }

    /// <summary>
    /// Base of the writers of the web database (db): tables are named `catalog`.`table`, and a new
    /// row's id is the one the web database gives it.
    /// </summary>
    public abstract class DADOS_PWS
    {
        protected DatabaseConnection db;
        protected int id_empresa;
        /// <summary>
        /// The format string passed to DateTime.ToString when writing dates. It is null for the
        /// writers that write no dates.
        /// </summary>
        protected string formatoData;
        protected PWS bsPWS = new PWS();

        /// <summary>
        /// idEmpresa is the web id of the company the rows belong to. The company writer passes -1.
        /// </summary>
        protected DADOS_PWS(DatabaseConnection aDb, int idEmpresa, string formatoDataDB)
        {
            db = aDb;
            id_empresa = idEmpresa;
            formatoData = formatoDataDB;
        }

        /// <summary>
        /// Example: if the connection's catalog is shop and nome is produtos, this gives
        /// `shop`.`produtos`. The catalog always comes from db's current connection.
        /// </summary>
        protected string Tabela(string nome)
        {
            return "`" + db.Conn.Database + "`.`" + nome + "`";
        }

        /// <summary>Inserts the fields of sa into the table and returns the new id (-1 when it fails).</summary>
        protected int Inserir(SqlAssistant sa)
        {
            // The id is read from db right after the insert, so no other insert may run on that
            // connection in between. When Insert reports false, nothing is read and -1 is
            // returned.
            return sa.Insert() ? db.SQL("SELECT LAST_INSERT_ID()").ToInt() : -1;
        }

        protected bool Apagar(string tabela, string campo, string lista)
        {
            // Example: lista "(4,7)" builds DELETE FROM `catalog`.`table` WHERE `campo` IN (@p0,
            // @p1) with the values "4" and "7". ToModify logs any failure and returns false.
            return db.ToModify("DELETE FROM " + Tabela(tabela) + " WHERE `" + campo + "` IN " + Consulta.Lista(lista, out object[] ids), ids);
        }
    }

    public class DADOS_EMPRESA : DADOS_PWS
    {
        public DADOS_EMPRESA(DatabaseConnection aDb) : base(aDb, -1, null) { }

        /// <summary>The company with the CNPJ (id -1 when there is none).</summary>
        public dadosEMPRESA getEmpresaByCNPJ(string cnpj)
        {
            // The company starts with id -1 and only the CNPJ set, so a CNPJ with no match comes
            // back marked as new.
            var emp = new dadosEMPRESA { cnpj = cnpj };
            var ds = Consulta.Dataset(db, "SELECT `id`, `razao_social`, `nome_fantasia` FROM " + Tabela("empresas") + " WHERE `cnpj` = @p0", cnpj);
            // Only when a row matched do the web id and names replace the defaults.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                emp.id = ConvertValue.ToInt("id", ds);
                emp.razao_social = ConvertValue.ToString("razao_social", ds);
                emp.nome_fantasia = ConvertValue.ToString("nome_fantasia", ds);
            }
            return emp;
        }

        /// <summary>Writes the company (inserted, or updated by its CNPJ) and hands back its id.</summary>
        public void GravarDadosEmpresa(DataTable dt, ref int countErros, ref int id_empresa)
        {
            // Each row is looked up by its CNPJ. The cnpj written back is the row's own value,
            // kept in emp.cnpj.
            foreach (DataRow r in dt.Rows)
            {
                var emp = getEmpresaByCNPJ(ConvertValue.ToString("CNPJ", r));
                var sa = new SqlAssistant(db, Tabela("empresas"));
                sa.AddField("cnpj", emp.cnpj);
                sa.AddField("razao_social", bsPWS.setTamanho(ConvertValue.ToString("RAZAOSOCIAL", r), 100));
                sa.AddField("nome_fantasia", bsPWS.setTamanho(ConvertValue.ToString("FANTASIA", r), 100));
                // An existing company is updated by its id, and a failed update sets id to -1 so
                // it is counted below. A new company gets its id from Inserir.
                if (emp.id != -1)
                {
                    if (!sa.Update("WHERE `id` = @w0", emp.id)) emp.id = -1;
                }
                else
                    emp.id = Inserir(sa);
                // id_empresa ends as the id of the last row written without error. With no rows,
                // or only failures, it keeps the caller's value.
                if (emp.id == -1) countErros++;
                else id_empresa = emp.id;
                // This writer passes 1 for every row, while the other writers pass a running
                // count.
                PWS.MostrarRegistroAtual(1);
            }
        }
    }

    public class DADOS_CATEGORIAS : DADOS_PWS
    {
        public DADOS_CATEGORIAS(DatabaseConnection aDb, int idEmpresa) : base(aDb, idEmpresa, null) { }

        public List<dadosCATEGORIA> getCategorias()
        {
            var lst = new List<dadosCATEGORIA>();
            // Reads only this company's categories. The list they form is what
            // GravarDadosCategorias checks codes against, and where GravarDadosProdutos takes
            // category ids from.
            var ds = Consulta.Dataset(db, "SELECT `id`, `codigo`, `descricao` FROM " + Tabela("categorias") + " WHERE `id_empresa` = @p0", id_empresa);
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                lst.Add(new dadosCATEGORIA { id = ConvertValue.ToInt("id", i, ds), id_empresa = id_empresa, codigo = ConvertValue.ToString("codigo", i, ds), descricao = ConvertValue.ToString("descricao", i, ds) });
            return lst;
        }

        /// <summary>Writes each product group (CODGENERO, DESCRICAO) not yet in the list as a category of the company.</summary>
        public void GravarDadosCategorias(DataTable dt, ref int countErros, ref List<dadosCATEGORIA> lstCategorias)
        {
            PWS.MostrarCabecalhoProcesso("     Categorias", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                var cat = new dadosCATEGORIA { id_empresa = id_empresa, codigo = ConvertValue.ToString("CODGENERO", r), descricao = bsPWS.setTamanho(ConvertValue.ToString("DESCRICAO", r), 60) };
                // Codes already in the list, whether read from the web or written earlier in this
                // run, are skipped without writing, so a rerun adds no duplicates. An existing
                // category's description is not updated.
                if (!lstCategorias.Exists(c => c.codigo == cat.codigo))
                {
                    var sa = new SqlAssistant(db, Tabela("categorias"));
                    sa.AddField("id_empresa", id_empresa);
                    sa.AddField("codigo", cat.codigo);
                    sa.AddField("descricao", cat.descricao);
                    cat.id = Inserir(sa);
                    // A failed insert is counted and skipped before the list and the shown count
                    // change. Products of that group then get id_categoria -1.
                    if (cat.id == -1) { countErros++; continue; }
                    lstCategorias.Add(cat);
                }
                // count also grows for rows skipped as already present, but not for failures.
                PWS.MostrarRegistroAtual(++count);
            }
        }

        /// <summary>
        /// The outcome of the delete is not passed back. A failure only shows in the log written by
        /// ToModify.
        /// </summary>
        public void ApagaCategorias(string lista) { Apagar("categorias", "id", lista); }
    }

    public class DADOS_FAVORECIDOS : DADOS_PWS
    {
        public DADOS_FAVORECIDOS(DatabaseConnection aDb, int idEmpresa) : base(aDb, idEmpresa, null) { }

        /// <summary>
        /// Filters by the idEmpresa argument, not by the id given to the constructor.
        /// </summary>
        public List<dadosFAVORECIDO> getFavorecidos(int idEmpresa)
        {
            var lst = new List<dadosFAVORECIDO>();
            var ds = Consulta.Dataset(db, "SELECT `id`, `codigo`, `nome`, `cpf_cnpj` FROM " + Tabela("favorecidos") + " WHERE `id_empresa` = @p0", idEmpresa);
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                lst.Add(new dadosFAVORECIDO { id = ConvertValue.ToInt("id", i, ds), id_empresa = idEmpresa, codigo = ConvertValue.ToString("codigo", i, ds), nome = ConvertValue.ToString("nome", i, ds), cpf_cnpj = ConvertValue.ToString("cpf_cnpj", i, ds) });
            return lst;
        }

        /// <summary>Writes each customer (CODCLIENTE, NOME, CPFCNPJ) not yet in the list.</summary>
        public void GravarDadosFavorecidos(DataTable dt, ref int countErros, ref List<dadosFAVORECIDO> lstFavorecidos)
        {
            PWS.MostrarCabecalhoProcesso("     Favorecidos", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                var fav = new dadosFAVORECIDO { id_empresa = id_empresa, codigo = ConvertValue.ToString("CODCLIENTE", r), nome = bsPWS.setTamanho(ConvertValue.ToString("NOME", r), 100), cpf_cnpj = ConvertValue.ToString("CPFCNPJ", r) };
                // Customers are matched by code only. A customer already present keeps its stored
                // name and CPF/CNPJ.
                if (!lstFavorecidos.Exists(f => f.codigo == fav.codigo))
                {
                    var sa = new SqlAssistant(db, Tabela("favorecidos"));
                    sa.AddField("id_empresa", id_empresa);
                    sa.AddField("codigo", fav.codigo);
                    sa.AddField("nome", fav.nome);
                    sa.AddField("cpf_cnpj", fav.cpf_cnpj);
                    fav.id = Inserir(sa);
                    // A customer whose insert failed stays out of the list, so its orders are
                    // written with id_favorecido -1.
                    if (fav.id == -1) { countErros++; continue; }
                    lstFavorecidos.Add(fav);
                }
                PWS.MostrarRegistroAtual(++count);
            }
        }

        public void ApagaFavorecidos(string lista) { Apagar("favorecidos", "id", lista); }
    }

    public class DADOS_PRODUTOS : DADOS_PWS
    {
        public DADOS_PRODUTOS(DatabaseConnection aDb, int idEmpresa, string formatoDataDB) : base(aDb, idEmpresa, formatoDataDB) { }

        /// <summary>The company's products (through their categories).</summary>
        public List<dadosPRODUTO> getProdutos(string formatoDataDB)
        {
            var lst = new List<dadosPRODUTO>();
            // Products have no company filter of their own, so the company is reached through the
            // join with categorias. Products whose category row is missing are left out.
            var ds = Consulta.Dataset(db, "SELECT p.`id`, p.`id_categoria`, p.`codigo`, p.`descricao`, p.`valor` FROM " + Tabela("produtos") + " p INNER JOIN " + Tabela("categorias") +
                                  " c ON c.`id` = p.`id_categoria` WHERE c.`id_empresa` = @p0", id_empresa);
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                lst.Add(new dadosPRODUTO { id = ConvertValue.ToInt("id", i, ds), id_categoria = ConvertValue.ToInt("id_categoria", i, ds), codigo = ConvertValue.ToString("codigo", i, ds), descricao = ConvertValue.ToString("descricao", i, ds), valor = ConvertValue.ToDecimal("valor", i, ds) });
            return lst;
        }

        /// <summary>Writes each product sold (inserted, or updated when its code is in the list) under its category.</summary>
        public void GravarDadosProdutos(DataTable dt, ref int countErros, ref List<dadosPRODUTO> lstProdutos, List<dadosCATEGORIA> lstCategorias)
        {
            PWS.MostrarCabecalhoProcesso("     Produtos", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                // A new bsDadosPRODUTO is made for each row. Its Tab holds the fields that Save
                // writes.
                var bs = new bsDadosPRODUTO(db, new SqlAssistant(db));
                string codigo = ConvertValue.ToString("CODPROD", r), genero = ConvertValue.ToString("CODGENERO", r);
                // existente decides between update and insert. cat supplies the category id, which
                // stays -1 when the group is not in the list.
                var existente = lstProdutos.Find(p => p.codigo == codigo);
                var cat = lstCategorias.Find(c => c.codigo == genero);
                bs.Tab.id = existente != null ? existente.id : -1;
                bs.Tab.id_categoria = cat != null ? cat.id : -1;
                bs.Tab.codigo = codigo;
                bs.Tab.descricao = ConvertValue.ToString("DESCRICAO", r);
                bs.Tab.tipo = 'P';
                bs.Tab.valor_custo = ConvertValue.ToDecimal("PRECOCUSTO", r);
                bs.Tab.valor = ConvertValue.ToDecimal("PRECOVEND", r);
                bs.Tab.unidade = ConvertValue.ToString("UNIDADE", r);
                bs.Tab.ncm = ConvertValue.ToInt("IDNCM", r);
                bs.Tab.observacoes = ConvertValue.ToString("CODBARRA", r);
                bs.Tab.estoque_atual = ConvertValue.ToDecimal("ESTOATU", r);
                if (existente != null)
                {
                    if (!bs.Save(enmCrud.Update)) { countErros++; continue; }
                    existente.Assign(bs.Tab);
                }
                else
                {
                    if (!bs.Save(enmCrud.Insert)) { countErros++; continue; }
                    // Save returns only success, so the new id is read with LAST_INSERT_ID before
                    // the product goes into the list. Items later find the product there by its
                    // code.
                    bs.Tab.id = db.SQL("SELECT LAST_INSERT_ID()").ToInt();
                    var novo = new dadosPRODUTO();
                    novo.Assign(bs.Tab);
                    lstProdutos.Add(novo);
                }
                PWS.MostrarRegistroAtual(++count);
            }
        }

        /// <summary>
        /// The outcome of the delete is not passed back.
        /// </summary>
        public void ApagaProdutos(string lista) { Apagar("produtos", "id", lista); }
    }

    public class DADOS_PEDIDOS : DADOS_PWS
    {
        public DADOS_PEDIDOS(DatabaseConnection aDb, int idEmpresa, string formatoDataDB) : base(aDb, idEmpresa, formatoDataDB) { }

        /// <summary>Writes each sale (IDVDAPDV, DTMOVTO, CODCLIENTE, VLRTOTAL, VLRDESC) as an order of its customer, date in the web format.</summary>
        public void GravarDadosPedidos(DataTable dt, ref int countErros, ref List<dadosPEDIDO> lstPedidos, List<dadosFAVORECIDO> lstFavorecidos)
        {
            PWS.MostrarCabecalhoProcesso("     Pedidos", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                string cliente = ConvertValue.ToString("CODCLIENTE", r);
                var fav = lstFavorecidos.Find(f => f.codigo == cliente);
                // Every sale is inserted. No lookup checks whether an order with this code is
                // already in the web database or in lstPedidos. The date becomes text through
                // formatoData, and id_favorecido stays -1 when the customer is not in the list.
                var ped = new dadosPEDIDO
                {
                    id_empresa = id_empresa,
                    id_favorecido = fav != null ? fav.id : -1,
                    codigo = ConvertValue.ToString("IDVDAPDV", r),
                    data = ConvertValue.ToDateTime("DTMOVTO", r).ToString(formatoData),
                    valor_total = bsPWS.setCasasDecimais(ConvertValue.ToDecimal("VLRTOTAL", r), 2),
                    desconto = bsPWS.setCasasDecimais(ConvertValue.ToDecimal("VLRDESC", r), 2)
                };
                var sa = new SqlAssistant(db, Tabela("pedidos"));
                sa.AddField("id_empresa", ped.id_empresa);
                sa.AddField("id_favorecido", ped.id_favorecido);
                sa.AddField("codigo", ped.codigo);
                sa.AddField("data", ped.data);
                sa.AddField("valor_total", ped.valor_total);
                sa.AddField("desconto", ped.desconto);
                ped.id = Inserir(sa);
                // A failed order is kept out of lstPedidos. Its items and instalments then find no
                // order and are counted as errors too.
                if (ped.id == -1) { countErros++; continue; }
                lstPedidos.Add(ped);
                PWS.MostrarRegistroAtual(++count);
            }
        }

        public void ApagaPedidos(string lista) { Apagar("pedidos", "id", lista); }
    }

    public class DADOS_PEDIDOS_PRODUTOS : DADOS_PWS
    {
        public DADOS_PEDIDOS_PRODUTOS(DatabaseConnection aDb, int idEmpresa, string formatoDataDB) : base(aDb, idEmpresa, formatoDataDB) { }

        /// <summary>Writes each sale item (IDVDAPDV, CODPROD, QTDE, VLRUNIT, VLRDESC, VLRIPI) under its order and product.</summary>
        public void GravarDadosPedidosProdutos(DataTable dt, ref int countErros, List<dadosPEDIDO> lstPedidos, List<dadosPRODUTO> lstProdutos)
        {
            PWS.MostrarCabecalhoProcesso("     Itens dos pedidos", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                string venda = ConvertValue.ToString("IDVDAPDV", r), prod = ConvertValue.ToString("CODPROD", r);
                // Both the order and the product are found by code in the lists filled by the
                // earlier steps, because the item needs both web ids.
                var ped = lstPedidos.Find(p => p.codigo == venda);
                var produto = lstProdutos.Find(p => p.codigo == prod);
                // A missing order or product counts as an error, and the item is not written.
                if (ped == null || produto == null) { countErros++; continue; }
                var sa = new SqlAssistant(db, Tabela("pedidos_produtos"));
                sa.AddField("id_pedido", ped.id);
                sa.AddField("id_produto", produto.id);
                sa.AddField("quantidade", bsPWS.setCasasDecimais(ConvertValue.ToDecimal("QTDE", r), 3));
                sa.AddField("valor", bsPWS.setCasasDecimais(ConvertValue.ToDecimal("VLRUNIT", r), 2));
                sa.AddField("desconto", bsPWS.setCasasDecimais(ConvertValue.ToDecimal("VLRDESC", r), 2));
                // VLRIPI is written as read, without setCasasDecimais.
                sa.AddField("ipi", ConvertValue.ToDecimal("VLRIPI", r));
                if (!sa.Insert()) { countErros++; continue; }
                PWS.MostrarRegistroAtual(++count);
            }
        }

        /// <summary>
        /// This deletes by id_pedido, so lista holds order ids and every item of those orders is
        /// removed.
        /// </summary>
        public void ApagaPedidoProdutos(string lista) { Apagar("pedidos_produtos", "id_pedido", lista); }
    }

    public class DADOS_PEDIDOS_PARCELAS : DADOS_PWS
    {
        public DADOS_PEDIDOS_PARCELAS(DatabaseConnection aDb, int idEmpresa, string formatoDataDB) : base(aDb, idEmpresa, formatoDataDB) { }

        /// <summary>Writes each instalment (IDVDAPDV, DTVENC, VLRTITULO, STATUS) under its order.</summary>
        public void GravarDadosPedidosParcelas(DataTable dt, ref int countErros, List<dadosPEDIDO> lstPedidos)
        {
            PWS.MostrarCabecalhoProcesso("     Parcelas dos pedidos", dt.Rows.Count);
            int count = 0;
            foreach (DataRow r in dt.Rows)
            {
                string venda = ConvertValue.ToString("IDVDAPDV", r);
                var ped = lstPedidos.Find(p => p.codigo == venda);
                // An instalment whose order is not in the list counts as an error and is dropped.
                if (ped == null) { countErros++; continue; }
                var sa = new SqlAssistant(db, Tabela("pedidos_parcelas"));
                sa.AddField("id_pedido", ped.id);
                // The due date is written as text in formatoData, like the order date.
                sa.AddField("vencimento", ConvertValue.ToDateTime("DTVENC", r).ToString(formatoData));
                sa.AddField("valor", bsPWS.setCasasDecimais(ConvertValue.ToDecimal("VLRTITULO", r), 2));
                sa.AddField("status", ConvertValue.ToString("STATUS", r));
                if (!sa.Insert()) { countErros++; continue; }
                PWS.MostrarRegistroAtual(++count);
            }
        }

        /// <summary>
        /// This deletes by id_pedido, so every instalment of the listed orders is removed.
        /// </summary>
        public void ApagaPedidoParcelas(string lista) { Apagar("pedidos_parcelas", "id_pedido", lista); }
    }
}
