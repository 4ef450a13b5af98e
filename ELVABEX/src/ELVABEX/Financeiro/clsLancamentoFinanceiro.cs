using System;
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>
    /// Payables of a document. Confirmed opens the payables dialog, where the user splits the value
    /// by payment form and condition; the parts go to the caller's handler and their instalments
    /// wait for Gravar, which writes them to LANC_FIN. A new confirmation for the same origin
    /// (IDLANCTELAS) replaces the instalments of that origin that were not written yet.
    /// </summary>
    public class clsLancamentoFinanceiro
    {
        /// <summary>One instalment as LANC_FIN stores it.</summary>
        public class Parcela
        {
            public clsParamLancamentoFinanceiro Param;
            public int CodOperacao;
            public string Historico;
            public stcLancItem Forma;
            public int NrSeqParc;
            public DateTime DtVenc;
            public decimal Valor;
        }

        private readonly DatabaseConnection db;
        private readonly List<Parcela> pendentes = new List<Parcela>();

        public clsLancamentoFinanceiro(DatabaseConnection adb)
        {
            db = adb;
        }

        /// <summary>Opens the dialog for aParam; true when the user confirmed the split.</summary>
        public bool Confirmed(clsParamLancamentoFinanceiro aParam)
        {
            using (frmLancamentoFinanceiro frm = new frmLancamentoFinanceiro(db, aParam))
            {
                if (!frm.Confirmed())
                    return false;
                pendentes.RemoveAll(p => p.Param.IdLancTelas == aParam.IdLancTelas);
                pendentes.AddRange(Parcelas(aParam, frm.CodOperacao, frm.Historico, frm.Itens));
                if (aParam.OnItens != null)
                    aParam.OnItens(this, new ItensLancamentoEventArgs(new List<stcLancItem>(frm.Itens)));
                return true;
            }
        }

        /// <summary>
        /// The instalments of the parts: each part's value over its condition's QtdParc
        /// instalments, due every Intervalo days after the emission, rounded to cents with the
        /// difference on the first one; numbered in sequence over the whole posting.
        /// </summary>
        public static List<Parcela> Parcelas(clsParamLancamentoFinanceiro aParam, int aCodOperacao, string aHistorico, List<stcLancItem> aItens)
        {
            List<Parcela> ret = new List<Parcela>();
            foreach (stcLancItem item in aItens)
            {
                int qtd = Math.Max(1, item.Condicao.QtdParc);
                decimal valor = Math.Round(item.ValorForma / qtd, 2);
                for (int i = 1; i <= qtd; i++)
                {
                    ret.Add(new Parcela
                    {
                        Param = aParam,
                        CodOperacao = aCodOperacao,
                        Historico = aHistorico,
                        Forma = item,
                        NrSeqParc = ret.Count + 1,
                        DtVenc = aParam.DtEmissao.Date.AddDays(item.Condicao.Intervalo * i),
                        Valor = i == 1 ? item.ValorForma - valor * (qtd - 1) : valor
                    });
                }
            }
            return ret;
        }

        /// <summary>Writes the pending instalments to LANC_FIN; false when one of them failed.</summary>
        public bool Gravar()
        {
            bool ok = true;
            DateTime agora = db.DateTimeServer();
            foreach (Parcela p in pendentes)
            {
                SqlAssistant sa = new SqlAssistant(db, "LANC_FIN");
                sa.AddField("IDREF", p.Param.IdRef);
                sa.AddField("IDLANCTELAS", p.Param.IdLancTelas);
                sa.AddField("CODLOJA", Usr.Loja.Codigo);
                sa.AddField("CODFORN", p.Param.CodForn);
                sa.AddField("CODOPERACAO", p.CodOperacao);
                sa.AddField("CODFORMA", p.Forma.CodFormaPgto);
                sa.AddField("NRSEQPARC", p.NrSeqParc);
                sa.AddField("NRTITULO", p.Param.CodNota.ToString() + "/" + p.NrSeqParc.ToString());
                sa.AddField("HISTORICO", p.Historico);
                sa.AddField("TIPOTRANS", "D");
                sa.AddField("STATUS", "AB");
                sa.AddField("DTENTRADA", enmTypeDateField.Date, agora);
                sa.AddField("DTEMISSAO", enmTypeDateField.Date, p.Param.DtEmissao);
                sa.AddField("DTVENC_INICIAL", enmTypeDateField.Date, p.DtVenc);
                sa.AddField("DTVENC", enmTypeDateField.Date, p.DtVenc);
                sa.AddField("VLRTITULO", p.Valor);
                sa.AddField("VLRINICIAL", p.Valor);
                sa.AddField("VLRPAGO", 0m);
                sa.AddField("VLRRESTANTE", p.Valor);
                sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                ok &= sa.Insert("IDLANCFIN");
            }
            pendentes.Clear();
            return ok;
        }
    }
}
