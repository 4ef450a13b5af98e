/*
 * Loads and saves one component line of a production, joining its product to get description, unit
 * cost, stock and inactive flag. TotalCusto turns unit cost and quantity into the line cost that
 * the production sums into its total. Save writes only the production key, product code and
 * quantity, plus the generated key on insert.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Params;
using System;
using System.Windows.Forms;


namespace ELVABEX
{
    /// <summary>
    /// Classe BS da CDPRODUCAOITEM
    /// </summary>
    public class bsCDPRODUCAOITEM : mdlCrud
    {
        private dbUtils dbu;

        public bsCDPRODUCAOITEM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) 
        {
            this.Tab = new CDPRODUCAOITEM();
            dbu = new dbUtils(db);
        }

        public CDPRODUCAOITEM Tab { get; set; }

        public string Descricao { get; set; }

        public decimal PrecoCusto { get; set; }

        /// <summary>
        /// Line cost rounded to the configured number of cost digits: PrecoCusto 2.5 and QTDE 3
        /// give 7.5.
        /// </summary>
        public decimal TotalCusto
        {
            get
            {
                return Math.Round(PrecoCusto * Tab.QTDE,Global.par.Geral.DigitsPrecoCusto);
            }
        }

        public decimal EstoAtu { get; set; }

        public bool ProdInativo { get; set; }

        public DateTime DtAlteracao { get; set; }


        /// <summary>
        /// Copies the row fields and the product data value by value into this instance's own Tab,
        /// so the two objects do not share a Tab.
        /// </summary>
        public void Assign(bsCDPRODUCAOITEM bs)
        {
            Tab.CODPRODUCAOITEM = bs.Tab.CODPRODUCAOITEM;
            Tab.CODPRODUCAO = bs.Tab.CODPRODUCAO;
            Tab.CODBARRA = bs.Tab.CODBARRA;
            Tab.QTDE = bs.Tab.QTDE;

            Descricao = bs.Descricao;
            PrecoCusto = bs.PrecoCusto;
            EstoAtu = bs.EstoAtu;
            ProdInativo = bs.ProdInativo;
            DtAlteracao = bs.DtAlteracao;
        }

        /// <summary>
        /// Método Open refeito
        /// </summary>
        public override void Open(int id)
        {
            // When both stock-type settings are zero, stock is the product's ESTOATU; otherwise
            // the left join reads CDESTOQUE for the purchase stock type, and COALESCE gives 0 when
            // no stock row exists, so the line still loads.
            int iTpVendas = Global.par.Vendas.IdCdTipoEstoque;
            int iTpCompras = Global.par.Compras.IdCdTipoEstoque;
            System.Data.DataSet ds;
            
            if ((iTpCompras == 0) && (iTpVendas == 0))
            {
                ds = db.AsDataset("Select C.CODPRODUCAOITEM, C.CODPRODUCAO, C.CODBARRA, C.QTDE, P.DESCRICAO, P.PRECOCUSTO , P.ESTOATU, P.INATIVO FROM CDPRODUCAOITEM C INNER JOIN CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA) where C.CODPRODUCAOITEM = " + id.ToString());
            }
            else
            {
                ds = db.AsDataset("Select C.CODPRODUCAOITEM, C.CODPRODUCAO, C.CODBARRA,  C.QTDE, P.DESCRICAO, P.PRECOCUSTO, COALESCE(E.QTDE, 0) AS ESTOATU, P.INATIVO FROM CDPRODUCAOITEM C  " +
                                         "INNER JOIN CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA) " +
                                         "LEFT JOIN CDESTOQUE E  ON (C.CODBARRA = E.CODBARRA AND E.IDCDTIPOESTOQUE = " + iTpCompras.ToString() + ") WHERE C.CODPRODUCAOITEM = " + id.ToString());
            }

            // With no matching row Tab is left as it was; on a new instance CODPRODUCAOITEM stays
            // 0, which the production's Open uses to drop the line.
            if (( ds.Tables.Count > 0 ) && (ds.Tables[0].Rows.Count > 0))
            {
                Tab.CODPRODUCAOITEM = ConvertValue.ToInt("CODPRODUCAOITEM", ds);
                Tab.CODPRODUCAO = ConvertValue.ToInt("CODPRODUCAO", ds);
                Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
                Tab.QTDE = ConvertValue.ToDecimal("QTDE", ds);
                // The alteration time is set to the moment of loading, not read from the database.
                DtAlteracao = System.DateTime.Now;

                Descricao = ConvertValue.ToString("DESCRICAO", ds);
                PrecoCusto = ConvertValue.ToDecimal("PRECOCUSTO", ds);
                EstoAtu = ConvertValue.ToDecimal("ESTOATU", ds);
                ProdInativo = ConvertValue.ToBool("INATIVO", ds);
            }
        }

        public override bool Save(enmCrud tp)
        {
            sa.Clear();

            sa.Table = "CDPRODUCAOITEM";

            sa.AddField("CODPRODUCAO", Tab.CODPRODUCAO);
            sa.AddField("CODBARRA", Tab.CODBARRA);
            sa.AddField("QTDE", Tab.QTDE);


            bool retok = false;
            if (tp == enmCrud.Insert)
            {
                int iCodigo;
                // On insert the generated key is stored in Tab; the production's Save uses only
                // this path, after deleting the old lines.
                retok = sa.Insert(out iCodigo, "CODPRODUCAOITEM");
                Tab.CODPRODUCAOITEM = iCodigo;
            }
            else
            {
                retok = sa.Update("where CODPRODUCAOITEM=" + Tab.CODPRODUCAOITEM.ToString());
            }

            return retok;
        }
    }
}
