/*
 * Runs the query in SqlBasica and shows its result in a checkbox list so products can be chosen
 * for export. A caller sets SqlBasica, calls ConsultaProdutos to fill ds, then calls
 * PreencheListview to build one column per result column and one list row per data row. Both
 * methods share ds, so they must be called in that order. An empty SqlBasica leaves ds as it was,
 * and a ds with no table or no rows leaves the list untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Draberix.Dialog;
using Draberix.Models;
using Draberix.Database;
using Draberix.Class;
using Draberix.Sql_Assistant;
using Draberix.Forms;

namespace ELVABEX.Produtos
{
    public partial class frmExportarProdutosWebSelect : Draberix.Models.mdlBaseEdit
    {
        private Label label1;
        private ListView lstProdutos;
        private Button btnRemoverEmbalagemComposicao;
        private Button btnAdicionarEmbalagemComposicao;

        /// <summary>
        /// The query text that ConsultaProdutos runs; while it is empty, no query is made.
        /// </summary>
        public string SqlBasica = string.Empty;
        /// <summary>
        /// Filled by ConsultaProdutos and read by PreencheListview; only Tables[0] is displayed.
        /// </summary>
        public DataSet ds = null;

        private System.ComponentModel.IContainer components = null;

        public frmExportarProdutosWebSelect()
        {
            InitializeComponent();
        }


        public void ConsultaProdutos()
        {
            if (!string.IsNullOrEmpty(this.SqlBasica))
            {
                this.ds = Global.db.AsDataset(this.SqlBasica); 
            }
        }

        private void AcrescentaColunas(DataSet ds)
        {
            // Clear removes both columns and items, so a second fill does not stack old headers or
            // rows.
            lstProdutos.Clear();

            // Headers follow the order of the columns in table 0, using each column's Caption as
            // both name and text.
            for (int i = 0; i <= ds.Tables[0].Columns.Count -1; i++)
            {
                ColumnHeader col = new ColumnHeader();
                col.Name = ds.Tables[0].Columns[i].Caption;
                col.Text = ds.Tables[0].Columns[i].Caption;
                // Width is the caption's rendered width in pixels with the list's font.
                col.Width = TextRenderer.MeasureText(ds.Tables[0].Columns[i].Caption, lstProdutos.Font).Width;
                lstProdutos.Columns.Add(col);
            }
        }

        public void PreencheListview()
        {
            if (this.ds != null && this.ds.Tables.Count > 0 && this.ds.Tables[0].Rows.Count > 0)
            {
                this.lstProdutos.View = View.Details;
                this.AcrescentaColunas(this.ds);


                string NmLv1 = string.Empty;

                this.lstProdutos.BeginUpdate();
                try
                {
                    Draberix.Forms.Progress mTela = new Draberix.Forms.Progress(this.ds.Tables[0].Rows.Count);
                    for (int I = 0; I <= this.ds.Tables[0].Rows.Count - 1; I++)
                    {
                        // Lets the window process pending messages between rows, so it stays
                        // responsive on large results.
                        Application.DoEvents();
                        List<string> NmLv2 = new List<string>();
                        DataRow dr = this.ds.Tables[0].Rows[I];

                        mTela.Show();

                        // The first value becomes the item text and the rest become subitems in
                        // order, lining up with the headers. For example, the row ("7891",
                        // "Arroz", "5.90") becomes item "7891" with subitems "Arroz" and "5.90".
                        for (int v = 0; v <= dr.ItemArray.Length - 1; v++)
                        {
                            if (v == 0)
                            {
                                NmLv1 = dr.ItemArray[v].ToString();
                            }
                            else
                                NmLv2.Add(dr.ItemArray[v].ToString());
                        }
                        ListViewItem Lst = new ListViewItem(NmLv1);
                        // Subitems keep their own style instead of inheriting the item's style.
                        Lst.UseItemStyleForSubItems = false;
                        Lst.SubItems.AddRange(NmLv2.ToArray());
                        // Rows are striped by index: even rows (0, 2, …) are blue-grey and odd
                        // rows are light grey.
                        Lst.BackColor = (I % 2 == 0 ? Color.FromArgb(190, 205, 213) : Color.FromArgb(232, 232, 232));
                        this.lstProdutos.Items.Add(Lst);
                    }
                    mTela.Close();
                }
                finally
                {
                    // Sits in finally so the list resumes drawing even if filling it throws.
                    this.lstProdutos.EndUpdate();
                }
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.lstProdutos = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRemoverEmbalagemComposicao = new System.Windows.Forms.Button();
            this.btnAdicionarEmbalagemComposicao = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnRemoverEmbalagemComposicao);
            this.tbGeneral.Controls.Add(this.btnAdicionarEmbalagemComposicao);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lstProdutos);
            this.tbGeneral.Size = new System.Drawing.Size(720, 457);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(728, 483);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(646, 494);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(550, 494);
            // 
            // lstProdutos
            // 
            this.lstProdutos.BackColor = System.Drawing.SystemColors.Control;
            this.lstProdutos.CheckBoxes = true;
            this.lstProdutos.FullRowSelect = true;
            this.lstProdutos.Location = new System.Drawing.Point(10, 29);
            this.lstProdutos.Name = "lstProdutos";
            this.lstProdutos.Size = new System.Drawing.Size(701, 393);
            this.lstProdutos.TabIndex = 1;
            this.lstProdutos.UseCompatibleStateImageBehavior = false;
            this.lstProdutos.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selecione os produtos a exportar";
            // 
            // btnRemoverEmbalagemComposicao
            // 
            this.btnRemoverEmbalagemComposicao.Location = new System.Drawing.Point(616, 428);
            this.btnRemoverEmbalagemComposicao.Name = "btnRemoverEmbalagemComposicao";
            this.btnRemoverEmbalagemComposicao.Size = new System.Drawing.Size(95, 23);
            this.btnRemoverEmbalagemComposicao.TabIndex = 10;
            this.btnRemoverEmbalagemComposicao.Text = "Remover <F10>";
            // 
            // btnAdicionarEmbalagemComposicao
            // 
            this.btnAdicionarEmbalagemComposicao.Location = new System.Drawing.Point(521, 428);
            this.btnAdicionarEmbalagemComposicao.Name = "btnAdicionarEmbalagemComposicao";
            this.btnAdicionarEmbalagemComposicao.Size = new System.Drawing.Size(95, 23);
            this.btnAdicionarEmbalagemComposicao.TabIndex = 9;
            this.btnAdicionarEmbalagemComposicao.Text = "Adicionar <F9>";
            // 
            // frmExportarProdutosWebSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(744, 525);
            this.Name = "frmExportarProdutosWebSelect";
            this.Text = "Seleção de produtos a exportar";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
