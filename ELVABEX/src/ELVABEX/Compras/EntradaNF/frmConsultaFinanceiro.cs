/*
 * Shows a read-only summary of the financial entries linked to one origin record, identified by
 * aIDLancTelas and aIDRef, which the caller sets before the form loads, together with aVlrTotal.
 * On Load the entries are read into LancFin first, because the cheque and allocation queries build
 * their filters from the IDLancFin values collected there; the payment condition is read only for
 * origin "E". NumerarParcelas then gives each item in the three lists a 1-based position. The list
 * views show that position in their first column, and the selection handlers turn it back into a
 * list index to fill the description labels. Pressing F3 or the confirm button closes the form.
 */
using System;
using System.Data;
using Draberix.Class;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Draberix.Functions;

namespace ELVABEX.Compras.EntradaNF {
	/// <summary>
	/// Holds its data in three in-memory lists and public input fields. Nothing here writes to the
	/// database.
	/// </summary>
	public class frmConsultaFinanceiro : System.Windows.Forms.Form {
		private System.Windows.Forms.Button btnConfirmar;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblQtdeParc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblCondicao;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblFornCli;
		private System.Windows.Forms.GroupBox gbParcelas;
		private System.Windows.Forms.ListView lstParcelas;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblOperacao;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblFormaPgto;
		private System.Windows.Forms.GroupBox gbCheques;
		private System.Windows.Forms.ListView lstCheques;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblBanco;
		private System.Windows.Forms.GroupBox gbRateios;
		private System.Windows.Forms.ListView lstRateios;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblPlanoContas;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblCentroCusto;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.Label lblOrigem;
		private System.Windows.Forms.Label lblDescricaoOrigem;
		/// <summary>
		/// One LANC_FIN row plus the descriptions joined in by PesquisaLancamentos. Dates stay as
		/// the row's string form and are parsed only when displayed. NrParcela does not come from
		/// the row; NumerarParcelas sets it.
		/// </summary>
		private class clsLanc_Fin {
			public int NrParcela = 0;
			public int IDLancFin = 0;
			public int IDRef = 0;
			public string IDLancTelas = "";
			public string DescrLancTelas = "";
			public int IDLancPrevisoes = 0;
			public int IDLancContas = 0;
			public int CodLoja = 0;
			public int CodForn = 0;
			public string RazaoSocial = "";
			public int CodVendedor = 0;
			public int CodCli = 0;
			public int CodOperacao = 0;
			public string DescOperacao = "";
			public int CodForma = 0;
			public string DescForma = "";
			public int NrSeqParc = 0;
			public string NrTitulo = "";
			public string Historico = "";
			public string TipoTrans = "";
			public string Status = "";
			public string DtEntrada = "";
			public string DtEmissao = "";
			public string DtVenc_Inicial = "";
			public string DtVenc = "";
			public string DtPgto = "";
			public string DtCancel = "";
			public decimal VlrTitulo = 0;
			public decimal VlrInicial = 0;
			public decimal VlrPago = 0;
			public decimal VlrRestante = 0;
			public decimal PerJuros = 0;
			public decimal VlrJuros = 0;
			public int CodSit_Titulo = 0;
			public decimal PercDesc = 0;
			public decimal VlrDesc = 0;
			public decimal PercAcres = 0;
			public decimal VlrAcres = 0;
			public string DtAlter = "";
			public string HrAlter = "";

