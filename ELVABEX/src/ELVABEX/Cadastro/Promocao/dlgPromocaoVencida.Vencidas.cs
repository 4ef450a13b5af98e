using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace ELVABEX.Cadastro.Promocao
{
    /// <summary>An expired promotion as the dialog lists it, with the products (and their families) it holds.</summary>
    public class clsPromocaoVencida
    {
        public int CodPromo;
        public DateTime DataDe, DataAte;
        public string Obs = "";
        public List<clsPromocaoVencidaItem> Item = new List<clsPromocaoVencidaItem>();
    }

    public class clsPromocaoVencidaItem
    {
        public string CodBarra = "";
        public int CodFamilia;
    }

    public partial class dlgPromocaoVencida
    {
        /// <summary>
        /// Fills aPromocoes with the open promotions (status AB or none) whose end date is before today on the
        /// server clock; open-ended ones (PROMO_SEM_VENC 'S') never expire. True when there is at least one.
        /// </summary>
        public bool PromocoesVencidas()
        {
            aPromocoes.Clear();
            DateTime hoje = Global.db.DateTimeServer().Date;
            DataSet ds = Global.db.AsDataset("SELECT CODPROMO, DATADE, DATAATE, OBS FROM CDPROMOCAO WHERE (STATUS = 'AB' OR STATUS IS NULL) " +
                                             " AND DATAATE < @p0 AND (PROMO_SEM_VENC IS NULL OR PROMO_SEM_VENC <> 'S') ORDER BY CODPROMO", hoje);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                clsPromocaoVencida p = new clsPromocaoVencida();
                p.CodPromo = ConvertValue.ToInt("CODPROMO", i, ds);
                p.DataDe = ConvertValue.ToDateTime("DATADE", i, ds);
                p.DataAte = ConvertValue.ToDateTime("DATAATE", i, ds);
                p.Obs = ConvertValue.ToString("OBS", i, ds);
                DataSet dsItens = Global.db.AsDataset("SELECT I.CODBARRA, P.CODFAMILIA FROM CDPROMOCAOITEM I LEFT JOIN CDPRODUTOS P ON P.CODBARRA = I.CODBARRA " +
                                                      " WHERE I.CODPROMO = @p0", p.CodPromo);
                for (int j = 0; j < dsItens.Tables[0].Rows.Count; j++)
                    p.Item.Add(new clsPromocaoVencidaItem { CodBarra = ConvertValue.ToString("CODBARRA", j, dsItens), CodFamilia = ConvertValue.ToInt("CODFAMILIA", j, dsItens) });
                aPromocoes.Add(p);
            }
            return aPromocoes.Count > 0;
        }
    }
}
