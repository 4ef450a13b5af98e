using System;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>
    /// One transport fiscal document (row of CDDOCFISCALTRANSPORTE) of a purchase invoice, as the
    /// invoice's tab edits it. houveAlteracao marks it for writing, statusParaGravar says whether
    /// it is inserted or updated (idDocFiscTrans is its key then).
    /// </summary>
    public class CamposDocFiscTransp
    {
        public int idDocFiscTrans;
        public bool houveAlteracao;
        public enmStatusForm statusParaGravar = enmStatusForm.Insert;

        public string idLancTelas = "E";
        public int codTrans;
        public int nrDoc;
        public int idModDocFisc;
        public string serie = "";
        public string subSerie = "";
        public string statusCD = "";
        public DateTime dtEmissao = DateTime.Today;
        public DateTime dtPrestServc = DateTime.Today;
        public decimal vlrTotal;
        public decimal vlrDesc;
        public decimal vlrPrestServc;
        public decimal vlrBaseICMS;
        public decimal vlrICMS;
        public decimal vlrNTrib;
        public decimal aliqICMS;
        public int tpFrete;
        public string obs = "";
        public int codigoIbgeMunicipioOrigem;
        public int codigoIbgeMunicipioDestino;
        public string estadoOrigem = "";
        public string estadoDestino = "";
        public string municipioOrigem = "";
        public string municipioDestino = "";
        public int idInfoCompl;
        public string chaveAcesso = "";
        public int tpCTE = -1;
        public string chaveRef = "";
        public string cstICMS = "";
        public int CFOP_DOC;
        public int CFOP_DESTINO;
    }
}
