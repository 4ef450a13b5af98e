/*
 * Loads active products whose description starts with the filter into Lista, binds the grid to it,
 * and leaves only the price column for the chosen list type editable. Editing a cell marks the
 * matching Lista entry by row index. ToConfirm walks Lista and, for each edited entry only,
 * recomputes the gross margin and passes the prices to clsAlteracaoPrecos.Gravar and then
 * EnviarLote. A new search rebuilds Lista, so edits not yet confirmed are dropped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;

namespace ELVABEX.Produtos
{
    /// <summary>
    /// Utilitários > Lista de preço de venda / de custo: the products' prices in a grid (prodListaPreco
    /// rows); the sale or the cost price may be edited, and the edited rows are saved through
    /// clsAlteracaoPrecos with the gross margin recalculated.
    /// </summary>
    public class frmListaPreco : Draberix.Models.mdlBaseEdit
    {
        private readonly enmTipoListaPreco tipo;
        public TextBox txtFiltro = new TextBox { Name = "txtFiltro", Location = new Point(110, 8), Width = 250, CharacterCasing = CharacterCasing.Upper };
        public Button btnPesquisar = new Button { Name = "btnPesquisar", Text = "Pesquisar", Location = new Point(370, 7) };
        public DataGridView dgvPrecos = new DataGridView { Name = "dgvPrecos", Location = new Point(8, 40), Size = new Size(690, 330), AllowUserToAddRows = false, AutoGenerateColumns = true };
        public List<prodListaPreco> Lista = new List<prodListaPreco>();

        public frmListaPreco(enmTipoListaPreco aTipo)
        {
            tipo = aTipo;
            Name = "frmListaPreco";
            Text = aTipo == enmTipoListaPreco.VENDA ? "Lista de preços de venda" : "Lista de preços de custo";
            ClientSize = new Size(730, 440);
            tcEdit.Size = new Size(714, 400);
            btnConfirmar.Location = new Point(536, 410);
            btnCancelar.Location = new Point(632, 410);
            tbGeneral.Controls.Add(new Label { Text = "Descrição", Location = new Point(8, 12), AutoSize = true });
            tbGeneral.Controls.Add(txtFiltro);
            tbGeneral.Controls.Add(btnPesquisar);
            tbGeneral.Controls.Add(dgvPrecos);
            btnPesquisar.Click += (s, e) => Pesquisar();
            // The grid is bound to Lista itself, so row e.RowIndex shows Lista[e.RowIndex].
            dgvPrecos.CellEndEdit += (s, e) => Lista[e.RowIndex].editado = true;
        }

        public void Pesquisar()
        {
            // Clearing here drops any edited flags from an earlier search.
            Lista.Clear();
            DataSet ds = Global.db.AsDataset("SELECT CODPROD, CODBARRA, DESCRICAO, PRECOVEND, PRECOCUSTO, PRECOENTR, PRECOMED, MARGBRUT, MARGPARAM, CODFABRIC FROM CDPRODUTOS " +
                "WHERE DESCRICAO LIKE @p0 AND ISNULL(INATIVO,'N') = 'N' ORDER BY DESCRICAO", txtFiltro.Text.Trim() + "%");
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                Lista.Add(new prodListaPreco
                {
                    codProd = ConvertValue.ToString("CODPROD", i, ds),
                    codBarra = ConvertValue.ToString("CODBARRA", i, ds),
                    descricao = ConvertValue.ToString("DESCRICAO", i, ds),
                    precoVenda = ConvertValue.ToDecimal("PRECOVEND", i, ds),
                    precoCusto = ConvertValue.ToDecimal("PRECOCUSTO", i, ds),
                    precoEntrada = ConvertValue.ToDecimal("PRECOENTR", i, ds),
                    precoMed = ConvertValue.ToDecimal("PRECOMED", i, ds),
                    margBruta = ConvertValue.ToDecimal("MARGBRUT", i, ds),
                    margParam = ConvertValue.ToDecimal("MARGPARAM", i, ds),
                    codFabricante = ConvertValue.ToString("CODFABRIC", i, ds)
                });
            }
            // Setting null first makes the grid rebind to the list, which is the same object on
            // every search.
            dgvPrecos.DataSource = null;
            dgvPrecos.DataSource = Lista;
            foreach (DataGridViewColumn c in dgvPrecos.Columns)
                c.ReadOnly = c.DataPropertyName != (tipo == enmTipoListaPreco.VENDA ? "precoVenda" : "precoCusto");
        }

        public override void ToConfirm()
        {
            // Commits the cell still being edited, so its value and its edited flag reach Lista
            // before the loop.
            dgvPrecos.EndEdit();
            foreach (prodListaPreco p in Lista)
            {
                if (!p.editado) continue;
                // Margin is sale over cost, minus one, in percent. With cost 10.00 and sale 15.00,
                // (15 / 10 - 1) * 100 = 50. A cost of zero or less gives 0 instead of dividing.
                decimal margem = p.precoCusto > 0 ? ((p.precoVenda / p.precoCusto) - 1) * 100 : 0;
                stcItensAlteracao itens = new stcItensAlteracao(p.precoEntrada, p.precoCusto, p.precoMed, p.precoVenda, margem, p.margParam, p.precoCusto, p.precoVenda);
                clsAlteracaoPrecos.Gravar(p.codBarra, itens, "", 0, tipo == enmTipoListaPreco.VENDA, true, tipo == enmTipoListaPreco.CUSTO);
                clsAlteracaoPrecos.EnviarLote(p.codBarra);
            }
            // Shown even when no row was edited.
            Msg.Information("Operação realizada com sucesso!");
            base.ToConfirm();
        }
    }
}