			/// <summary>
			/// Reads each column by name, so the SELECT in PesquisaLancamentos must return every
			/// column named here. DESCRICAO is the LANC_TELAS description, selected without an
			/// alias, and it is stored in DescrLancTelas.
			/// </summary>
			public void CopiaDados(System.Data.DataRow Dados) {
				IDLancFin = ConvertValue.ToInt(Dados["IDLANCFIN"].ToString());
				IDRef = ConvertValue.ToInt(Dados["IDREF"].ToString());
				IDLancTelas = Dados["IDLANCTELAS"].ToString();
				DescrLancTelas = Dados["DESCRICAO"].ToString();
				IDLancPrevisoes = ConvertValue.ToInt(Dados["IDLANCPREVISOES"].ToString());
				IDLancContas = ConvertValue.ToInt(Dados["IDLANCCONTAS"].ToString());
				CodLoja = ConvertValue.ToInt(Dados["CODLOJA"].ToString());
				CodForn = ConvertValue.ToInt(Dados["CODFORN"].ToString());
				RazaoSocial = Dados["RAZAOSOCIAL"].ToString();
				CodVendedor = ConvertValue.ToInt(Dados["CODVENDEDOR"].ToString());
				CodCli = ConvertValue.ToInt(Dados["CODCLI"].ToString());
				CodOperacao = ConvertValue.ToInt(Dados["CODOPERACAO"].ToString());
				DescOperacao = Dados["DESCOPERACAO"].ToString();
				CodForma = ConvertValue.ToInt(Dados["CODFORMA"].ToString());
				DescForma = Dados["DESCFORMA"].ToString();
				NrSeqParc = ConvertValue.ToInt(Dados["NRSEQPARC"].ToString());
				NrTitulo = Dados["NRTITULO"].ToString();
				Historico = Dados["HISTORICO"].ToString();
				TipoTrans = Dados["TIPOTRANS"].ToString();
				Status = Dados["STATUS"].ToString();
				DtEntrada = Dados["DTENTRADA"].ToString();
				DtEmissao = Dados["DTEMISSAO"].ToString();
				DtVenc_Inicial = Dados["DTVENC_INICIAL"].ToString();
				DtVenc = Dados["DTVENC"].ToString();
				DtPgto = Dados["DTPGTO"].ToString();
				DtCancel = Dados["DTCANCEL"].ToString();
				VlrTitulo = ConvertValue.ToDecimal(Dados["VLRTITULO"].ToString());
				VlrInicial = ConvertValue.ToDecimal(Dados["VLRINICIAL"].ToString());
				VlrPago = ConvertValue.ToDecimal(Dados["VLRPAGO"].ToString());
				VlrRestante = ConvertValue.ToDecimal(Dados["VLRRESTANTE"].ToString());
				PerJuros = ConvertValue.ToDecimal(Dados["PERJUROS"].ToString());
				VlrJuros = ConvertValue.ToDecimal(Dados["VLRJUROS"].ToString());
				CodSit_Titulo = ConvertValue.ToInt(Dados["CODSIT_TITULO"].ToString());
				PercDesc = ConvertValue.ToDecimal(Dados["PERCDESC"].ToString());
				VlrDesc = ConvertValue.ToDecimal(Dados["VLRDESC"].ToString());
				PercAcres = ConvertValue.ToDecimal(Dados["PERCACRES"].ToString());
				VlrAcres = ConvertValue.ToDecimal(Dados["VLRACRES"].ToString());
				DtAlter = Dados["DTALTER"].ToString();
				HrAlter = Dados["HRALTER"].ToString();
			}
		}

		/// <summary>
		/// One cheque row. NrParcela is the cheque's position in LancCheques, not the number of the
		/// title it belongs to.
		/// </summary>
		private class clsLanc_Cheques {
			public int NrParcela = 0;
			public int IDLancCheques = 0;
			public int IDLancFin = 0;
			public string NrTitulo = "";
			public string CodBanco = "";
			public string DescBanco = "";
			public string Agencia = "";
			public string CtaCorrente = "";
			public string NrCheque = "";
			public string DtAlter = "";
			public string HrAlter = "";

			/// <summary>
			/// NRTITULO and DESCBANCO come from the LANC_FIN and CDBANCOS joins in PesquisaCheques,
			/// not from LANC_CHEQUES itself.
			/// </summary>
			public void CopiaDados(System.Data.DataRow Dados) {
				IDLancCheques = ConvertValue.ToInt(Dados["IDLANCCHEQUES"].ToString());
				IDLancFin = ConvertValue.ToInt(Dados["IDLANCFIN"].ToString());
				NrTitulo = Dados["NRTITULO"].ToString();
				CodBanco = Dados["CODBANCO"].ToString();
				DescBanco = Dados["DESCBANCO"].ToString();
				Agencia = Dados["AGENCIA"].ToString();
				CtaCorrente = Dados["CTACORRENTE"].ToString();
				NrCheque = Dados["NRCHEQUE"].ToString();
				DtAlter = Dados["DTALTER"].ToString();
				HrAlter = Dados["HRALTER"].ToString();
			}
		}

		/// <summary>
		/// One aggregated allocation: the total for a cost center and chart-of-accounts pair across
		/// all loaded titles.
		/// </summary>
		private class clsLanc_Rateios {
			public int NrParcela = 0;
			public int IDCusto = 0;
			public string DescCusto = "";
			public int IDPlanoContas = 0;
			public string DescPlano = "";
			public decimal VlrRateio = 0;

			/// <summary>
			/// VLRRATEIO here is the SUM produced by the GROUP BY in PesquisarRateios, not a single
			/// stored allocation.
			/// </summary>
			public void CopiarDados(DataRow Dados) {
				IDCusto = ConvertValue.ToInt(Dados["IDCUSTO"].ToString());
				DescCusto = Dados["DESCCUSTO"].ToString();
				IDPlanoContas = ConvertValue.ToInt(Dados["IDPLANOCONTAS"].ToString());
				DescPlano = Dados["DESCPLANO"].ToString();
				VlrRateio = ConvertValue.ToDecimal(Dados["VLRRATEIO"].ToString());
			}
		}

