/*
 * Moves IBPT tax rates and CEST data between databases. getImpostosIBPT and GetCest read rows
 * changed since a given time from the master database into arrays. atualizarCDNCM, AtualizarCest
 * and AtualizarCestNcm write received arrays row by row into CDNCM, CDCEST and CESTNCM through the
 * shared Global.dbLocal. sincronizarImpostosIBPT drives the IBPT path: it fetches rates from the
 * web service and updates CDNCM, restamps the affected products with the same server timestamp,
 * and can then build a product load for the PDVs. Each step returns a bool and puts its message in
 * an out parameter.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Log_Events;
using Draberix.Solus.EnviaProdPDV;
using Draberix.Solus.Param;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Draberix.ImpostoIBPT
{
    public class DraberixImpostoIBPT
    {
        private List<ImpostoIBPT> impostos = new List<ImpostoIBPT>();

        /// <summary>
        /// Only replaces the shared Global.log. Global.dbLocal, which every write method uses, must
        /// already be set, for example by the other constructor.
        /// </summary>
        public DraberixImpostoIBPT()
        {
            impostos = new List<ImpostoIBPT>();
            Global.log = new LogEvents();
        }

        /// <summary>
        /// Stores db in the static Global.dbLocal, so it becomes the local connection for every
        /// instance and not just this one.
        /// </summary>
        public DraberixImpostoIBPT(DatabaseConnection db)
        {
            impostos = new List<ImpostoIBPT>();
            Global.dbLocal = db;
            Global.log = new LogEvents();
        }


        /// <summary>
        /// Returns true only when changed rows were found and copied into impostos. No rows, no
        /// table, a closed or missing connection, or an exception all give false with a message in
        /// msg.
        /// </summary>
        public bool getImpostosIBPT(ref ImpostoIBPT[] impostos, DateTime dtUltSync, out string msg)
        {
            msg = null;

            try
            {
                // Reads from the master database returned by Global.getDbDraberix, not from
                // Global.dbLocal. When db is null or not Open, impostos is left exactly as the
                // caller passed it.
                DbDraberix lanveNexMaster = new DbDraberix(Global.getDbDraberix());

                if (lanveNexMaster.db != null)
                {
                    if (lanveNexMaster.db.Status == enmDatabaseStatus.Open)
                    {
                        string dtUltSyncIBPT_Concat = lanveNexMaster.db.getDateTimeConcatenado("DTALTER", "HRALTER");

                        // Compares the combined DTALTER/HRALTER expression built by the database
                        // helper with dtUltSync, formatted day-first with a 24-hour clock, so only
                        // rows changed after the last sync are returned.
                        string sql = "SELECT * FROM IMPOSTO_IBPT WHERE " + dtUltSyncIBPT_Concat + " > '" + dtUltSync.ToString("dd/MM/yyyy HH:mm:ss") + "'";

                        DataSet ds = lanveNexMaster.db.AsDataset(sql);

                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The array gets one element per row, and row i fills element i
                                // column by column through ConvertValue.
                                impostos = new ImpostoIBPT[ds.Tables[0].Rows.Count];

                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    impostos[i].ALIQIMP = ConvertValue.ToDecimal("ALIQIMP", i, ds);
                                    impostos[i].ALIQNAC = ConvertValue.ToDecimal("ALIQNAC", i, ds);
                                    impostos[i].ALIQEST = ConvertValue.ToDecimal("ALIQEST", i, ds);
                                    impostos[i].ALIQMUN = ConvertValue.ToDecimal("ALIQMUN", i, ds);
                                    impostos[i].DTALTER = ConvertValue.ToDateTime("DTALTER", i, ds);
                                    impostos[i].EX = ConvertValue.ToInt("EX", i, ds);
                                    impostos[i].HRALTER = ConvertValue.ToDateTime("HRALTER", i, ds);
                                    impostos[i].IDIMPOSTO_IBPT = ConvertValue.ToInt("IDIMPOSTO_IBPT", i, ds);
                                    impostos[i].NCM_NBS = ConvertValue.ToString("NCM_NBS", i, ds);
                                    impostos[i].TABELA = ConvertValue.ToChar("TABELA", i, ds);
                                    impostos[i].DESCRICAO = ConvertValue.ToString("DESCRICAO", i, ds);
                                }

                                return true;
                            }
                            else
                            {
                                // An empty result counts as failure: the caller gets an empty
                                // array and a message, not true with zero items.
                                impostos = new ImpostoIBPT[0];

                                msg = "Não existem impostos a serem atualizados na tabela do IBPT.";

                                return false;
                            }
                        }
                        else
                        {
                            impostos = new ImpostoIBPT[0];

                            msg = "Não foi possível localizar a tabela do IBPT.";

                            return false;
                        }
                    }
                    else
                    {
                        msg = "Não foi possível conectar-se ao banco de dados master.";

                        return false;
                    }
                }
                else
                {
                    msg = "Não foi possível conectar-se ao banco de dados master.";

                    return false;
                }
            }
            catch (Exception ex)
            {
                msg = "Exceção gerada ao recuperar lista do webService de IBPT: " + ex.Message;

                return false;
            }

        }



        /// <summary>
        /// Upserts CDNCM from the web-service rates, one SQL batch per item. A failing item is
        /// logged and the loop goes on, so the result is false if any item failed. dtAtualizacao
        /// returns the server timestamp written to every touched row.
        /// </summary>
        public bool atualizarCDNCM(Control OutInstaceForm, ProgressBar barra, wsIBPT.ImpostoIBPT[] impostos, out string msg, out DateTime dtAtualizacao)
        {
            msg = null;
            // Taken once, outside the try, so every row in this run gets the same stamp.
            // atualizarProdutos later uses it to find these rows. An exception here reaches the
            // caller instead of becoming a message.
            dtAtualizacao = Global.dbLocal.DateTimeServer();
            try
            {
                bool result = true;

                // Keeps only items with TABELA '0' and EX 0. Of items with (TABELA '0', EX 0),
                // ('1', 0) and ('0', 2), only the first is written.
                List<wsIBPT.ImpostoIBPT> listaImpSoProd = impostos.ToList().FindAll(n => n.TABELA == '0' && n.EX == 0);

                int x = 1;
                iniciarBarra(OutInstaceForm, barra, 0, listaImpSoProd.Count());
                foreach (wsIBPT.ImpostoIBPT imp in listaImpSoProd)
                {
                    // decimal.ToString follows the current culture. With a comma separator, 4.5
                    // renders as "4,5", and the Replace turns it into "4.5" so it reads as a
                    // numeric literal in the SQL.
                    string ALIQNAC = imp.ALIQNAC.ToString().Replace(",", ".");
                    string ALIQIMP = imp.ALIQIMP.ToString().Replace(",", ".");
                    string ALIQEST = imp.ALIQEST.ToString().Replace(",", ".");
                    string ALIQMUN = imp.ALIQMUN.ToString().Replace(",", ".");
                    string codNCM_In;
                    string ncm = sqlTexto(imp.NCM_NBS);
                    string ncmMod = sqlTexto(imp.NCM_NBS);

                    // A 7-character code is matched in both forms and stored zero-padded to 8.
                    // "1234567" gives IN ('01234567', '1234567') and inserts "01234567". Other
                    // lengths are used as they are.
                    if (!string.IsNullOrEmpty(imp.NCM_NBS) && imp.NCM_NBS.Length == 7)
                    {
                        ncmMod = "0" + ncm;
                        codNCM_In = " ('" + ncmMod + "', '" + ncm + "') ";
                    }
                    else
                    {
                        codNCM_In = " ('" + ncm + "') ";
                    }
                    // Falls back to the code itself when the description is empty or equals the
                    // literal "#NOME?" in any letter case.
                    string descNCM = (!string.IsNullOrEmpty(imp.DESCRICAO) && imp.DESCRICAO.ToUpper() != "#NOME?") ? sqlTexto(imp.DESCRICAO) : ncmMod;

                    // x runs from 1 to the filtered count, so the last item sets the bar to the
                    // Maximum set above.
                    setarBarra(OutInstaceForm, barra, x++);

                    StringBuilder sql = new StringBuilder();
                    // A single T-SQL batch. If a row with either form of the code exists, every
                    // matching row gets the new rates and stamp. Otherwise one row is inserted.
                    sql.AppendFormat("if Exists(select * from CDNCM where CODNCM IN {0}) ", codNCM_In);
                    sql.Append("begin ");
                    sql.AppendFormat("update CDNCM set ");
                    // An existing non-empty description is kept. descNCM only fills a blank or
                    // NULL one.
                    sql.AppendFormat("DESCRICAO = CASE WHEN DESCRICAO <> '' AND DESCRICAO IS NOT NULL THEN DESCRICAO ELSE '{0}' END, ", descNCM);
                    sql.AppendFormat("PERCIMPOSTONACIONAL_IBPT = {0},", ALIQNAC);
                    sql.AppendFormat("PERCIMPOSTOIMPORTADO_IBPT = {0},", ALIQIMP);
                    sql.AppendFormat("PERCIMPOSTOESTADUAL_IBPT = {0},", ALIQEST);
                    sql.AppendFormat("PERCIMPOSTOMUNICIPAL_IBPT = {0},", ALIQMUN);
                    sql.AppendFormat("DTALTER = '{0}',", dtAtualizacao);
                    sql.AppendFormat("HALTER = '{0}' ", dtAtualizacao);
                    sql.AppendFormat("where CODNCM IN {0} ", codNCM_In);
                    sql.Append("end ");
                    sql.Append("else ");
                    sql.Append("begin ");
                    sql.Append("insert into cdncm (idncm, codncm,descricao,percimpostonacional_ibpt, percimpostoimportado_ibpt,percimpostoestadual_ibpt,percimpostomunicipal_ibpt,inativo,dtalter,halter) ");
                    // The new idncm is MAX(idncm)+1, computed inside the insert. An empty table
                    // gives 0 + 1 = 1. DTALTER and HALTER both receive the full culture-formatted
                    // timestamp.
                    sql.AppendFormat("values ((select isnull(MAX(idncm),0) + 1 from cdncm),'{0}','{1}',{2},{3},{4},{5},'N','{6}','{6}')", ncmMod, descNCM, ALIQNAC, ALIQIMP, ALIQEST, ALIQMUN, dtAtualizacao.ToString());
                    sql.Append("end ");

                    string sqlExec = sql.ToString();

                    bool resultOper = Global.dbLocal.ToModify(sqlExec);

                    // The &= keeps result false after the first failure without stopping the
                    // remaining items.
                    result &= resultOper;

                    if (!resultOper)
                    {
                        Global.log.Save("Erro ao atualizar o NCM = " + imp.NCM_NBS + " no cadastro. " + Global.dbLocal.LastSql);
                    }
                }

                // Syncs the CDNCM row in idcontrol to the highest idncm after the inserts,
                // creating the row if needed. Its outcome does not affect result.
                Global.dbLocal.ToModify("if exists(select * from idcontrol where nometabela = 'CDNCM') begin update idcontrol set valorid = (select max(idncm) from cdncm) where nometabela = 'CDNCM' end " +
                                        " else begin insert into idcontrol values ('CDNCM', (select max(idncm) from cdncm)) end");

                // msg stays null when every item succeeded.
                if (!result)
                {
                    msg = "Erro ao atualizar o cadastro de NCM. Verificar log de erro gerado!";
                }

                return result;
            }
            catch (Exception ex)
            {
                msg = "Exceção gerada ao atualizar o cadastro de NCM com a lista do webService de IBPT. " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Reads CDCEST and CESTNCM rows changed since dtUltSync and returns them together as the
        /// single element of retorno.
        /// </summary>
        public bool GetCest(ref RetornoAtualizaCest[] retorno, DateTime dtUltSync, out string msg)
        {
            msg = null;

            try
            {
                DbDraberix lanveNexMaster = new DbDraberix(Global.getDbDraberix());

                if (lanveNexMaster.db != null)
                {
                    if (lanveNexMaster.db.Status == enmDatabaseStatus.Open)
                    {
                        // Both queries filter on DTALTER alone, unlike the combined date-hour
                        // expression used for the IBPT table.
                        string sql = "SELECT * FROM CDCEST WHERE DTALTER > '" + dtUltSync.ToString("dd/MM/yyyy HH:mm:ss") + "'";
                        string sql2 = "SELECT * FROM CESTNCM WHERE DTALTER > '" + dtUltSync.ToString("dd/MM/yyyy HH:mm:ss") + "'";

                        DataSet ds = lanveNexMaster.db.AsDataset(sql);
                        DataSet ds2 = lanveNexMaster.db.AsDataset(sql2);

                        // Both queries must return a table. It is enough that either one has rows,
                        // so one of the two arrays can be empty.
                        if (ds.Tables.Count > 0 && ds2.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0 || ds2.Tables[0].Rows.Count > 0)
                            {
                                Cest[] cests = new Cest[ds.Tables[0].Rows.Count];

                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    cests[i].CODCEST = ConvertValue.ToString("CODCEST", i, ds);
                                    cests[i].DESCRICAO = ConvertValue.ToString("DESCRICAO", i, ds);
                                    cests[i].DTALTER = ConvertValue.ToDateTime("DTALTER", i, ds);
                                    cests[i].INATIVO = ConvertValue.ToString("INATIVO", i, ds);
                                }

                                CestNcm[] cestsNcms = new CestNcm[ds2.Tables[0].Rows.Count];

                                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                                {
                                    cestsNcms[i].CODCEST = ConvertValue.ToString("CODCEST", i, ds2);
                                    cestsNcms[i].CODNCM = ConvertValue.ToString("CODNCM", i, ds2);
                                }

                                // Whenever data is found, retorno always has exactly one element
                                // holding both arrays.
                                retorno = new RetornoAtualizaCest[1];

                                retorno[0].Cests = cests;
                                retorno[0].CestsNcms = cestsNcms;

                                return true;
                            }
                            else
                            {
                                // No changed rows in either table counts as failure, with an
                                // "already up to date" message.
                                retorno = new RetornoAtualizaCest[0];

                                msg = "A tabela CEST já está atualizada.";

                                return false;
                            }
                        }
                        else
                        {
                            retorno = new RetornoAtualizaCest[0];

                            msg = "Não foi possível localizar a tabela do CEST.";

                            return false;
                        }
                    }
                    else
                    {
                        msg = "Não foi possível conectar-se ao banco de dados master.";

                        return false;
                    }
                }
                else
                {
                    msg = "Não foi possível conectar-se ao banco de dados master.";

                    return false;
                }
            }
            catch (Exception ex)
            {
                msg = "Exceção gerada ao recuperar lista do webService de CEST: " + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Upserts CDCEST one code at a time, logging each failing code and carrying on. The
        /// outcome rules match atualizarCDNCM.
        /// </summary>
        public bool AtualizarCest(Control OutInstaceForm, ProgressBar barra, wsIBPT.Cest[] cests, out string msg, out DateTime dtAtualizacao)
        {
            msg = null;
            dtAtualizacao = Global.dbLocal.DateTimeServer();

            try
            {
                bool result = true;

                int x = 1;
                List<wsIBPT.Cest> listaCests = cests.ToList();

                iniciarBarra(OutInstaceForm, barra, 0, listaCests.Count());
                foreach (wsIBPT.Cest cest in listaCests)
                {
                    setarBarra(OutInstaceForm, barra, x++);

                    // On update, an INATIVO already 'S' is kept. A NULL one is treated as 'N' and
                    // takes the incoming value. With existing 'S' and incoming 'N', the row stays
                    // 'S'. With existing NULL and incoming 'S', it becomes 'S'. string.Format
                    // writes a null argument as an empty string, so a null description or INATIVO
                    // ends up as ''.
                    string sql = string.Format(@"	if Exists(													            
					
						select	1 
						from	CDCEST 
						where	CODCEST = '{0}'
					)							
	
					begin 									
						update	CDCEST 
						set		DESCRICAO = '{1}', 						
	                            DTALTER = '{2}',		
						        INATIVO = case isnull(INATIVO, 'N')
                                    when 'S' then INATIVO
                                  else '{3}' end                                
						where CODCEST = '{0}'	
					end 								
					else 
					begin 								
						insert into CDCEST (ID_CEST, CODCEST, descricao, DTALTER, inativo) 
						values 								
						((select isnull(MAX(ID_CEST),0) + 1 from CDCEST),	
						'{0}',							
						'{1}',							
						'{2}',
						'{3}');							
					end 								
					", sqlTexto(cest.CODCEST), sqlTexto(cest.DESCRICAO), dtAtualizacao, sqlTexto(cest.INATIVO));

                    bool resultOper = Global.dbLocal.ToModify(sql);

                    // Failures accumulate as in atualizarCDNCM, so one bad code does not stop the
                    // rest.
                    result &= resultOper;

                    if (!resultOper)
                    {
                        Global.log.Save("Erro ao atualizar o CEST = " + cest.CODCEST + " no cadastro. " + Global.dbLocal.LastSql);
                    }
                }

                // Aligns the CDCEST entry in idcontrol with the highest ID_CEST. Its result is not
                // checked.
                Global.dbLocal.ToModify("if exists(select * from idcontrol where nometabela = 'CDCEST') begin update idcontrol set valorid = (select max(ID_CEST) from CDCEST) where nometabela = 'CDCEST' end " +
                                        " else begin insert into idcontrol values ('CDCEST', (select max(ID_CEST) from CDCEST)) end");

                if (!result)
                {
                    msg = "Erro ao atualizar o cadastro de CEST. Verificar log de erro gerado!";
                }

                return result;
            }
            catch (Exception ex)
            {
                msg = "Exceção gerada ao atualizar o cadastro de CEST com a lista do webService de CEST. " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds missing CEST/NCM pairs to CESTNCM. Existing pairs are left untouched, and nothing
        /// is updated or deleted.
        /// </summary>
        public bool AtualizarCestNcm(Control OutInstaceForm, ProgressBar barra, wsIBPT.CestNcm[] cestsNcms, out string msg, out DateTime dtAtualizacao)
        {
            msg = null;
            dtAtualizacao = Global.dbLocal.DateTimeServer();

            try
            {
                bool result = true;

                int x = 1;
                List<wsIBPT.CestNcm> listaCestNcm = cestsNcms.ToList();

                iniciarBarra(OutInstaceForm, barra, 0, listaCestNcm.Count());
                foreach (wsIBPT.CestNcm cestNcm in listaCestNcm)
                {
                    setarBarra(OutInstaceForm, barra, x++);

                    // Inserts only when the exact cest/ncm pair is absent. If the input repeats a
                    // pair, the later copy finds the earlier insert and writes nothing.
                    string sql = string.Format(@"	if not exists (			
			    		select	1			
			    		from	CESTNCM		
			    		where	cest = '{0}'
			    		and		ncm = '{1}' 				
			    	)						
	
			    	begin										
			    		insert into CESTNCM 		
			    		(cest, ncm) 		
			    	    values		
			    		('{0}', '{1}')
			    	end				
			    ", sqlTexto(cestNcm.CODCEST), sqlTexto(cestNcm.CODNCM));

                    bool resultOper = Global.dbLocal.ToModify(sql);

                    result &= resultOper;

                    if (!resultOper)
                    {
                        Global.log.Save("Erro ao atualizar o CEST = " + cestNcm.CODCEST + ", NCM = " + cestNcm.CODNCM + " no cadastro. " + Global.dbLocal.LastSql);
                    }
                }

                if (!result)
                {
                    msg = "Erro ao atualizar o cadastro de CEST X NCM. Verificar log de erro gerado!";
                }

                return result;
            }
            catch (Exception ex)
            {
                msg = "Exceção gerada ao atualizar o cadastro de CEST X NCM com a lista do webService de CEST X NCM. " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Restamps the products whose NCM was written in this run, so they count as changed for
        /// the later product load.
        /// </summary>
        public bool atualizarProdutos(DateTime dtAtualizacao, out string msg)
        {
            msg = null;
            bool result = true;

            string ncm_dtHOra_AlterConcat = Global.dbLocal.getDateTimeConcatenado("N.DTALTER", "N.HALTER");
            // Selects NCM rows whose DTALTER is at or after dtAtualizacao. These are the rows
            // atualizarCDNCM stamped with that same value. Exceptions from ToModify are not caught
            // here.
            string sql = " UPDATE CDPRODUTOS SET DTALTER = '" + dtAtualizacao.ToString() + "', HRALTER = '" + dtAtualizacao.ToString() + "' FROM CDPRODUTOS P INNER JOIN CDNCM N ON P.IDNCM = N.IDNCM " +
                       " WHERE N.DTALTER >= '" + dtAtualizacao.ToString() + "'";

            result = Global.dbLocal.ToModify(sql);

            if (!result)
            {
                msg = "Erro ao atualizar a data e hora de alteração no cadastro de produtos. Consulte o log de erro gerado!";
            }

            return result;
        }

        /// <summary>
        /// Builds a PDV product load through EnviaProdutoPDV for products changed since
        /// dtAtualizacao. Only on success does it record dtAtualizacao in
        /// CFG_STV.DTULTIMOENVIOPROD.
        /// </summary>
        public bool gerarCargaProdutos(DateTime dtAtualizacao, out string msg)
        {
            msg = null;

            // This ProgressBar is on no form. It is handed to EnviaProdutoPDV and disposed once
            // the load finishes.
            ProgressBar barraProduto = new ProgressBar();

            EnviaProdutoPDV envProdPDV = new EnviaProdutoPDV(dtAtualizacao, new dbUtils(Global.dbLocal), Global.dbLocal, barraProduto, true);

            bool inativarPDV = false;

            bool result = envProdPDV.ApenasAtualizados(ref inativarPDV);

            barraProduto.Dispose();
            barraProduto = null;

            envProdPDV = null;

            if (result)
            {
                Global.dbLocal.ToModify("UPDATE CFG_STV SET DTULTIMOENVIOPROD = '" + dtAtualizacao.ToString() + "'");
            }
            else
            {
                msg = "Erro ao gerar carga de produtos para os PDVs. Consulte o log de erro gerado!";
            }

            return result;
        }

        /// <summary>
        /// Runs the IBPT chain in order: fetch, CDNCM, products, then optionally the PDV load. The
        /// first failing step stops the chain, sets result to false and, when exibirMsg is true,
        /// shows its msg.
        /// </summary>
        public bool sincronizarImpostosIBPT(Control OutInstanceForm, ProgressBar barra, bool gerarCargaProdutos, bool exibirMsg, out string msg)
        {
            bool result = true;
            msg = null;

            Parametros param = new Parametros(Global.dbLocal);

            // Opens the general parameters before the web-service URL and last sync date are read
            // from them.
            param.Geral.Open();

            wsIBPT.ServiceIBPT ws = new wsIBPT.ServiceIBPT();

            ws.Url = param.Geral.UrlWebService_Impostos_IBPT;

            // A URL containing "localhost" gets a Timeout of -1, which the web-service client
            // treats as no timeout.
            if (ws.Url.Contains("localhost"))
            {
                ws.Timeout = -1;
            }

            wsIBPT.ImpostoIBPT[] listaImpostos = new wsIBPT.ImpostoIBPT[0];

            // Passes the last IBPT sync date so the service returns only newer rates.
            if (ws.getImpostoIBPT(ref listaImpostos, param.Geral.DtUltSyncIBPT, out msg))
            {
                // The parameterless constructor keeps the current Global.dbLocal, so the new
                // instance writes to the same local database.
                DraberixImpostoIBPT draberixImpIBPT = new DraberixImpostoIBPT();

                DateTime dtAtualizacao;

                if (draberixImpIBPT.atualizarCDNCM(OutInstanceForm, barra, listaImpostos, out msg, out dtAtualizacao))
                {
                    if (draberixImpIBPT.atualizarProdutos(dtAtualizacao, out msg))
                    {
                        // DTULTSYNCIBPT advances only when gerarCargaProdutos is true and the load
                        // succeeds. With it false, the method returns true and leaves the stored
                        // sync date unchanged.
                        if (gerarCargaProdutos)
                        {
                            if (!draberixImpIBPT.gerarCargaProdutos(dtAtualizacao, out msg))
                            {
                                if (exibirMsg)
                                {
                                    Msg.Warning(msg);
                                }

                                result = false;
                            }
                            else
                            {
                                // The result now comes from this UPDATE, so its failure makes the
                                // whole sync return false without showing a message.
                                result = Global.dbLocal.ToModify("UPDATE PARAM_GERAL SET DTULTSYNCIBPT = GETDATE()");
                            }
                        }
                    }
                    else
                    {
                        if (exibirMsg)
                        {
                            Msg.Warning(msg);
                        }

                        result = false;
                    }
                }
                else
                {
                    if (exibirMsg)
                    {
                        Msg.Warning(msg);
                    }

                    result = false;
                }
            }
            else
            {
                if (exibirMsg)
                {
                    Msg.Warning(msg);
                }

                result = false;
            }

            return result;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Brien
        /// becomes O''Brien. null stays null.
        /// </summary>
        private static string sqlTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        #region Métodos de Barra de Progresso

        /// <summary>
        /// Sets the bar's range on the UI thread through the form's Invoke, so the loops above can
        /// run on a worker thread.
        /// </summary>
        private void iniciarBarra(Control OutInstaceForm, ProgressBar barra, int minimo, int maximo)
        {
            try
            {
                Action acao = delegate
                {
                    barra.Minimum = minimo;
                    barra.Maximum = maximo;
                    // DoEvents processes pending window messages so the bar repaints while the
                    // loop is still running.
                    Application.DoEvents();
                };

                OutInstaceForm.Invoke(acao);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the bar's position through the same Invoke path. A value outside Minimum..Maximum
        /// throws inside the delegate and is swallowed here.
        /// </summary>
        private void setarBarra(Control OutInstaceForm, ProgressBar barra, int valor)
        {
            try
            {
                Action acao = delegate
                {
                    barra.Value = valor;
                    Application.DoEvents();
                };

                OutInstaceForm.Invoke(acao);
            }
            catch
            {

            }
        }

        #endregion
    }
}
