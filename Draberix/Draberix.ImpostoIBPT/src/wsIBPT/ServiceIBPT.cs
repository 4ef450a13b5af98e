/*
 * SOAP client for the two IBPT service operations, plus the CEST types they return. Each method
 * sends its array and the last sync date through Invoke, then reads the answer by position: slot 0
 * is the success flag, slot 1 is the array that replaces the one passed by ref, and slot 2 is the
 * message.
 */
namespace Draberix.ImpostoIBPT.wsIBPT {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>SOAP client of wsImpostoIBPT's ServiceIBPT.asmx; the caller sets Url from PARAM_GERAL.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceIBPTSoap", Namespace="http://servicos.example:8091/")]
    public partial class ServiceIBPT : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example:8091/getImpostoIBPT", RequestNamespace="http://servicos.example:8091/", ResponseNamespace="http://servicos.example:8091/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool getImpostoIBPT(ref ImpostoIBPT[] impostos, System.DateTime dtultSync, out string msg) {
            // The array goes out as the first request element and dtultSync as the second. The
            // service decides which rows to return for that date.
            object[] results = this.Invoke("getImpostoIBPT", new object[] {
                        impostos,
                        dtultSync});
            // The caller's array variable is replaced with the service's array, so a reference
            // kept to the old array does not see the returned rows.
            impostos = ((ImpostoIBPT[])(results[1]));
            msg = ((string)(results[2]));
            // The flag is read last, after both out values are set, so msg is assigned whether the
            // call reports success or not.
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example:8091/GetCest", RequestNamespace="http://servicos.example:8091/", ResponseNamespace="http://servicos.example:8091/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCest(ref RetornoAtualizaCest[] retorno, System.DateTime dtultSync, out string msg) {
            object[] results = this.Invoke("GetCest", new object[] {
                        retorno,
                        dtultSync});
            // Uses the same positional layout as getImpostoIBPT: the RetornoAtualizaCest array is
            // in slot 1 and the message in slot 2.
            retorno = ((RetornoAtualizaCest[])(results[1]));
            msg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example:8091/")]
    public partial class RetornoAtualizaCest {
        /// <summary>
        /// The XML serializer fills these from the response, matching elements to the property
        /// names.
        /// </summary>
        public Cest[] Cests { get; set; }
        public CestNcm[] CestsNcms { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example:8091/")]
    public partial class Cest {
        public string CODCEST { get; set; }
        public string DESCRICAO { get; set; }
        public System.DateTime DTALTER { get; set; }
        /// <summary>
        /// INATIVO is kept as the service's text, and no conversion to a flag happens here.
        /// </summary>
        public string INATIVO { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example:8091/")]
    public partial class CestNcm {
        public string CODCEST { get; set; }
        public string CODNCM { get; set; }
    }
}
