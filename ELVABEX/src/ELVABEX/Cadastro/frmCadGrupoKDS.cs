/*
 * Edits one load-distribution group record and the printers its load is spread over. On load,
 * insert mode reserves a new code from a generator and shows it. Update mode opens the record by
 * the form's ID and copies its fields and distribution rows into the impressoras list and the list
 * view. Adicionar runs a search limited to KDS-interpreter printers and appends the pick, Remover
 * deletes the selected row from both the list and the view, and each change redraws the view from
 * the list. ToConfirm checks the description, copies the fields into bs.Tab, rebuilds the
 * distribution rows from the list and saves with the insert or update mode chosen at load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;
using Draberix.Log_Events;
using Draberix.Class;
using ELVABEX.CRUD;
using System.Linq;
using Draberix.Functions;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// Edits one KDS load-distribution group (CDGRUPOKDS) and the list of KDS remote printers its
    /// orders are spread across.
    /// </summary>
    public class frmCadGrupoKDS : mdlBaseEdit
    {
        /// <summary>
        /// Holds the record being edited in Tab: CarregaDados fills it through Open, and ToConfirm
        /// writes into it before Save.
        /// </summary>
        private bsCDGRUPOKDS bs = new bsCDGRUPOKDS(Global.db, Global.sa);
        /// <summary>
        /// Set by the Load handler from StatusForm and passed to Save. It stays Insert if the
        /// status is neither Insert nor Update.
        /// </summary>
        private enmCrud crudTipo = enmCrud.Insert;
        /// <summary>
        /// Printers chosen for the group. PreencherLista rebuilds lstKds from this list in the same
        /// order, so row i of the list view is always item i here.
        /// </summary>
        private List<ImpressoraRemota> impressoras = new List<ImpressoraRemota>();

        /// <summary>
        /// Codigo keeps the printer code as text, the same form as CODKDS in the distribution rows.
        /// Descricao is only shown in the list view and is not sent on save.
        /// </summary>
        private class ImpressoraRemota
        {
            public string Codigo { get; set; }
            public string Descricao { get; set; }
        }
        
        #region Campos
        private System.ComponentModel.IContainer components = null;
        private kcmTextBox txtDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkInativo;
        private kcmListview lstKds;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.GroupBox groupBox1;
        #endregion
        #region Construtor

        public frmCadGrupoKDS()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Valida campos para gravação
        /// </summary>
        /// <returns>Retorna se existe campos para alertar</returns>
        private bool FaltaPreencher()
        {
            // Collects one line per missing field, so the warning lists them all at once.
            string mensagem = "";

            // Only the description is required. A group with no printers passes this check and is
            // saved.
            if (txtDescricao.Text == "")
            {
                // Moves the cursor to the empty field so the user can fill it right after the
                // warning.
                txtDescricao.Select();
                mensagem += "- Descrição \n";
            }
            if (mensagem != "")
            {
                Msg.Warning("Falta Preencher : \n" + mensagem);
            }

            // True means something is missing, so the caller must save only on false.
            return mensagem != "";
        }

        /// <summary>
        /// Método estendido que faz um confirmação ao crud
        /// </summary>
        public override void ToConfirm()
        {
            // When a field is missing nothing is written and the base confirmation is not run.
            if (!FaltaPreencher())
            {
                var dtBanco = Global.db.DateTimeServer();
                // On insert the code was reserved by the generator when the form loaded. On update
                // it is the loaded record's code.
                bs.Tab.CODGRUPOKDS = Convert.ToInt32(lblCodigo.Text);
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.INATIVO = chkInativo.Checked;
                // Stamps the change with the database server clock, not the workstation's.
                bs.Tab.DHALTERACAO = dtBanco;

                // The distribution rows are rebuilt on every save, one per printer in the list and
                // carrying only CODKDS. The printers on screen are what gets sent.
                bs.Tab.CDGRUPOKDSRATEIOs = new List<CDGRUPOKDSRATEIO>();

                foreach (var impressora in impressoras)
                {
                    bs.Tab.CDGRUPOKDSRATEIOs.Add(new CDGRUPOKDSRATEIO{CODKDS = impressora.Codigo});
                }

                // Save gets Insert or Update as decided in the Load handler and returns whether
                // the write succeeded.
                var gravou = bs.Save(crudTipo);

                // Set whether or not the save succeeded.
                ID.CentralObject = bs.Tab.CODGRUPOKDS;

                if (gravou)
                {
                    // The base confirmation runs only after a successful save. On failure only the
                    // error message is shown.
                    base.ToConfirm();
                }
                else
                {
                    Msg.Error("Não foi possivel gravar no banco de dados!");
                }
            }
        }

        /// <summary>
        /// Carrega dados do CRUD para formulário
        /// </summary>
        private void CarregaDados()
        {
            // Loads the record for the form's ID into bs.Tab, including its CDGRUPOKDSRATEIOs
            // rows.
            bs.Open(this.ID.ToInt());

            // Cleared first so loading twice does not duplicate printers.
            impressoras.Clear();
            foreach (var rateio in bs.Tab.CDGRUPOKDSRATEIOs)
            {
                // Here the description comes from the row's DESCR_IMPRESSORA. A printer added
                // later gets it from CDIMP_REMOTA in pesquisaImpressoras.
                impressoras.Add(new ImpressoraRemota { Codigo = rateio.CODKDS, Descricao = rateio.DESCR_IMPRESSORA });
            }

            lblCodigo.Text = bs.Tab.CODGRUPOKDS.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            chkInativo.Checked = bs.Tab.INATIVO;

            // Runs after the list is filled so that the view matches it row for row.
            PreencherLista();
        }

        #endregion
        #region Eventos

        private void frmCadGrupoKDS_Load(object sender, EventArgs e)
        {
            // With any other StatusForm the designer title is kept, no code is reserved and
            // nothing is loaded.
            if (base.StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Cadastro Grupo de Distribuição de Carga do KDS";
                crudTipo = enmCrud.Insert;
                // The code is reserved at load time so it can be shown before the record is saved.
                lblCodigo.Text = Global.dbu.GeneratorID("CDGRUPOKDS", "CODGRUPOKDS", enmTypeGenerator.Integer).ToString();
            }
            else if (base.StatusForm == enmStatusForm.Update)
            {
                crudTipo = enmCrud.Update;
                this.Text = "Alteração Grupo de Distribuição de Carga do KDS";
                CarregaDados();
            }
            // Runs in both modes, so editing always starts in the description.
            txtDescricao.Select();
        }

        /// <summary>
        /// Redraws the list view from impressoras. It is called after loading, adding and removing,
        /// and it is the only place rows are added to lstKds.
        /// </summary>
        private void PreencherLista()
        {
            // Columns are added again after each Clear, so every refill starts from an empty list
            // view.
            lstKds.Clear();
            lstKds.AddColumn("Código", 50);
            lstKds.AddColumn("Impressora", 110);

            for (var i = 0; i < impressoras.Count; i++)
            {
                // The code is the first value, so it becomes the item text that Remover shows in
                // its question.
                lstKds.AddItems(new[] { impressoras[i].Codigo, impressoras[i].Descricao });
            }
        }

        /// <summary>
        /// With cod 0 a search limited to printers whose interpreter is 'KDS' is opened first. If
        /// it is cancelled, cod stays 0 and nothing is added. A positive cod adds that printer
        /// directly.
        /// </summary>
        private void pesquisaImpressoras(int cod)
        {
            try
            {
                // PORTA and PERM_FECHAR are read only for display in the search grid.
                string sql = "SELECT CODIMP_REMOTA, DESCRICAO, PORTA, PERM_FECHAR FROM CDIMP_REMOTA";
                sql += " WHERE INTERPRETADOR = 'KDS'";

                if (cod == 0)
                {
                    // Opens a query dialog over CDIMP_REMOTA using the SQL and columns set below.
                    var frmpq = new AdvancedQuery(Global.db, "CDIMP_REMOTA", "CDIMP_REMOTAQuery");
                    frmpq.Sql = sql;
                    frmpq.Table = "CDIMP_REMOTA";
                    frmpq.Text = "Cadastro de impressoras remotas";
                    frmpq.AddColumn("Código", "CODIMP_REMOTA", 60, HorizontalAlignment.Right);
                    frmpq.AddColumn("Descrição", "DESCRICAO", 120, HorizontalAlignment.Left);
                    frmpq.AddColumn("Porta", "PORTA", 300, HorizontalAlignment.Left);
                    frmpq.AddColumn("Perm. Fechar", "PERM_FECHAR", 120, HorizontalAlignment.Center);

                    // Only a confirmed pick changes cod. The picked row's ID becomes the code to
                    // add.
                    if (frmpq.Confirmed())
                    {
                        cod = frmpq.ID.ToInt();
                    }
                }

                if (cod > 0)
                {
                    // Codes are compared as text, so "5" matches only another "5". A repeated
                    // printer is reported and not added.
                    if (!impressoras.Exists(p => p.Codigo == cod.ToString()))
                    {
                        // Looks the printer up by code alone to get its description.
                        var ds = Global.db.AsDataset("Select CODIMP_REMOTA, DESCRICAO FROM CDIMP_REMOTA WHERE CODIMP_REMOTA = " +
                                                    cod.ToString());
                        var imprRem = new ImpressoraRemota();
                        imprRem.Codigo = cod.ToString();
                        imprRem.Descricao = ConvertValue.ToString("DESCRICAO", ds);
                        impressoras.Add(imprRem);
                        PreencherLista();
                    }
                    else
                    {
                        Msg.Information("Código KDS já foi adicionado na lista!");
                    }
                }
            }
            catch (Exception x)
            {
                // The user sees a generic message, and the exception and its source are written to
                // the error log.
                Msg.Error("Ocorreu uma falha ao realizar esta pesquisa!\nUm log de erro será gerado!");
                Global.le.Save("Ocorreu um erro ao pesquisar uma impressora remota\nSrc: " + x.Source, x);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Passing 0 always opens the search instead of adding a fixed code.
            pesquisaImpressoras(0);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // With no row selected, the last row is selected, so Remover defaults to the final
            // printer.
            if (!lstKds.Focused)
            {
                // Gives the list view focus before any row is chosen.
                lstKds.Select();
            }
            if (lstKds.SelectedItems.Count == 0)
            {
                if (lstKds.Items.Count > 0)
                {
                    // Setting both Focused and Selected highlights the last row and makes it
                    // SelectedItems[0] for the question below.
                    this.lstKds.Items[lstKds.Items.Count - 1].Focused = true;
                    this.lstKds.Items[lstKds.Items.Count - 1].Selected = true;
                }
            }

            // With an empty list nothing happens and no message is shown.
            if (lstKds.Items.Count > 0)
            {
                if (
                    Msg.Question("Deseja realmente excluir a impressora " + lstKds.SelectedItems[0].Text + "?")
                    )
                {
                    try
                    {
                        // The same index is removed from both lists, which relies on impressoras
                        // and lstKds staying in the same order.
                        int idx = lstKds.SelectedIndices[0];
                        // Removed from the view first, although PreencherLista then rebuilds the
                        // whole view from impressoras anyway.
                        lstKds.Items.RemoveAt(idx);
                        impressoras.RemoveAt(idx);
                        PreencherLista();
                    }
                    catch
                    {
                        // Any exception while removing ends up here and shows this message.
                        Msg.Information("Selecione um código KDS antes!");
                    }
                }
            }

        }

        

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the fields and the Distribuição de carga group box on the inherited tbGeneral
        /// tab, moves the inherited Confirmar and Cancelar buttons, and wires the Load handler and
        /// the Adicionar and Remover clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.lstKds = new Draberix.Controls.kcmListview();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(489, 235);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(497, 261);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(422, 275);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(328, 275);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(57, 21);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(28, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2018, 9, 4, 15, 30, 41, 780);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(12, 59);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(183, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(419, 212);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 5;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // lstKds
            // 
            this.lstKds.FullRowSelect = true;
            this.lstKds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstKds.HideSelection = false;
            this.lstKds.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstKds.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstKds.Location = new System.Drawing.Point(99, 23);
            this.lstKds.Name = "lstKds";
            this.lstKds.OwnerDraw = true;
            this.lstKds.Size = new System.Drawing.Size(168, 142);
            this.lstKds.TabIndex = 4;
            this.lstKds.UseCompatibleStateImageBehavior = false;
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(13, 52);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(80, 23);
            this.btnRemover.TabIndex = 3;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(13, 23);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstKds);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Location = new System.Drawing.Point(201, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 182);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Distribuição de carga";
            // 
            // frmCadGrupoKDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(517, 304);
            this.Name = "frmCadGrupoKDS";
            this.Text = "Cadastro de Grupo de Distribuição de Carga do KDS";
            this.Load += new System.EventHandler(this.frmCadGrupoKDS_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
