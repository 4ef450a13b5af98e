using System;

namespace ELVABEX.Compras
{
    /// <summary>Header of a bonus (free goods) invoice as mdfBonificacoes fills it before writing BONIFICACOES.</summary>
    public class cls_Bonificacoes
    {
        public int IDBonificacoes;
        public int IDEnf;
        public string CodLoja = "";
        public string CodCFOP = "";
        public string CodBarra = "";
        public int CodNota;
        public int CodForn;
        public int CodUsuario;
        public string Serie = "";
        public string SubSerie = "";
        public string Modelo = "";
        public DateTime DtEmissao;
        public DateTime DtEntrada;
        public bool DestacaFrete;
        public bool DestacaSeguro;
        public bool DestacaAcessorias;
        public bool DestacaFinanceiro;
        public decimal TotalBaseICMS;
        public decimal TotalICMS;
        public decimal TotalSubsTrib;
        public decimal TotalNota;
        public decimal TotalIPI;
        public decimal TotalServico;
        public decimal TotalBrutoMercadoria;
        public decimal ValorFrete;
        public decimal ValorSeguro;
        public decimal ValorAcessorias;
        public decimal ValorFinanceiro;
        public decimal ValorDesconto;
        public decimal ValorISS;
    }

    /// <summary>One item of a bonus invoice (a BONIFICACOES_ITENS row) as the item grid holds it.</summary>
    public class cls_Bonificacoes_Itens
    {
        public int Numero_ItemArray;
        public cls_ClassesAuxiliares.StatusRegistro Status;
        public bool Alterado;
        public int IDBonificacoes_Itens;
        public int IDBonificacoes;
        public string CodBarra = "";
        public string DescricaoProduto = "";
        public decimal Qtde;
        public decimal QtdeEmbal;
        public decimal QtdeTotal;
        public decimal QtdeAnterior;
        public decimal VlrUnEmbal;
        public decimal CustoUnitario;
        public decimal CustoTotal;
        public decimal PercICMSDeb;
        public decimal PercICMSCred;
        public decimal ISS;
        // what purchase invoices have already taken of this bonus item
        public decimal QtdeBonificado;
        public decimal ValorBonificado;

        public decimal RestanteQtdeBonificada
        {
            get { return QtdeTotal - QtdeBonificado; }
        }

        public decimal RestanteValorBonificado
        {
            get { return CustoTotal - ValorBonificado; }
        }

        /// <summary>Sets QtdeBonificado to the quantity that purchase invoices took of this item (BONIFICACOES_PROD).</summary>
        public void AtualizaQtdeBonificada()
        {
            QtdeBonificado = Global.db.SQL("SELECT ISNULL(SUM(QTDE), 0) FROM BONIFICACOES_PROD WHERE IDBONIFICACOES_ITENS = @p0", IDBonificacoes_Itens).ToDecimal();
        }

        /// <summary>Sets ValorBonificado to the value that purchase invoices took of this item (BONIFICACOES_PROD).</summary>
        public void AtualizaValorBonificado()
        {
            ValorBonificado = Global.db.SQL("SELECT ISNULL(SUM(VALOR), 0) FROM BONIFICACOES_PROD WHERE IDBONIFICACOES_ITENS = @p0", IDBonificacoes_Itens).ToDecimal();
        }
    }

    /// <summary>
    /// The part of a bonus item given to one purchase invoice item (a BONIFICACOES_PROD row).
    /// </summary>
    public class cls_Bonificacoes_Prod
    {
        public int Numero_ItemArray;
        public int IDBonificacoes_Prod;
        public int IDBonificacoes_Itens;
        public int IDEnf;
        public int IDEnfItens;
        public string CodBarra = "";
        public decimal Qtde;
        public decimal Valor;
    }

    /// <summary>A bonus invoice (BONIFICACOES row) attached to a purchase invoice: its id and note number.</summary>
    public class cls_NotasBonificadas
    {
        public int Id;
        public int CodNota;

        public cls_NotasBonificadas(int aId)
        {
            Id = aId;
            CodNota = Global.db.SQL("SELECT CODNOTA FROM BONIFICACOES WHERE IDBONIFICACOES = @p0", aId).ToInt();
        }
    }
}
