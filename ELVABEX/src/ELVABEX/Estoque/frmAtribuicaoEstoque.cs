/*
 * Lists the active products, optionally of one genre, in a grid where only the new stock can be
 * edited, and confirming posts each edited row through Global.Alterar_Estoque. Itens is both the
 * grid's data source and the list ToConfirm walks. The grid row index is used directly as the list
 * index, so grid rows and list items must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus.MovEstoque;

namespace ELVABEX.Estoque
{
    /// <summary>
    /// Stock attribution: lists the products of a genre (all when 0) with their stock; the user types
    /// the counted stock and each edited row sets the balance with an "Atribuição de Estoque" movement.
    /// </summary>
    public class frmAtribuicaoEstoque : mdlBaseEdit
    {
        public TextBox txtCodGenero = new TextBox();
        public Button btnPesquisar = new Button();
        public DataGridView dgvItens = new DataGridView();
        /// <summary>
        /// Replaced on every search, so edits not confirmed before a new search are dropped.
        /// </summary>
        public List<prodAtribuicaoEstoque> Itens = new List<prodAtribuicaoEstoque>();

        public frmAtribuicaoEstoque()
        {
            Text = "Atribuição de Estoque";
            frmMovimentacaoManualEstoque.AddRow(tbGeneral, "Gênero (0 = todos)", txtCodGenero, 10);
            btnPesquisar.Text = "Pesquisar"; btnPesquisar.Bounds = new Rectangle(250, 8, 90, 23);
            btnPesquisar.Click += (s, e) => Pesquisar();
            tbGeneral.Controls.Add(btnPesquisar);
            dgvItens.Bounds = new Rectangle(8, 40, 560, 180);
            dgvItens.AutoGenerateColumns = false;
            dgvItens.AllowUserToAddRows = false;
            AddColumn("codBarra", "Código", true); AddColumn("descricao", "Descrição", true); AddColumn("unidade", "Un.", true);
            AddColumn("estoatu", "Estoque atual", true); AddColumn("estonew", "Novo estoque", false); AddColumn("diferenca", "Diferença", true);
            // Any ended edit marks the row, even one that leaves the value as it was. With estoatu
            // 10 and 7 typed, diferenca becomes -3, and Refresh redraws the grid so the read-only
            // column shows it.
            dgvItens.CellEndEdit += (s, e) => { var p = Itens[e.RowIndex]; p.editado = true; p.diferenca = p.estonew - p.estoatu; dgvItens.Refresh(); };
            tbGeneral.Controls.Add(dgvItens);
        }

        private void AddColumn(string prop, string header, bool readOnly)
        {
            dgvItens.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = prop, HeaderText = header, ReadOnly = readOnly });
        }

        public void Pesquisar()
        {
            // A genre of 0 or less leaves out the CODGENERO filter, so every product not marked
            // inactive is listed.
            int genero = ConvertValue.ToInt((object)txtCodGenero.Text);
            DataSet ds = Global.db.AsDataset("SELECT CODBARRA, CODPROD, DESCRICAO, UNIDADE, ESTOATU FROM CDPRODUTOS WHERE INATIVO <> 'S'"
                + (genero > 0 ? " AND CODGENERO = @p0" : "") + " ORDER BY DESCRICAO", genero);
            Itens = new List<prodAtribuicaoEstoque>();
            for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                decimal atual = ConvertValue.ToDecimal("ESTOATU", i, ds);
                Itens.Add(new prodAtribuicaoEstoque { codBarra = ConvertValue.ToString("CODBARRA", i, ds), codProd = ConvertValue.ToString("CODPROD", i, ds),
                    descricao = ConvertValue.ToString("DESCRICAO", i, ds), unidade = ConvertValue.ToString("UNIDADE", i, ds), estoatu = atual, estonew = atual });
            }
            dgvItens.DataSource = Itens;
        }

        public override void ToConfirm()
        {
            // Commits a cell still being edited, so a value typed without leaving the cell is
            // counted.
            dgvItens.EndEdit();
            bool ok = true;
            // Every edited row is posted even after one fails; calls that already ran are not
            // undone here.
            foreach (prodAtribuicaoEstoque p in Itens)
                if (p.editado)
                    ok &= Global.Alterar_Estoque(p.codBarra, p.estonew, "Atribuição de Estoque", TipoMovimentacao.Atribuicao, "MOV_ESTOQUE");
            // With no row edited, ok stays true and the success message shows although nothing was
            // posted. On failure the form stays open.
            if (ok)
            {
                Msg.Information("Estoque atribuído com sucesso!");
                base.ToConfirm();
            }
            else
                Msg.Warning("Erro ao atribuir o estoque!");
        }
    }
}
