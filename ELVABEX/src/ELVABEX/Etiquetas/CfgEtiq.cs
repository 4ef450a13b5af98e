using System;
using Draberix.Class;
using Draberix.Solus;
using static ETIQ.ETIQ_MOD;

namespace ELVABEX.Etiquetas
{
    /// <summary>
    /// The label settings (printer type, port, script, temperature, speed), kept in Config.xml, and
    /// the ETIQ label printer (Etiq) made from them; the label fields the scripts name (Fld).
    /// </summary>
    public class CfgEtiq
    {
        /// <summary>Field names as a script writes them (Imprime upper-cases the script lines).</summary>
        public static class Fld
        {
            public const string Barra = "CODBARRA", Desc = "DESC", Preco = "PRECO", Referencia = "REFERENCIA",
                MSG1 = "MSG1", MSG2 = "MSG2", MSG3 = "MSG3", MSG4 = "MSG4", MSG5 = "MSG5", MSG6 = "MSG6";
        }

        public static ETIQ.Etiquetas Etiq;

        public string Impressora, Porta, Script;
        public int Temperatura, Velocidade;

        public CfgEtiq()
        {
            Carregar();
        }

        public void Carregar()
        {
            Impressora = Global.Config.Key("Etiq_Impressora", "").ToString();
            Porta = Global.Config.Key("Etiq_Porta", "").ToString();
            Script = Global.Config.Key("Etiq_Script", "Padrao").ToString();
            Temperatura = Global.Config.Key("Etiq_Temperatura", 0).ToInt();
            Velocidade = Global.Config.Key("Etiq_Velocidade", 0).ToInt();

            ETIQ.Etiquetas._TipoEtiqueta tipo;
            if (!Enum.TryParse(Impressora, out tipo)) tipo = ETIQ.Etiquetas._TipoEtiqueta.DataMax;
            Etiq = new ETIQ.Etiquetas(tipo);
            Etiq.Porta = Porta;
            Etiq.Temperatura = Temperatura;
            Etiq.Velocidade = Velocidade;
            Etiq.Script = Script;
        }

        public void Gravar()
        {
            Global.Config.EditKey("Etiq_Impressora", Impressora);
            Global.Config.EditKey("Etiq_Porta", Porta);
            Global.Config.EditKey("Etiq_Script", Script);
            Global.Config.EditKey("Etiq_Temperatura", Temperatura);
            Global.Config.EditKey("Etiq_Velocidade", Velocidade);
            Global.Config.Save();
            Carregar();
        }

        /// <summary>Price per unit of measure: the price over the quantity the product holds.</summary>
        public decimal CalculaPrecoPorUnidadeMedida(int aQtdPorUnidadeMedida, decimal aPreco)
        {
            if (aQtdPorUnidadeMedida <= 0) return 0;
            return Math.Round(aPreco / aQtdPorUnidadeMedida, 2);
        }

        public string GetMensagemPrecoPorUnidadeMedida(string aUnidade, decimal aPrecoPorUnidadeMedida)
        {
            if (aPrecoPorUnidadeMedida == 0) return "";
            return "R$ " + aPrecoPorUnidadeMedida.ToString("N2") + " POR " + aUnidade;
        }

        /// <summary>Product fields the scripts may print beyond those the forms set: unit, code, date.</summary>
        public void PreencheInfoProd(CfgEtiqueta C, string aCodBarra)
        {
            System.Data.DataSet ds = Global.db.AsDataset("SELECT CODPROD, UNIDADE FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra);
            C.SetValor(Fld.MSG3, ConvertValue.ToString("UNIDADE", ds));
            C.SetValor(Fld.MSG4, ConvertValue.ToString("CODPROD", ds));
            C.SetValor(Fld.MSG5, Global.db.DateTimeServer().ToString("dd/MM/yyyy"));
        }
    }
}
