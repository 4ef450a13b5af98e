/*
 * Replaces one product barcode with another across a fixed list of database tables. The
 * constructor only stores the original and destination codes. RunChangeBar checks both codes and
 * asks the user to confirm, then walks the enum's table names in declaration order. For each table
 * it either runs one templated UPDATE or, for tables that hold the code in two columns, calls a
 * dedicated method. Every write made during the walk goes through SaveChanges, which raises
 * OnChangeTable and records failures in hasFailures. It ends by adding a CDALTERNATIVO row that
 * maps the old code to the new one, writing a history entry and raising OnFinish.
 */
using System;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Solus;
using System.Data;
using Draberix.Class;
using Draberix.Sql_Assistant;

namespace ELVABEX
{
    public partial class ChangeBar
    {
        /// <summary>
        /// Each member name is put straight into the SQL as a table name, so it must match the
        /// database table exactly. Declaration order is processing order. The trailing notes name
        /// the barcode column or columns. MULTI_ESTOQUE has no note, but SearchNameFieldCodBar maps
        /// it to CODBARRA.
        /// </summary>
        enum enmTables
        {
            APURA_COMPRAS,              //CODBARRA                       
            ATUALIZA_ESTOQUE,           //CODBARRA                    
            BONIFICACOES_ITENS,         //CODBARRA
            CDALTERNATIVO,              //BARRA e CODBARRA
            CDCOMPOSICAO,               //CODBARRA_COMP e CODBARRA_PROD
            CDCOTACAOITEM,              //CODBARRA
            CDCOTFORNITEM,              //CODBARRA
            CDEMBALAGEM,                //CODBARRA_EMBAL e CODBARRA_PROD
            CDESTOQUE,                  //CODBARRA
            CDPEDCOMPRAITEM,            //CODBARRA
            CDPRODUCAO,                 //CODBARRA
            CDPRODUCAOITEM,             //CODBARRA
            CDPRODUTOS,                 //CODBARRA
            CDPRODUTOSACES,             //CODBARRA_PRIN e CODBARRA_ACES
            CDPROMOCAOITEM,             //CODBARRA
            CDTROCAITEM,                //CODBARRA
            CMTCOMANDAVDA,              //CODBARRA
            CMTCOMANDAVDAAUX,           //CODBARRA
            CMTCOMPLEMENTOS,            //CODBARRA
            COLETOR_IMPORT,             //CODBARRA
            COMODATOITEM,               //CODBARRA
            DADOS_CELULAR,              //CODBARRA
            HISTCOLET,                  //CODBARRA
            MOV_ESTOQUE,                //CODBARRA
            MOV_ESTOQUEDIARIO,          //CODBARRA
            MULTI_ESTOQUE,
            NFENTRADAITEM,              //CODBARRA
            NFFATITEM,                  //CODBARRA
            OSITENS,                    //CODBARRA
            PEDIDOITEM,                 //CODBARRA
            PRECOSOFFLINE,              //CODBARRA
            PRODFORN,                   //CODBARRA
            PROPOSTAITEM,               //CODBARRA
            REAJUSTES_PRECOS,           //CODBARRA
            TERM_CONSULTA,              //CODBARRA
            TRANSF_ESTOQUE,             //CODBARRA
            VDAPDVITEM                  //CODBARRA
        }

        /// <summary>
        /// Built once per instance. The members have implicit ascending values, so Enum.GetNames
        /// returns them in declaration order, and the loop in RunChangeBar follows that order.
        /// </summary>
        private string[] tables = Enum.GetNames(typeof(enmTables));
        /// <summary>
        /// {1} appears twice, so the same column is both set and filtered. {2} receives the quoted
        /// destination and {3} the quoted original. Only RunChangeBar uses this field; the methods
        /// that declare a local named sql hide it.
        /// </summary>
        private string sql = "UPDATE {0} SET {1} = {2} WHERE {1} = {3} ";
        private string codBarraOriginal = string.Empty;
        private string codBarraDestino = string.Empty;
        /// <summary>
        /// Holds the label of the table now being processed. SearchWhatDoYouDo overwrites it before
        /// that table's statements run, so OnChangeTable handlers can read it through WhatDoYouDo.
        /// It is empty for ATUALIZA_ESTOQUE, MULTI_ESTOQUE and TRANSF_ESTOQUE.
        /// </summary>
        private string whatdoyoudo = string.Empty;
        /// <summary>
        /// Only SaveChanges writes this field, and it can only change it from false to true.
        /// Statements run directly through Global.db.ToModify, such as the DELETE in
        /// IsBarDestValid, never affect it.
        /// </summary>
        private bool hasFailures = false;

