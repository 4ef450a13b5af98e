using System;

namespace Draberix.Arquivos.RMS
{
    /// <summary>The data exchanged with RMS: imported (products and their registers, recipes, operators) and exported (the day's sales and cash).</summary>
    public enum enmTipoDadosRMS
    {
        PRODUTOS,
        RECEITA,
        FORNECEDORES,
        GENEROS,
        GRUPOS,
        SUBGRUPO,
        PROMOCOES,
        OPERADORES,
        VENDA_ITENS,
        RELATORIO_CAIXA,
        TRIBUTACAO,
        CAPACUPOM,
        DETALHECUPOM,
        DETALHECUPOMP1,
        DETALHECUPOMT1,
        SANGRIACAIXA,
        SAIDAOPERADOR,
        COFRE
    }

    /// <summary>The RMS tables read by the import (the member name is the table name).</summary>
    public enum enmTabelasRMS
    {
        AG1PDVPD,
        AG1PDVRE,
        AG1PDVOC
    }

    /// <summary>Which products an import takes: MANUAL none, AUTOMATICA all of the store, PERSONALIZADA those altered since a date.</summary>
    public enum enmTipoDtAlterImportacao
    {
        MANUAL,
        AUTOMATICA,
        PERSONALIZADA
    }
}

namespace Draberix.Arquivos.RMS.DADOS
{
    /// <summary>RMS product record (table and file AG1PDVPD); dates are CYYMMDD.</summary>
    public class AG1PDVPD
    {
        public string PDV_FILIAL;
        public string PDV_ITEM;
        public string PDV_CODIGO_EAN13;
        public string PDV_DESCRICAO;
        public string PDV_UNIDADE;
        public decimal PDV_PRECO_NORMAL;
        public decimal PDV_CUSTO;
        public decimal PDV_OFERTA_PRECO;
        public string PDV_OFERTA_INI;
        public string PDV_OFERTA_FIM;
        public int PDV_COD_FOR;
        public string PDV_NOME_FOR;
        public int PDV_SECAO;
        public string PDV_DESC_SECAO;
        public int PDV_GRUPO;
        public string PDV_DESC_GRUPO;
        public int PDV_SUBGRUPO;
        public string PDV_DESC_SUBGRUPO;
        public string PDV_MULTIPLA_EMB;
        public string PDV_TPO_EMB_VENDA;
        public int PDV_TIPO_PROD;
        public int PDV_DTA_ALTERACAO;
    }

    /// <summary>RMS recipe record (AG1PDVRE): a component and its quantity in a composed or packed product.</summary>
    public class AG1PDVRE
    {
        public string PDV_FILIAL;
        public string PDV_CODIGO_EAN13;
        public string PDV_EAN_COMPONENTE;
        public decimal PDV_QTDE;
    }

    /// <summary>RMS cash operator record (AG1PDVOC).</summary>
    public class AG1PDVOC
    {
        public string PDVOC_FILIAL;
        public int PDVOC_OPERADOR;
        public string PDVOC_NOME;
    }

    public class CDFORNECEDOR { public int CODFORN; public string FANTASIA; }
    public class CDGENEROS { public int CODGENERO; public string DESCRICAO; }
    public class CDGRUPOS { public int CODGENERO; public int CODGRUPO; public string GRUPO; }
    public class CDSUBGRUPOS { public int CODGENERO; public int CODGRUPO; public int CODSUBGRUPO; public string DESCRICAO; }
    public class CDCOMPOSICOES { public string CODBARRA_COMP; }
    public class CDEMBALAGENS { public string CODBARRA_EMBAL; }

    public class CDPROMOCOES
    {
        public int CODPROMO;
        public string CODBARRA;
        public string DESCRICAO;
        public DateTime DATADE;
        public DateTime DATAATE;
        public decimal PRECOPROMO;
        public decimal PRECOVEND;
        public string PROMO_SEM_VENC;
        public string STATUS;
    }
}
