/*
 * Checks the header of the incoming-invoice form before saving and reports every missing or
 * inconsistent field in one message. Each check adds a control, a message and a failing condition
 * to one ValidadeField, and Exec at the end reports what was collected. When the access key is
 * visible and 44 characters long, its fixed positions are compared with the typed invoice number,
 * the supplier's CNPJ, the series and the issue month. An unknown CFOP stops the checks early.
 * With ToConfirm set, the item CFOPs are checked into the same validator.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using Draberix.Solus.Structs;

using DRABERIX = Draberix.Class;
using Functions = Draberix.Functions;
using Draberix.Params;
using Draberix.ImpostoIBPT;
using Draberix.Class;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : Draberix.Models.mdlBaseEdit
    {
        #region " Falta Preencher "

        private bool FaltaPreencher(bool ToConfirm)
        {
            // True when the lookup's ToInt result is zero or less; it is then used as the failing
            // condition for the fiscal document model field.
            bool boolTemDocIcsm = Global.db.SQL("SELECT ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO, MODELO FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.dbu.QuotedStr(txtid_fis_doc_icms.Text)).ToInt() <= 0;

            // Add only records entries; nothing is shown to the user until Exec runs on the last
            // line.
            Draberix.Controls.ValidadeField iValidade = new Draberix.Controls.ValidadeField();

            #region - cabeçalho -
            iValidade.Add(txtFornecedor, " - Código do fornecedor", txtFornecedor.Text == "");
            
            // The state registration (Inscrição Estadual) is checked only for legal-entity ("J")
            // suppliers, and only once a supplier code is filled in.
            if (GetTipoJurFisFornecedor() == "J")
            {
                iValidade.Add(txtFornecedor, " - Inscrição Estadual do Fornecedor é Inválida", (txtFornecedor.Text != "" && !ValidaInscricaoEstadualFornecedor()));
            }
            iValidade.Add(txtNotaFiscal, " - Número da nota fiscal", txtNotaFiscal.Text == "");
            iValidade.Add(txtTotalNota, " - Total da nota", txtTotalNota.Text == "");

            if (txtid_fis_doc_icms.Enabled)
                iValidade.Add(txtid_fis_doc_icms, " - Modelo do Documento Fiscal ICMS", boolTemDocIcsm);

            if (txtChaveAcessoNFe.Visible)
            {
                // Every Substring below reads fixed positions of the NF-e access key, so they run
                // only on a key of exactly 44 characters.
                if (!string.IsNullOrEmpty(txtChaveAcessoNFe.Text) && txtChaveAcessoNFe.Text.Length == 44)
                {
                    //Valida numero nota.
                    string strNNF = txtChaveAcessoNFe.Text.Substring(25, 9);

                    // The typed number is left-padded with zeros to 9 digits to match positions
                    // 25–33 of the key, e.g. "123" becomes "000000123".
                    string strNotaAux = DRABERIX.ConvertValue.ToString(txtNotaFiscal.Text.ToString(), 9, '0', HorizontalAlignment.Right);

                    if (strNNF != strNotaAux)
                    {
                        string strErro = " - O número da nota não corresponde ao da chave de acesso:\n";
                        strErro += "     Informado = " + strNotaAux + "\n";
                        strErro += "     Chave         = " + strNNF;

                        iValidade.Add(txtNotaFiscal, strErro, true);
                    }
                    #region - Valida CNPJ do Fornecedor à Chave joga
                    // The CNPJ, series and issue-date checks run only for legal-entity suppliers,
                    // whose CNPJ is part of the key.
                    if (GetTipoJurFisFornecedor() == "J")
                    {
                        // Nesse ponto é feito a validação com o objetivo de evitar que o usuario de fato
                        // digite a nota correta, porem escolhe a opção de usar o cnpj do fisco como padrão para fima.
                        //altera o cnpj do forecedor por não vinculado a ele. Esse caso está ocorrendo.
                        string strCNPJ = cnpjFornecedor.Replace("/", "").Replace(".", "").Replace("-", "");

                        // Positions 6–19 of the key hold the issuer's CNPJ.
                        string strCNPJChave = this.txtChaveAcessoNFe.Text.Substring(6, 14);

                        if (strCNPJChave != strCNPJ)
                        {
                            string strErro = " - O CNPJ do fornecedor não corresponde ao da chave de acesso:\n";
                            strErro += "     Cadastro  = " + strCNPJ + "\n";
                            strErro += "     Chave       = " + strCNPJChave;

                            iValidade.Add(txtFornecedor, strErro, true);
                        }

                        // The series is compared only while the key can still be edited.
                        if (!txtChaveAcessoNFe.ReadOnly)
                        {
                            // Positions 22–24 hold the series; the typed series is padded to 3
                            // digits for the comparison, e.g. "1" becomes "001".
                            string strSerie = txtChaveAcessoNFe.Text.Substring(22, 3);
                            // A blank series gets the short "Série" message, and a filled but
                            // different series gets the detailed message.
                            if (txtSerie.Enabled && (txtSerie.Text.Trim() == "" || !strSerie.Equals(txtSerie.Text.PadLeft(3, '0'))))
                            {
                                if (txtSerie.Text.Trim() != "")
                                {
                                    string strErro = " - O número serie  não corresponde ao da chave de acesso:\n";
                                    strErro += "     Informado  = " + txtSerie.Text + "\n";
                                    strErro += "     Chave          = " + strSerie;

                                    iValidade.Add(txtSerie, strErro, true);
                                }
                                else
                                {
                                    iValidade.Add(txtSerie, " - Série", true);
                                }

                            }
                        }
                        #endregion

                        #region Valida data de emissão
                        // Runs when editing an existing record or when the issue date can be
                        // changed.
                        if (((StatusForm == Draberix.Models.enmStatusForm.Update) || dtEmissao.Enabled))
                        {
                            string aaMM = txtChaveAcessoNFe.Text.Substring(2, 4);
                            // Positions 2–5 hold the year and month as YYMM, so "2403" becomes 1
                            // March 2024; the day is fixed at 1.
                            DateTime dtData = new DateTime(2000 + Convert.ToInt16(aaMM.Substring(0, 2)), Convert.ToInt32(aaMM.Substring(2, 2)), 1);
                            // Only the month and year are compared, so any day within the key's
                            // month passes.
                            if (!(dtData.Month.Equals(dtEmissao.Value.Month) && dtData.Year.Equals(dtEmissao.Value.Year)))
                            {
                                string sMsg = " - A data de emissão (mês e ano) "
                                            + dtEmissao.Value.Month.ToString().PadLeft(2, '0') + "/" + dtEmissao.Value.Year.ToString()
                                            + " informada, difere da data de emissão "
                                            + dtData.Month.ToString().PadLeft(2, '0') + "/" + dtData.Year.ToString()
                                            + " constante na chave de acesso.\n";
                                iValidade.Add(dtEmissao, sMsg, true);
                            }
                        }
                        #endregion
                    }

                    // Nesse ponto valida o código de verificação
                    global::Draberix.NFe2.EnviaNFe objNFE = new global::Draberix.NFe2.EnviaNFe();
                    // The check digit is computed over the first 43 characters and must equal the
                    // 44th; this runs for any 44-character key, whatever the supplier type.
                    string strCodVerific = objNFE.getDigitoVerificChaveAcesso(txtChaveAcessoNFe.Text.Substring(0, 43));
                    #region valida código de verificação
                    if (strCodVerific != txtChaveAcessoNFe.Text.Substring(43, 1))
                    {
                        iValidade.Add(txtChaveAcessoNFe, " - Chave de acesso inválida", true);
                    }
                    #endregion
                }
                else if (string.IsNullOrEmpty(txtChaveAcessoNFe.Text))
                {
                    // An empty key also makes the series required.
                    iValidade.Add(txtChaveAcessoNFe, " - Chave de acesso NF-e não informada", true);

                    if (txtSerie.Text.Trim() == "")
                    {
                        iValidade.Add(txtSerie, " - Série", true);
                    }
                }
                else
                {
                    // Reached when the key is not empty but its length is not 44.
                    iValidade.Add(txtChaveAcessoNFe, " - Chave de Acesso não tem 44 caracteres", true);
                }
            }
            #endregion Fim da chave
            #region outros itens
            // The selected value is cast to int, and 0 counts as not chosen; with no selection the
            // else branch always adds the entry.
            if (cmbAgrupamentoCapa.SelectedValue != null)
            {
                iValidade.Add(cmbAgrupamentoCapa, " - Agrupamento da Nota", ((int)cmbAgrupamentoCapa.SelectedValue).Equals(0));
            }
            else
                iValidade.Add(cmbAgrupamentoCapa, " - Agrupamento da Nota", cmbAgrupamentoCapa.SelectedValue == null);

            #region CFOP validação
            // The CFOP checks run only when both CFOP fields are enabled, and they compare the
            // supplier's state with destinatarioUF.
            if (txtCFOPCapa.Enabled && txtCFOPDestinoCapa.Enabled)
            {
                string strEstadoForn = Global.db.SQL("SELECT ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + Global.dbu.QuotedStr(txtFornecedor.Text)).ToString();
                #region CFOP Capa
                //Verificando o CFOP da capa da nota fical...
                if (txtCFOPCapa.AsInt == 0)
                {
                    iValidade.Add(txtCFOPCapa, " - Código do CFOP Nota Fiscal", (txtCFOPCapa.AsInt == 0));
                }
                else
                {
                    if (ExisteCFOP(txtCFOPCapa.Text))
                    {
                        if (strEstadoForn.Equals(destinatarioUF))
                        {
                            // When the supplier is in the same state, the invoice CFOP must start
                            // with 5.
                            iValidade.Add(txtCFOPCapa, " - CFOP Nota Fiscal incorreto para a UF do fornecedor", (!txtCFOPCapa.Text.Substring(0, 1).Equals("5")));
                        }
                        else
                        {
                            // When the supplier is in another state, the invoice CFOP must start
                            // with 6 or 7.
                            iValidade.Add(txtCFOPCapa, " - CFOP Nota Fiscal incorreto para a UF do fornecedor", (!txtCFOPCapa.Text.Substring(0, 1).Equals("6")) && (!txtCFOPCapa.Text.Substring(0, 1).Equals("7")));
                        }

                    }
                    else
                    {
                        // An unknown CFOP shows its own message and returns at once, so Exec never
                        // runs and entries collected so far are not shown.
                        MensagemCFOPInvalido(true, true, tipoCFOP.Saida);
                        return true;
                    }
                }
                #endregion

                #region CFOP Destino
                //Verificando o CFOP da capa da Nota Fiscal...
                if (txtCFOPDestinoCapa.AsInt == 0)
                {
                    iValidade.Add(txtCFOPDestinoCapa, " - Código do CFOP Destino", (txtCFOPDestinoCapa.AsInt == 0));
                }
                else
                {
                    if (ExisteCFOP(txtCFOPDestinoCapa.Text))
                    {
                        if (strEstadoForn.Equals(destinatarioUF))
                        {
                            // The destination CFOP must start with 1 within the same state, and
                            // with 2 or 3 otherwise.
                            iValidade.Add(txtCFOPDestinoCapa, " - CFOP Destino incorreto para a UF do fornecedor", (!txtCFOPDestinoCapa.Text.Substring(0, 1).Equals("1")));
                        }
                        else
                        {
                            iValidade.Add(txtCFOPDestinoCapa, " - CFOP Destino incorreto para a UF do fornecedor", (!txtCFOPDestinoCapa.Text.Substring(0, 1).Equals("2")) && (!txtCFOPDestinoCapa.Text.Substring(0, 1).Equals("3")));
                        }
                    }
                    else
                    {
                        // Same early exit as for the invoice CFOP, with the entry type passed
                        // instead.
                        MensagemCFOPInvalido(true, true, tipoCFOP.Entrada);
                        return true;
                    }
                }
                #endregion
            }
            #endregion
            #region Solus Premium
            // The freight type is required only when the company's REGIME_TRIBUTACAO is 3.
            iValidade.Add(cmbTPFrete, " - Tipo do frete", (string.IsNullOrEmpty(cmbTPFrete.Text) && (_EMPRESA.REGIME_TRIBUTACAO == 3)));
            #endregion
            #region Varejo
            // The consumption class is required only when the document model linked to the typed
            // code is "29".
            bool colunaExibida = Global.db.SQL("SELECT MODELO FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.dbu.QuotedStr(txtid_fis_doc_icms.Text)).ToString().Equals("29");
            iValidade.Add(cmbCodClasseConsumo, " - Código da classe de consumo", ((string.IsNullOrEmpty(cmbCodClasseConsumo.Text)) & colunaExibida));
            #endregion
            #endregion
            // The item CFOPs are checked only on confirm; the validator is passed by ref so their
            // entries join the same report.
            if (ToConfirm)
                validaCFOPItens(ref iValidade);
            // The header entries and any item entries are reported together under the "Falta
            // preencher: " prefix, and Exec's result is returned.
            return iValidade.Exec("Falta preencher: ");
        }
        #endregion
    }
}
