/*
 * Holds printer settings, loads the three script files into static lists, stores per-label field
 * values and validates EAN check digits. The clsScript lists and _Script are static, so they are
 * shared by every printer object. Setting Script on any instance reloads all three lists using
 * that instance's Extencao.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ETIQ
{

    public class ETIQ_MOD : Component
    {
        /// <summary>
        /// Subclass constructors set Extencao. It forms the script file names, so it must be set
        /// before Script.
        /// </summary>
        internal String Extencao { get; set; }
        internal String Porta { get; set; }
        internal int Temperatura { get; set; }
        internal int Velocidade { get; set; }
        internal int TimeOut { get; set; }

        /// <summary>
        /// Static, so the last Script set on any instance is what every instance reports.
        /// </summary>
        static String _Script = "";

        public ETIQ_MOD()
        {
            Extencao = "";
            Porta = "";
            Temperatura = 0;
            Velocidade = 0;
            TimeOut = 0;
        }

        #region "Scripts"
        /// <summary>
        /// Linhas is the field script walked per label; LinhasIniciais and LinhasFinais are the
        /// start and end blocks. An empty list makes Imprime use the printer's own Inicio or Fim.
        /// </summary>
        public static class clsScript
        {
            public static ArrayList Linhas = new ArrayList();
            public static ArrayList LinhasIniciais = new ArrayList();
            public static ArrayList LinhasFinais = new ArrayList();
        }
	    #endregion


        internal String Script {
            set
            {
                // Example: value "PRODUTO" with extension "zbrimp" reads "PRODUTO.zbrimp",
                // "Inicio.xzbrimp" and "Fim.xzbrimp" from the Etiquetas folder under the current
                // directory.
                _Script = value + "." + Extencao;
                LerScript("Inicio.x" + Extencao, ref clsScript.LinhasIniciais);
                LerScript(_Script, ref clsScript.Linhas);
                LerScript("Fim.x" + Extencao, ref clsScript.LinhasFinais);
            }
            get
            {
                return _Script;
            }
        }

        #region "Scripts"
        //Le os scripts do script
        private void LerScript(String aScript, ref ArrayList Lista)
        {
            // A missing file leaves the list empty, so the printer writes its own start and end.
            if (Lista == null) Lista = new ArrayList();
            // The list is cleared first, so a reload never keeps lines from a previous script.
            Lista.Clear();
            String CamArq = Directory.GetCurrentDirectory() + @"\Etiquetas\" + aScript;
            if (File.Exists(CamArq))
            {
                StreamReader SR = new StreamReader(CamArq);
                String Linha;
                while ((Linha = SR.ReadLine()) != null)
                {
                    // Blank lines are dropped; other lines are stored untrimmed, and ImprimeLinha
                    // trims them later.
                    if (Linha.Trim() != "") Lista.Add(Linha);
                }
                SR.Close();
            }
        }

        #endregion

        #region "Uteis"
        //Gera Digito Verificador de EAN8

        String Gera_DigVerifEAN8(String codBarra)
        {
            // Uses the first seven digits, weighting them 3 and 1 alternately from the right.
            // Example "9638507": 7·3+0+5·3+8+3·3+6+9·3 = 86, and (1000−86) % 10 = 4.
            Int32 DigVerif;
            Int32 Fator = 3;
            Int32 NumSoma = 0;

            if (codBarra.Length > 7)
            {
                codBarra = codBarra.Substring(0, 7);
            }

            String CodRetorno = String.Empty;

            for (int iIdx = codBarra.Length; iIdx > 0; iIdx--)
            {
                NumSoma += Draberix.Class.ConvertValue.ToInt(codBarra.Substring(iIdx - 1, 1)) * Fator;
                // Toggles the weight between 3 and 1, because 4−3 = 1 and 4−1 = 3.
                Fator = 4 - Fator;
            }
            DigVerif = (1000 - NumSoma) % 10;
            CodRetorno = DigVerif.ToString();
            // Fewer than seven characters gives "", so the comparison in ValidaDigVerif fails.
            if (codBarra.Length != 7) CodRetorno = String.Empty;
            return CodRetorno;
        }

        //Gera Digito Verificador de EAN13

        String Gera_DigVerifEAN13(String codBarra)
        {

            if (codBarra.Length > 12)
            {
                codBarra = codBarra.Substring(0, 12);
            }

            // The check digit comes from a helper on the first twelve characters; inputs shorter
            // than twelve give "".
            String CodRetorno = Draberix.Functions.Utils.CodBarra.getDigitoVerificador(codBarra);
            if (codBarra.Length != 12) CodRetorno = String.Empty;
            return CodRetorno;
        }

        /// <summary>
        /// Only lengths 8 and 13 are checked: the last character is compared with the computed
        /// digit. Any other length returns true, and an exception such as a null input returns
        /// false. Example: "96385074" is valid, "96385075" is not.
        /// </summary>
        public bool ValidaDigVerif(String codBarra)
        {
            try
            {
                bool bRetorno = true;

                if (codBarra.Length == 8 || codBarra.Length == 13)
                {
                    int TmBarra = codBarra.Length - 1;
                    String strDigVerifCodBarra = codBarra.Substring(TmBarra);
                    String strDigVerif = null;

                    switch (codBarra.Length)
                    {
                        case 13:
                            strDigVerif = this.Gera_DigVerifEAN13(codBarra);
                            break;
                        case 8:
                            strDigVerif = this.Gera_DigVerifEAN8(codBarra);
                            break;
                    }

                    bRetorno = strDigVerifCodBarra == strDigVerif;
                }

                return bRetorno;
            }
            catch
            {
                return false;
            }

        }
        
        #endregion

        #region "Class - Etiquetas"
        /// <summary>
        /// The field values for one label. Labels are matched by exact, case-sensitive comparison
        /// using a linear search.
        /// </summary>
        public class CfgEtiqueta
        { 
            private class DadosEtiquetas
            {
                public String Rotulo = "";
                public Object Valor = "";

                public DadosEtiquetas(String aRotulo, Object aValor)
                {
                    Rotulo = aRotulo;
                    Valor = aValor;
                }
            }

            /// <summary>
            /// On a match, Idx holds the position; otherwise it ends at Dados.Count.
            /// </summary>
            private bool CampoExiste(out int Idx,String Rotulo)
            {                
                Idx = 0;
                try
                {
                    for (Idx = 0; Idx < Dados.Count; Idx++)
                    {
                        if (Dados[Idx].Rotulo == Rotulo) return true;
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }

            private List<DadosEtiquetas> Dados = new List<DadosEtiquetas>();

            public Boolean Impresso = false;

            public void SetValor(String Rotulo, Object Valor)
            {
                int Idx = 0;
                if (!CampoExiste(out Idx, Rotulo))
                {
                    Dados.Add(new DadosEtiquetas(Rotulo, Valor));
                }
                else
                {
                    // An existing label keeps its position and only its value is replaced, so
                    // setting a label twice never adds a duplicate.
                    Dados[Idx].Rotulo = Rotulo;
                    Dados[Idx].Valor = Valor;
                }
            }

            public String GetValor(String Rotulo)
            {
                try
                {
                    for (int Idx = 0; Idx < Dados.Count; Idx++)
                    {
                        if (Dados[Idx].Rotulo == Rotulo)
                        {
                            // Decimal values get group separators and two decimals using the
                            // current culture, e.g. 1234.5m gives "1,234.50" where a comma groups
                            // thousands, and 0m gives "0.00".
                            if (typeof(decimal) == Dados[Idx].Valor.GetType())
                            {
                                decimal _result = (decimal)Dados[Idx].Valor;
                                return _result.ToString("#,##0.00");
                            }
                            else
                                return Dados[Idx].Valor.ToString();
                        }
                    }
                    // An unknown label gives "", and a null value throws into the catch, which
                    // also gives "".
                    return "";
                }
                catch
                {
                    return "";
                }
            }
        }

    #endregion

    }
}
