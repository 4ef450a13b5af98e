using System;
using System.Collections.Generic;
using Draberix.Sql_Assistant;
using Draberix.Database;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>Kind of a financial posting: LANC_FIN.TIPOTRANS is 'D' (debit) for payables, as sales write 'C'.</summary>
    public enum TipoTransEnum
    {
        Pagar
    }

    /// <summary>A payment condition (row of CDCONDPGTO).</summary>
    public struct stcCondicao
    {
        public int CodCond;
        public string Descricao;
        public int QtdParc;
        /// <summary>Days from the emission to the first instalment and between instalments.</summary>
        public int Intervalo;
    }

    /// <summary>
    /// One part of a posting's value: the payment form (CDFORMAPGTO) and condition (CDCONDPGTO)
    /// the user chose for ValorForma, for the document IdRef.
    /// </summary>
    public struct stcLancItem
    {
        public int IdRef;
        public int CodFormaPgto;
        public string DescrFormaPgto;
        public stcCondicao Condicao;
        public decimal ValorForma;
    }

    /// <summary>The parts the user confirmed in the payables dialog.</summary>
    public class ItensLancamentoEventArgs : EventArgs
    {
        public ItensLancamentoEventArgs(List<stcLancItem> aItens)
        {
            Itens = aItens;
        }

        public List<stcLancItem> Itens { get; private set; }
    }

    /// <summary>What the payables dialog posts: value, supplier, document and where it comes from.</summary>
    public class clsParamLancamentoFinanceiro
    {
        public clsParamLancamentoFinanceiro(decimal aValor, int aCodForn, int aCodNota, int aIdRef, string aIdLancTelas,
            DateTime aDtEmissao, TipoTransEnum aTipoTrans, string aHistorico, EventHandler<ItensLancamentoEventArgs> aOnItens)
        {
            Valor = aValor;
            CodForn = aCodForn;
            CodNota = aCodNota;
            IdRef = aIdRef;
            IdLancTelas = aIdLancTelas;
            DtEmissao = aDtEmissao;
            TipoTrans = aTipoTrans;
            Historico = aHistorico;
            OnItens = aOnItens;
        }

        public decimal Valor { get; private set; }
        public int CodForn { get; private set; }
        public int CodNota { get; private set; }
        public int IdRef { get; private set; }
        public string IdLancTelas { get; private set; }
        public DateTime DtEmissao { get; private set; }
        public TipoTransEnum TipoTrans { get; private set; }
        public string Historico { get; private set; }
        public EventHandler<ItensLancamentoEventArgs> OnItens { get; private set; }
    }
}
