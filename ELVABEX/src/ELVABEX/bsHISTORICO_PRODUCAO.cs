/*
 * Records a production run, or its reversal, and posts the resulting stock changes for the
 * finished product and for each component it consumes. The caller loads Tab through Open or by
 * hand, fills EstoAtua, PrecoVenda, MargemBruta, CodBarra and Itens, then calls Save; every write
 * goes through the inherited sa builder, cleared before each statement. Depending on whether stock
 * types are configured for sales and purchases, quantities go either to CDPRODUTOS.ESTOATU or to
 * CDESTOQUE rows per stock type. Each stock change is also logged as a MOV_ESTOQUE row with
 * direction, absolute quantity and the stock before the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Class;
using Draberix.Solus;


namespace ELVABEX
{
    public class bsHISTORICO_PRODUCAO : mdlCrud
    {
        public bsHISTORICO_PRODUCAO(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
            // Tab is ready on construction but Itens is not, so Itens must be assigned before Save
            // iterates it.
            Tab = new HISTORICO_PRODUCAO();

        }
        
        
        public HISTORICO_PRODUCAO Tab { get; set; }

        /// <summary>
        /// Components of the product; each supplies its own per-unit QTDE, CODBARRA and current
        /// stock EstoAtu.
        /// </summary>
        public List<bsCDPRODUCAOITEM> Itens { get; set; }

        /// <summary>
        /// Stock of the finished product before this save, as known to the caller; Save computes
        /// the new stock from it and does not re-read it from the table.
        /// </summary>
        public decimal EstoAtua { get; set; }

        public decimal PrecoVenda { get; set; }

        public decimal MargemBruta { get; set; }

        public string CodBarra { get; set; }

        public override void Open(int id)
        {
            

            DataSet ds = db.AsDataset("SELECT * FROM HISTORICO_PRODUCAO WHERE CODHISTPRODUCAO =" + id.ToString());

            // If no row matches, no field is assigned and Tab keeps its earlier values.
            if (ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                Tab.CODHISTPRODUCAO = Draberix.Class.ConvertValue.ToInt("CODHISTPRODUCAO", ds);
                Tab.CODPRODUCAO = Draberix.Class.ConvertValue.ToInt("CODPRODUCAO", ds);
                Tab.QTDE = Draberix.Class.ConvertValue.ToDecimal("QTDE", ds);
                Tab.DHEMISSAO = Draberix.Class.ConvertValue.ToDateTime("DHEMISSAO", ds);
                Tab.PRECOCUSTO = Draberix.Class.ConvertValue.ToDecimal("PRECOCUSTO", ds);
                Tab.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", ds);
                Tab.DHESTORNO = Draberix.Class.ConvertValue.ToDateTime("DHESTORNO", ds);
            }
        }

        public override bool Save(enmCrud tp)
        {
             // Plain Save treats the operation as production, which adds the produced quantity to
             // the finished product and subtracts the components.
             return Save(tp, TipoOperacaoEstoque.Producao);
        }

        public bool Save(enmCrud tp, TipoOperacaoEstoque operacao)
        {
            bool vOk = false;
            
            // A value of 0 in both means no separate stock types are configured, which switches
            // every stock write below to CDPRODUTOS.ESTOATU instead of CDESTOQUE.
            int vIdCdTipoEstoque_CDVenda = Global.par.Vendas.IdCdTipoEstoque;
            int vIdCdTipoEstoque_CDCompra = Global.par.Compras.IdCdTipoEstoque;

            // Server time, read once so the reversal stamp, the CDESTOQUE alteration time and
            // every movement row of this save share the same instant.
            DateTime dt = Global.db.DateTimeServer();

            if (tp == enmCrud.Insert)
            {

                sa.Clear();
                sa.Table = "HISTORICO_PRODUCAO";
                sa.AddField("CODPRODUCAO", Tab.CODPRODUCAO);
                sa.AddField("QTDE", Tab.QTDE);
                sa.AddField("DHEMISSAO", enmTypeDateField.DateTime, Tab.DHEMISSAO);
                sa.AddField("PRECOCUSTO", Tab.PRECOCUSTO);
                sa.AddField("STATUS", Tab.STATUS);
                
                // DHESTORNO is sent only when it differs from the default DateTime, so a new,
                // unreversed entry is inserted without a reversal time.
                if (Tab.DHESTORNO != ConvertValue.ToDateTime("01/01/0001 00:00:00"))
                {
                    sa.AddField("DHESTORNO", enmTypeDateField.DateTime, Tab.DHESTORNO);
                }

                int vid;
                // The generated key is written back to Tab; vOk in this branch reflects only this
                // insert, since the results of the later stock writes are not kept.
                vOk = sa.Insert(out vid, "CODHISTPRODUCAO");
                Tab.CODHISTPRODUCAO = vid;

                decimal ea;

                // For example, EstoAtua 10 and QTDE 4 give 14 for production and 6 for any other
                // operation.
                if (operacao == TipoOperacaoEstoque.Producao)
                {
                    ea = EstoAtua + Tab.QTDE;
                }
                else
                {
                    ea = EstoAtua - Tab.QTDE;
                }


                // Prices are updated on the product in both cases; the stock quantity goes either
                // into CDPRODUTOS.ESTOATU or into the CDESTOQUE row for the sales stock type.
                if (vIdCdTipoEstoque_CDCompra == 0 && vIdCdTipoEstoque_CDVenda == 0)
                {
                    sa.Clear();
                    sa.Table = "CDPRODUTOS";
                    sa.AddField("PRECOCUSTO", Tab.PRECOCUSTO);
                    sa.AddField("PRECOVEND", PrecoVenda);
                    sa.AddField("MARGBRUT", MargemBruta);
                    sa.AddField("ESTOATU", ea);
                    sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra));
                }
                else
                {
                    sa.Clear();
                    sa.Table = "CDPRODUTOS";
                    sa.AddField("PRECOCUSTO", Tab.PRECOCUSTO);
                    sa.AddField("PRECOVEND", PrecoVenda);
                    sa.AddField("MARGBRUT", MargemBruta);
                    sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra));


                    sa.Clear();
                    sa.Table = "CDESTOQUE";
                    sa.AddField("IDCDTIPOESTOQUE", vIdCdTipoEstoque_CDVenda.ToString());
                    sa.AddField("CODBARRA", CodBarra.ToString());
                    sa.AddField("QTDE", ea);
                    sa.AddField("DHALTER", enmTypeDateField.DateTime, dt);
                    sa.AddField("CODUSUARIO", Usr.Codigo.ToString());
                    // The WHERE matches both barcode and stock type, so only the finished
                    // product's sales-stock row changes; the field list also re-sends both key
                    // values.
                    sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra)
                            + " AND IDCDTIPOESTOQUE = " + vIdCdTipoEstoque_CDVenda.ToString());

                }


                decimal vEstoAtua = EstoAtua;
                // Direction and size come from the change: with 10 before and 14 after, TIPO is E
                // and QTDE is 4; a zero change is logged as E with quantity 0.
                string tipo = ea < vEstoAtua ? "S": "E";
                decimal qtde = Math.Abs(ea - vEstoAtua);

                
                // Id of the CDTELAS row whose NOME_TABELA is CDPRODUCAO, stored on each movement
                // of this save.
                int vIdTelas = Global.db.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = " +
                Global.dbu.QuotedStr("CDPRODUCAO")).ToInt();

                int vtmpIdCdTipoEstoque;

                // The finished product's movement is tagged with the sales stock type, or 0 when
                // none is configured.
                if (vIdCdTipoEstoque_CDVenda != 0)
                {
                    vtmpIdCdTipoEstoque = vIdCdTipoEstoque_CDVenda;
                }
                else
                {
                    vtmpIdCdTipoEstoque = 0;
                }

                sa.Clear();
                sa.Table = "MOV_ESTOQUE";

                sa.AddField("DTMOVIMENTO", enmTypeDateField.Date, dt);
                sa.AddField("HRMOVIMENTO", enmTypeDateField.Time, dt);
                sa.AddField("CODBARRA", CodBarra);
                sa.AddField("TIPO", tipo);
                // Quantities are rounded to DigitsQtde places only in the movement log; the stock
                // written above is not rounded.
                sa.AddField("QTDE", Math.Round(qtde, Global.par.Geral.DigitsQtde));
                sa.AddField("LOGINUSUARIO", Usr.LoginUsuario);
                sa.AddField("OBS", "Alteração do produto: " + CodBarra + " - pelo lançamento de produção - Data: " + dt.ToString("dd/MM/yyyy"));
                // ESTOATU in the movement is the stock before the change, rounded like the
                // quantity.
                sa.AddField("ESTOATU", Math.Round(vEstoAtua, Global.par.Geral.DigitsQtde));
                sa.AddField("IDTELAS", vIdTelas);
                sa.AddField("IDCDTIPOESTOQUE", vtmpIdCdTipoEstoque.ToString());

                sa.Insert("CODMOV_ESTOQUE");
               


                for (int x = 0; x < Itens.Count; x++)
                {

                    if (operacao == TipoOperacaoEstoque.Producao)
                    {
                        // Consumption scales with the run; for example, a component with EstoAtu
                        // 10 using 0.5 per unit in a run of 4 goes to 8, logged below as S with
                        // quantity 2.
                        ea = Itens[x].EstoAtu - (Itens[x].Tab.QTDE * Tab.QTDE);
                    }
                    else
                    {
                        ea = Itens[x].EstoAtu + (Itens[x].Tab.QTDE * Tab.QTDE);
                    }

                    // Components are written to CDPRODUTOS.ESTOATU when no stock types are
                    // configured, otherwise to their CDESTOQUE row for the purchase stock type;
                    // their prices are not touched.
                    if (vIdCdTipoEstoque_CDCompra == 0 && vIdCdTipoEstoque_CDVenda == 0)
                    {
                        sa.Clear();
                        sa.Table = "CDPRODUTOS";
                        sa.AddField("ESTOATU", ea);
                        sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(Itens[x].Tab.CODBARRA));
                    }
                    else
                    {

                        sa.Clear();
                        sa.Table = "CDESTOQUE";
                        sa.AddField("IDCDTIPOESTOQUE", vIdCdTipoEstoque_CDCompra.ToString());
                        sa.AddField("CODBARRA", Itens[x].Tab.CODBARRA.ToString());
                        sa.AddField("QTDE", ea);
                        sa.AddField("DHALTER", enmTypeDateField.DateTime, dt);
                        sa.AddField("CODUSUARIO", Usr.Codigo.ToString());
                        sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(Itens[x].Tab.CODBARRA) 
                                  + " AND IDCDTIPOESTOQUE = " + vIdCdTipoEstoque_CDCompra.ToString());

                    }
                    
                    // From here vEstoAtua holds this component's stock before the change, so the
                    // movement below logs that value.
                    vEstoAtua = Itens[x].EstoAtu;

                    // ea is recomputed here in the direction of the operation, so the logged
                    // type and quantity match the stock that was stored.
                    ea = operacao == TipoOperacaoEstoque.Producao
                        ? Itens[x].EstoAtu - (Itens[x].Tab.QTDE * Tab.QTDE)
                        : Itens[x].EstoAtu + (Itens[x].Tab.QTDE * Tab.QTDE);

                    tipo = ea < vEstoAtua ? "S" : "E";
                    qtde = Math.Abs(ea - vEstoAtua);

                    
                    // Component movements are tagged with the purchase stock type instead of the
                    // sales one, or 0 when none is configured.
                    if (vIdCdTipoEstoque_CDCompra != 0)
                    {
                        vtmpIdCdTipoEstoque = vIdCdTipoEstoque_CDCompra;
                    }
                    else
                    {
                        vtmpIdCdTipoEstoque = 0;
                    }

                    sa.Clear();
                    sa.Table = "MOV_ESTOQUE";

                    sa.AddField("DTMOVIMENTO", enmTypeDateField.Date, dt);
                    sa.AddField("HRMOVIMENTO", enmTypeDateField.Time, dt);
                    sa.AddField("CODBARRA", Itens[x].Tab.CODBARRA);
                    sa.AddField("TIPO", tipo);
                    sa.AddField("QTDE", Math.Round(qtde, Global.par.Geral.DigitsQtde));
                    sa.AddField("LOGINUSUARIO", Usr.LoginUsuario);
                    sa.AddField("OBS", "Alteração do produto: " + Itens[x].Tab.CODBARRA + " - pelo lançamento de produção - Data: " + dt.ToString("dd/MM/yyyy"));
                    sa.AddField("ESTOATU", Math.Round(vEstoAtua, Global.par.Geral.DigitsQtde));
                    sa.AddField("IDTELAS", vIdTelas);
                    sa.AddField("IDCDTIPOESTOQUE", vtmpIdCdTipoEstoque.ToString());

                    sa.Insert("CODMOV_ESTOQUE");

                    
                }

                
                
            }
            else
            {
                // Any tp other than Insert is handled as a reversal of the entry in
                // Tab.CODHISTPRODUCAO: it is stamped with the server time and the STATUS set in
                // Tab, then the same stock steps as an insert run, with the direction chosen by
                // operacao.
                sa.Clear();
                sa.Table = "HISTORICO_PRODUCAO";
                sa.AddField("DHESTORNO", enmTypeDateField.DateTime, dt);
                sa.AddField("STATUS", Tab.STATUS);
                // vOk is reassigned by each following write, so in this branch the returned value
                // is the result of the last statement run, normally the last component movement
                // insert.
                vOk = sa.Update("where CODHISTPRODUCAO=" + Tab.CODHISTPRODUCAO.ToString());

                
                // Same arithmetic as the insert branch; the direction depends only on operacao,
                // not on tp.
                decimal ea;
                if (operacao == TipoOperacaoEstoque.Producao)
                {
                    ea = EstoAtua + Tab.QTDE;
                }
                else
                {
                    ea = EstoAtua - Tab.QTDE;
                }


                // Unlike the insert branch, prices are not rewritten here; only the stock quantity
                // changes.
                if (vIdCdTipoEstoque_CDCompra == 0 && vIdCdTipoEstoque_CDVenda == 0)
                {
                    sa.Clear();
                    sa.Table = "CDPRODUTOS";
                    sa.AddField("ESTOATU", ea);
                    vOk = sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra));
                }
                else
                {
                    sa.Clear();
                    sa.Table = "CDESTOQUE";
                    sa.AddField("IDCDTIPOESTOQUE", vIdCdTipoEstoque_CDVenda.ToString());
                    sa.AddField("CODBARRA", CodBarra.ToString());
                    sa.AddField("QTDE", ea);
                    sa.AddField("DHALTER", enmTypeDateField.DateTime, dt);
                    sa.AddField("CODUSUARIO", Usr.Codigo.ToString());
                    vOk = sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(CodBarra) + " AND IDCDTIPOESTOQUE = " + vIdCdTipoEstoque_CDVenda.ToString());

                }

                


                decimal vEstoAtua = EstoAtua;
                string tipo = ea < vEstoAtua ? "S": "E";
                decimal qtde = Math.Abs(ea - vEstoAtua);

                
                int vIdTelas = Global.db.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = " +
                Global.dbu.QuotedStr("CDPRODUCAO")).ToInt();

                int vtmpIdCdTipoEstoque;

                if (vIdCdTipoEstoque_CDVenda != 0)
                {
                    vtmpIdCdTipoEstoque = vIdCdTipoEstoque_CDVenda;
                }
                else
                {
                    vtmpIdCdTipoEstoque = 0;
                }

                sa.Clear();
                sa.Table = "MOV_ESTOQUE";

                sa.AddField("DTMOVIMENTO", enmTypeDateField.Date, dt);
                sa.AddField("HRMOVIMENTO", enmTypeDateField.Time, dt);
                sa.AddField("CODBARRA", CodBarra);
                sa.AddField("TIPO", tipo);
                sa.AddField("QTDE", Math.Round(qtde, Global.par.Geral.DigitsQtde));
                sa.AddField("LOGINUSUARIO", Usr.LoginUsuario);
                // The note names the production code from Tab.CODPRODUCAO, so the reversal
                // movement can be told apart from the original entry's note.
                sa.AddField("OBS", "Alteração do produto: " + CodBarra + " - pelo estorno do lançamento de produção: " + Tab.CODPRODUCAO.ToString() + "- Data: " + dt.ToString("dd/MM/yyyy"));
                sa.AddField("ESTOATU", Math.Round(vEstoAtua, Global.par.Geral.DigitsQtde));
                sa.AddField("IDTELAS", vIdTelas);
                sa.AddField("IDCDTIPOESTOQUE", vtmpIdCdTipoEstoque.ToString());

                vOk = sa.Insert("CODMOV_ESTOQUE");

                
                // Components are processed as in the insert branch, except that each write's
                // result updates vOk and the notes mention the reversal.
                for (int x = 0; x < Itens.Count; x++)
                {

                    if (operacao == TipoOperacaoEstoque.Producao)
                    {
                        ea = Itens[x].EstoAtu - (Itens[x].Tab.QTDE * Tab.QTDE);
                    }
                    else
                    {
                        ea = Itens[x].EstoAtu + (Itens[x].Tab.QTDE * Tab.QTDE);
                    }

                    if (vIdCdTipoEstoque_CDCompra == 0 && vIdCdTipoEstoque_CDVenda == 0)
                    {
                        sa.Clear();
                        sa.Table = "CDPRODUTOS";
                        sa.AddField("ESTOATU", ea);
                        vOk = sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(Itens[x].Tab.CODBARRA));
                    }
                    else
                    {

                        sa.Clear();
                        sa.Table = "CDESTOQUE";
                        sa.AddField("IDCDTIPOESTOQUE", vIdCdTipoEstoque_CDCompra.ToString());
                        sa.AddField("CODBARRA", Itens[x].Tab.CODBARRA.ToString());
                        sa.AddField("QTDE", ea);
                        sa.AddField("DHALTER", enmTypeDateField.DateTime, dt);
                        sa.AddField("CODUSUARIO", Usr.Codigo.ToString());
                        vOk = sa.Update(" WHERE CODBARRA = " + Global.dbu.QuotedStr(Itens[x].Tab.CODBARRA) 
                                      + " AND IDCDTIPOESTOQUE = " + vIdCdTipoEstoque_CDCompra.ToString());

                    }
                    
                    vEstoAtua = Itens[x].EstoAtu;

                    // As in the insert branch, the type and quantity here come from the ea
                    // actually written, so reversal movements follow the real direction.
                    tipo = ea < vEstoAtua ? "S" : "E";
                    qtde = Math.Abs(ea - vEstoAtua);

                    // Purchase stock type tag, as for the insert branch's component movements.
                    if (vIdCdTipoEstoque_CDCompra != 0)
                    {
                        vtmpIdCdTipoEstoque = vIdCdTipoEstoque_CDCompra;
                    }
                    else
                    {
                        vtmpIdCdTipoEstoque = 0;
                    }

                    sa.Clear();
                    sa.Table = "MOV_ESTOQUE";

                    sa.AddField("DTMOVIMENTO", enmTypeDateField.Date, dt);
                    sa.AddField("HRMOVIMENTO", enmTypeDateField.Time, dt);
                    sa.AddField("CODBARRA", Itens[x].Tab.CODBARRA);
                    sa.AddField("TIPO", tipo);
                    sa.AddField("QTDE", Math.Round(qtde, Global.par.Geral.DigitsQtde));
                    sa.AddField("LOGINUSUARIO", Usr.LoginUsuario);
                    sa.AddField("OBS", "Alteração do produto: " + Itens[x].Tab.CODBARRA + " - pelo estorno do lançamento de produção: " + Tab.CODPRODUCAO.ToString() + "- Data: " + dt.ToString("dd/MM/yyyy"));
                    sa.AddField("ESTOATU", Math.Round(vEstoAtua, Global.par.Geral.DigitsQtde));
                    sa.AddField("IDTELAS", vIdTelas);
                    sa.AddField("IDCDTIPOESTOQUE", vtmpIdCdTipoEstoque.ToString());

                    vOk = sa.Insert("CODMOV_ESTOQUE");

                    
                }
                
            }

            return vOk;
        }




    }
}