        /// <summary>
        /// Raised once, before the table loop starts.
        /// </summary>
        public event ChangeBarEventHandler OnStart;
        /// <summary>
        /// Raised by SaveChanges before each statement, not once per table. A table can raise it
        /// zero, one, two or three times, depending on which branch handles it.
        /// </summary>
        public event ChangeBarEventHandler OnChangeTable;
        /// <summary>
        /// Raised after the history entry and before the final message box.
        /// </summary>
        public event ChangeBarActionEventHandler OnFinish;

        /// <summary>
        /// With 37 enum members this returns 38. The number of OnChangeTable raises depends on the
        /// branches taken per table and need not equal this value.
        /// </summary>
        public int QtdeTables
        {
            get { return Enum.GetNames(typeof(enmTables)).Length + 1; }
        }

        /// <summary>
        /// Exposed so handlers that get the sender can show which code is being replaced.
        /// AcrescentaAlternativo also reads it.
        /// </summary>
        public string CodBarraOriginal
        {
            get { return codBarraOriginal; }
        }

        /// <summary>
        /// Meant to be read inside an OnChangeTable handler. Between tables it still holds the
        /// previous table's label.
        /// </summary>
        public string WhatDoYouDo
        {
            get { return whatdoyoudo; }
        }

        /// <summary>
        /// Performs no checks. An empty original or destination is caught only when RunChangeBar
        /// runs.
        /// </summary>
        public ChangeBar(string aCodBarraOriginal, string aCodBarraDestino)
        {
            this.codBarraOriginal = aCodBarraOriginal;
            this.codBarraDestino = aCodBarraDestino;
        }

        #region "Métodos de Eventos"

        /// <summary>
        /// Called only from SaveChanges. If no handler is subscribed, nothing happens.
        /// </summary>
        private void ChangeTable()
        {
            if (OnChangeTable != null)
            {
                OnChangeTable(this);
            }
        }

        /// <summary>
        /// The delegate takes no arguments, so handlers get no reference to this instance.
        /// </summary>
        private void Finish()
        {
            if (OnFinish != null)
            {
                OnFinish();
            }
        }

        /// <summary>
        /// Passes this instance so handlers can read CodBarraOriginal at start.
        /// </summary>
        private void Start()
        {
            if (OnStart != null)
            {
                OnStart(this);
            }
        }

        #endregion

        #region "Métodos de Localização de Tabelas e Campos"

