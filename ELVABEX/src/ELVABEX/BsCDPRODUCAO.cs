/*
 * Loads, edits and saves a production record from CDPRODUCAO together with its component lines,
 * and derives cost, margin and sale price from them. Open reads the header joined to the finished
 * product, then opens each component through bsCDPRODUCAOITEM and sums their costs into
 * CustoTotal. CalcularMargem and CalcularVenda both depend on that total, so they only give
 * meaningful results after Open or CalcularTotal has run. Save writes the header first and, only
 * if that succeeds, replaces the stored component lines with the ones held in Itens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;
using Draberix.Params;
using Draberix.Sql_Assistant;
using System.Windows.Forms;

namespace ELVABEX
{
    /// <summary>
    /// Classe BS da tabela CDPRODUCAO
    /// </summary>
    public class bsCDPRODUCAO : mdlCrud
    {
        /// <summary>
        /// Starts with an empty header and no components, so a new record can be filled and saved
        /// with Insert without calling Open.
        /// </summary>
        public bsCDPRODUCAO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {
            Tab = new CDPRODUCAO();
            Itens = new List<bsCDPRODUCAOITEM>();
        }

        public CDPRODUCAO Tab { get; set; }

        public List<bsCDPRODUCAOITEM> Itens { get; set; }
        
        /// <summary>
        /// Description, stock, price and inactive flag of the finished product are filled by Open
        /// from the joined product data and are not written back by Save.
        /// </summary>
        public string Descricao { get; set; }

        public decimal EstoAtua { get; set; }

        public decimal PrecoVenda { get; set; }

        public decimal MargemBruta { get; set; }

        public decimal CustoTotal { get; set; }

        public bool ProdInativo { get; set; }


        /// <summary>
        /// Método Open Personalizado
        /// </summary>
        public override void Open(int id)
        {
            // The stock-type settings choose where the finished product's stock comes from: when
            // both are zero, the product's own ESTOATU column is used; otherwise the quantity in
            // CDESTOQUE for the sales stock type.
            int iTpVendas = Global.par.Vendas.IdCdTipoEstoque;
            int iTpCompras = Global.par.Compras.IdCdTipoEstoque;

            if( (iTpCompras==0) && (iTpVendas==0))
            {
                System.Data.DataSet ds = db.AsDataset("Select C.CODPRODUCAO, C.OBS, C.CODBARRA, C.INATIVO, C.DHCADASTRO, P.DESCRICAO, P.ESTOATU, P.PRECOVEND, P.INATIVO, C.DHALTER FROM CDPRODUCAO C INNER JOIN CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA) where C.CODPRODUCAO = " + id.ToString());

                // If no row matches, every field keeps its previous value and the components are
                // not loaded.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    Tab.CODPRODUCAO = ConvertValue.ToInt("CODPRODUCAO", ds);
                    Tab.OBS = ConvertValue.ToString("OBS", ds);
                    Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
                    Tab.DHCADASTRO = ConvertValue.ToDateTime("DHCADASTRO", ds);
                    Tab.DHALTER = ConvertValue.ToDateTime("DHALTER", ds);
                    Tab.INATIVO = ConvertValue.ToString("INATIVO", ds);
                    Descricao = ConvertValue.ToString("DESCRICAO", ds);
                    EstoAtua = ConvertValue.ToDecimal("ESTOATU", ds);
                    PrecoVenda = ConvertValue.ToDecimal("PRECOVEND", ds);
                    ProdInativo = ConvertValue.ToBool("INATIVO", ds);

                    // Each component row only supplies its key; the full item is read again by its
                    // own Open, which also joins its product for cost and stock.
                    System.Data.DataSet ds2 = db.AsDataset("Select * From CDPRODUCAOITEM where CODPRODUCAO = " + id.ToString());

                    if (ds2.Tables.Count > 0)
                    {
                        Itens.Clear();

                        for (int l = 0; l < ds2.Tables[0].Rows.Count; l++)
                        {
                            bsCDPRODUCAOITEM p = new bsCDPRODUCAOITEM(db, sa);
                            p.Open(ConvertValue.ToInt("CODPRODUCAOITEM", l, ds2));

                            // A component whose Open found no row keeps key zero on its fresh
                            // instance and is left out of Itens.
                            if (p.Tab.CODPRODUCAOITEM != 0)
                            {
                                Itens.Add(p);
                            }
                        }
                        // Recomputes CustoTotal from the loaded components so margin and price
                        // calculations use the current product costs.
                        CalcularTotal();
                    }
                }
            }
            else
            {
                // Inner join with CDESTOQUE filtered on the sales stock type, so when the finished
                // product has no stock row of that type nothing comes back and nothing is loaded.
                // If only the purchase setting is nonzero, the filter uses type zero.
                System.Data.DataSet ds = db.AsDataset("Select C.CODPRODUCAO, C.OBS, C.CODBARRA, C.INATIVO, C.DHCADASTRO, P.DESCRICAO, P.PRECOVEND, P.INATIVO, C.DHALTER, E.IDCDTIPOESTOQUE, E.QTDE  FROM CDPRODUCAO C INNER JOIN CDPRODUTOS P ON(C.CODBARRA = P.CODBARRA)  INNER JOIN  CDESTOQUE E ON(C.CODBARRA = E.CODBARRA)  WHERE C.CODPRODUCAO = " + id.ToString() + " AND E.IDCDTIPOESTOQUE = " + iTpVendas.ToString());

                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    Tab.CODPRODUCAO = ConvertValue.ToInt("CODPRODUCAO", ds);
                    Tab.OBS = ConvertValue.ToString("OBS", ds);
                    Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
                    Tab.DHCADASTRO = ConvertValue.ToDateTime("DHCADASTRO", ds);
                    Tab.DHALTER = ConvertValue.ToDateTime("DHALTER", ds);
                    Tab.INATIVO = ConvertValue.ToString("INATIVO", ds);
                    Descricao = ConvertValue.ToString("DESCRICAO", ds);
                    EstoAtua = ConvertValue.ToDecimal("QTDE", ds);
                    PrecoVenda = ConvertValue.ToDecimal("PRECOVEND", ds);
                    ProdInativo = ConvertValue.ToBool("INATIVO", ds);

                    System.Data.DataSet ds2 = db.AsDataset("Select * From CDPRODUCAOITEM where CODPRODUCAO = " + id.ToString());

                    if (ds2.Tables.Count > 0)
                    {
                        Itens.Clear();

                        for (int l = 0; l < ds2.Tables[0].Rows.Count; l++)
                        {
                            bsCDPRODUCAOITEM p = new bsCDPRODUCAOITEM(db, sa);
                            p.Open(ConvertValue.ToInt("CODPRODUCAOITEM", l, ds2));

                            if (p.Tab.CODPRODUCAOITEM != 0)
                            {
                                Itens.Add(p);
                            }
                        }
                        CalcularTotal();
                    }
                }
            }
        }

        /// <summary>
        /// Método de gravação da tabela CDPRODUCAO
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            // The SqlAssistant is shared with every component created in Open, and each component
            // save clears and refills it, so the header fields are set up again on every call.
            sa.Clear();

            sa.Table = "CDPRODUCAO";
            
            
            sa.AddField("OBS", Tab.OBS);
            sa.AddField("DHCADASTRO", enmTypeDateField.DateTime , Tab.DHCADASTRO);
            sa.AddField("CODBARRA", Tab.CODBARRA);
            sa.AddField("DHALTER", enmTypeDateField.DateTime, Tab.DHALTER);
            sa.AddField("INATIVO", Tab.INATIVO);

            bool retok = false;
            if (tp == enmCrud.Insert)
            {
                int iCodigo;
                // On insert the generated CODPRODUCAO is stored back in Tab so the components
                // below point at the new header.
                retok = sa.Insert(out iCodigo, "CODPRODUCAO");
                Tab.CODPRODUCAO = iCodigo;
            }
            else
            {
                retok = sa.Update("where CODPRODUCAO=" + Tab.CODPRODUCAO.ToString());
            }

            if (retok)
            {
                // Components are replaced rather than merged: all stored lines of this production
                // are deleted and each line in Itens is inserted again as a new row, so component
                // keys change on every save. The returned flag reflects only the header write.
                db.ToModify("Delete from CDPRODUCAOITEM where CODPRODUCAO =" + Tab.CODPRODUCAO.ToString());
                
                for (int r = 0; r < Itens.Count; r++)
                {
                    Itens[r].Tab.CODPRODUCAO = Tab.CODPRODUCAO;
                    Itens[r].Save(enmCrud.Insert);
                }
            }

            return retok;
        }

        /// <summary>
        /// Sums the rounded TotalCusto of every component; with no components the total is zero.
        /// </summary>
        public void CalcularTotal()
        {
            CustoTotal = 0;
            for (int l = 0; l < Itens.Count; l++)
            {
                CustoTotal += Itens[l].TotalCusto;
            }
        }

        /// <summary>
        /// Margin as a percentage over cost: with CustoTotal 100 and Preco 150, (150 / 100 - 1) *
        /// 100 gives 50. When the cost is zero MargemBruta keeps its previous value.
        /// </summary>
        public void CalcularMargem(decimal Preco)
        {
            if (CustoTotal != 0)
                MargemBruta = ((((Preco / CustoTotal) - 1)) * 100);
        }

        /// <summary>
        /// Inverse of CalcularMargem: with CustoTotal 100 and Margem 50, 100 * (50 / 100 + 1) gives
        /// a PrecoVenda of 150. When the cost is zero PrecoVenda is left unchanged.
        /// </summary>
        public void CalcularVenda(decimal Margem)
        {
            if (CustoTotal != 0)
                PrecoVenda = CustoTotal * ((Margem/100) + 1);
        }

        /// <summary>
        /// Returns true when stock is short for producing Qtde units: each component needs its QTDE
        /// times Qtde, so a component with QTDE 2 and stock 5 fails for Qtde 3, which needs 6. An
        /// empty component list returns false.
        /// </summary>
        public bool VerificaEstoque(decimal Qtde)
        {
            for (int l = 0; l < Itens.Count; l++)
            {
                if (Itens[l].EstoAtu < (Itens[l].Tab.QTDE * Qtde))
                    return true;
            }
            return false;
        }
    }
}
