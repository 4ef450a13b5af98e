using System.Collections.Generic;
using System.Windows.Forms;

namespace Draberix.Solus
{
    /// <summary>
    /// A document that an invoice refers to (row of DOCREFERENCIADO): IDDOC is the invoice, of kind
    /// TIPODOC; IDDOCREF the referred document, of kind TIPODOCREF. excluir marks a row to delete,
    /// houveIteracao one to write.
    /// </summary>
    public class CamposDocReferenciado
    {
        public int IDDOCREFERENCIADO;
        public int IDDOCREF;
        public string TIPODOC = "";
        public string TIPODOCREF = "";
        public int CODUSER;
        public bool excluir;
        public bool houveIteracao;
    }

    /// <summary>The referenced documents of the invoice being edited, shared through lstDocRef.</summary>
    public class ucDocumentoReferenciado : UserControl
    {
        public static List<CamposDocReferenciado> lstDocRef = new List<CamposDocReferenciado>();
    }
}