		/// <summary>
		/// List positions match the numbers shown in each list view's first column, minus one. The
		/// selection handlers depend on this, so items must not be reordered after NumerarParcelas
		/// runs.
		/// </summary>
		private List<clsLanc_Fin> LancFin = new List<clsLanc_Fin>();
		private List<clsLanc_Cheques> LancCheques = new List<clsLanc_Cheques>();
		private List<clsLanc_Rateios> LancRateios = new List<clsLanc_Rateios>();

		/// <summary>
		/// aIDLancTelas and aIDRef select the entries and must be set before Load. PesquisaCondicao
		/// overwrites aCodCond, aQtdParc and aDescrCondicao only when it finds a row. aVlrTotal is
		/// only displayed.
		/// </summary>
		public int aIDRef = 0;
		public int aCodCond = 0;
		public int aQtdParc = 0;
		public decimal aVlrTotal = 0;
		public string aDescrCondicao = "";
		public string aIDLancTelas = "";

		private System.ComponentModel.Container components = null;

		public frmConsultaFinanceiro() {
			InitializeComponent();
		}				
		/// <summary>
		/// Clears and rebuilds both the columns and the rows from LancFin. The item text is
		/// NrParcela, which lstParcelas_SelectedIndexChanged and Load parse back into an index.
		/// </summary>
		void AtualizaListview() {
			if (lstParcelas.View == View.LargeIcon) lstParcelas.View = View.Details;
			lstParcelas.Items.Clear();
			lstParcelas.Columns.Clear();

			lstParcelas.Columns.Add("Parc.", 45, HorizontalAlignment.Right);
			lstParcelas.Columns.Add("Título", 135, HorizontalAlignment.Left);
			lstParcelas.Columns.Add("Op", 30, HorizontalAlignment.Right);
			lstParcelas.Columns.Add("Pgto", 45, HorizontalAlignment.Right);
			lstParcelas.Columns.Add("Dt. Emissão", 75, HorizontalAlignment.Center);
			lstParcelas.Columns.Add("Dt. Venc.", 75, HorizontalAlignment.Center);
			lstParcelas.Columns.Add("Total", 116, HorizontalAlignment.Right);

			int nrLinha = 1;
			foreach (clsLanc_Fin fin in LancFin) {
				// The order of these values must follow the columns after "Parc.": title,
				// operation, form, issue date, due date, total.
				string[] valoresParaALvItem = { fin.NrTitulo
				                              , fin.CodOperacao.ToString()
				                              , fin.CodForma.ToString()
				                              , ConvertValue.ToDateTime(fin.DtEmissao.ToString()).ToString("dd/MM/yyyy")
				                              , ConvertValue.ToDateTime(fin.DtVenc.ToString()).ToString("dd/MM/yyyy")
				                              , fin.VlrTitulo.ToString("#,##0.00")					
				};
				// The item text is the first column; the array fills the remaining columns as
				// subitems.
				ListViewItem lvItem  = new ListViewItem(fin.NrParcela.ToString());
				// Without this, the item's own BackColor would override the per-subitem colors set
				// below.
				lvItem.UseItemStyleForSubItems = false;
				lvItem.SubItems.AddRange(valoresParaALvItem);

				// Rows alternate colors starting from 1. Row 1 gives 1 % 2 = 1 and gets the gray
				// (232,232,232); row 2 gives 0 and gets (190,205,213); row 3 is gray again.
				var oddEven = nrLinha % 2;
				if (oddEven < 0) oddEven *= -1;

				if (oddEven == 0) {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(190, 205, 213);
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				else {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(232, 232, 232);				
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				nrLinha ++;
				lstParcelas.Items.Add(lvItem);
			}			
		}
		/// <summary>
		/// Same build-and-stripe pattern as AtualizaListview, over LancCheques. The bank
		/// description is not a column; lstCheques_SelectedIndexChanged shows it in lblBanco.
		/// </summary>
		void AtualizaListviewCheques() {
			if (lstCheques.View == View.LargeIcon) lstCheques.View = View.Details;
			lstCheques.Items.Clear();
			lstCheques.Columns.Clear();

			lstCheques.Columns.Add("Parc.", 45, HorizontalAlignment.Right);
			lstCheques.Columns.Add("Título", 135, HorizontalAlignment.Left);
			lstCheques.Columns.Add("Banco", 50, HorizontalAlignment.Right);
			lstCheques.Columns.Add("Agencia", 54, HorizontalAlignment.Right);
			lstCheques.Columns.Add("Conta", 75, HorizontalAlignment.Right);
			lstCheques.Columns.Add("Nr. Cheque", 75, HorizontalAlignment.Right);		

			int nrLinha = 1;
			foreach (clsLanc_Cheques chq in LancCheques) {
				string[] valoresParaALvItem = { chq.NrTitulo
				                                , chq.CodBanco
				                                , chq.Agencia
				                                , chq.CtaCorrente
				                                , chq.NrCheque					
				};
				ListViewItem lvItem  = new ListViewItem(chq.NrParcela.ToString());
				lvItem.UseItemStyleForSubItems = false;
				lvItem.SubItems.AddRange(valoresParaALvItem);

				var oddEven = nrLinha % 2;
				if (oddEven < 0) oddEven *= -1;

				if (oddEven == 0) {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(190, 205, 213);
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				else {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(232, 232, 232);				
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				nrLinha ++;
				lstCheques.Items.Add(lvItem);
			}			
		}
		/// <summary>
		/// Shows plan and cost center as numeric IDs only. Their descriptions appear in
		/// lblPlanoContas and lblCentroCusto when a row is selected.
		/// </summary>
		void AtualizaListviewRateios() {
			if (lstRateios.View == View.LargeIcon) lstRateios.View = View.Details;
			lstRateios.Items.Clear();
			lstRateios.Columns.Clear();
			
			lstRateios.Columns.Add("Parc", 45, HorizontalAlignment.Right);
			lstRateios.Columns.Add("Plano", 70, HorizontalAlignment.Right);
			lstRateios.Columns.Add("Custo", 70, HorizontalAlignment.Right);
			lstRateios.Columns.Add("Valor", 100, HorizontalAlignment.Right);	


			int nrLinha = 1;
			int count = 0;
			foreach (clsLanc_Rateios rateio in LancRateios) {
				count ++;
				string[] valoresParaALvItem = { rateio.IDPlanoContas.ToString()
				                                , rateio.IDCusto.ToString()
				                                , rateio.VlrRateio.ToString("#,##0.00")
				};
				ListViewItem lvItem  = new ListViewItem(rateio.NrParcela.ToString());
				lvItem.UseItemStyleForSubItems = false;
				lvItem.SubItems.AddRange(valoresParaALvItem);

				var oddEven = nrLinha % 2;
				if (oddEven < 0) oddEven *= -1;

				if (oddEven == 0) {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(190, 205, 213);
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				else {
					for (int i = 0; i <= lvItem.SubItems.Count - 1; i++) {
						lvItem.SubItems[i].BackColor = Color.FromArgb(232, 232, 232);				
					}
					lvItem.BackColor = System.Drawing.SystemColors.Control;
				}
				nrLinha ++;
				lstRateios.Items.Add(lvItem);
			}			
		}		
		/// <summary>
		/// Loads allocations for all titles in LancFin with one query. The early return keeps an
		/// empty "IN (" list from being sent.
		/// </summary>
		void PesquisarRateios() {
			if (LancFin.Count == 0) return;
			DataSet dsLanc = new DataSet();
			try {
				string sql = "SELECT LF.IDCUSTO, CC.DESCRICAO AS DESCCUSTO, LF.IDPLANOCONTAS, PC.DESCRICAO AS DESCPLANO, SUM(LF.VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS LF " 
					       + "INNER JOIN CDCENTROCUSTO CC ON (CC.IDCENTROCUSTO = LF.IDCUSTO) "
					       + "INNER JOIN PLANO_CONTAS PC ON (PC.IDPLANOCONTAS = LF.IDPLANOCONTAS) "
					       + "WHERE LF.IDLANCFIN IN (";
				// For IDs 10 and 11 this builds "IN ( 10, 11," and the Substring below removes the
				// last comma, giving "IN ( 10, 11)".
				foreach (clsLanc_Fin fin in LancFin) {
					sql += " " + fin.IDLancFin.ToString() + ",";
				}
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				// Grouping merges rows from different titles that share the same cost center and
				// plan into one line with the summed value.
				sql += "GROUP BY LF.IDCUSTO, LF.IDPLANOCONTAS, CC.DESCRICAO, PC.DESCRICAO ";
				dsLanc = Global.db.AsDataset(sql);
				if ((dsLanc.Tables.Count > 0) && (dsLanc.Tables[0].Rows.Count > 0)) {
					for (int row = 0; row <= dsLanc.Tables[0].Rows.Count - 1; row ++) {
						clsLanc_Rateios rateio = new clsLanc_Rateios();
						rateio.CopiarDados(dsLanc.Tables[0].Rows[row]);
						LancRateios.Add(rateio);
					}
				}
			}
			finally {
				// Disposes the DataSet even when the query throws. The exception still reaches the
				// Load handler.
				dsLanc.Dispose();
			}
		}
		/// <summary>
		/// Uses the same IN-list construction as PesquisarRateios, so LancFin must already be
		/// filled. The inner join with CDBANCOS leaves out any cheque whose CODBANCO has no match
		/// there.
		/// </summary>
		void PesquisaCheques() {
			if (LancFin.Count == 0) return;
			DataSet dsCheques = new DataSet();
			try {
				string sql = "SELECT B.DESCRICAO AS DESCBANCO, L.NRTITULO, C.* FROM LANC_CHEQUES C "
				           + "INNER JOIN LANC_FIN L ON (C.IDLANCFIN = L.IDLANCFIN) "
				           + "INNER JOIN CDBANCOS B ON (B.CODBANCO = C.CODBANCO) "
				           + "WHERE C.IDLANCFIN IN (";
				foreach (clsLanc_Fin fin in LancFin) {
					sql += " " + fin.IDLancFin.ToString() + ",";
				}
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				dsCheques = Global.db.AsDataset(sql);
				if ((dsCheques.Tables.Count > 0) && (dsCheques.Tables[0].Rows.Count > 0)) {
					for (int row = 0; row <= dsCheques.Tables[0].Rows.Count - 1; row ++) {
						clsLanc_Cheques chq = new clsLanc_Cheques();
						chq.CopiaDados(dsCheques.Tables[0].Rows[row]);
						LancCheques.Add(chq);
					}
				}
			}
			finally {
				dsCheques.Dispose();
			}
		}
		/// <summary>
		/// Must run first on Load, because the cheque and allocation queries read LancFin. The
		/// inner joins leave out any entry that lacks a matching screen, supplier, payment form or
		/// operation. With no ORDER BY, the order of the returned rows decides the parcel numbers.
		/// </summary>
		void PesquisaLancamentos() {
			DataSet dsLanc = new DataSet();
			try {
				string sql = "SELECT O.DESCRICAO AS DESCOPERACAO, FP.DESCRICAO AS DESCFORMA, F.RAZAOSOCIAL, T.DESCRICAO, L.* FROM LANC_FIN L " 
					       + "INNER JOIN LANC_TELAS T ON (T.IDLANCTELAS = L.IDLANCTELAS) "
					       + "INNER JOIN CDFORNECEDOR F ON(F.CODFORN = L.CODFORN) "
					       + "INNER JOIN CDFORMAPGTO FP ON(FP.CODFORMA = L.CODFORMA) "
					       + "INNER JOIN CDOPERACAOFIN O ON (O.CODOPERACAO = L.CODOPERACAO) "
					       + "WHERE L.IDLANCTELAS = " + Global.dbu.QuotedStr(aIDLancTelas) + " AND IDREF = " + aIDRef.ToString();
				dsLanc = Global.db.AsDataset(sql);
				if ((dsLanc.Tables.Count > 0) && (dsLanc.Tables[0].Rows.Count > 0)) {
					for (int row = 0; row <= dsLanc.Tables[0].Rows.Count - 1; row ++) {
						clsLanc_Fin fin = new clsLanc_Fin();
						fin.CopiaDados(dsLanc.Tables[0].Rows[row]);
						LancFin.Add(fin);
					}
				}
			}
			finally {
				dsLanc.Dispose();
			}
		}
		/// <summary>
		/// Only origin "E" has a condition lookup, through NFENTRADA by aIDRef. For any other
		/// origin, Sql stays empty and the caller's condition fields are shown as they are.
		/// </summary>
		void PesquisaCondicao() {
			string Sql = "";
			if (aIDLancTelas == "E")
				Sql = "SELECT C.CODCOND, C.DESCRICAO, C.QTDPARC FROM CDCONDPGTO C INNER JOIN NFENTRADA E ON (E.CODCOND = C.CODCOND) WHERE E.IDENF = " + aIDRef.ToString();

			if (Sql != "") {
				DataSet dsCond = new DataSet();
				try {
					dsCond = Global.db.AsDataset(Sql);
					if ((dsCond.Tables.Count > 0) && (dsCond.Tables[0].Rows.Count > 0)) {
						aCodCond = ConvertValue.ToInt("CODCOND", dsCond);
						aQtdParc = ConvertValue.ToInt("QTDPARC", dsCond);
						aDescrCondicao = ConvertValue.ToString("DESCRICAO", dsCond);
					}
				}						
				finally {
					dsCond.Dispose();
				}
			}			
		}	
		/// <summary>
		/// Assigns each item's 1-based position in its own list. For example, three titles get 1,
		/// 2, 3 and two cheques get 1, 2. Must run after all three queries and before the list
		/// views are filled, since it sets the item text.
		/// </summary>
		void NumerarParcelas() {
			for (int idx = 0; idx <= LancFin.Count - 1;idx ++) {
				LancFin[idx].NrParcela = idx + 1;
			}
			for (int idx = 0; idx <= LancCheques.Count - 1;idx ++) {
				LancCheques[idx].NrParcela = idx + 1;
			}
			for (int idx = 0; idx <= LancRateios.Count - 1;idx ++) {
				LancRateios[idx].NrParcela = idx + 1;
			}
		}
		/// <summary>
		/// The order matters. Lancamentos feeds the cheque and allocation queries, numbering feeds
		/// the list views, and the list views feed the label lookups at the end.
		/// </summary>
		void frmConsultaFinanceiro_Load(object sender, System.EventArgs e) {
			PesquisaLancamentos();
			PesquisaCondicao();
			PesquisaCheques();
			PesquisarRateios();
			NumerarParcelas();

			// Origin and supplier come from the first entry only, with empty text when no entries
			// were found.
			lblDescricaoOrigem.Text = LancFin.Count > 0 ? LancFin[0].DescrLancTelas : "";
			lblFornecedor.Text = LancFin.Count > 0 ? LancFin[0].RazaoSocial : "";
			lblCondicao.Text = aDescrCondicao;
			lblQtdeParc.Text = aQtdParc.ToString();
			lblValorTotal.Text = aVlrTotal.ToString(ELVABEX.fnc.RetMascara(Global.par.Geral.DigitsValor));

			AtualizaListview();
			AtualizaListviewCheques();
			AtualizaListviewRateios();

			// Each Count check guards Items[0]. After NumerarParcelas the first item's text is
			// "1", so the index is 0.
			if (LancFin.Count > 0) {
				lblOperacao.Text = LancFin[ConvertValue.ToInt(lstParcelas.Items[0].Text) - 1].DescOperacao;
				lblFormaPgto.Text = LancFin[ConvertValue.ToInt(lstParcelas.Items[0].Text) - 1].DescForma;
			}
			if (LancCheques.Count > 0) {
				lblBanco.Text = LancCheques[ConvertValue.ToInt(lstCheques.Items[0].Text) - 1].DescBanco;
			}
			if (LancRateios.Count > 0) {
				lblPlanoContas.Text = LancRateios[ConvertValue.ToInt(lstRateios.Items[0].Text) - 1].DescPlano;
				lblCentroCusto.Text = LancRateios[ConvertValue.ToInt(lstRateios.Items[0].Text) - 1].DescCusto;
			}
		}
		/// <summary>
		/// Catches F3 before the focused control sees it and treats it like the confirm button.
		/// Every other key goes to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			if ( msg.WParam.ToInt32() == (int)Keys.F3 ) {
				this.btnConfirmar_Click(this, new System.EventArgs());
				return true; // signal that we've processed this key
			}
			return base.ProcessCmdKey (ref msg, keyData);
		}
			
		void btnConfirmar_Click(object sender, System.EventArgs e) {
			Close();
		}
		/// <summary>
		/// Parses the selected item's first-column number and subtracts one to reach the LancFin
		/// entry. With no selection, the labels keep their previous text.
		/// </summary>
		void lstParcelas_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (lstParcelas.SelectedItems.Count > 0) {
				var idx = ConvertValue.ToInt(lstParcelas.SelectedItems[0].Text) - 1;
				lblOperacao.Text = LancFin[idx].DescOperacao;
				lblFormaPgto.Text = LancFin[idx].DescForma;
			}
		}
		/// <summary>
		/// Same number-to-index mapping over LancCheques, updating only the bank label.
		/// </summary>
		void lstCheques_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (lstCheques.SelectedItems.Count > 0) {
				var idx = ConvertValue.ToInt(lstCheques.SelectedItems[0].Text) - 1;
				lblBanco.Text = LancCheques[idx].DescBanco;
			}
		}
		/// <summary>
		/// Same mapping over LancRateios, showing the plan and cost center descriptions for the
		/// selected aggregated row.
		/// </summary>
		void lstRateios_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (lstRateios.SelectedItems.Count > 0) {
				var idx = ConvertValue.ToInt(lstRateios.SelectedItems[0].Text) - 1;
				lblPlanoContas.Text = LancRateios[idx].DescPlano;
				lblCentroCusto.Text = LancRateios[idx].DescCusto;
			}			
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer components container, if one was created, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if ( components != null )	{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Creates and places the controls and wires the Load, click and selection events. Without
		/// the Load wiring, none of the queries would run.
		/// </summary>
		private void InitializeComponent() {
			this.lblOrigem = new System.Windows.Forms.Label();
			this.lblDescricaoOrigem = new System.Windows.Forms.Label();
			this.btnConfirmar = new System.Windows.Forms.Button();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblQtdeParc = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblCondicao = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblFornCli = new System.Windows.Forms.Label();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.gbParcelas = new System.Windows.Forms.GroupBox();
			this.lstParcelas = new System.Windows.Forms.ListView();
			this.label3 = new System.Windows.Forms.Label();
			this.lblOperacao = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblFormaPgto = new System.Windows.Forms.Label();
			this.gbCheques = new System.Windows.Forms.GroupBox();
			this.lstCheques = new System.Windows.Forms.ListView();
			this.label4 = new System.Windows.Forms.Label();
			this.lblBanco = new System.Windows.Forms.Label();
			this.gbRateios = new System.Windows.Forms.GroupBox();
			this.lstRateios = new System.Windows.Forms.ListView();
			this.label7 = new System.Windows.Forms.Label();
			this.lblPlanoContas = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblCentroCusto = new System.Windows.Forms.Label();
			this.gbParcelas.SuspendLayout();
			this.gbCheques.SuspendLayout();
			this.gbRateios.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblOrigem
			// 
			this.lblOrigem.AutoSize = true;
			this.lblOrigem.Location = new System.Drawing.Point(8, 6);
			this.lblOrigem.Name = "lblOrigem";
			this.lblOrigem.Size = new System.Drawing.Size(40, 13);
			this.lblOrigem.TabIndex = 0;
			this.lblOrigem.Text = "Origem";
			this.lblOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDescricaoOrigem
			// 
			this.lblDescricaoOrigem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDescricaoOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricaoOrigem.Location = new System.Drawing.Point(12, 25);
			this.lblDescricaoOrigem.Name = "lblDescricaoOrigem";
			this.lblDescricaoOrigem.Size = new System.Drawing.Size(538, 16);
			this.lblDescricaoOrigem.TabIndex = 1;
			this.lblDescricaoOrigem.Text = "DGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDQ";
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConfirmar.Location = new System.Drawing.Point(448, 560);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(104, 23);
			this.btnConfirmar.TabIndex = 2;
			this.btnConfirmar.Text = "Confirmar  F3";
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValorTotal.Location = new System.Drawing.Point(462, 101);
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Size = new System.Drawing.Size(88, 14);
			this.lblValorTotal.TabIndex = 88;
			this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(458, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 87;
			this.label5.Text = "Valor Total";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQtdeParc
			// 
			this.lblQtdeParc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblQtdeParc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdeParc.Location = new System.Drawing.Point(403, 101);
			this.lblQtdeParc.Name = "lblQtdeParc";
			this.lblQtdeParc.Size = new System.Drawing.Size(56, 14);
			this.lblQtdeParc.TabIndex = 86;
			this.lblQtdeParc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(400, 84);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 85;
			this.label2.Text = "Qtde Parc.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCondicao
			// 
			this.lblCondicao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCondicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCondicao.Location = new System.Drawing.Point(12, 101);
			this.lblCondicao.Name = "lblCondicao";
			this.lblCondicao.Size = new System.Drawing.Size(388, 14);
			this.lblCondicao.TabIndex = 84;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 83;
			this.label1.Text = "Condição";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFornCli
			// 
			this.lblFornCli.AutoSize = true;
			this.lblFornCli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFornCli.Location = new System.Drawing.Point(8, 45);
			this.lblFornCli.Name = "lblFornCli";
			this.lblFornCli.Size = new System.Drawing.Size(61, 13);
			this.lblFornCli.TabIndex = 82;
			this.lblFornCli.Text = "Fornecedor";
			this.lblFornCli.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFornecedor.Location = new System.Drawing.Point(12, 65);
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.Size = new System.Drawing.Size(538, 14);
			this.lblFornecedor.TabIndex = 81;			
			// 
			// gbParcelas
			// 
			this.gbParcelas.Controls.Add(this.lstParcelas);
			this.gbParcelas.Location = new System.Drawing.Point(8, 125);
			this.gbParcelas.Name = "gbParcelas";
			this.gbParcelas.Size = new System.Drawing.Size(544, 105);
			this.gbParcelas.TabIndex = 89;
			this.gbParcelas.TabStop = false;
			this.gbParcelas.Text = "Títulos";
			// 
			// lstParcelas
			// 
			this.lstParcelas.BackColor = System.Drawing.SystemColors.Control;
			this.lstParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstParcelas.FullRowSelect = true;
			this.lstParcelas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstParcelas.Location = new System.Drawing.Point(3, 16);
			this.lstParcelas.Name = "lstParcelas";
			this.lstParcelas.Size = new System.Drawing.Size(538, 86);
			this.lstParcelas.TabIndex = 8;
			this.lstParcelas.UseCompatibleStateImageBehavior = false;
			this.lstParcelas.SelectedIndexChanged += new System.EventHandler(this.lstParcelas_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(8, 234);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 90;
			this.label3.Text = "Operação";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOperacao
			// 
			this.lblOperacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOperacao.Location = new System.Drawing.Point(74, 237);
			this.lblOperacao.Name = "lblOperacao";
			this.lblOperacao.Size = new System.Drawing.Size(476, 14);
			this.lblOperacao.TabIndex = 91;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(8, 258);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 13);
			this.label6.TabIndex = 92;
			this.label6.Text = "Forma Pgto";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFormaPgto
			// 
			this.lblFormaPgto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFormaPgto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormaPgto.Location = new System.Drawing.Point(74, 260);
			this.lblFormaPgto.Name = "lblFormaPgto";
			this.lblFormaPgto.Size = new System.Drawing.Size(476, 14);
			this.lblFormaPgto.TabIndex = 93;
			// 
			// gbCheques
			// 
			this.gbCheques.Controls.Add(this.lstCheques);
			this.gbCheques.Location = new System.Drawing.Point(8, 283);
			this.gbCheques.Name = "gbCheques";
			this.gbCheques.Size = new System.Drawing.Size(544, 88);
			this.gbCheques.TabIndex = 94;
			this.gbCheques.TabStop = false;
			this.gbCheques.Text = "Cheques";
			// 
			// lstCheques
			// 
			this.lstCheques.BackColor = System.Drawing.SystemColors.Control;
			this.lstCheques.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstCheques.FullRowSelect = true;
			this.lstCheques.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstCheques.Location = new System.Drawing.Point(3, 16);
			this.lstCheques.Name = "lstCheques";
			this.lstCheques.Size = new System.Drawing.Size(538, 69);
			this.lstCheques.TabIndex = 94;
			this.lstCheques.UseCompatibleStateImageBehavior = false;
			this.lstCheques.SelectedIndexChanged += new System.EventHandler(this.lstCheques_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(8, 376);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 13);
			this.label4.TabIndex = 95;
			this.label4.Text = "Banco";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBanco
			// 
			this.lblBanco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBanco.Location = new System.Drawing.Point(74, 378);
			this.lblBanco.Name = "lblBanco";
			this.lblBanco.Size = new System.Drawing.Size(476, 14);
			this.lblBanco.TabIndex = 96;
			// 
			// gbRateios
			// 
			this.gbRateios.Controls.Add(this.lstRateios);
			this.gbRateios.Location = new System.Drawing.Point(8, 397);
			this.gbRateios.Name = "gbRateios";
			this.gbRateios.Size = new System.Drawing.Size(544, 108);
			this.gbRateios.TabIndex = 97;
			this.gbRateios.TabStop = false;
			this.gbRateios.Text = "Rateios";
			// 
			// lstRateios
			// 
			this.lstRateios.BackColor = System.Drawing.SystemColors.Control;
			this.lstRateios.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstRateios.FullRowSelect = true;
			this.lstRateios.Location = new System.Drawing.Point(3, 16);
			this.lstRateios.Name = "lstRateios";
			this.lstRateios.Size = new System.Drawing.Size(538, 89);
			this.lstRateios.TabIndex = 88;
			this.lstRateios.UseCompatibleStateImageBehavior = false;
			this.lstRateios.SelectedIndexChanged += new System.EventHandler(this.lstRateios_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(8, 512);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 98;
			this.label7.Text = "Plano de Contas";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPlanoContas
			// 
			this.lblPlanoContas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlanoContas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlanoContas.Location = new System.Drawing.Point(102, 514);
			this.lblPlanoContas.Name = "lblPlanoContas";
			this.lblPlanoContas.Size = new System.Drawing.Size(448, 14);
			this.lblPlanoContas.TabIndex = 99;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(8, 536);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(83, 13);
			this.label9.TabIndex = 100;
			this.label9.Text = "Centro de Custo";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCentroCusto
			// 
			this.lblCentroCusto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCentroCusto.Location = new System.Drawing.Point(102, 538);
			this.lblCentroCusto.Name = "lblCentroCusto";
			this.lblCentroCusto.Size = new System.Drawing.Size(448, 14);
			this.lblCentroCusto.TabIndex = 101;
			// 
			// frmConsultaFinanceiro
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(556, 588);
			this.Controls.Add(this.lblCentroCusto);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lblPlanoContas);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.gbRateios);
			this.Controls.Add(this.lblBanco);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.gbCheques);
			this.Controls.Add(this.lblFormaPgto);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblOperacao);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.gbParcelas);
			this.Controls.Add(this.lblValorTotal);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblQtdeParc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblCondicao);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblFornCli);
			this.Controls.Add(this.lblFornecedor);
			this.Controls.Add(this.btnConfirmar);
			this.Controls.Add(this.lblDescricaoOrigem);
			this.Controls.Add(this.lblOrigem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConsultaFinanceiro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consultar Financeiro";
			this.Load += new System.EventHandler(this.frmConsultaFinanceiro_Load);
			this.gbParcelas.ResumeLayout(false);
			this.gbCheques.ResumeLayout(false);
			this.gbRateios.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion		
	}
}