        /// <summary>
        /// The names passed in always come from enmTables, so Enum.Parse succeeds. The default
        /// branch would leave the previous label in place. Note that MULTI_ESTOQUE and
        /// MOV_ESTOQUEDIARIO appear here in the opposite order to the enum, which has no effect on
        /// the result.
        /// </summary>
        private void SearchWhatDoYouDo(string aTable)
        {
            enmTables Table = (enmTables)Enum.Parse(typeof(enmTables), aTable);
            switch (Table)
            {
                case enmTables.APURA_COMPRAS:
                    whatdoyoudo = "Apurações de compras";
                    break;
                case enmTables.ATUALIZA_ESTOQUE:
                    whatdoyoudo = "";
                    break;
                case enmTables.BONIFICACOES_ITENS:
                    whatdoyoudo = "Itens da bonificação";
                    break;
                case enmTables.CDALTERNATIVO:
                    whatdoyoudo = "Produtos alternativos";
                    break;
                case enmTables.CDCOMPOSICAO:
                    whatdoyoudo = "Produtos de composição";
                    break;
                case enmTables.CDCOTACAOITEM:
                    whatdoyoudo = "Itens da cotação";
                    break;
                case enmTables.CDCOTFORNITEM:
                    whatdoyoudo = "Itens cotados de fornecedores";
                    break;
                case enmTables.CDEMBALAGEM:
                    whatdoyoudo = "Produtos de embalagem";
                    break;
                case enmTables.CDESTOQUE:
                    whatdoyoudo = "Estoques dos produtos";
                    break;
                case enmTables.CDPEDCOMPRAITEM:
                    whatdoyoudo = "Itens do pedido de compra";
                    break;
                case enmTables.CDPRODUCAO:
                    whatdoyoudo = "Produção de produtos";
                    break;
                case enmTables.CDPRODUCAOITEM:
                    whatdoyoudo = "Itens da produção de produtos";
                    break;
                case enmTables.CDPRODUTOS:
                    whatdoyoudo = "Cadastro de produtos";
                    break;
                case enmTables.CDPRODUTOSACES:
                    whatdoyoudo = "Produtos acessórios";
                    break;
                case enmTables.CDPROMOCAOITEM:
                    whatdoyoudo = "Itens em promoção";
                    break;
                case enmTables.CDTROCAITEM:
                    whatdoyoudo = "Itens para troca de mercadoria";
                    break;
                case enmTables.CMTCOMANDAVDA:
                    whatdoyoudo = "Comanda de venda";
                    break;
                case enmTables.CMTCOMANDAVDAAUX:
                    whatdoyoudo = "Comanda auxiliar";
                    break;
                case enmTables.CMTCOMPLEMENTOS:
                    whatdoyoudo = "Complementos de comanda";
                    break;
                case enmTables.COLETOR_IMPORT:
                    whatdoyoudo = "Itens do coletor de dados";
                    break;
                case enmTables.COMODATOITEM:
                    whatdoyoudo = "Itens de comodato";
                    break;
                case enmTables.DADOS_CELULAR:
                    whatdoyoudo = "Dados de celulares";
                    break;
                case enmTables.HISTCOLET:
                    whatdoyoudo = "Histórico do coletor de dados";
                    break;
                case enmTables.MOV_ESTOQUE:
                    whatdoyoudo = "Movimentação do estoque";
                    break;
                case enmTables.MULTI_ESTOQUE:
                    whatdoyoudo = "";
                    break;
                case enmTables.MOV_ESTOQUEDIARIO:
                    whatdoyoudo = "Movimentação do estoque diário";
                    break;
                case enmTables.NFENTRADAITEM:
                    whatdoyoudo = "Itens da entrada de notas";
                    break;
                case enmTables.NFFATITEM:
                    whatdoyoudo = "Itens do faturamento";
                    break;
                case enmTables.OSITENS:
                    whatdoyoudo = "Itens da ordem de serviço";
                    break;
                case enmTables.PEDIDOITEM:
                    whatdoyoudo = "Itens do pedido de venda";
                    break;
                case enmTables.PRECOSOFFLINE:
                    whatdoyoudo = "Atualização de produtos offline";
                    break;
                case enmTables.PRODFORN:
                    whatdoyoudo = "Produtos por fornecedor";
                    break;
                case enmTables.PROPOSTAITEM:
                    whatdoyoudo = "Itens da proposta";
                    break;
                case enmTables.REAJUSTES_PRECOS:
                    whatdoyoudo = "Reajustes de preços";
                    break;
                case enmTables.TERM_CONSULTA:
                    whatdoyoudo = "Terminal de consulta";
                    break;
                case enmTables.TRANSF_ESTOQUE:
                    whatdoyoudo = "";
                    break;
                case enmTables.VDAPDVITEM:
                    whatdoyoudo = "Itens do PDV";
                    break;
                default:
                    break;
            }           
        }

