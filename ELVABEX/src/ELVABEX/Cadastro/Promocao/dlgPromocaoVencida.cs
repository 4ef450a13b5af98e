/*
 * Shows the expired promotions held in aPromocoes as checked rows (code, start, end, notes) and
 * lets the user extend, edit, delete or print them. Extending, editing and deleting write to
 * CDPROMOCAO and CDPROMOCAOITEM, and flag the affected products in CDPRODUTOS by family and by
 * barcode. The promotion is then dropped from aPromocoes and AtualizaListview rebuilds the grid
 * from that list. The caller must fill aPromocoes before the form loads, because Load only renders
 * it and closes the form at once when it is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Class;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Sql_Assistant;
using Draberix.Report;
using Draberix.Forms;

namespace ELVABEX.Cadastro.Promocao
{
    public partial class dlgPromocaoVencida : Form
    {
        public string Retorno = "";
        /// <summary>
        /// Source of every grid row. RemovePromocaoMemoria clears this list object and then
        /// replaces the field with a new filtered list, so a caller still holding the list it
        /// assigned will find it emptied after the first removal.
        /// </summary>
        public List<clsPromocaoVencida> aPromocoes = new List<clsPromocaoVencida>();
        #region Windows Form

        private System.ComponentModel.Container components = null;
        private Label label1;
        private Panel pnBotoes;
        private Button btnImprimir;
        private Button btnExcluir;
        private Button btnAlterar;
        private Button btnContinuar;

        private Panel pnCliente;
        private Button btnSair;
        private ListView lstItens;
        private Panel pnMarcarDesmarcarTodos;
        private Button btnDesmarcartodos;
        private Button btnMarcarTodos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a header label docked on top, a button bar docked at the bottom, and a fill
        /// panel holding the checkbox ListView under a mark/unmark bar. Also wires every click
        /// handler and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            pnBotoes = new Panel();
            btnSair = new Button();
            btnImprimir = new Button();
            btnExcluir = new Button();
            btnAlterar = new Button();
            btnContinuar = new Button();
            pnCliente = new Panel();
            lstItens = new ListView();
            pnMarcarDesmarcarTodos = new Panel();
            btnDesmarcartodos = new Button();
            btnMarcarTodos = new Button();
            pnBotoes.SuspendLayout();
            pnCliente.SuspendLayout();
            pnMarcarDesmarcarTodos.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(691, 34);
            label1.TabIndex = 0;
            label1.Text = "As seguintes promoções estão vencidas. Favor verificar pois, enquanto estiverem vencidas, serão vendidas no PDV pelo preço normal";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnBotoes
            // 
            pnBotoes.BorderStyle = BorderStyle.Fixed3D;
            pnBotoes.Controls.Add(btnSair);
            pnBotoes.Controls.Add(btnImprimir);
            pnBotoes.Controls.Add(btnExcluir);
            pnBotoes.Controls.Add(btnAlterar);
            pnBotoes.Controls.Add(btnContinuar);
            pnBotoes.Dock = DockStyle.Bottom;
            pnBotoes.Location = new Point(0, 448);
            pnBotoes.Name = "pnBotoes";
            pnBotoes.Size = new Size(691, 37);
            pnBotoes.TabIndex = 5;
            // 
            // btnSair
            // 
            btnSair.Location = new Point(599, 3);
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(85, 23);
            btnSair.TabIndex = 9;
            btnSair.Text = "Sair";
            btnSair.Click += new EventHandler(btnSair_Click);
            // 
            // btnImprimir
            // 
            btnImprimir.Location = new Point(508, 3);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(85, 23);
            btnImprimir.TabIndex = 8;
            btnImprimir.Text = "Imprimir";
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.Location = new Point(417, 3);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(85, 23);
            btnExcluir.TabIndex = 7;
            btnExcluir.Text = "Excluir";
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            // 
            // btnAlterar
            // 
            btnAlterar.Location = new Point(326, 3);
            btnAlterar.Name = "btnAlterar";
            btnAlterar.Size = new Size(85, 23);
            btnAlterar.TabIndex = 6;
            btnAlterar.Text = "Alterar";
            btnAlterar.Click += new EventHandler(btnAlterar_Click);
            // 
            // btnContinuar
            // 
            btnContinuar.Location = new Point(142, 3);
            btnContinuar.Name = "btnContinuar";
            btnContinuar.Size = new Size(178, 23);
            btnContinuar.TabIndex = 5;
            btnContinuar.Text = "Continuar Promoção";
            btnContinuar.Click += new EventHandler(btnContinuar_Click);
            // 
            // pnCliente
            // 
            pnCliente.BorderStyle = BorderStyle.Fixed3D;
            pnCliente.Controls.Add(lstItens);
            pnCliente.Controls.Add(pnMarcarDesmarcarTodos);
            pnCliente.Dock = DockStyle.Fill;
            pnCliente.Location = new Point(0, 34);
            pnCliente.Name = "pnCliente";
            pnCliente.Size = new Size(691, 414);
            pnCliente.TabIndex = 6;
            // 
            // lstItens
            // 
            lstItens.BackColor = SystemColors.Control;
            lstItens.CheckBoxes = true;
            lstItens.Dock = DockStyle.Fill;
            lstItens.FullRowSelect = true;
            lstItens.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lstItens.HideSelection = false;
            lstItens.Location = new Point(0, 37);
            lstItens.MultiSelect = false;
            lstItens.Name = "lstItens";
            lstItens.Size = new Size(687, 373);
            lstItens.TabIndex = 2;
            lstItens.UseCompatibleStateImageBehavior = false;
            lstItens.View = View.Details;
            // 
            // pnMarcarDesmarcarTodos
            // 
            pnMarcarDesmarcarTodos.BorderStyle = BorderStyle.Fixed3D;
            pnMarcarDesmarcarTodos.Controls.Add(btnDesmarcartodos);
            pnMarcarDesmarcarTodos.Controls.Add(btnMarcarTodos);
            pnMarcarDesmarcarTodos.Dock = DockStyle.Top;
            pnMarcarDesmarcarTodos.Location = new Point(0, 0);
            pnMarcarDesmarcarTodos.Name = "pnMarcarDesmarcarTodos";
            pnMarcarDesmarcarTodos.Size = new Size(687, 37);
            pnMarcarDesmarcarTodos.TabIndex = 1;
            // 
            // btnDesmarcartodos
            // 
            btnDesmarcartodos.Location = new Point(187, 4);
            btnDesmarcartodos.Name = "btnDesmarcartodos";
            btnDesmarcartodos.Size = new Size(178, 23);
            btnDesmarcartodos.TabIndex = 7;
            btnDesmarcartodos.Text = "Desmarcar todos";
            btnDesmarcartodos.Click += new EventHandler(btnDesmarcartodos_Click);
            // 
            // btnMarcarTodos
            // 
            btnMarcarTodos.Location = new Point(3, 4);
            btnMarcarTodos.Name = "btnMarcarTodos";
            btnMarcarTodos.Size = new Size(178, 23);
            btnMarcarTodos.TabIndex = 6;
            btnMarcarTodos.Text = "Marcar todos";
            btnMarcarTodos.Click += new EventHandler(btnMarcarTodos_Click);
            // 
            // dlgPromocaoVencida
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(691, 485);
            ControlBox = false;
            Controls.Add(pnCliente);
            Controls.Add(pnBotoes);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgPromocaoVencida";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Promoções Vencidas";
            Load += new EventHandler(dlgPromocaoVencida_Load);
            pnBotoes.ResumeLayout(false);
            pnCliente.ResumeLayout(false);
            pnMarcarDesmarcarTodos.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        public dlgPromocaoVencida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stamps the product with this barcode with the server's current time as its price-change
        /// date and sets QTDEETIQ to 1. The barcode goes through QuotedStr before it is
        /// concatenated into the WHERE clause.
        /// </summary>
        private void AlterarDtAlterPreco(string aCodBarra)
        {
            SqlAssistant Sql = new SqlAssistant(Global.db, "CDPRODUTOS");
            Sql.AddField("DTALTERPRECO", enmTypeDateField.DateTime, Global.db.DateTimeServer());
            Sql.AddField("QTDEETIQ", 1);//Flaguiar para que no segundo dia posterior, a promoção não seja visi, e sim, a tabela de preços
            Sql.Update("WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra));
        }

        /// <summary>
        /// Stamps every item barcode of the first promotion in aPromocoes with this code. It must
        /// run before RemovePromocaoMemoria, because once the promotion is gone from the list
        /// nothing is found and no product is updated.
        /// </summary>
        private void AtualizarDtAlterPreco(int aCodPromo)
        {
            for (int i = 0; i <= aPromocoes.Count - 1; i++)
            {
                if (aPromocoes[i].CodPromo == aCodPromo)
                {
                    for (int j = 0; j <= aPromocoes[i].Item.Count - 1; j++)
                    {
                        AlterarDtAlterPreco(aPromocoes[i].Item[j].CodBarra);			
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the user's yes/no answer to the extension warning.
        /// </summary>
        private bool MostrarMensagemContinuar()
        {
            string msg = "Selecionando \"Continuar Promoção\", todas as promoções selecionadas, ainda continuarão em vigor até o dia de hoje. Caso você continue, será necessário atualizar os produtos no PDV, para que estas promoções possam ser vendidas com o preço correto. \n\nDeseja continuar?";
            return Msg.Question(msg);
        }

        private void MostrarMensagemAlteracao()
        {
            string msg = "Você acabou de alterar uma promoção. Para que esta promoção possa ser vendida com o preço correto, deve ser atualizado os produtos no PDV!";
            Msg.Warning(msg);
        }

        /// <summary>
        /// Works on checked rows, not the highlighted one. The loop can read CheckedItems by index
        /// safely because the ListView is only rebuilt once, after the loop ends.
        /// </summary>
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            if (lstItens.CheckedItems.Count > 0)
            {
                if (MostrarMensagemContinuar())
                {
                    for (int i = 0; i <= lstItens.CheckedItems.Count - 1; i++)
                    {
                        int CodPromo = ConvertValue.ToInt(lstItens.CheckedItems[i].Text);//Retorna o código da promoção
                        // The server time is read on each pass, so promotions extended together
                        // can get slightly different end timestamps.
                        DateTime DataAte = Global.db.DateTimeServer();
                        //Update na tabela de promoção
                        SqlAssistant Sql = new SqlAssistant(Global.db, "CDPROMOCAO");
                        Sql.AddField("DATAATE", enmTypeDateField.DateTime, DataAte);//a data máxima que pode alterar é hoje
                        Sql.Update("WHERE CODPROMO = " + CodPromo.ToString());
                        //Update na tabela de itens
                        Sql.Clear();
                        Sql.Table = "CDPROMOCAOITEM";
                        Sql.AddField("DATAATE", enmTypeDateField.DateTime, DataAte);
                        Sql.Update("WHERE CODPROMO = " + CodPromo.ToString());
                        //Como houve alteração nos itens das promoções, deverá atualizar a data de alteração do preço
                        AtualizarDtAlterPreco(CodPromo);
                        RemovePromocaoMemoria(CodPromo);
                    }
                    AtualizaListview();
                }
            }
            else
            {
                Msg.Warning("Primeiro selecione uma promoção antes de realizar esta operação!");
            }
        }

        /// <summary>
        /// First flags the families via EnviarLote, which needs the promotion still in the list. It
        /// then keeps every promotion whose code differs, so all entries with a duplicate code are
        /// removed together. It always returns true.
        /// </summary>
        private bool RemovePromocaoMemoria(int CodPromocao)
        {
            EnviarLote(CodPromocao);
            
            //Removi a promoção da lista sem modificar o total de itens da coleção e sem mudar o posicionamento da viewlist
            List<clsPromocaoVencida> aLoad = new List<clsPromocaoVencida>();
            
            foreach (clsPromocaoVencida item in aPromocoes)
            {
                if (item.CodPromo != CodPromocao)
                {
                    aLoad.Add(item);
                }
            }

            aPromocoes.Clear();
            aPromocoes = aLoad;
            return true;
        }
        
        /// <summary>
        /// The loop does not stop at the first match, so each promotion with this code is
        /// processed. For each one, a progress window sized to its item count is shown and every
        /// item's family gets QTDEETIQ = 1. DoEvents lets the window paint between updates, and
        /// finally closes it even if an update throws.
        /// </summary>
        private void EnviarLote(int CodPromocao)
        {
            for (int i = 0; i <= aPromocoes.Count - 1; i++)
            {
                if (aPromocoes[i].CodPromo == CodPromocao)
                {
                    //Enviando família para o lote
                    Progress ProgEnviandoFamilia = new Progress(aPromocoes[i].Item.Count, "Enviando família para o lote", "Aguarde");
                    try
                    {
                        for (int j = 0; j <= aPromocoes[i].Item.Count - 1; j++)
                        {
                            ProgEnviandoFamilia.Show();
                            Application.DoEvents();
                            AlteraFamilia(aPromocoes[i].Item[j].CodFamilia);
                        }
                    }
                    finally
                    {
                        ProgEnviandoFamilia.Close();
                    }
                }
            }
        }

        private bool PodeRemoverPromocaoMemoria(int aCodPromo)
        {
            // The DISTINCT DATAATE of the promotion's items is compared with today's local date at
            // midnight. An end date of today or later returns true; for example, an end of today
            // at 00:00 is not below today's midnight, so the promotion counts as no longer
            // expired.
            return (ConvertValue.ToDateTime(Global.db.SQL("SELECT DISTINCT DATAATE FROM CDPROMOCAOITEM WHERE CODPROMO = " + aCodPromo.ToString()).ToString()) >= System.DateTime.Now.Date);
        }

        /// <summary>
        /// Uses the highlighted row, not the checked ones. It opens the promotion form in update
        /// mode. Only a confirmed edit whose end date is now today or later stamps products and
        /// removes the row; a confirmed edit that is still expired only warns, and the row stays.
        /// The form is disposed in all cases.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            if (!IsItemSelecionado(out strMsg, "alterar"))
            {
                return;
            }
            
            int Codpromo = ConvertValue.ToInt(lstItens.SelectedItems[0].Text);
            mdfCadPromocao Promocao = new mdfCadPromocao();
            try
            {
                Promocao.StatusForm = enmStatusForm.Update;
                Promocao.ID.CentralObject = Codpromo;

                if (Promocao.Confirmed())
                {
                    if (PodeRemoverPromocaoMemoria(Codpromo))
                    {
                        MostrarMensagemAlteracao();//Primeiro exibe a mensagem, depois atualiza, pois a alteração é efetuada no framework da solus que não possui evento para carregar ao sair (OnClosingForm o evento está ativo e funcionando, mas o framework está sobreescrevendo este evento...) 
                        AtualizarDtAlterPreco(Codpromo);
                        RemovePromocaoMemoria(Codpromo);
                        AtualizaListview();
                    }
                    else
                    {
                        Msg.Warning("A promoção foi alterada mas ainda se encontra vencida. Favor verificar!");
                    }
                }
            }
            finally
            {
                Promocao.Dispose();
            }
        }

        /// <summary>
        /// Sets QTDEETIQ to 1 on every product of the family and returns the result of Update.
        /// </summary>
        private bool AlteraFamilia(int CodFamilia)
        {
            SqlAssistant Sql = new SqlAssistant(Global.db, "CDPRODUTOS");
            Sql.AddField("QTDEETIQ", 1);
            return Sql.Update("WHERE CODFAMILIA = " + CodFamilia.ToString());
        }
        
        /// <summary>
        /// When no row is highlighted, it shows and returns through strMsg a warning built from the
        /// action. For example, "alterar" gives "Primeiro selecione um item antes de alterar". It
        /// returns false in that case.
        /// </summary>
        private bool IsItemSelecionado(out string strMsg, string Acao)
        {
            strMsg = "";
            if (lstItens.SelectedItems.Count == 0)
            {
                strMsg = string.Format("Primeiro selecione um item antes de {0}", Acao);
                Msg.Warning(strMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes every item row of the promotion; btnExcluir_Click calls this before deleting the
        /// header row.
        /// </summary>
        private void ExcluiPromocaoItem(int aCodPromo)
        {
            SqlAssistant Sql = new SqlAssistant(Global.db, "CDPROMOCAOITEM");
            Sql.Delete("WHERE CODPROMO = " + aCodPromo.ToString());
        }

        private void ExcluirPromocao(int aCodPromo)
        {
            SqlAssistant Sql = new SqlAssistant(Global.db, "CDPROMOCAO");
            Sql.Delete("WHERE CODPROMO = " + aCodPromo.ToString());
        }

        /// <summary>
        /// The admin login and the confirmation both come before the check for checked rows, so the
        /// user is asked even when nothing is checked. For each promotion, families are flagged,
        /// barcodes are stamped, items and header are deleted, and the promotion is then removed
        /// from memory. That removal flags the families a second time through EnviarLote.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (new LoginAdm(Global.db, Global.dbu).Show())
            {
                if (Msg.Question("Confirma excluir as promoções selecionadas?"))
                {
                    if (lstItens.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i <= lstItens.CheckedItems.Count - 1; i++)
                        {
                            int CodPromocao = ConvertValue.ToInt(lstItens.CheckedItems[i].Text);//Retorna o código da promoção
                            EnviarLote(CodPromocao);//Coloca como pendente de alteração todos os itens da promoção
                            AtualizarDtAlterPreco(CodPromocao);//atualiza a data em que foi alterado a promoção
                            ExcluiPromocaoItem(CodPromocao);//Exclui o item da promoção
                            ExcluirPromocao(CodPromocao);//Exclui a promoção
                            RemovePromocaoMemoria(CodPromocao);
                        }
                        AtualizaListview();
                    }
                    else
                    {
                        Msg.Warning("Selecione primeiro uma promoção antes de excluir!");
                    }
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
           // Opens the report by its library name; it does not use the rows or selection of this
           // dialog.
           Reports.Exibir("Promocoes_Cadastradas.dll");
        }

        /// <summary>
        /// Rebuilds both the columns and the rows from aPromocoes, forcing Details view. Each row's
        /// text is the promotion code, and the three subitems fill Inicio, Término and Obs.
        /// Exceptions are logged through Global.le.Save rather than shown to the user. An empty
        /// list closes the form, including the first time it is called from Load.
        /// </summary>
        private void AtualizaListview()
        {
            if (lstItens.View == View.LargeIcon)
            {
                this.lstItens.View = View.Details;
            }
            lstItens.Items.Clear();
            lstItens.Columns.Clear();
            if (aPromocoes.Count > 0)
            {
                try
                {
                    lstItens.Columns.Add("Código", 60, HorizontalAlignment.Right);
                    lstItens.Columns.Add("Inicio", 80, HorizontalAlignment.Center);
                    lstItens.Columns.Add("Término", 80, HorizontalAlignment.Center);
                    lstItens.Columns.Add("Obs", 440, HorizontalAlignment.Left);

                    int TotalProc = 1;
                    for (int i = 0; i <= aPromocoes.Count - 1; i++)
                    {
                        // The subitems match the columns after Código, which is the item text
                        // itself.
                        string[] array = new string[3];
                        array[0] = aPromocoes[i].DataDe.ToString("dd/MM/yyyy");
                        array[1] = aPromocoes[i].DataAte.ToString("dd/MM/yyyy");
                        array[2] = aPromocoes[i].Obs;
                        ListViewItem item1 = null;
                        try
                        {
                            item1 = new ListViewItem(aPromocoes[i].CodPromo.ToString());
                        }
                        catch
                        {
                            item1 = null;
                        }
                        // Without this, the per-subitem BackColor set below would be ignored.
                        item1.UseItemStyleForSubItems = false;//Troca de cor nos itens concorrentes da Grid
                        item1.SubItems.AddRange(array);
                        try
                        {
                            //Troca alternada de Tons na grid
                            double Resultado = TotalProc % 2;
                            if (Resultado < 0) { Resultado = Resultado * (-1); }
                            //Troca alternada de Tons na grid
                            if (Resultado == 0) // cor do par
                            {
                                //RGB(190,205,213)
                                for (int x = 0; x <= item1.SubItems.Count - 1; x++)
                                {
                                    item1.SubItems[x].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                                }
                            }
                            else // cor do ímpar
                            {
                                //RGB(232,232,232)
                                for (int x = 0; x <= item1.SubItems.Count - 1; x++)
                                {
                                    item1.SubItems[x].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                                }
                            }								
                        }
                        catch (Exception ex)
                        {
                            Global.le.Save(ex);
                        }			
                        TotalProc += 1;
                        // Every row is checked again on each rebuild, so any unchecking the user
                        // did is lost after an operation.
                        item1.Checked = true;
                        lstItens.Items.Add(item1);
                    }
                }
                catch (Exception ex)
                {
                    Global.le.Save(ex);						
                }			
            }
            else
            {
                Close();
            }
        }

        private void dlgPromocaoVencida_Load(object sender, EventArgs e)
        {
            AtualizaListview();
        }

        /// <summary>
        /// Sets the checkbox of every row to Value; only the two mark/unmark buttons call it here.
        /// </summary>
        public void MarcarTodos(bool Value)
        {
            foreach (ListViewItem item in lstItens.Items)
            {
                item.Checked = Value;
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarTodos(true);
        }

        private void btnDesmarcartodos_Click(object sender, EventArgs e)
        {
            MarcarTodos(false);
        }

        /// <summary>
        /// Closes without touching the database or aPromocoes.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
