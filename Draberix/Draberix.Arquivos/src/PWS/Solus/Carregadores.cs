/*
 * Loads, for a list of sale ids (IDVDAPDV), the company, the sales, and the customers, product
 * groups and products those sales use, each as a DataSet from one query. Every loader derives from
 * bsCarregadorPWS and sends its SQL, an error message and the query values to Carregar. The
 * loaders that take a list build their IN clause with Consulta.Lista, which also hands back the
 * values the clause refers to.
 */
using System;
using System.Data;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Arquivos.PWS.Solus
{
    /// <summary>
    /// Base of the loaders of the back-office data sent to the web: each runs one query on
    /// Global.db; a failure is logged and gives an empty DataSet.
    /// </summary>
    public abstract class bsCarregadorPWS : mdlCrud
    {
        protected bsCarregadorPWS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>
        /// Runs the query on Global.db, not on the connection passed to the constructor. Any
        /// exception is caught, so an empty DataSet stands for either no rows or a failure; only
        /// the log entry under msgErro tells them apart.
        /// </summary>
        protected DataSet Carregar(string sql, string msgErro, params object[] valores)
        {
            try
            {
                return Global.db.AsDataset(sql, valores);
            }
            catch (Exception e)
            {
                Global.log.Save(msgErro, e);
                return new DataSet();
            }
        }
    }

    public class bsEMPRESA : bsCarregadorPWS
    {
        public bsEMPRESA(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The company (EMPRESA): CNPJ, RAZAOSOCIAL, FANTASIA.</summary>
        public DataSet carregarEmpresa()
        {
            return Carregar("SELECT CNPJ, RAZAOSOCIAL, FANTASIA FROM EMPRESA", "Erro ao carregar o dataset da empresa!");
        }
    }

    public class bsCLIENTES : bsCarregadorPWS
    {
        public bsCLIENTES(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The customers of the listed sales.</summary>
        public DataSet carregarClientesUtilizados(string LstIdVdaPdv)
        {
            // ids is filled by Consulta.Lista while the SQL text, the first argument, is built; C#
            // evaluates arguments left to right, so ids holds the list's values by the time it is
            // passed as the third. DISTINCT keeps one row per customer however many of the listed
            // sales share it.
            return Carregar("SELECT DISTINCT C.CODCLIENTE, C.NOME, C.CPFCNPJ FROM CDCLIENTES C INNER JOIN VDAPDV V ON V.CODCLIENTE = C.CODCLIENTE " +
                            " WHERE V.IDVDAPDV IN " + Consulta.Lista(LstIdVdaPdv, out object[] ids), "Erro ao carregar o dataset de clientes!", ids);
        }
    }

    public class bsGENEROS : bsCarregadorPWS
    {
        public bsGENEROS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The product groups (CDGENEROS) of the products sold in the listed sales.</summary>
        public DataSet carregarGenerosUtilizados(string LstIdVdaPdv)
        {
            return Carregar("SELECT DISTINCT G.CODGENERO, G.DESCRICAO FROM CDGENEROS G INNER JOIN CDPRODUTOS P ON P.CODGENERO = G.CODGENERO " +
                            " INNER JOIN VDAPDVITEM I ON I.CODPROD = P.CODPROD WHERE I.IDVDAPDV IN " + Consulta.Lista(LstIdVdaPdv, out object[] ids), "Erro ao carregar o dataset de gêneros!", ids);
        }
    }

    public class bsPRODUTOS : bsCarregadorPWS
    {
        public bsPRODUTOS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The products sold in the listed sales.</summary>
        public DataSet carregarProdutosUtilizados(string LstIdVdaPdv)
        {
            return Carregar("SELECT DISTINCT P.CODPROD, P.CODBARRA, P.DESCRICAO, P.CODGENERO, P.PRECOCUSTO, P.PRECOVEND, P.UNIDADE, P.IDNCM, P.ESTOATU " +
                            " FROM CDPRODUTOS P INNER JOIN VDAPDVITEM I ON I.CODPROD = P.CODPROD WHERE I.IDVDAPDV IN " + Consulta.Lista(LstIdVdaPdv, out object[] ids), "Erro ao carregar o dataset de produtos!", ids);
        }
    }

    public class bsVDAPDV : bsCarregadorPWS
    {
        public bsVDAPDV(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        /// <summary>The listed sales (VDAPDV).</summary>
        public DataSet carregarCupons(string LstIdVdaPdv)
        {
            // Sorted by IDVDAPDV, so the sales come out in id order whatever order the list gave.
            return Carregar("SELECT IDVDAPDV, DTMOVTO, CODCLIENTE, VLRTOTAL, VLRDESC FROM VDAPDV WHERE IDVDAPDV IN " + Consulta.Lista(LstIdVdaPdv, out object[] ids) + " ORDER BY IDVDAPDV",
                            "Erro ao carregar o dataset dos cupons!", ids);
        }
    }
}