        /// <summary>
        /// "VERIFICAR" marks the four tables that hold the code in two columns: CDALTERNATIVO,
        /// CDCOMPOSICAO, CDEMBALAGEM and CDPRODUTOSACES. RunChangeBar sends these to dedicated
        /// methods instead of the template. Every other member maps to CODBARRA, and the empty
        /// default is never reached with enum names.
        /// </summary>
        private string SearchNameFieldCodBar(string aTable)
        {
            enmTables Table = (enmTables)Enum.Parse(typeof(enmTables), aTable);
            switch (Table)
            {
                case enmTables.APURA_COMPRAS:
                    return "CODBARRA";
                case enmTables.ATUALIZA_ESTOQUE:
                    return "CODBARRA";
                case enmTables.BONIFICACOES_ITENS:
                    return "CODBARRA";
                case enmTables.CDALTERNATIVO:
                    return "VERIFICAR";
                case enmTables.CDCOMPOSICAO:
                    return "VERIFICAR";
                case enmTables.CDCOTACAOITEM:
                    return "CODBARRA";
                case enmTables.CDCOTFORNITEM:
                    return "CODBARRA";
                case enmTables.CDEMBALAGEM:
                    return "VERIFICAR";
                case enmTables.CDESTOQUE:
                    return "CODBARRA";
                case enmTables.CDPEDCOMPRAITEM:
                    return "CODBARRA";
                case enmTables.CDPRODUCAO:
                    return "CODBARRA";
                case enmTables.CDPRODUCAOITEM:
                    return "CODBARRA";
                case enmTables.CDPRODUTOS:
                    return "CODBARRA";
                case enmTables.CDPRODUTOSACES:
                    return "VERIFICAR";
                case enmTables.CDPROMOCAOITEM:
                    return "CODBARRA";
                case enmTables.CDTROCAITEM:
                    return "CODBARRA";
                case enmTables.CMTCOMANDAVDA:
                    return "CODBARRA";
                case enmTables.CMTCOMANDAVDAAUX:
                    return "CODBARRA";
                case enmTables.CMTCOMPLEMENTOS:
                    return "CODBARRA";
                case enmTables.COLETOR_IMPORT:
                    return "CODBARRA";
                case enmTables.COMODATOITEM:
                    return "CODBARRA";
                case enmTables.DADOS_CELULAR:
                    return "CODBARRA";
                case enmTables.HISTCOLET:
                    return "CODBARRA";
                case enmTables.MOV_ESTOQUE:
                    return "CODBARRA";
                case enmTables.MULTI_ESTOQUE:
                    return "CODBARRA";
                case enmTables.MOV_ESTOQUEDIARIO:
                    return "CODBARRA";
                case enmTables.NFENTRADAITEM:
                    return "CODBARRA";
                case enmTables.NFFATITEM:
                    return "CODBARRA";
                case enmTables.OSITENS:
                    return "CODBARRA";
                case enmTables.PEDIDOITEM:
                    return "CODBARRA";
                case enmTables.PRECOSOFFLINE:
                    return "CODBARRA";
                case enmTables.PRODFORN:
                    return "CODBARRA";
                case enmTables.PROPOSTAITEM:
                    return "CODBARRA";
                case enmTables.REAJUSTES_PRECOS:
                    return "CODBARRA";
                case enmTables.TERM_CONSULTA:
                    return "CODBARRA";
                case enmTables.TRANSF_ESTOQUE:
                    return "CODBARRA";
                case enmTables.VDAPDVITEM:
                    return "CODBARRA";
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region "Métodos que trabalham com CÓDIGO ALTERNATIVO"

        /// <summary>
        /// Treats any non-empty string from the scalar query as proof that a product already uses
        /// the destination code. IsBarDestValid then stops the change before anything is written.
        /// </summary>
        private bool IsThereProd()
        {
            string codBarraReturn = Global.db.SQL("SELECT CODBARRA FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(codBarraDestino)).ToString();
            return (!string.IsNullOrEmpty(codBarraReturn));
        }

        /// <summary>
        /// Returns true whenever at least one CDALTERNATIVO row has BARRA equal to the given code.
        /// This holds even if reading the linked code or its description throws. In that case the
        /// exception is logged and the out values may stay empty, so the later message can show
        /// blank fields.
        /// </summary>
        private bool IsAlternativeProd(string aCodBarra, out string aCodAlternative, out string aDescription)
        {
            aCodAlternative = string.Empty;
            aDescription = string.Empty;
            DataSet ds = Global.db.AsDataset("SELECT BARRA, CODBARRA FROM CDALTERNATIVO WHERE BARRA = " + Global.dbu.QuotedStr(aCodBarra));
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                try
                {
                    aCodAlternative = ConvertValue.ToString("CODBARRA", ds);
                    aDescription = Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodAlternative)).ToString();
                }
                catch (Exception exc)
                {
                    Global.le.Save(exc);
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// With aToProcess true it asks whether to remove the link and returns the user's answer.
        /// With false it only warns and always returns false, which makes the caller refuse the
        /// change.
        /// </summary>
        private bool MsgAlternative(string aCodBarra, string aCodAlter, string aDescription, bool aToProcess)
        {
            string msg = "O código " + Global.dbu.QuotedStr(aCodBarra) + " é o código alternativo do seguinte produto:\n" + 
                              aCodAlter + " - " + aDescription;
            if (aToProcess)
            {
                msg = msg + "\n\nConfirma remover a associação deste código alternativo ao produto " + Global.dbu.QuotedStr(aDescription) + "?";
            }
            else
            {
                msg += "\n\nA operação não poderá ser concluída!";
            }
            if (aToProcess)
            {
                return Msg.Question(msg);
            }
            else
            {
                Msg.Warning(msg);
                return false;
            }
        }

        #endregion

        #region "Métodos dos Demais Eventos"

        // Verifica se o código de barras de destino é um código 
        // válido que pode ser usado
        private bool IsBarDestValid()
        {
            // The checks run in a fixed order, and the first match decides. An empty destination
            // fails. A destination already used by a product fails. An original that is itself an
            // alternative code fails without a prompt. A destination that is an alternative code
            // needs confirmation plus admin login. Anything else passes.
            if (!string.IsNullOrEmpty(codBarraDestino))
            {
                string alterCod = string.Empty;
                string alterDesc = string.Empty;
                if (IsThereProd())
                {
                    Msg.Warning("Já existe cadastrado um produto com o código de barras " + codBarraDestino + ". Favor verificar!");
                    return false;
                }
                else if (IsAlternativeProd(codBarraOriginal, out alterCod, out alterDesc))
                {
                    return MsgAlternative(codBarraOriginal, alterCod, alterDesc, false);
                }
                else if (IsAlternativeProd(codBarraDestino, out alterCod, out alterDesc))
                {
                    if (MsgAlternative(codBarraDestino, alterCod, alterDesc, true))
                    {
                        // Removing someone else's alternative link requires an admin login on top
                        // of the user's confirmation. Cancelling either step ends with the same
                        // "cancelled" warning.
                        CustomLogin loginAdm = new LoginAdm(Global.db, Global.dbu);
                        if (loginAdm.Show())
                        {
                            // The filter uses both BARRA and CODBARRA, so only the link just shown
                            // is deleted. This call bypasses SaveChanges, so it raises no event
                            // and its result does not reach hasFailures.
                            Global.db.ToModify("DELETE FROM CDALTERNATIVO WHERE BARRA = " + Global.dbu.QuotedStr(codBarraDestino) + " AND CODBARRA = " + Global.dbu.QuotedStr(alterCod));
                            return true;
                        }
                        else
                        {
                            Msg.Warning("Operação cancelada!");
                            return false;
                        }
                    }
                    else 
                    {
                        Msg.Warning("Operação cancelada!");
                        return false;
                    }
                }
                else return true;
            }
            else
            {
                Msg.Warning("Código de barras de destino não informado. Favor verificar!");
                return false;
            }
        }

        // Na CDCOMPOSICAO é preciso verificar se o Código original
        // pode ser o principal ou o composto
        private void ChangeComposicao()
        {
            // The SELECT only checks whether any row references the original code. If none do, no
            // statement runs and no OnChangeTable is raised for this table.
            string sql = "SELECT CODBARRA_COMP, CODBARRA_PROD FROM CDCOMPOSICAO WHERE CODBARRA_COMP = " + Global.dbu.QuotedStr(codBarraOriginal) +
                                                     " OR CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraOriginal);
            DataSet ds = Global.db.AsDataset(sql);
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // Both columns are rewritten in one step, so the original code is replaced whether
                // it is the kit, a part, or the kit in some rows and a part in others.
                sql = "UPDATE CDCOMPOSICAO SET CODBARRA_COMP = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_COMP = " + Global.dbu.QuotedStr(codBarraOriginal) + ";" +
                      "UPDATE CDCOMPOSICAO SET CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                // Both UPDATEs go to the database in one SaveChanges call, so they produce one
                // event and one success flag.
                if (!SaveChanges(sql))
                {
                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                }
                // After the rename, a row could point to itself. For example, kit 789 with part
                // 123, when 123 becomes 789, ends up with both columns equal to 789. This DELETE
                // removes such rows anywhere in the table, not only those just changed.
                sql = "DELETE FROM CDCOMPOSICAO WHERE CODBARRA_PROD = CODBARRA_COMP";
                if (!SaveChanges(sql))
                {
                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                }
            }
        }

        private void ChangeEmbalagem()
        {
            string sql = "SELECT CODBARRA_EMBAL, CODBARRA_PROD FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + Global.dbu.QuotedStr(codBarraOriginal) +
                                                     " OR CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraOriginal);
            // The same pattern as ChangeComposicao: the UPDATE and DELETE run only when some
            // package row references the original code.
            DataSet ds = Global.db.AsDataset(sql);
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // Both columns are rewritten in one step, so a package nested in another one
                // (CODBARRA_EMBAL in its own rows, CODBARRA_PROD in the outer package's) keeps its
                // links.
                sql = "UPDATE CDEMBALAGEM SET CODBARRA_EMBAL = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_EMBAL = " + Global.dbu.QuotedStr(codBarraOriginal) + ";" +
                      "UPDATE CDEMBALAGEM SET CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_PROD = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                if (!SaveChanges(sql))
                {
                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                }
                // Removes packages that would contain themselves after the rename, across the
                // whole table.
                sql = "DELETE FROM CDEMBALAGEM WHERE CODBARRA_PROD = CODBARRA_EMBAL";
                if (!SaveChanges(sql))
                {
                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                }
            }
        }

        /// <summary>
        /// The values read from the result set decide which single column is updated. If the
        /// principal value equals the original, only CODBARRA_PRIN is rewritten; otherwise only
        /// CODBARRA_ACES is checked. For example, a row with PRIN=123 and ACES=555, when the
        /// original is 123, takes the first branch.
        /// </summary>
        private void ChangeProdutosAces()
        {
            string sql = "SELECT CODBARRA_PRIN, CODBARRA_ACES FROM CDPRODUTOSACES WHERE CODBARRA_PRIN = " + Global.dbu.QuotedStr(codBarraOriginal) +
                                                     " OR CODBARRA_ACES = " + Global.dbu.QuotedStr(codBarraOriginal);
            DataSet ds = Global.db.AsDataset(sql);
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                string codBarraPrin = ConvertValue.ToString("CODBARRA_PRIN", ds);
                string codBarraAces = ConvertValue.ToString("CODBARRA_ACES", ds);
                if (codBarraPrin == codBarraOriginal)
                {
                    sql = "UPDATE CDPRODUTOSACES SET CODBARRA_PRIN = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_PRIN = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                    if (!SaveChanges(sql))
                    {
                        Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                    }
                }
                else if (codBarraAces == codBarraOriginal)
                {
                    sql = "UPDATE CDPRODUTOSACES SET CODBARRA_ACES = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA_ACES = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                    if (!SaveChanges(sql))
                    {
                        Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                    }
                }
                // Runs whenever a matching row was found, whichever branch was taken. It clears
                // any accessory link from a product to itself in the whole table.
                sql = "DELETE FROM CDPRODUTOSACES WHERE CODBARRA_PRIN = CODBARRA_ACES";
                if (!SaveChanges(sql))
                {
                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                }
            }
        }

