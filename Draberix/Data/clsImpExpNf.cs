using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Solus.Data;
using Draberix.Sql_Assistant;

namespace Draberix.Data
{
    /// <summary>
    /// An invoice exchanged between stores: one file holds the XML of these classes, the invoice
    /// (element Nf, an NFFAT with its NfItens) and its postings (element Lanc). ImportarNota reads
    /// a file; GravaNota saves what was read last under new keys of this database.
    /// </summary>
    public class clsImpExpNf
    {
        // Postings saved from an imported invoice point at it by IDREF with this origin screen.
        private const string LancTelas = "F";

        private static readonly XmlSerializer xmlNf = new XmlSerializer(typeof(clsNFFAT), new XmlRootAttribute("Nf"));
        private static readonly XmlSerializer xmlLanc = new XmlSerializer(typeof(clsLancamentos), new XmlRootAttribute("Lanc"));

        private readonly DatabaseConnection db;
        private readonly LogEvents log = new LogEvents();

        public clsImpExpNf(DatabaseConnection adb)
        {
            db = adb;
        }

        public clsNFFAT Nf = new clsNFFAT();

        public clsLancamentos Lanc = new clsLancamentos();

        /// <summary>Reads the file; a file that is not such an invoice leaves Nf and Lanc empty.</summary>
        public void ImportarNota(string aPath)
        {
            try
            {
                XElement raiz = XDocument.Load(aPath).Root;
                Nf = (clsNFFAT)xmlNf.Deserialize(raiz.Element("Nf").CreateReader());
                XElement lanc = raiz.Element("Lanc");
                Lanc = lanc == null ? new clsLancamentos() : (clsLancamentos)xmlLanc.Deserialize(lanc.CreateReader());
            }
            catch (Exception e)
            {
                Nf = new clsNFFAT();
                Lanc = new clsLancamentos();
                log.Save("Arquivo de nota inválido: " + aPath, e);
            }
        }

        /// <summary>Saves the invoice, its items and postings; false when none was read or a row fails.</summary>
        public bool GravaNota()
        {
            if (Nf.IDNFFAT == 0) return false;
            var sa = new SqlAssistant(db, "NFFAT");
            sa.AddField("CODNOTA", Nf.CODNOTA);
            sa.AddField("DTEMISSAO", enmTypeDateField.Date, Nf.DTEMISSAO);
            if (!sa.Insert(out int idNf, "IDNFFAT")) return false;
            Nf.IDNFFAT = idNf;
            bool ok = true;
            foreach (clsNFFATITEM item in Nf.NfItens)
            {
                sa = new SqlAssistant(db, "NFFATITEM");
                sa.AddField("IDNFFAT", idNf);
                sa.AddField("CODBARRA", item.CODBARRA);
                sa.AddField("DESCRICAO", item.DESCRICAO);
                sa.AddField("PRECOVEND", item.PRECOVEND);
                sa.AddField("QTDE", item.QTDE);
                sa.AddField("VLRTOTAL", item.VLRTOTAL);
                ok &= sa.Insert();
            }
            foreach (clslancamento l in Lanc.Lanc)
            {
                sa = new SqlAssistant(db, "LANC_FIN");
                sa.AddField("IDREF", idNf);
                sa.AddField("IDLANCTELAS", LancTelas);
                sa.AddField("NRTITULO", l._NRTITULO);
                sa.AddField("DTEMISSAO", enmTypeDateField.Date, Nf.DTEMISSAO);
                sa.AddField("DTVENC", enmTypeDateField.Date, l._DTVENC);
                sa.AddField("STATUS", "AB");
                sa.AddField("VLRTITULO", l._VLRTITULO);
                sa.AddField("VLRPAGO", 0m);
                if (!sa.Insert(out int idLanc, "IDLANCFIN")) { ok = false; continue; }
                l._IDLANCFIN = idLanc;
                foreach (clsLANC_CHEQUES c in Lanc.Cheques.FindAll(c => c.IDXCHQ == l._IDX_RAT_CHQ))
                {
                    sa = new SqlAssistant(db, "LANC_CHEQUES");
                    sa.AddField("IDLANCFIN", idLanc);
                    sa.AddField("NRCHEQUE", c.NRCHEQUE);
                    sa.AddField("CODBANCO", c.CODBANCO);
                    sa.AddField("AGENCIA", c.AGENCIA);
                    sa.AddField("CTACORRENTE", c.CTACORRENTE);
                    ok &= sa.Insert("IDLANCCHEQUES");
                }
                foreach (clsLANC_FIN_RATEIOS r in Lanc.Rateios.FindAll(r => r.IDXRAT == l._IDX_RAT_CHQ))
                {
                    sa = new SqlAssistant(db, "LANC_FIN_RATEIOS");
                    sa.AddField("IDLANCFIN", idLanc);
                    sa.AddField("IDCUSTO", r.IDCUSTO);
                    sa.AddField("IDPLANOCONTAS", r.IDPLANOCONTAS);
                    sa.AddField("VLRRATEIO", r.VLRRATEIO);
                    ok &= sa.Insert();
                }
            }
            return ok;
        }
    }

    /// <summary>The invoice (NFFAT) and its items.</summary>
    public class clsNFFAT
    {
        public int IDNFFAT;
        public int CODNOTA;
        public DateTime DTEMISSAO;
        public List<clsNFFATITEM> NfItens = new List<clsNFFATITEM>();
    }

    /// <summary>One item of the invoice (NFFATITEM).</summary>
    public class clsNFFATITEM
    {
        public string CODBARRA = "";
        public string DESCRICAO = "";
        public decimal PRECOVEND;
        public decimal QTDE;
        public decimal VLRTOTAL;
    }
}
