/*
 * Saves an incoming invoice (table NFENTRADA) and then its items, in two steps that must run in
 * that order. GravarCapa builds the header row with SqlAssistant, inserting it or updating it by
 * the form's mode. On insert it stores the new IDENF in ID, which later queries read through
 * ID.ToInt(). It also keeps one shared CDINFOCOMPLEMENTAR row per distinct observation text.
 * GravarItens then writes each item with retries, updates products in the same family once per
 * barcode, sums PIS/COFINS from NFENTRADAITEM back into the header, and finishes with
 * AtualizacoesFinais.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Solus;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        /// <summary>
        /// Returns true only when the header insert or update succeeds. Any exception, including
        /// ones rethrown by the observation blocks, is logged and turns into false. So callers see
        /// a boolean and never an exception.
        /// </summary>
        private bool GravarCapa()
        {
            try
            {
                int vIDNota = txtNotaFiscal.AsInt;
                int vCodForn = txtFornecedor.AsInt;
                int vCodUsr = Draberix.Solus.Usr.Codigo;
                // Maps the document code typed in the form to its internal ID_FIS_DOC_ICMS key,
                // which the header stores further down.
                int vIDFisDocIcms = Global.db.SQL("SELECT ID_FIS_DOC_ICMS FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.dbu.QuotedStr(txtid_fis_doc_icms.Text)).ToInt();
                int? NovoID = null;

                dtServidor = Global.db.DateTimeServer();
                int CFOPCapa = txtCFOPCapa.AsInt;
                int CFOPDestinoCapa = txtCFOPDestinoCapa.AsInt;
                // Pads a non-blank series to three digits: "1" becomes "001" and "12" becomes
                // "012". "1234" is left as it is, and blank or whitespace text becomes "".
                String vSerie = string.IsNullOrWhiteSpace(txtSerie.Text) ? "" : (txtSerie.Text.PadLeft(3, '0'));
                String vSubSerie = txtSubSerie.Text;
                String vCNPJFornMasc;

                DateTime vDTEMISSAO = dtEmissao.Value;
                DateTime vDTENTRADA = dtEntrada.Value;
                char vDESTACES = cbAcessorias.Checked ? 'S' : 'N';
                char vDESTFIN = cbFinanceiro.Checked ? 'S' : 'N';
                char vDESTFRETE = cbFrete.Checked ? 'S' : 'N';
                char vDESTSEGUR = cbSeguro.Checked ? 'S' : 'N';
                // The note is flagged as having bonuses when the NotasBonificadas collection holds
                // at least one entry.
                char vPOSSUIBONIF = NotasBonificadas.Count > 0 ? 'S' : 'N';
                char vSTATUS = chrStatus;
                decimal vTOTBRTMERC = ConvertValue.ToDecimal(txtTotalBrutoMercadoria.Text);
                decimal vTOTSERVICO = TotalizaServicos();

                // PIS and COFINS are written as zero here. GravarItens replaces them with the item
                // sums after the items are saved.
                decimal vTOTPIS = 0;
                decimal vTOTCOFINS = 0;

                // The supplier CNPJ is copied onto the header as it is stored in CDFORNECEDOR.
                vCNPJFornMasc = Global.db.SQL("SELECT CNPJ FROM CDFORNECEDOR WHERE CODFORN = " + vCodForn.ToString()).ToString();

                // The negated condition holds only when ID is already positive and the form is in
                // Insert mode. Only then are the existing header and items removed before
                // rewriting.
                if (!(ID.ToInt() <= 0 || StatusForm != enmStatusForm.Insert))
                {
                    //Quando a nota fiscal já possuir ID, antes de gravar a mesma é preciso deletar os itens
                    //para então gravar os novos itens
                    DeletarCapaItem(ID.ToInt());
                }

                // The observation is cut to 400 characters before it is stored or compared, and
                // the same value is written to the OBS column.
                String strObs = String.Empty;
                Int32 strObsTamColuna = 400;

                if (StatusForm == enmStatusForm.Insert)
                {
                    // In Insert mode an empty observation leaves NovoID null, so
                    // IDINFOCOMPLEMENTAR is not set on the new note.
                    if (!String.IsNullOrEmpty(strObservacao))
                    {
                        try
                        {
                            // Truncation happens before trimming, so the saved text can be shorter
                            // than 400. For example, 398 characters followed by "\r\n" become 398
                            // characters.
                            strObs = strObservacao.Length <= strObsTamColuna ? strObservacao : strObservacao.Substring(0, strObsTamColuna);
                            strObs = strObs.TrimStart(new Char[] { '\r', '\n', ' ' }).TrimEnd(new Char[] { '\r', '\n', ' ' });
                            // Identical texts share one CDINFOCOMPLEMENTAR row. The lookup
                            // compares the truncated, trimmed text, so it matches what an earlier
                            // save would have stored.
                            if (Global.db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt() > 0)
                            {
                                //Caso já exista uma observação idêntica na tabela CDINFOCOMPLEMENTAR apenas instancia o ID do mesmo
                                NovoID = Global.db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt();
                            }
                            else
                            {
                                //Caso não exista nenhuma observação, deve ser inserida na tabela CDINFOCOMPLEMENTAR
                                if (Global.db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.dbu.QuotedStr(strObs) + " "))
                                {
                                    //E depois de inserido deve-se buscar o ID da mesma
                                    NovoID = Global.db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            // The rethrown exception is caught by the outer handler, which logs it
                            // and makes GravarCapa return false.
                            throw er;
                        }
                    }
                }
                else  //Edição
                {
                    try
                    {
                        // Unlike the Insert branch, this branch does not check strObservacao for
                        // empty before using its length.
                        strObs = strObservacao.Length <= strObsTamColuna ? strObservacao : strObservacao.Substring(0, strObsTamColuna);

                        // NovoID starts as the note's current complementary-info ID. It stays that
                        // way when the text is unchanged or when the shared row is updated in
                        // place.
                        int? IDInfoComplementar = Global.db.SQL("SELECT IDINFOCOMPLEMENTAR FROM NFENTRADA WHERE IDENF = " + ID.ToInt().ToString()).ToInt(); //ID da observação que está na NFEntrada
                        NovoID = IDInfoComplementar;

                        strObs = strObs.TrimStart(new Char[] { '\r', '\n', ' ' }).TrimEnd(new Char[] { '\r', '\n', ' ' });
                        Boolean vInformacao = !String.IsNullOrEmpty(strObs);
                        // Checks that the referenced CDINFOCOMPLEMENTAR row really exists, not
                        // just that the note holds an ID.
                        Boolean vExisteObsBD = Global.db.SQL("SELECT COUNT(*) FROM CDINFOCOMPLEMENTAR WHERE IDINFOCOMPLEMENTAR = " + IDInfoComplementar.ToString()).ToInt() > 0;

                        if (vExisteObsBD) //A nota já possui observação
                        {
                            if (vInformacao) //Meu campo de obs está preenchido
                            {
                                // Compares the trimmed form text with the stored text. When they
                                // are equal nothing is written and NovoID keeps the current ID.
                                if (strObs != Global.db.SQL("SELECT INFO FROM CDINFOCOMPLEMENTAR WHERE IDINFOCOMPLEMENTAR = " + IDInfoComplementar.ToString()).ToString()) //Alteração na observação
                                {
                                    //Verificar se somente essa nf está usando esta info complementar, se estiver, alteramos a mesma, caso contrario, pesquisamos se existe uma observação igual, 
                                    //se não existir ele inclui uma nova observação

                                    if (Global.db.SQL("SELECT count(*) FROM NFENTRADA WHERE IDINFOCOMPLEMENTAR = " + IDInfoComplementar).ToInt() > 1) //Observação está sendo utlizado mais de uma vez, utilizraremos outra ou criaremos nova
                                    {
                                        // A row shared by several notes is never edited, so the
                                        // other notes keep their text. This note is pointed at an
                                        // identical row or at a newly inserted one instead.
                                        if (!(Global.db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt() > 0)) //Não existe esta observação, iremos criar nova
                                        {
                                            if (Global.db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.dbu.QuotedStr(strObs) + " "))  //Insere a observação               
                                                NovoID = Global.db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
                                        }
                                        else //Já existe esta observação
                                            NovoID = Global.db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt();
                                    }
                                    else //Somente ela esta usando esta Observação Complementar, pesquisaremos se existe alguma igual e atualizaremos esta CDINFOCOMPLEMENTAR desta nota, ou alteraremos esta mesma CDINFOCOMPLEMENTAR que está associada a esta nota
                                    {
                                        // When only this note uses the row and no other row holds
                                        // the new text, the row is rewritten in place and NovoID
                                        // stays the same.
                                        if (!(Global.db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt() > 0))  //Não existe alguma igual, a mesma será alterada
                                            Global.db.ToModify("UPDATE CDINFOCOMPLEMENTAR SET INFO = " + Global.dbu.QuotedStr(strObs) + " WHERE IDINFOCOMPLEMENTAR = " + IDInfoComplementar.ToString() + " ");
                                        else //Já existe uma igual, será atualizado o ID empregado nesta nota
                                            NovoID = Global.db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt();
                                    }
                                }
                            }
                            else //Retirar informação complementar da nota
                            {
                                //Retirar somente a referencia da nota
                                Global.db.ToModify("UPDATE NFENTRADA SET IDINFOCOMPLEMENTAR = NULL WHERE IDENF = " + ID.ToInt().ToString() + " ");
                                // Clearing NovoID stops the header update from setting
                                // IDINFOCOMPLEMENTAR again. The NULL written just above therefore
                                // stays.
                                NovoID = null;
                            }
                        }
                        else //Esta nota não possui nenhuma observação
                        {
                            // When the note has no valid row and the form text is empty, NovoID
                            // keeps whatever was read from the note and is written back unchanged.
                            if (vInformacao) //Esta nota não possui observação e iremos incluir uma nova observação, foi preenchido meu campo de observação
                            {
                                if (Global.db.SQL("SELECT count(*) FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt() > 0)  //Existe alguma informação complementar idêntica a informação recebida
                                    NovoID = Global.db.SQL("SELECT IDINFOCOMPLEMENTAR FROM CDINFOCOMPLEMENTAR WHERE INFO = " + Global.dbu.QuotedStr(strObs)).ToInt(); //Busca o ID da informação complementar
                                else
                                {
                                    //Inclui uma nova informação
                                    if (Global.db.ToModify("INSERT INTO CDINFOCOMPLEMENTAR (INFO) SELECT " + Global.dbu.QuotedStr(strObs) + " "))
                                        NovoID = Global.db.SQL("SELECT ISNULL((SELECT Max(IDINFOCOMPLEMENTAR) FROM CDINFOCOMPLEMENTAR),1)").ToInt();
                                }

                            }
                        }
                    }
                    catch (Exception er)
                    {
                        throw er;
                    }
                }


                // Builds the NFENTRADA column list. The same list serves the insert and the update
                // chosen at the end.
                SqlAssistant vSql = new SqlAssistant(Global.db, "NFENTRADA");
                vSql.AddField("CODNOTA", vIDNota);
                vSql.AddField("CODFORN", vCodForn);
                vSql.AddField("CODLOJA", txtCodLoja.AsInt);
                vSql.AddField("CODUSUARIO", vCodUsr);
                // CFOP columns are written only when the grouping does not force items. Otherwise
                // they are left out of the statement.
                if (!AgrupamentoNota.OBRIGA_ITENS)
                {
                    vSql.AddField("CODCFOPNF", CFOPCapa);
                    vSql.AddField("CODCFOP", CFOPDestinoCapa);

                }
                vSql.AddField("DTEMISSAO", enmTypeDateField.Date, vDTEMISSAO);
                vSql.AddField("DTENTRADA", enmTypeDateField.Date, vDTENTRADA);
                vSql.AddField("DESTACES", vDESTACES);
                vSql.AddField("DESTFIN", vDESTFIN);
                vSql.AddField("DESTFRETE", vDESTFRETE);
                vSql.AddField("DESTSEGUR", vDESTSEGUR);
                vSql.AddField("POSSUIBONIF", vPOSSUIBONIF);
                // ICMS, IPI, note, service, substitution, PIS, COFINS and ISS totals are rounded
                // to 2 places. Merchandise, discount, expenses, freight and insurance use
                // Global.par.Geral.DigitsValor.
                vSql.AddField("TOTBASEICMS", Math.Round(txtTotalBaseICMS.AsDecimal, 2));
                vSql.AddField("TOTBRTMERC", Math.Round(vTOTBRTMERC, Global.par.Geral.DigitsValor));
                vSql.AddField("TOTICMS", Math.Round(txtTotalValorICMS.AsDecimal, 2));
                vSql.AddField("TOTIPI", Math.Round(txtTotalIPI.AsDecimal, 2));
                vSql.AddField("TOTMERC", Math.Round(txtTotalMercadoria.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("TOTNOTA", Math.Round(txtTotalNota.AsDecimal, 2));
                vSql.AddField("TOTSERVICO", Math.Round(vTOTSERVICO, 2));
                vSql.AddField("TOTSUBSTRIB", Math.Round(txtTotalSubstituicao.AsDecimal, 2));
                vSql.AddField("TOTPIS", Math.Round(vTOTPIS, 2));
                vSql.AddField("TOTCOFINS", Math.Round(vTOTCOFINS, 2));
                vSql.AddField("VLRDESC", Math.Round(txtDesconto.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("VLRDESPACES", Math.Round(txtDespAcessorias.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("VLRDESPFIN", Math.Round(txtDespFinanceiro.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("VLRFRETE", Math.Round(txtFrete.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("VLRSEGURO", Math.Round(txtSeguro.AsDecimal, Global.par.Geral.DigitsValor));
                vSql.AddField("VLRISS", Math.Round(txtISS.AsDecimal, 2));
                vSql.AddField("STATUS", vSTATUS);
                vSql.AddField("SERIE", vSerie);

                // Inclusion date and time are set only on insert, so an update keeps the original
                // values. Both come from the server clock read earlier.
                if (StatusForm == enmStatusForm.Insert)
                {
                    vSql.AddField("DTINCLUSAO", enmTypeDateField.Date, dtServidor);
                    vSql.AddField("HRINCLUSAO", enmTypeDateField.Time, dtServidor);
                }

                vSql.AddField("DTALTERACAO", enmTypeDateField.Date, dtServidor);
                vSql.AddField("HRALTERACAO", enmTypeDateField.Time, dtServidor);
                vSql.AddField("STATUS_NF", "AB");
                vSql.AddField("OBS", strObs);
                vSql.AddField("ID_FIS_DOC_ICMS", vIDFisDocIcms);
                // The access key is saved only while its text box is enabled. Otherwise the column
                // receives null.
                vSql.AddField("CHAVEACESSO", txtChaveAcessoNFe.Enabled ? txtChaveAcessoNFe.Text : null);

                if (NovoID.HasValue)
                    vSql.AddField("IDINFOCOMPLEMENTAR", NovoID.Value);

                vSql.AddField("CNPJFORN", vCNPJFornMasc);
                vSql.AddField("SUBSERIE", vSubSerie);

                vSql.AddField("bloco_efd_pis_cofins", AgrupamentoNota.BLOCO_EFD_PIS_COFINS);
                vSql.AddField("id_nf_agrupamento", AgrupamentoNota.ID_NF_AGRUPAMENTO);
                // Only the first character of the freight-type text is stored. For example, "0 -
                // Emitente" gives "0", and empty text gives null.
                vSql.AddField("CONTAFRETE", string.IsNullOrEmpty(cmbTPFrete.Text) ? null : cmbTPFrete.Text.Substring(0, 1));
                vSql.AddField("TOTBASESUBST", somaBaseSubsItens());
                // A class code is stored only when something is selected and the document code
                // text is exactly "29". In every other case the column is set to null.
                if (cmbCodClasseConsumo.SelectedValue == null)
                {
                    vSql.AddField("CODCLASSE_CONSUMO_AGUA", (String)null);
                }
                else if(txtid_fis_doc_icms.Text.Equals("29"))
                {
                    vSql.AddField("CODCLASSE_CONSUMO_AGUA", (int)cmbCodClasseConsumo.SelectedValue);
                }
                else
                {
                    vSql.AddField("CODCLASSE_CONSUMO_AGUA", (String)null);
                }

                Boolean vSucess = false;

                int vNotaFiscal;

                if (StatusForm == enmStatusForm.Insert)
                {
                    // The new IDENF comes back through the out parameter. Putting it in ID lets
                    // gravaDocTransp, gravaDocReferenciado and later GravarItens queries address
                    // this note.
                    vSucess = vSql.Insert(out vNotaFiscal, "IDENF");
                    ID.CentralObject = vNotaFiscal;
                }
                else if (StatusForm == enmStatusForm.Update)
                {
                    // When the form is in neither Insert nor Update mode, no statement runs and
                    // the method returns false.
                    vSucess = vSql.Update("WHERE IDENF = " + ID.ToInt().ToString());
                }

                if (vSucess)
                {
                    // Transport documents and referenced documents are written only after the
                    // header exists, because they need its IDENF.
                    gravaDocTransp(ID.ToInt());
                    gravaDocReferenciado(ID.ToInt());
                }

                return vSucess;
            }
            catch (Exception err)
            {
                Global.le.Save("Erro ao gravar a nota fiscal!", err);
                return false;
            }
        }

        /// <summary>
        /// Writes every entry of Itens under note aIDNota and updates products, prices, promotions,
        /// labels and purchase orders for each saved item. Failures are logged and reported with
        /// warnings, not thrown.
        /// </summary>
        private void GravarItens(int aIDNota)
        {
            // Repaints the form and pumps pending window messages so the UI stays responsive
            // before the long item loop starts.
            this.Update();

            Application.DoEvents();

            // With aIDNota zero no items are written, but AtualizacoesFinais still runs at the
            // end.
            if (aIDNota != 0)
            {
                int numRetDB;
                bool naoConseguiuGravarItem = false;
                bool algumItemGravado = false;
                List<string> codsGravados = new List<string>();
                List<string> codsGravadosNotaAtuliza = new List<string>();

                // The label emission type is asked for once, through TipoEmissao, only when
                // automatic labels are enabled for incoming notes. Otherwise the price type is
                // used for all items.
                enmTipoEmissaoEtiqueta tipoEmissaoEtiqueta = Global.par.Compras.AutoEtiqNfEntrada ?
                   TipoEmissao()
                 : Draberix.Solus.enmTipoEmissaoEtiqueta.teePreco;

                foreach (var Item in Itens)
                {
                    numRetDB = 0;
                    // The post-increment tests the old value, so an item gets up to 101 attempts.
                    // Values 0 through 100 pass the test, then 101 ends the loop. A successful
                    // save leaves earlier through break.
                    while (!(numRetDB++ > 100))
                    {
                        decimal QtdeEtiqueta = 0;

                        // codsGravados spans the whole note, so a barcode's price adjustments are
                        // written once, even when it appears on several items or across retries.
                        if (codsGravados.IndexOf(Item.ItemNF.CodBarra) == -1)
                        {
                            codsGravados.Add(Item.ItemNF.CodBarra);
                            GravarReajustes(Item, aIDNota, out QtdeEtiqueta);
                        }

                        // A product whose family code is zero has no family, and its family step
                        // is skipped.
                        int codFamilia = Global.db.SQL("SELECT CODFAMILIA FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(Item.ItemNF.CodBarra)).ToInt();

                        if (codFamilia != 0)
                        {
                            List<String> CodBarraFamilia = new List<string>();

                            // Gathers every barcode in the family so the adjustment can be spread
                            // to the sibling products.
                            DataSet Barras = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODFAMILIA = " + codFamilia.ToString());
                            if (Barras != null && Barras.Tables.Count > 0 && Barras.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i <= Barras.Tables[0].Rows.Count - 1; i++)
                                {
                                    CodBarraFamilia.Add(Barras.Tables[0].Rows[i]["CODBARRA"].ToString());
                                }
                            }
                            //Retira o código de barra presente neste item
                            foreach (string xCodBarra in CodBarraFamilia)
                            {
                                // break is needed because removing from a list while a foreach
                                // runs over it makes the next step of that loop throw. Only the
                                // first match is removed.
                                if (xCodBarra == Item.ItemNF.CodBarra)
                                {
                                    CodBarraFamilia.Remove(xCodBarra);
                                    break;
                                }
                            }
                            //Atualizar os reajustes de todos os produtos da mesma família deste item
                            foreach (string xCodBarra in CodBarraFamilia)
                            {
                                // Siblings already adjusted for an earlier item of this note are
                                // skipped.
                                if (codsGravados.IndexOf(xCodBarra) == -1)
                                {
                                    codsGravados.Add(xCodBarra);
                                    GravarReajustes(xCodBarra, Item, aIDNota, out QtdeEtiqueta);
                                }
                            }
                        }

                        bool itemGravado = false;
                        // In Insert mode every item is inserted and gets its new IDENFITENS. In
                        // Update mode only items marked srNovo are inserted, and the rest are
                        // changed through the single-argument overload.
                        if (StatusForm == enmStatusForm.Insert)
                        {
                            int idItem;
                            itemGravado = gravarItem(out idItem, Item, 'I');
                            Item.ItemNF.IDENFITENS = idItem;
                        }
                        else if (StatusForm == enmStatusForm.Update)
                        {
                            if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo)
                            {
                                int idItem;
                                itemGravado = gravarItem(out idItem, Item, 'I');
                                Item.ItemNF.IDENFITENS = idItem;
                            }
                            else
                            {
                                itemGravado = gravarItem(Item);
                            }
                        }

                        if (itemGravado)
                        {
                            // The promotion is updated with this item's sale price on each
                            // successful save, even for a repeated barcode.
                            AtualizaPromocao(Item.ItemNF.CodBarra, Item.ItemNF.PrecoVenda);

                            // Price and margin updates run once per barcode. IDENF is set on the
                            // item first so the update can refer to this note.
                            if (codsGravadosNotaAtuliza.IndexOf(Item.ItemNF.CodBarra) == -1)
                            {
                                codsGravadosNotaAtuliza.Add(Item.ItemNF.CodBarra);
                                //Atualizar Produtos
                                Item.ItemNF.IDENF = aIDNota;
                                AtualizaPrecosMargem(Item);
                            }

                            // Family members not yet updated in this note take over this item's
                            // data through AtualizaItemFamilia, at most once per barcode.
                            List<string> familiaProd = RetornaItensFamilia(Item.ItemNF.CodBarra);
                            if (familiaProd.Count > 0)
                            {
                                for (int i = 0; i <= (familiaProd.Count - 1); i++)
                                {
                                    if (codsGravadosNotaAtuliza.IndexOf(familiaProd[i]) == -1)
                                    {
                                        //Atualizar Produtos
                                        codsGravadosNotaAtuliza.Add(familiaProd[i]);
                                        AtualizaItemFamilia(familiaProd[i], Item);
                                    }
                                }
                            }

                            // Packaging quantity, supplier link, inactive prices and label
                            // quantity are updated for each successful item, including repeated
                            // barcodes.
                            AtualizaQtdeEmbal(Item.ItemNF.QtdeEmbal, Item.ItemNF.CodBarra);
                            AtualizaProdForn(Item);
                            AtualizaPrecoInativos(Item);
                            AtualizaQtdeEtiq(Item, tipoEmissaoEtiqueta, QtdeEtiqueta);

                            // Purchase-order items and order status are updated only when the note
                            // is first inserted. An edit does not touch them again.
                            if (StatusForm == enmStatusForm.Insert)
                            {
                                AtualizaPedidoCompraItem(Item);
                                AtualizaStatusPedidoCompra(Item.ItemNF.CodPedCompra);
                            }

                            // Marks that at least one item was saved, which chooses the warning
                            // shown after the loop.
                            algumItemGravado = true;
                            break;
                        }
                        else
                        {
                            // The {0} slot receives "incluir" or "alterar" according to the form
                            // mode before the message is logged.
                            string msg = "mdfEntradaNF.GravarItem - NF: " + aIDNota.ToString() + ": Não conseguiu {0} o produto: " + Item.ItemNF.CodBarra + " - " + Item.ItemNF.DescrNf;

                            if (StatusForm == enmStatusForm.Insert)
                            {
                                msg = String.Format(msg, "incluir");
                            }
                            else if (StatusForm == enmStatusForm.Update)
                            {
                                msg = String.Format(msg, "alterar");
                            }

                            Global.le.Save(msg);

                            // The failure is recorded even if a later attempt for the same item
                            // succeeds.
                            naoConseguiuGravarItem = true;
                        }
                    }
                }

                //Atualizar a base de cálulo somando os itens da nota
                try
                {
                    decimal TOTPIS = 0;
                    decimal TOTCOFINS = 0;
                    decimal TOTPISCRED = 0;
                    decimal TOTCOFINSCRED = 0;
                    // Each item value is rounded to 2 places before summing, so items of 0.125 and
                    // 0.125 total 0.26, not 0.25. ISNULL makes a note with no items total 0.
                    DataSet Result = Global.db.AsDataset(" SELECT " +
                    "  ISNULL(SUM(ROUND(VLRPIS,2)),0) AS VLRTOTALPIS, " +
                    "  ISNULL(SUM(ROUND(VLRCOFINS,2)),0) AS VLRTOTALCOFINS, " +
                    "  ISNULL(SUM(ROUND(VLRPISCRED,2)),0) AS VLRTOTALPISCRED, " +
                    "  ISNULL(SUM(ROUND(VLRCOFINSCRED,2)),0) AS VLRTOTALCOFINSCRED " +
                    "  FROM NFENTRADAITEM WHERE IDENF = " + ID.ToInt().ToString());
                    // The recomputed totals replace the zeros written by GravarCapa. This query
                    // and the update read ID, not aIDNota.
                    if (Result.Tables.Count > 0 && Result.Tables[0].Rows.Count > 0)
                    {
                        TOTPIS = ConvertValue.ToDecimal("VLRTOTALPIS", Result);
                        TOTCOFINS = ConvertValue.ToDecimal("VLRTOTALCOFINS", Result);
                        TOTPISCRED = ConvertValue.ToDecimal("VLRTOTALPISCRED", Result);
                        TOTCOFINSCRED = ConvertValue.ToDecimal("VLRTOTALCOFINSCRED", Result);
                        // Values are rounded to DigitsValor and any decimal comma from the current
                        // culture is turned into a point, as the SQL literal needs.
                        Boolean Result1 = Global.db.ToModify(" UPDATE NFENTRADA SET " +
                        " TOTPIS = " + Math.Round(TOTPIS, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") +
                        " ,TOTCOFINS = " + Math.Round(TOTCOFINS, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") +
                        " ,TOTPISCRED = " + Math.Round(TOTPISCRED, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") +
                        " ,TOTCOFINSCRED = " + Math.Round(TOTCOFINSCRED, Global.par.Geral.DigitsValor).ToString().Replace(",", ".") +
                        " WHERE IDENF = " + ID.ToInt().ToString());
                    }
                }
                catch (Exception)
                {
                    Global.le.Save("mdfEntradaNF.GravarItem - NF: " + aIDNota.ToString() + " : Não conseguiu atualizar TOTPIS|TOTCOFINS na nota em questão ");
                }

                // Warnings appear only when NF_PedeItens is set. Partial failure and total failure
                // get different messages.
                if (NF_PedeItens)
                    if ((algumItemGravado) && (naoConseguiuGravarItem))
                    {
                        Msg.Warning("Ocorreram erros enquanto o sistema gravava os itens da nota fiscal. Esta operação foi realizada com erros!");
                    }
                    else if (!algumItemGravado)
                        if (NF_PedeItens)
                        {
                            // An empty Itens list also ends here, because no item was marked as
                            // saved.
                            Msg.Warning("Ocorreu um erro enquanto o sistema tentava gravar os itens da nota fiscal. Operação abortada!");
                        }
            }
            // Runs whether or not any item was saved, and even when aIDNota is zero.
            AtualizacoesFinais(aIDNota);
            //Outras atualizações que devem ser feitas logo após gravar todos os itens na nota fiscal
        }


        /// <summary>
        /// Update overload: it calls the main gravarItem with mode 'A' and discards the item ID it
        /// returns.
        /// </summary>
        bool gravarItem(cls_ItensEntrada Item)
        {
            int x = 0;
            return gravarItem(out x, Item, 'A');
        }
    }
}
