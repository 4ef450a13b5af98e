using System;
using System.Data;
using Draberix.Class;
using Draberix.Forms;
using System.Windows.Forms;
using Draberix.Params;
using Draberix.Controls;
using Draberix.Security;
using System.Data.OleDb;
using Draberix.Report;
using Draberix.Functions;
using Draberix.Log_Events;
using System.Collections.Generic;
using System.Threading;
using Draberix.Help;
using Draberix.Dialog;
using Draberix.NFe.ImportXml;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Models;
using Draberix.Solus.Structs;
using Balancas;
using Draberix.Solus.Historico;
using Draberix.Solus.MovEstoque;
using Draberix.Sql_Assistant;
using System.Windows.Forms.PropertyGridInternal;
using Draberix.Arquivos;
using Draberix.Database;
using static Draberix.Class.ConvertValue;
using static ELVABEX.Local_Funcoes;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : Draberix.Models.mdlBaseEdit
    {
        #region [Variáveis Locais]

        public int id_fis = 0;
        private DateTime dtServidor;

        private string destinatarioUF;
        private string cnpjFornecedor;
        private Draberix.Solus.Structs.stcEmpresa _EMPRESA;

        private Draberix.Solus.ucDocumentoFiscalTransporte dft;
        #endregion

        Thread threadCarregamento;

        Draberix.Forms.ucItemList itemListaValidacaoDadosBase;
        frmObservacao ob;

        public Draberix.Controls.kcmTextBox txtTotalMercadoria;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnInformacoesFornecedor;
        private System.Windows.Forms.GroupBox gbCapa;
        private Draberix.Controls.kcmTextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtNotaFiscal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbValores;
        public Draberix.Controls.kcmTextBox txtFrete;
        private System.Windows.Forms.Label label14;
        public Draberix.Controls.kcmTextBox txtSeguro;
        private System.Windows.Forms.Label label8;
        public Draberix.Controls.kcmTextBox txtDespAcessorias;
        private System.Windows.Forms.Label label9;
        public Draberix.Controls.kcmTextBox txtDespFinanceiro;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbFrete;
        private System.Windows.Forms.CheckBox cbSeguro;
        private System.Windows.Forms.CheckBox cbAcessorias;
        private System.Windows.Forms.CheckBox cbFinanceiro;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbTotal;
        public Draberix.Controls.kcmTextBox txtTotalIPI;
        public Draberix.Controls.kcmTextBox txtTotalSubstituicao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        public Draberix.Controls.kcmTextBox txtTotalBrutoMercadoria;
        private System.Windows.Forms.Label label15;
        public Draberix.Controls.kcmTextBox txtTotalBaseICMS;
        private System.Windows.Forms.Label label18;
        public Draberix.Controls.kcmTextBox txtTotalValorICMS;
        private System.Windows.Forms.Label label19;
        public Draberix.Controls.kcmTextBox txtTotalNota;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox gbItens;
        public Draberix.Controls.kcmTextBox txtDesconto;
        private System.Windows.Forms.Label label25;
        private Draberix.Controls.kcmTextBox txtSerie;
        private System.Windows.Forms.Label label26;
        private Draberix.Controls.kcmTextBox txtSubSerie;
        private System.Windows.Forms.Label label27;
        private Draberix.Controls.kcmTextBox txtCodLoja;
        private System.Windows.Forms.Button btnPesqLoja;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.Label lblNumeroNotaFiscal;
        private System.Windows.Forms.DateTimePicker dtEmissao;
        private System.Windows.Forms.DateTimePicker dtEntrada;
        private System.Windows.Forms.ContextMenu popListview;
        private System.Windows.Forms.MenuItem mnInserir;
        private System.Windows.Forms.MenuItem mnAlterar;
        private System.Windows.Forms.MenuItem mnExcluir;
        private System.Windows.Forms.Label label28;
        private Draberix.Controls.kcmTextBox txtISS;
        private System.Windows.Forms.Panel pnAjuda;
        private System.Windows.Forms.GroupBox gbPedidoCompra;
        private System.Windows.Forms.Label label3;
        private Draberix.Controls.kcmTextBox txtNrPedido;
        private System.Windows.Forms.Button btnPesqNrPedido;
        private System.Windows.Forms.GroupBox gbLeituraRapida;
        private System.Windows.Forms.CheckBox cbModoLeituraRapida;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnConsultarFinanceiro;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnImprimir;
        private System.Windows.Forms.Button btnObservacao;
        private System.Windows.Forms.Button btnPedidosImportados;
        private System.Windows.Forms.TabPage tbBonificacoes;
        private System.Windows.Forms.Panel tbBotoes;
        private System.Windows.Forms.Button btnNovaNotaBonificada;
        private System.Windows.Forms.Button btnAdicionarBonificacao;
        private System.Windows.Forms.Button btnRemoverBonificacao;
        private System.Windows.Forms.GroupBox gbNotasBonificacoes;
        private System.Windows.Forms.ListView lstNotasBonificadas;
        private System.Windows.Forms.GroupBox gbItensNotasBonificacoes;
        private System.Windows.Forms.ListView lstItensNotasBonificacoes;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.ColumnHeader colCodBarra;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private System.Windows.Forms.ColumnHeader colUnidade;
        private System.Windows.Forms.ColumnHeader colQtde;
        private System.Windows.Forms.ColumnHeader colValEmbal;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblAjudaBonifCriar;
        private System.Windows.Forms.Label lblAjudaBonifExcluir;
        private System.Windows.Forms.Label lblAjudaBonifInserir;
        private System.Windows.Forms.Label lblAjudaBonif;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblAjudaExcluir;
        private System.Windows.Forms.Label lblAjudaAlterar;
        private System.Windows.Forms.Label lblAjudaInserir;
        private System.Windows.Forms.Label text23;
        private System.Windows.Forms.Button btnPesquisaDocumentoFiscalICMS;
        private Draberix.Controls.kcmTextBox txtid_fis_doc_icms;
        private System.Windows.Forms.Label lblfis_doc_icms_descricao;
        private System.Windows.Forms.Label lblCodDocumentoFiscalICMS;
        private System.Windows.Forms.Label lblChaveAcessoNFe;
        private Draberix.Controls.kcmTextBox txtChaveAcessoNFe;
        private System.Windows.Forms.Button btnHelpSped;
        private System.Windows.Forms.Button btnPesquisarCFOPCapa;
        private Draberix.Controls.kcmTextBox txtCFOPCapa;
        private System.Windows.Forms.Label lblDescCFOPCapa;
        private System.Windows.Forms.Label lblCFOPCapa;
        private System.Windows.Forms.Label lblAgrupamentoCapa;
        private Draberix.Controls.kcmCombobox cmbAgrupamentoCapa;
        private System.Windows.Forms.Button btnPesquisarCFOPDestinoCapa;
        private Draberix.Controls.kcmTextBox txtCFOPDestinoCapa;
        private System.Windows.Forms.Label lblDescCFOPDestinoCapa;
        private System.Windows.Forms.Label lblCFOPDestinoCapa;
        private System.Windows.Forms.Label lblUtilizarAbaGeral;
        private System.Windows.Forms.Label lblTPFrete;
        private System.Windows.Forms.ComboBox cmbFrete;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmCombobox cmbTPFrete;
        private System.Windows.Forms.TabPage tbDocTrans;
        private System.Windows.Forms.ComboBox cmbCodClasseConsumo;
        private System.Windows.Forms.Label lblCodClasseConsumo;
        private System.Windows.Forms.PictureBox picNFe;
        private System.Windows.Forms.Button btnImportXML;
        private System.Windows.Forms.Panel pnlItens;
        private System.Windows.Forms.Label lblImportItens;
        private System.Windows.Forms.ToolTip toolTipVlrRedBCIcms;

        public decimal vlrRedBaseIcms
        {
            get
            {
                try
                {
                    decimal VlrRedBCTotNota = 0.00m;

                    List<cls_ItensEntrada> lstItens = Itens.FindAll(i => i.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo);
                    foreach (var item in lstItens)
                    {
                        decimal BaseICMSOriginal = (item.ItemNF.BaseICMS > 0m && item.ItemNF.Tributacao_Item.PercReducaoCorreto < 100m) ?
                                                (item.ItemNF.BaseICMS * 100) / (100 - item.ItemNF.Tributacao_Item.PercReducaoCorreto) : 0m;

                        decimal VlrRedBCItem = (BaseICMSOriginal != 0 && BaseICMSOriginal >= item.ItemNF.BaseICMS) ? BaseICMSOriginal - item.ItemNF.BaseICMS : 0m;

                        VlrRedBCTotNota += VlrRedBCItem;
                    }

                    return VlrRedBCTotNota;
                }
                catch (Exception ex)
                {
                    Global.le.Save("Erro ao calcular o valor de redução da base de cálculo de icms!", ex);
                    return 0.00m;
                }
            }
        }

        private bool cfopLancaFin(string aCFOP)
        {
            DataSet dblocal = Global.db.AsDataset("SELECT VINC_FIN FROM CDCFOP WHERE CODCFOP = " + Global.dbu.QuotedStr(aCFOP));
            bool ret = ConvertValue.ToString("VINC_FIN", dblocal) == "S" ? true : false;
            return ret;
        }

        /*Verifica se há variações entre as despesas e/ou totais da nota e dos itens. Caso haja mostra
         * tela para permitir alterar tributação e/ou confirmar a variação. O usuário pode resolver depois.*/
        private Ret_Variacoes ConfirmaVariacoes()
        {
            decimal dVlrTotalMerc =0 ,
            dVlrBaseICMS = 0 ,
            dVlrTotalICMS = 0 ,
            dVlrTotalIPI = 0 ,
            dVlrTotalST = 0 ,
            dVlrFrete = 0 ,
            dVlrAcess = 0 ,
            dVlrFinanc = 0 ,
            dVlrSeguro = 0 ,
            dVlrDesconto = 0 ,
            dVlrTotalFcpSt = 0;

            try
            {
                
                foreach (cls_ItensEntrada Item in Itens)
                {
                    if (Item.Status != cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    {
                        dVlrTotalMerc += Item.ItemNF.VlrTotalCaixa;

                        if (!Global.lstSitTribSN.Exists(s => s.Equals(Item.ItemNF.Tributacao_Item.CodTributacaoAtual)))
                        {
                            dVlrBaseICMS += Item.ItemNF.BaseICMS;
                            dVlrTotalICMS += Item.ItemNF.VlrTotICMS;
                        }

                        dVlrTotalIPI += Item.ItemNF.VlrTotIPI;
                        dVlrTotalST += Item.ItemNF.VlrTotSubs;
                        dVlrTotalFcpSt += Item.ItemNF.VlrTotFcpSt;
                        dVlrFrete += Item.ItemNF.VlrTotFrete;
                        dVlrAcess += Item.ItemNF.VlrTotDespAces;
                        dVlrFinanc += Item.ItemNF.VlrTotDespFin;
                        dVlrSeguro += Item.ItemNF.VlrTotSegur;
                        dVlrDesconto += Item.ItemNF.VlrDesc;
                    }
                }

                //CHAMA TELA QUE MOSTRA AS VARIAÇÕES DE VALORES (TRIBUTAÇÃO E/OU FINANCEIRO) ENTRE
                //A NOTA E OS ITENS. USUÁRIO PODE ESCOHLERÁ SE ALTERA AS TRIBUTAÇÕES NO MOMENTO OU DEIXA PARA 
                //RESOLVER DEPOIS
                Ret_Variacoes Variacao = MostraVariacoes(txtTotalMercadoria.AsDecimal, txtTotalBaseICMS.AsDecimal,
                    txtTotalValorICMS.AsDecimal, txtTotalIPI.AsDecimal, txtTotalSubstituicao.AsDecimal,
                    txtFrete.AsDecimal, txtDespAcessorias.AsDecimal, txtDespFinanceiro.AsDecimal,
                    txtSeguro.AsDecimal, txtDesconto.AsDecimal, dVlrTotalMerc, dVlrBaseICMS,
                    dVlrTotalICMS, dVlrTotalIPI, dVlrTotalST, dVlrFrete, dVlrAcess, dVlrFinanc, dVlrSeguro, dVlrDesconto);

                return Variacao;
            }
            catch
            {
                return Ret_Variacoes.rtNaoHaVariacoes;
            }
        }
        private int VerificaNfEntrada(string aCodNota, string codForn, int id_Mod_fis, out string notasDuplicacaoPermitida, string serie)
        {
            string NotaFiscal = null;
            if (this.StatusForm == Draberix.Models.enmStatusForm.Update)
                NotaFiscal = " AND N.IDENF <> " + this.ID.CentralObject;
            /*Valida a série da nota a ser importada*/
            var _serie = serie.Trim() == "" ? " SERIE = '' " : "(SERIE = " + Global.dbu.QuotedStr(short.TryParse(serie, out short _serieNum) ? _serieNum.ToString() : serie.Trim()) + " OR SERIE = " + Global.dbu.QuotedStr(serie.PadLeft(3, '0')) + ")";

            string SQL = "SELECT CODNOTA, D.cod_doc_icms, N.DTEMISSAO, TOTNOTA FROM NFENTRADA N LEFT JOIN FIS_DOC_ICMS D ON N.ID_FIS_DOC_ICMS = D.ID_FIS_DOC_ICMS " +
                                            "WHERE CODNOTA = " + Global.dbu.QuotedStr(aCodNota) + " AND CODFORN = " + Global.dbu.QuotedStr(codForn) + " AND STATUS_NF <> 'CA' AND N.ID_FIS_DOC_ICMS = " + id_Mod_fis + NotaFiscal +
                                         $" AND { _serie }" +
                                         "   ORDER BY DTEMISSAO DESC";

            DataSet ds = Global.db.AsDataset(SQL);

            int Nota = 0;

            notasDuplicacaoPermitida = null;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Nota = ConvertValue.ToInt("CODNOTA", ds);

                if (lstPermiteDuplicacao.FindIndex(f => f.Equals(ConvertValue.ToString("cod_doc_icms", ds))) != -1)
                {
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        notasDuplicacaoPermitida = "Existem outras notas para este fornecedor com este número e modelo de documento fiscal:\n";
                    }
                    else
                    {
                        notasDuplicacaoPermitida = "Existe outra nota para este fornecedor com este número e modelo de documento fiscal:\n";
                    }

                    for (int r = 0; r < ds.Tables[0].Rows.Count && r < 3; r++)
                    {
                        string dtEmissao = ConvertValue.ToDateTime("DTEMISSAO", r, ds).ToShortDateString();
                        string vlrTotalNf = ConvertValue.ToDecimal("TOTNOTA", r, ds).ToString("#,##0.00");
                        notasDuplicacaoPermitida += "Emissão: " + dtEmissao + " Valor: R$ " + vlrTotalNf + "\n";
                    }
                }
            }
            return Nota;
        }
        private decimal TotalizaServicos()
        {
            decimal VlrTotalServicos = 0;
            foreach (cls_ItensEntrada Item in Itens)
            {
                if (Item.ItemNF.Servico)
                {
                    VlrTotalServicos += Item.ItemNF.VlrTotalCaixa;
                }
            }
            return VlrTotalServicos;
        }

        private void ImprimeIndividual(ItemEntrada item)
        {
            string CODFABRIC = Global.db.SQL("SELECT CODFABRIC FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(item.CodBarra)).ToString();
            if (string.IsNullOrEmpty(CODFABRIC) || (CODFABRIC == "NULL")) CODFABRIC = " ";
            Draberix.Solus.frmEtiqIndividual.Recebe(item.CodBarra, CODFABRIC, item.DescrNf, item.PrecoVenda,
                                   Draberix.Solus.Usr.Loja.Descricao);
            Draberix.Solus.frmEtiqIndividual eti = new Draberix.Solus.frmEtiqIndividual();
            eti.Confirmed();
        }

        /// <summary>
        /// Função para buscar o index em um combobox
        /// pela decrição
        /// </summary>
        /// <param name="modFrete">início da descrição que queremos buscar</param>
        /// <returns>Index do item no combobox</returns>
        private int GetIndexComboFrete(string modFrete)
        {
            string[] itens = new string[cmbTPFrete.Items.Count];
            cmbTPFrete.Items.CopyTo(itens, 0);
            int ret = new List<string>(itens).FindIndex(p => p.StartsWith(modFrete));
            return ret;
        }
    }
}
