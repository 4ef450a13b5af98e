using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ELVABEX.Grade
{
	public class frmMontarGrade : Draberix.Models.mdlBaseEdit
	{
		Draberix.Database.DatabaseConnection db = null;
		Draberix.Database.dbUtils dbu = null;
		Draberix.Log_Events.LogEvents le = new Draberix.Log_Events.LogEvents();
		Draberix.Solus.Param.Parametros par = null;
        
		/// <summary>
		/// The parameterless constructor exists only to build the controls, and the public one
		/// chains to it.
		/// </summary>
		private frmMontarGrade()
		{
			InitializeComponent();
		}
        
		public frmMontarGrade(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils) : this()
		{
			this.db = aDatabase;
			this.dbu = aDbUtils;
			// Purchase parameters are opened once per form, and GravarEstoques reads them on every
			// variant.
			this.par = new Draberix.Solus.Param.Parametros(aDatabase);
			this.par.Compras.Open();
		}
        
		public static void Run(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils)
		{
			using (frmMontarGrade frm = new frmMontarGrade(aDatabase, aDbUtils))
			{
				frm.Confirmed();
			}
		}
        #region métodos particulares
        ///<summary>
        ///Verifica se o produto selecionado é um produto gerador de grade.
        ///</summary>
        ///<returns>True se o produto for gerador de grade</returns>
		private bool VerificaProdutoGrade(string aCodBarra)
		{
			// Any row in CDGRADE with this barcode as CODBARRAGRADE means variants were already
			// generated from it. The scalar result is turned into a string, so an empty string
			// means no such row.
			string sql = "SELECT DISTINCT CODBARRAGRADE FROM CDGRADE WHERE CODBARRAGRADE = " + dbu.QuotedStr(aCodBarra);
			return (!string.IsNullOrEmpty(db.SQL(sql).ToString()));
		}
        
        ///<summary>
        ///Método parameterizado para pesquisa do produto.
        ///</summary>
        ///<param name="aCodBarra">Código de Barras.
        ///Atenção: O conteúdo deste parâmetro deve ser o código de barra procurado. Nunca passar o objeto caixa de texto em si.
        ///Caso contrário em alguns cenários será gerada falha por falta de macanismo de Reentrada nestas rotinas.
        ///</param>
		private void PesquisaBarra(string aCodBarra)
		{
			// Se não houver código de barra a pesquisa é irrelevante.
			if (!string.IsNullOrEmpty(aCodBarra))
			{
				// A template that already has variants is rejected, so running the screen twice on
				// one product cannot create a second set of products.
				if (!VerificaProdutoGrade(aCodBarra))
				{
					// Setting the text raises TextChanged, which calls Reiniciar and clears
					// lblProduto and the tree. The description therefore has to be read after this
					// line, or it would be wiped straight away.
					txtCodBarra.Text = aCodBarra;

					//verifica a descrição do produto
					lblProduto.Text = db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(aCodBarra)).ToString();
					if (string.IsNullOrEmpty(lblProduto.Text))
					{
						txtCodBarra.Clear();
						txtCodBarra.Select();
						Draberix.Dialog.Msg.Warning("Produto inexistente!");
					}
					else
					{
						// Only products flagged in GRADE can act as templates. Products created by
						// this screen are written with "N", so they always fail this check.
						if (db.SQL("SELECT GRADE FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(aCodBarra)).ToBool())
						{
							btnMontarGrade.Select();
						}
						else
						{
							txtCodBarra.Clear();
							txtCodBarra.Select();
							Draberix.Dialog.Msg.Warning("O produto selecionado não é um produto gerador de grade!");
						}
					}
				}
				else
				{
					txtCodBarra.Clear();
					txtCodBarra.Select();
					Draberix.Dialog.Msg.Warning("Já existem grades montadas com este produto. Favor verificar!");
				}
			}
		}
        
		///<summary>
		///Verifica se falta alguma informação para confirmar a tela.
		///</summary>
		///<returns>True se faltar informação</returns>
		private bool FaltaPreencher()
		{
            //se a mensagem de falta de campos estiver vazia, adiciona o campo.
            string msg = "";
			// PesquisaBarra clears the barcode on every failure, and Reiniciar clears this label
			// on every edit. An empty label therefore means no valid template is loaded.
			if (lblProduto.Text == "")
			{
				if (msg == "")
				{
					txtCodBarra.Clear();
					txtCodBarra.Select();
				}
				msg = " - O Código de barras do produto gerador da grade\n";
			}

			//se existe alguma informação na mensagem de campos vazios, a exibe.
			if (msg != "")
			{
				Draberix.Dialog.Msg.Warning("Falta preencher : \n" + msg);
			}

			return msg != "";
		}
                
		///<summary>
		///Método que grava os produtos na tabela CDPRODUTOS.
		///</summary>
		///<param name="aLista">Lista com os itens para montagem da grade.</param>
		///<param name="aCodBarra">Código de barras do produto gerador da grade.</param>
		private void GravarProdutos(List<string> aLista, string aCodBarra)
		{
			// An empty list or barcode writes nothing and shows no message.
			if(aLista.Count > 0 && !string.IsNullOrEmpty(aCodBarra))
			{
				// The template row is read once and used as the source of every column for every
				// variant.
				DataSet ds = db.AsDataset("SELECT * FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(aCodBarra));
				//varre toda a grade
				for(int i = 0; i <= aLista.Count - 1; i++)
				{
					string strCodBarraProdGerado = "";
					//Grava o produto na cdprodutos                    
					if(GravarProdutoIndividual(this.lblProduto.Text + " " + aLista[i], ds, out strCodBarraProdGerado))
					{
						//Grava os dados na tabela CDGrage
						GravarGrade(aCodBarra, strCodBarraProdGerado);
						//Grava o estoque partindo do produto gerador da grade
						GravarEstoques(aCodBarra, strCodBarraProdGerado);
					}
				}
				// This message is shown even when some or all of the inserts failed.
				Draberix.Dialog.Msg.Information("Operação concluída!");
			}
		}
		
		///<summary>
		///Método que grava os dados na cdgrade.
		///</summary>
		///<param name="aCodBarraGrade">Código de barras do item que gera a grade.</param>
		///<param name="aCodBarraItemGrade">Código de barras do item da grade.</param>
		private void GravarGrade(string aCodBarraGrade, string aCodBarraItemGrade)
		{
			Draberix.Sql_Assistant.SqlAssistant sqlGrade = new Draberix.Sql_Assistant.SqlAssistant(db, "CDGRADE");
			sqlGrade.AddField("CODBARRAGRADE", aCodBarraGrade);
			sqlGrade.AddField("CODBARRA", aCodBarraItemGrade);
			sqlGrade.Insert("IDCDGRADE");	
		}
        
		///<summary>
		///Método que grava os estoques na base de dados.
		///</summary>
		///<param name="aCodBarraGrade">Código de barras do item gerador da grade.</param>
		///<param name="aCodBarraItemGrade">Código de barras do item da grade.</param>
		private void GravarEstoques(string aCodBarraGrade, string aCodBarraItemGrade)
		{
			//Copia os tipos de estoque do produto gerador.
			if(par.Compras.IdCdTipoEstoque > 0)
			{
				// The stock types are taken from the template's own CDESTOQUE rows, not from the
				// parameter. The parameter only acts as the switch. Each new row starts with QTDE
				// 0.
				DataSet dsEstoque = db.AsDataset("SELECT IDCDTIPOESTOQUE FROM CDESTOQUE WHERE CODBARRA = " + dbu.QuotedStr(aCodBarraGrade));
				if(dsEstoque != null && dsEstoque.Tables.Count > 0 && dsEstoque.Tables[0].Rows.Count >0)
				{                        
					for(int j = 0; j <= dsEstoque.Tables[0].Rows.Count -1; j++)
					{
						Draberix.Sql_Assistant.SqlAssistant sql = new Draberix.Sql_Assistant.SqlAssistant(db,"CDESTOQUE");
						sql.AddField("IDCDTIPOESTOQUE",                        Draberix.Class.ConvertValue.ToInt("IDCDTIPOESTOQUE",j, dsEstoque));
						sql.AddField("CODBARRA",                               aCodBarraItemGrade);
						sql.AddField("QTDE",                                   0);
						sql.AddField("DHALTER",                                Draberix.Database.enmTypeDateField.DateTime, db.DateTimeServer());
						sql.AddField("CODUSUARIO",                             Draberix.Solus.Usr.Codigo);
						sql.Insert("IDCDESTOQUE");
					}
				}
			}
		}
        
		///<summary>
		///Método para salvar os itens do produto gerador.
		///</summary>
		///<param name="aDescricao">Descrição composta dos itens.</param>
		///<param name="ds">Dados do produto gerador da grade.</param>
		///<param name="aCodBarraGerado">Parâmetro de retorno para o código de barras do produto gerado.</param>
		private bool GravarProdutoIndividual(string aDescricao, DataSet ds, out string aCodBarraGerado)
        {
            //Atenção os parâmetros de saída devem sempre ter um valor atribuído independente  do resultado final do método.
            //setando o código de barras com backup apenas para garantir um valor de saída, sendo atribuído um novo valor posteriormente, caso necessário.
            aCodBarraGerado = "";
			// Every out path gets a value, so callers can rely on "" when nothing was inserted.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				Draberix.Sql_Assistant.SqlAssistant sql = new Draberix.Sql_Assistant.SqlAssistant(db,"CDPRODUTOS");
				//varre todos os campos do dataset
				for(int i = 0; i <= ds.Tables[0].Columns.Count -1; i++)
				{
					//guarda o campo atual e o tipo
					string strCampo = ds.Tables[0].Columns[i].Caption;
					Type tpDado     = ds.Tables[0].Columns[i].DataType;
					//pula os campo do dataset conforme o pedido
					if (strCampo == "CODPROD" || strCampo == "DESCRICAO" || strCampo == "ESTOATU" || strCampo == "CODBARRA" || strCampo == "DESCRNF" || strCampo == "GRADE")
					{
						if (strCampo == "DESCRICAO")
						{
							sql.AddField(strCampo, aDescricao);
						}
						else if (strCampo == "CODBARRA")
						{
							// A new barcode is generated for each variant. It is taken before the
							// insert, so it is returned even if the insert then fails.
							aCodBarraGerado = GradeHelper.GeraCodBarraAutomatico(db, dbu);
							sql.AddField(strCampo, aCodBarraGerado);
						}
						else if (strCampo == "DESCRNF")
						{
							// The fiscal description is derived from the variant description,
							// limited to 40.
							string strDescrNF = Draberix.Functions.Utils.Copy(aDescricao, 40, 0);
							sql.AddField(strCampo, strDescrNF);
						}
						else if (strCampo == "ESTOATU")
						{
							sql.AddField(strCampo, 0);
						}
						else if (strCampo == "GRADE")
						{
							// "N" keeps the variant from being picked as a template itself.
							sql.AddField(strCampo, "N");
						}
					}
					else //pega o dado de acordo com o tipo que ele representa
					{
						switch(tpDado.Name)
						{
							case "String" :
								sql.AddField(strCampo, Draberix.Class.ConvertValue.ToString(strCampo, ds));
								break;
							case "Int32" :
								sql.AddField(strCampo, Draberix.Class.ConvertValue.ToInt(strCampo, ds));
								break;
							case "Decimal" :
								sql.AddField(strCampo, Draberix.Class.ConvertValue.ToDecimal(strCampo, ds));
								break;
							//verifica se o campo é DateTime e se for acrescenta o numero respectivo
							case "DateTime" :
								// The name checks run in this order, so a column whose name holds
								// both "HR" and "DT" is written as Hour. A DateTime column with
								// none of the three markers is left out of the insert.
								if (strCampo.IndexOf("HR") >= 0)
								{
									sql.AddField(strCampo, Draberix.Database.enmTypeDateField.Time, Draberix.Class.ConvertValue.ToDateTime(strCampo, ds));
								}
								else if (strCampo.IndexOf("DT") >= 0)
								{
									sql.AddField(strCampo, Draberix.Database.enmTypeDateField.Date, Draberix.Class.ConvertValue.ToDateTime(strCampo, ds));
								}
								else if (strCampo.IndexOf("DH") >= 0)
								{
									sql.AddField(strCampo, Draberix.Database.enmTypeDateField.DateTime, Draberix.Class.ConvertValue.ToDateTime(strCampo, ds));
								}
								break;
							//se não encontrar o tipo, joga o dado como string
							default :
								sql.AddField(strCampo, Draberix.Class.ConvertValue.ToString(strCampo, ds));
								break;
						}
					}
				}
				// The returned value comes from Insert, and it decides whether links and stock are
				// written.
				return sql.Insert("CODPROD");
			}
			else
				return false;
		}
        #endregion
        #region métodos de evento herados de classes base
		///<summary>
		///Chamada para salvar as informações na base de dados.
		///</summary>
		public override void ToConfirm()
		{
			//não houve problema na interface para gravar
			if (!FaltaPreencher())
			{
				//Se o nó não estiver preenchido.
				if (!GradeHelper.IsTreeviewFilled(Arvore))
				{
					// An empty tree is built here for convenience, but the warning is still shown.
					// The user must check items and confirm again.
					if(Arvore.Nodes.Count == 0)
					{
						btnMontarGrade_Click(this, new EventArgs());
						Arvore.Select();
						if(Arvore.Nodes.Count > 0)
						{
							Arvore.SelectedNode = Arvore.Nodes[0];
						}
					}
					Draberix.Dialog.Msg.Warning("Selecione pelo menos 1 item na grade!");
				}
				else //confirmar os itens do produto
				{
					if (Draberix.Dialog.Msg.Question("Confirma gerar os produtos da grade?"))
					{
						//desabilita as propriedades da tela
						Arvore.Enabled         = false;
						txtCodBarra.Enabled    = false;
						btnMontarGrade.Enabled = false;
						//grava os produtos na base de dados
						GravarProdutos(GradeHelper.getDescricoes(Arvore), this.txtCodBarra.Text);
						// The base confirmation runs only after every product has been written.
						base.ToConfirm();
					}
				}
			}
		}
        #endregion
        #region métodos de controle de interface gráfica
        ///<summary>
		///Gerar os itens possíveis para o produto gerador da grade.
		///</summary>
		///<param name="strProduto">Código de barras do produto</param>
		private void MontarGrade(string strProduto)
		{
			//verifica se tem algum produto selecionado para gerar a grade
			if (!string.IsNullOrEmpty(strProduto))
			{
				//Antes de montar a arvore, limpa o nó inteiro
				Arvore.Nodes.Clear();
				//Monta o dataset da arvore de grade
				DataSet ds = db.AsDataset("SELECT * FROM CDDESCGRADE ORDER BY IDCDDESCGRADE");
				//verifica se existe resultado no dataset
				if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					//varre o dataset e monta o nó da arvore
					for(int i = 0; i <= ds.Tables[0].Rows.Count -1; i++)
					{
						//verifica se o item atual é pai
						if(Draberix.Class.ConvertValue.ToInt("IDMASTER", i, ds) == 0)
						{
							TreeNode node = new TreeNode(Draberix.Class.ConvertValue.ToString("DESCRICAO", i, ds));
							node.Tag = Draberix.Class.ConvertValue.ToInt("IDCDDESCGRADE", i, ds);
							Arvore.Nodes.Add(node);
							Arvore.ExpandAll();
						}
						else //caso o item atual for filho procura o nó correspondente na arvore
						{
							int intIDMaster  = Draberix.Class.ConvertValue.ToInt("IDMASTER", i, ds);
							TreeNode nodePai = GradeHelper.PesquisaNode(Arvore, intIDMaster);
							// When no parent node is found for IDMASTER, the row is silently left
							// out of the tree.
							if (nodePai != null)
							{
								TreeNode node = new TreeNode(Draberix.Class.ConvertValue.ToString("DESCRICAO", i, ds));
								node.Tag = Draberix.Class.ConvertValue.ToInt("IDCDDESCGRADE",i, ds);
								nodePai.Nodes.Add(node);
								Arvore.ExpandAll();
							}
						}
					}
				}
			}
			else 
			{
				txtCodBarra.Select();
				Draberix.Dialog.Msg.Warning("Selecione um produto gerador da grade primeiro!");
			}
		}
		///<summary>
		///Método para desmarcar ou marcar os nós, filhos e pais.
		///</summary>
		private void ClickArvore()
		{
			// SelectedNode can be null here, e.g. a click on an empty tree. The exception is only
			// logged.
			try
			{
				//caso o nó for selecionado ou deselecionado 
				if (Arvore.SelectedNode.Checked)
				{
					//Se marcar tem que marcar os pais todos contando direto o primeiro caso ele seja.
					GradeHelper.MarcarPais(Arvore.SelectedNode);
				}
				else
				{
					//Se desmarcar tem que desmarcar os filhos.
					GradeHelper.DesmarcarFilhos(Arvore.SelectedNode.Nodes);
				}
			}
			catch (Exception ex)
			{
				le.Save(ex);
			}
		}
		///<summary>
		///Método utilizado para capturar quando a tecla [Enter] for pressionada,
		///forçando que ao sair do campo código de barras o mesmo seja formatado.
		///</summary>
		private bool CodBarraKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (string.IsNullOrEmpty(txtCodBarra.Text))
				{
					// Enter on an empty field opens the product search instead of moving on.
					this.btnPesqProduto_Click(sender, new EventArgs());
				}
				else
				{
					btnMontarGrade.Select();
				}
				// Returning true marks the key as handled, so Enter does nothing further in the
				// text box.
				return true;
			}
			return false;
		}
		///<summary>
		///Marca ou desmarca o nó, sendo que se ele for pai marca ou desmarca todos os filhos e se
		///ele for filho marca ele mesmo e todos os pais que ele tem. E se ele for filho desmarca 
		///ele mesmo e seus filhos.
		///</summary>
		private void ArvoreKeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Space)
				{
					// Space toggles the focused checkbox. On KeyUp the new state is already set,
					// so the same parent/child rule as a click applies.
					Arvore_Click(sender, new EventArgs());
				}
			}
			catch(Exception ex)
			{
				le.Save("Erro: frmMontarGrade.cs, method: Arvore_KeyUp, original_msg: " + ex.Message);
			}
		}
        
		///<summary>
		///Método para reinicializar os componentes da tela.
		///</summary>
		private void Reiniciar()
		{
			this.lblProduto.Text = "";
			this.Arvore.Nodes.Clear();
		}
		///<summary>
		///Seleciona automaticamente o nó do TreeView.
		///</summary>
		///<param name="sender">Objeto gerador do evento.</param>
		private void SelecionarTreeview(object sender, MouseEventArgs e)
		{
			try
			{
				((TreeView)sender).SelectedNode = ((TreeView)sender).GetNodeAt(e.X, e.Y);
				if (((TreeView)sender).SelectedNode == null)
				{
					// If the click misses every node, the first root is selected so SelectedNode
					// is not null when it can be avoided.
					if (((TreeView)sender).Nodes.Count != 0)
					{
						((TreeView)sender).SelectedNode = ((TreeView)sender).Nodes[0];
					}
				}
			}
			catch(Exception ex)
			{
				le.Save("Erro: frmMontarGrade.cs, method: Arvore_MouseDown, original_msg: " + ex.Message);
				if (((TreeView)sender).Nodes.Count != 0)
				{
					((TreeView)sender).SelectedNode = ((TreeView)sender).Nodes[0];
				}
			}
		}
        #endregion
        #region métodos de evento gerados pela Window Forms Designer
        ///<summary>
        ///Chamada para pesquisar o produtoo.
        ///</summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
		{
			// The search lists only products with GRADE = 'S'. Its result goes through the same
			// checks as typed input.
			PesquisaBarra(Draberix.Solus.frmAdvancedQueryProd.Run(db, false, this.Name, false, 0, false, true, new Draberix.Solus.Structs.stcTabPreco(), par.Compras.IdCdTipoEstoque, "GRADE = 'S' "));
		}

        ///<summary>
        ///Chamada para mostrar a tela de montagem da grade.
        ///</summary>
        private void btnMontarGrade_Click(object sender, EventArgs e)
		{
			// The label is passed only as a non-empty marker that a valid template was found.
			// MontarGrade does not use it as a key.
			MontarGrade(this.lblProduto.Text);
		}

        ///<summary>
        ///Chamada para some ou desmarcar os itens na arvore.
        ///</summary>
        private void Arvore_Click(object sender, EventArgs e)
		{
			ClickArvore();
		}

        ///<summary>
        ///Seta o foco no campo código de barras.
        ///</summary>
        private void frmMontarGrade_Load(object sender, EventArgs e)
		{
			txtCodBarra.Select();
		}
        
        ///<summary>
		///Chamada para pesquisar a descrição do produto.
		///</summary>
        private void txtCodBarra_Leave(object sender, EventArgs e)
		{
			PesquisaBarra(txtCodBarra.Text);
		}
		
        ///<summary>
		///Chamada no evento keydown do campo código de barras.
		///</summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = CodBarraKeyDown(sender, e);
		}

        ///<summary>
		///Chama o reinicializador.
		///</summary>
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
		{
			Reiniciar();
		}
        
        ///<summary>
		///Chama o processo de marcar ou desmarcar os nós.
		///</summary>
        private void Arvore_KeyUp(object sender, KeyEventArgs e)
		{
			ArvoreKeyUp(sender, e);
		}

        ///<summary>
		///Seleciona automaticamente o nó do TreeView.
		///</summary>
		///<param name="sender">Objeto gerador do evento.</param>
		///<param name="e">Evento gerador</param>
        private void Arvore_MouseDown(object sender, MouseEventArgs e)
        {
	        SelecionarTreeview(sender, e);
        }
        #endregion

		#region override e Windows Forms Designer generated code
		private Draberix.Controls.kcmTextBox txtCodBarra;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPesqProduto;
		private System.Windows.Forms.Button btnMontarGrade;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.TreeView Arvore;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMontarGrade));
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnMontarGrade = new System.Windows.Forms.Button();
            this.Arvore = new System.Windows.Forms.TreeView();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();

            //this.tbGeneral
            this.tbGeneral.Controls.Add(this.Arvore);
            this.tbGeneral.Controls.Add(this.btnMontarGrade);
            this.tbGeneral.Controls.Add(this.lblProduto);
            this.tbGeneral.Controls.Add(this.btnPesqProduto);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Controls.Add(this.label1);
            
			//label1
			this.label1.AutoSize     = true;
			this.label1.Location     = new System.Drawing.Point(6, 12);
			this.label1.Name         = "label1";
			this.label1.Size         = new System.Drawing.Size(128, 13);
			this.label1.TabIndex     = 0;
			this.label1.Text         = "Produto gerador da grade";

			//txtCodBarra
            this.txtCodBarra.AsDateTime          = new System.DateTime(2008, 5, 3, 8, 42, 56, 859);
            this.txtCodBarra.AsDecimal           = new decimal(new int[] {0, 0, 0, 0});
			this.txtCodBarra.AutoSelectNextControl = false;
			this.txtCodBarra.Location             = new System.Drawing.Point(140, 9);
			this.txtCodBarra.Name                 = "txtCodBarra";
			this.txtCodBarra.SelectedColor        = System.Drawing.SystemColors.Info;
			this.txtCodBarra.Size                 = new System.Drawing.Size(154, 20);
			this.txtCodBarra.TabIndex             = 1;
			this.txtCodBarra.UnSelectedColor      = System.Drawing.SystemColors.Window;
			this.txtCodBarra.Leave               += new EventHandler(this.txtCodBarra_Leave);
			this.txtCodBarra.TextChanged         += new EventHandler(this.txtCodBarra_TextChanged);
			this.txtCodBarra.KeyDown             += new KeyEventHandler(this.txtCodBarra_KeyDown);

			//btnPesqProduto
			this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
			this.btnPesqProduto.Image     = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
			this.btnPesqProduto.Location  = new System.Drawing.Point(294, 8);
			this.btnPesqProduto.Name      = "btnPesqProduto";
			this.btnPesqProduto.Size      = new System.Drawing.Size(32, 23);
			this.btnPesqProduto.TabIndex  = 1006;
			this.btnPesqProduto.Tag       = "1";
			this.btnPesqProduto.Click    += new System.EventHandler(this.btnPesqProduto_Click);

			//lblProduto
			this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProduto.Location    = new System.Drawing.Point(331, 11);
			this.lblProduto.Name        = "lblProduto";
			this.lblProduto.Size        = new System.Drawing.Size(304, 18);
			this.lblProduto.TabIndex    = 1007;

			//btnMontarGrade
			this.btnMontarGrade.Location  = new System.Drawing.Point(635, 9);
			this.btnMontarGrade.Name      = "btnMontarGrade";
			this.btnMontarGrade.Size      = new System.Drawing.Size(80, 23);
			this.btnMontarGrade.TabIndex  = 1008;
			this.btnMontarGrade.Text      = "Montar Grade";
			this.btnMontarGrade.UseVisualStyleBackColor = true;
			this.btnMontarGrade.Click    += new System.EventHandler(this.btnMontarGrade_Click);

			//Arvore
			this.Arvore.CheckBoxes   =  true;
			this.Arvore.Dock         =  DockStyle.Bottom;
			this.Arvore.Location     =  new System.Drawing.Point(3, 38);
			this.Arvore.Name         =  "Arvore";
			this.Arvore.Size         =  new System.Drawing.Size(715, 409);
			this.Arvore.TabIndex     =  1009;
            this.Arvore.KeyUp     +=  new System.Windows.Forms.KeyEventHandler(this.Arvore_KeyUp);
			this.Arvore.MouseDown +=  new System.Windows.Forms.MouseEventHandler(this.Arvore_MouseDown);
            this.Arvore.Click     +=  new System.EventHandler(this.Arvore_Click);
            
            //frmMontarGrade
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(742, 516);
			this.Name = "frmMontarGrade";
			this.Text = "Montar Grade";
			this.Load += new EventHandler(this.frmMontarGrade_Load);
			this.tbGeneral.ResumeLayout(false);
			this.tbGeneral.PerformLayout();
			this.tcEdit.ResumeLayout(false);
			this.ResumeLayout(); // lays the base tab control and buttons out by their anchors in the grown form
		}
		#endregion
	}
}
