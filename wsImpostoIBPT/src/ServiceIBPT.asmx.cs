/*
 * Exposes two SOAP web methods that each create a new DraberixImpostoIBPT per call and pass the
 * caller's array, last-sync date and message straight through, returning its boolean result. No
 * state is kept between calls.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using Draberix.ImpostoIBPT;

namespace wsImpostoIBPT
{
    [WebService(Namespace = "http://servicos.example:8091/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ServiceIBPT : System.Web.Services.WebService
    {

        [WebMethod]
        public bool getImpostoIBPT(ref Draberix.ImpostoIBPT.ImpostoIBPT[] impostos, DateTime dtultSync, out string msg)
        {
            msg = null;
            DraberixImpostoIBPT draberix = new DraberixImpostoIBPT();
            // Because impostos is passed by ref, whatever array this call leaves in it is
            // serialized back to the SOAP client.
            bool resultado = draberix.getImpostosIBPT(ref impostos, dtultSync, out msg);
            return resultado;

        }

        [WebMethod]
        public bool GetCest (ref Draberix.ImpostoIBPT.RetornoAtualizaCest[] retorno, DateTime dtultSync, out String msg)
        {
            msg = null;
            DraberixImpostoIBPT draberix = new DraberixImpostoIBPT();
            // As above, retorno travels both ways by ref.
            bool resultado = draberix.GetCest(ref retorno, dtultSync, out msg);
            return resultado;
        }
    }
}