        private void ChangeAlternativo()
        {
            string sql = "SELECT BARRA, CODBARRA FROM CDALTERNATIVO WHERE BARRA = " + Global.dbu.QuotedStr(codBarraOriginal) +
                                                     " OR CODBARRA = " + Global.dbu.QuotedStr(codBarraOriginal);
            DataSet ds = Global.db.AsDataset(sql);
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // Follows the same one-column choice as ChangeProdutosAces. BARRA is tested first
                // and CODBARRA only if BARRA did not match.
                string codBarraBarra = ConvertValue.ToString("BARRA", ds);
                string codBarraCodBarra = ConvertValue.ToString("CODBARRA", ds);
                if (codBarraBarra == codBarraOriginal)
                {
                    sql = "UPDATE CDALTERNATIVO SET BARRA = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE BARRA = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                    if (!SaveChanges(sql))
                    {
                        Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                    }
                }
                else if (codBarraCodBarra == codBarraOriginal)
                {
                    sql = "UPDATE CDALTERNATIVO SET CODBARRA = " + Global.dbu.QuotedStr(codBarraDestino) + " WHERE CODBARRA = " + Global.dbu.QuotedStr(codBarraOriginal) + ";";
                    if (!SaveChanges(sql))
                    {
                        Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                    }
                }
                // Checks for self-links first, so the history entry below is written only when
                // such rows exist. The check and the DELETE cover the whole table.
                ds = Global.db.AsDataset("SELECT BARRA FROM CDALTERNATIVO WHERE BARRA = CODBARRA");
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    sql = "DELETE FROM CDALTERNATIVO WHERE BARRA = CODBARRA";
                    if (!SaveChanges(sql))
                    {
                        Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                    }
                    // Written whenever self-link rows were found, even if the DELETE above failed.
                    fnc.IncluirHistorico("Exclusão de código alternativo por motivo do campo Barra estar igual ao campo CodBarra. Operação realizada na troca de códigos de barra. Código antigo: " + codBarraOriginal + " - Código Novo: " + codBarraDestino);
                }
            }
        }

        // Executa o comando Sql
        private bool SaveChanges(string sql)
        {
            // The event fires before execution, so a handler that updates progress sees the label
            // of the table whose statement is about to run. The result is ORed into hasFailures
            // and also returned, so callers can log Global.db.LastSql right away.
            ChangeTable();
            bool ok = Global.db.ToModify(sql);
            hasFailures |= !ok;
            return ok;
        }

        // Usado para liberar alguns recursos da máquina enquanto o processo é executado
        private void ProcessMessage()
        {
            // Pumps pending window messages so event handlers can repaint while the loop blocks
            // the UI thread. The 10 ms sleep, run once before the loop and once per table, adds at
            // least about 380 ms in total.
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }

        // Acrescenta um novo registro na CDALTERNATIVO com o código antigo
        // associado ao novo código
        private void AcrescentaAlternativo()
        {
            // Date and time come from the database server, not the local clock. The old code
            // becomes BARRA pointing to the new CODBARRA, so lookups by the old code still find
            // the product. This runs directly, so it raises no event and does not affect
            // hasFailures.
            DateTime dt = Global.db.DateTimeServer();
            SqlAssistant sql = new SqlAssistant(Global.db, "CDALTERNATIVO");
            sql.AddField("BARRA", CodBarraOriginal);
            sql.AddField("CODBARRA", codBarraDestino);
            sql.AddField("DTALTER", enmTypeDateField.Date, dt);
            sql.AddField("HRALTER", enmTypeDateField.Time, dt);
            sql.AddField("ENVIADO", "N");
            sql.Insert("CODALTERNATIVO");
        }

        /// <summary>
        /// Returns true only when the original code is non-empty, IsBarDestValid passes, the user
        /// confirms, and every statement sent through SaveChanges succeeds.
        /// </summary>
        public bool RunChangeBar()
        {
            if (!string.IsNullOrEmpty(this.codBarraOriginal))
            {
                if (IsBarDestValid())
                {
                    if (Msg.Question("Esta operação não poderá ser realizada com os PDVs ligados e pode demorar vários minutos. Confirma a troca do código de barra?"))
                    {

                        string sqlTable = string.Empty;
                        // Start is raised before the first ProcessMessage, so a progress display
                        // opened by a handler can paint before any SQL runs.
                        Start();
                        ProcessMessage();
                        // The order of the enum members is the order the tables are processed.
                        // CDPRODUTOS is handled after the link tables that come before it
                        // alphabetically. No transaction is shown, so a failure logs the SQL, the
                        // loop moves on to the next table and the change ends as failed.
                        for (int i = 0; i <= tables.Length - 1; i++)
                        {
                            ProcessMessage();
                            string table = tables[i];
                            // Both lookups happen before any statement for this table, so the
                            // OnChangeTable raised inside SaveChanges carries this table's label.
                            sqlTable = SearchNameFieldCodBar(table);
                            SearchWhatDoYouDo(table);
                            // Tables whose mapped field is "VERIFICAR" hold the barcode in two
                            // columns, so a single UPDATE cannot be used. They go to the dedicated
                            // methods below.
                            // A new two-column table needs both a "VERIFICAR" entry and a branch
                            // here, or it is silently skipped.
                            if (sqlTable != "VERIFICAR")
                            {
                                // For CDESTOQUE this produces UPDATE CDESTOQUE SET CODBARRA =
                                // (quoted destination) WHERE CODBARRA = (quoted original).
                                string sqlOriginal = string.Format(sql, table, sqlTable, 
                                                                   Global.dbu.QuotedStr(codBarraDestino), 
                                                                   Global.dbu.QuotedStr(codBarraOriginal));
                                if (!SaveChanges(sqlOriginal))
                                {
                                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                                }
                            }
                            else
                            {
                                if (table == enmTables.CDCOMPOSICAO.ToString())
                                {
                                    ChangeComposicao();
                                }
                                else if (table == enmTables.CDEMBALAGEM.ToString())
                                {
                                    ChangeEmbalagem();
                                }
                                else if (table == enmTables.CDPRODUTOSACES.ToString())
                                {
                                    ChangeProdutosAces();
                                }
                                else if (table == enmTables.CDALTERNATIVO.ToString())
                                {
                                    ChangeAlternativo();
                                }
                            }
                            // Runs in the same iteration, after the rename above, so it filters on
                            // the destination code. If the rename failed, no row matches. This
                            // stamp uses the client's DateTime.Now formatted by getDbDateValue,
                            // while AcrescentaAlternativo uses server time.
                            if (table == enmTables.CDPRODUTOS.ToString())
                            {
                                string sqlUpDt = string.Format("UPDATE {0} SET {1} = {2} WHERE {3} = {4} ", 
                                                               table, 
                                                               "DTALTER", 
                                                               Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, DateTime.Now)), 
                                                               "CODBARRA", 
                                                               Global.dbu.QuotedStr(codBarraDestino));
                                if (!SaveChanges(sqlUpDt))
                                {
                                    Global.le.Save("Erro gravando no banco. Sql original: " + Global.db.LastSql);
                                }
                            }                            
                        }
                        // Runs after the loop whether or not any statement failed, so the
                        // old-to-new link and the history entry exist even for a partial change.
                        AcrescentaAlternativo();
                        fnc.IncluirHistorico("Troca de códigos de barra. Código antigo: " + codBarraOriginal + " - Código Novo: " + codBarraDestino);
                        // Raised before any final message box, so handlers can close the progress
                        // display first.
                        Finish();
                        // A statement that failed is recorded in the error log, and the change
                        // is not reported as done.
                        if (hasFailures)
                        {
                            Msg.Error("Houve falhas na troca do código de barras. Verifique o log de erros!");
                            return false;
                        }
                        Msg.Warning("Operação concluída!");
                        return true;
                    }
                    else
                    {
                        // Nothing has been written yet at this point, because IsBarDestValid only
                        // deletes a link after its own confirmation and login.
                        Msg.Warning("Operação cancelada!");
                        return false;
                    }
                }
                else
                {
                    // No message is shown here because every false path in IsBarDestValid has
                    // already shown its own warning.
                    return false;
                }
            }
            else
            {
                // Only emptiness of the original code is checked before this message; the database
                // is not queried for it.
                Msg.Warning("Produto com código de barras original não encontrado. Favor verificar!");
                return false;
            }
        }

        #endregion

    }
    #region Delegates
        /// <summary>
        /// Declared at namespace level. Passing the instance lets handlers read WhatDoYouDo and
        /// CodBarraOriginal.
        /// </summary>
        public delegate void ChangeBarEventHandler(ChangeBar sender);
        /// <summary>
        /// Used only by OnFinish, which carries no data.
        /// </summary>
        public delegate void ChangeBarActionEventHandler();
        #endregion
}
