/*
 * Runs a modal dialog that moves stock from a grid-generating product to one of its grid items,
 * possibly between different stock types. A barcode typed in or picked from the product search
 * goes through PesquisaBarra, which reads the product from CDPRODUTOS, loads the multiple-stock
 * control, checks that stock exists and lists the grid items from CDGRADE. The MultiEstoque
 * control's OnFill and OnClear events fill or empty the origin and destination combos through
 * DoFill and DoClear. The transfer button validates the inputs, posts an exit from the generating
 * product and an entry into the selected item through Alterar_Estoque, and then reloads the stock
 * totals. Clearing the barcode text empties lblProduto, and that label's TextChanged wipes the
 * previous results through Reiniciar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Models;
using Draberix.Log_Events;
using Draberix.Database;
using Draberix.Help;
using Draberix.Dialog;
using Draberix.Controls;
using Draberix.Functions;
using Draberix.Solus;
using Draberix.Solus.dbControls;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Consultas;
using Draberix.Class;
using Draberix.Sql_Assistant;

namespace ELVABEX.Grade
{
  /// <summary>
  /// Built on mdlBaseEdit, but its confirm and cancel hooks do nothing; the Confirmar button and
  /// Escape only close the form.
  /// </summary>
  public class frmTransferenciaEstoqueGrade : mdlBaseEdit
	{
    #region Controles

    private Draberix.Database.DatabaseConnection db = null;
    private Draberix.Database.dbUtils dbu = null;
    /// <summary>
    /// Created in the constructor, which opens its Compras and Geral sections before any lookup
    /// reads IdCdTipoEstoque or DigitsQtde.
    /// </summary>
    private Parametros par = null;
    private Label label4;
    private Label lblProduto;
    private Button btnPesqProduto;
    private kcmTextBox txtCodBarra;
    /// <summary>
    /// Its EstoqueTotal is read after each PesquisaMultiplosEstoques call, and its OnFill and
    /// OnClear events drive the De and Para combos.
    /// </summary>
    private kcmPesquisaMultiplosEstoques MultiEstoque;
    private GroupBox gbItensGrade;
    /// <summary>
    /// Each row holds a grid item's barcode in Text and its description in SubItems[1]; the
    /// selected row is the transfer destination.
    /// </summary>
    private kcmListview lstItens;
    private kcmCombobox cbDe;
    private Label lblDe;
    private kcmCombobox cbPara;
    private Label lblPara;
    private kcmTextBox txtQtde;
    private Label lblQtde;
    private Button btnEfetuarTransferencia;
    private Draberix.Log_Events.LogEvents le = new Draberix.Log_Events.LogEvents();
    private System.ComponentModel.IContainer components = null;
    
    #endregion

    #region Construtores
    
    /// <summary>
    /// Builds only the designer layout and leaves the connection fields and par null.
    /// </summary>
    private frmTransferenciaEstoqueGrade()	: base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

    /// <summary>
    /// InitializeComponent runs first so the base buttons exist before Cancelar is hidden and
    /// Confirmar is moved into its place as the close button.
    /// </summary>
    public frmTransferenciaEstoqueGrade(DatabaseConnection aDatabase, dbUtils aDbUtils)
      : base()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      this.btnCancelar.Visible = false;
      this.btnConfirmar.Location = this.btnCancelar.Location;
      this.btnConfirmar.Text = "Fechar  Esc";
      db = aDatabase;
      dbu = aDbUtils;
      par = new Parametros(aDatabase);
      par.Compras.Open();
      par.Geral.Open();
    }
    #endregion

    #region Métodos

    /// <summary>
    /// The using block disposes the form as soon as the modal dialog returns.
    /// </summary>
    public static void Run(DatabaseConnection aDatabase, dbUtils aDbUtils)
    {
      using (frmTransferenciaEstoqueGrade frmTransferenciaEstoqueGrade = new frmTransferenciaEstoqueGrade(aDatabase, aDbUtils))
      {
        frmTransferenciaEstoqueGrade.ShowDialog();
      }
    }

    /// <summary>
    /// Left empty so the base edit flow takes no cancel action here.
    /// </summary>
    public override void ToCancel()
    {
    }

    /// <summary>
    /// Left empty; closing is done by btnConfirmar_Click instead.
    /// </summary>
    public override void ToConfirm()
    {
    }

    /// <summary>
    /// Reads the key from the message's WParam rather than from keyData, so modifiers held with
    /// Escape do not stop the match; returning true keeps the base from handling the key as well.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (msg.WParam.ToInt32() == (int)Keys.Escape)
      {
        this.btnConfirmar_Click(this, new EventArgs());
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Disabling also empties both combos, so no stock type from an earlier product stays
    /// selectable.
    /// </summary>
    private void AtualizaCombo(bool aHabilitado)
    {
      this.cbDe.Enabled = aHabilitado;
      this.cbPara.Enabled = aHabilitado;
      if (!aHabilitado)
      {
        this.cbDe.Items.Clear();
        this.cbPara.Items.Clear();
      }
    }

    /// <summary>
    /// Sets the quantity box's input mode and resets its value: Decimal uses par.Geral.DigitsQtde
    /// places and 0, Integer uses 0, and NoAuto blanks the text. The enable flag drives both
    /// combos, ReadOnly and AutoToColor together.
    /// </summary>
    private void AtualizaQtde(bool aHabilitaQtde, enmAutoTypeValue aTipo)
    {
      AtualizaCombo(aHabilitaQtde);

      txtQtde.AutoTypeValue = aTipo;

      if (aTipo == enmAutoTypeValue.Decimal)
      {
        txtQtde.AmountOfDecimals = par.Geral.DigitsQtde;
        txtQtde.AsDecimal = 0;
      }
      else if (aTipo == enmAutoTypeValue.NoAuto)
      {
        txtQtde.Text = "";
      }
      else if (aTipo == enmAutoTypeValue.Integer)
      {
        txtQtde.AsInt = 0;
      }
      txtQtde.ReadOnly = !aHabilitaQtde;
      txtQtde.AutoToColor = aHabilitaQtde;
    }

    /// <summary>
    /// aSelecionarProximoControle is true when the product search supplied the barcode and false
    /// when the box loses focus. It only matters for an empty barcode. Stock is checked per stock
    /// type when par.Compras.IdCdTipoEstoque &gt; 0, and otherwise from CDPRODUTOS.ESTOATU. For
    /// example, a setting of 0 with ESTOATU 5 counts as having stock.
    /// </summary>
    private void PesquisaBarra(bool aSelecionarProximoControle, string aCodBarra)
    {
      if (!String.IsNullOrEmpty(aCodBarra))
      {
        // Writing the text can fire TextChanged, which blanks lblProduto, so the description has
        // to be assigned after this line.
        this.txtCodBarra.Text = aCodBarra;
        DataSet aDsProduto = this.db.AsDataset("SELECT DESCRICAO, UNIDADE FROM CDPRODUTOS WHERE CODBARRA = " + this.dbu.QuotedStr(aCodBarra));
        this.lblProduto.Text = ConvertValue.ToString("DESCRICAO", aDsProduto);

        // An empty description is taken to mean that no product matched the barcode.
        if (!String.IsNullOrEmpty(this.lblProduto.Text))
        {
          this.MultiEstoque.PesquisaMultiplosEstoques(aCodBarra,
                                                      this.db,
                                                      this.dbu);

          bool TemEstoque =
            (par.Compras.IdCdTipoEstoque > 0)
              ? (MultiEstoque.EstoqueTotal > 0)
              : (this.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = "
                          + this.dbu.QuotedStr(aCodBarra)).ToDecimal() > 0);

          if (TemEstoque)
          {
            PesquisaItens(aCodBarra);
            if (lstItens.Items.Count > 0)
            {
              // The unit's PERMFRACIONAR flag decides whether the quantity accepts decimals or
              // whole numbers only.
              if (this.PermiteFracionar(ConvertValue.ToString("UNIDADE", aDsProduto)))
              {
                AtualizaQtde(true, enmAutoTypeValue.Decimal);
              }
              else
              {
                AtualizaQtde(true, enmAutoTypeValue.Integer);
              }
              // Focuses the list and preselects its first row, so a destination is already chosen.
              lstItens.Select();
              lstItens.Items[0].Selected = true;
              lstItens.Items[0].Focused = true;
            }
            else
            {
              ReiniciarTransferencia();
              this.lstItens.Clear();
              Msg.Warning("A grade selecionada não possui ítens. Favor verificar!");
            }
          }
          else
          {
            this.txtCodBarra.Clear();
            this.txtCodBarra.Select();
            Msg.Warning("O produto selecionado não possui estoque a ser transferido. Favor verificar!"); 
          }
        }
        else
        {
          this.txtCodBarra.Clear();
          this.txtCodBarra.Select();
          Msg.Warning("Produto inexistente!");
        }
      }
      else
      {
        // An empty barcode warns only when the box lost focus after being marked Modified. An
        // empty result from the product search passes true and is ignored.
        if (!aSelecionarProximoControle)
          if (this.txtCodBarra.Modified)
          {
            ReiniciarTransferencia();
            this.txtCodBarra.Select();
            Msg.Warning("Produto inexistente!");
          }
      }
    }

    /// <summary>
    /// Runs one description query per grid row. When the grid has no rows, no columns or items are
    /// added, and callers check Items.Count.
    /// </summary>
    private void PesquisaItens(string aCodBarra)
    {
      lstItens.Clear();
      DataSet dsGrade = this.db.AsDataset("SELECT CODBARRA FROM CDGRADE WHERE CODBARRAGRADE = " + this.dbu.QuotedStr(aCodBarra));
      if (dsGrade != null && dsGrade.Tables.Count > 0 && dsGrade.Tables[0].Rows.Count > 0)
      {
        lstItens.AddColumn("Cod. Barra", 100);
        lstItens.AddColumn("Descrição", 300);

        for (int i = 0; i <= (dsGrade.Tables[0].Rows.Count - 1); i++)
        {
          string aDescricao = this.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + this.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", i, dsGrade))).ToString();
          lstItens.AddItems(new string[] { ConvertValue.ToString("CODBARRA", i, dsGrade), aDescricao });
        }
      }
    }

    /// <summary>
    /// Returns true as soon as any stock type has Qtde &gt; 0; an empty list returns false.
    /// </summary>
    private bool VerificaExistenciaEstoque(List<cls_Estoque> TiposEstoque)
    {
      for (int i = 0; i <= (TiposEstoque.Count - 1); i++)
      {
        if (TiposEstoque[i].Qtde > 0)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Any failure of the lookup yields 0. It runs once for each Start call, so a composite product
    /// costs one query per posted component.
    /// </summary>
    private int RetornaIdTelas(string aNomeTabela)
    {
      try
      {
        return this.db.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = "
                + this.dbu.QuotedStr(aNomeTabela)).ToInt();
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Posts one movement into stock type aTipoEstoque. A product flagged COMPOSICAO or EMBALAGEM
    /// posts its listed components instead of itself. A product that is unflagged or not found
    /// posts aCodBarra with aQtde directly.
    /// </summary>
    private void Alterar_Estoque(string aCodBarra,
                                 decimal aQtde,
                                 string aObs,
                                 TipoMovimentacao aTipoMovimentacao,
                                 string aNomeTabela,
                                 int aTipoEstoque)
    {
      // A new AlterarEstoque is created on every call, bound to the stock type that was passed in.
      AlterarEstoque alterarEstoque = new AlterarEstoque(this.db,
                                                         this.dbu,
                                                         aTipoEstoque,
                                                         Usr.Codigo,
                                                         Usr.LoginUsuario,
                                                         true);

      DataSet dsProduto = this.db.AsDataset("SELECT COMPOSICAO, EMBALAGEM FROM CDPRODUTOS WHERE CODBARRA = "
                          + this.dbu.QuotedStr(aCodBarra));

      if ((dsProduto != null) && (dsProduto.Tables.Count > 0) && (dsProduto.Tables[0].Rows.Count > 0)
           && (ConvertValue.ToBool("COMPOSICAO", dsProduto)
               || ConvertValue.ToBool("EMBALAGEM", dsProduto)))
      {

        string SqlIsComposto = "";

        // Composition is checked first, so a product flagged both ways reads only CDCOMPOSICAO.
        if (ConvertValue.ToBool("COMPOSICAO", dsProduto))
        {
          SqlIsComposto = "SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = "
                            + this.dbu.QuotedStr(aCodBarra);
        }
        else
        {
          SqlIsComposto = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = "
                            + this.dbu.QuotedStr(aCodBarra);
        }

        DataSet dsIsComposto = this.db.AsDataset(SqlIsComposto);

        if (dsIsComposto != null && dsIsComposto.Tables.Count > 0 && dsIsComposto.Tables[0].Rows.Count > 0)
        {
          // For a composite or packaged product the whole component list is posted once per unit
          // of aQtde, so each part moves its own QTDE per unit. Example: aQtde 3 with parts A (2)
          // and B (1) gives three Start calls for A with 2 and three for B with 1. A fractional
          // aQtde posts its last pass scaled by the remaining fraction, so 2.5 posts 2 + 0.5 sets.
          for(decimal i = 0; i < aQtde; i++)
          {
            // The loop stops once i reaches aQtde, so a whole-number aQtde never runs a pass with
            // a zero or negative factor.
            decimal aFator = Math.Min(1, aQtde - i);
            for (int j = 0; j <= (dsIsComposto.Tables[0].Rows.Count - 1); j++)
            {
              alterarEstoque.Start(ConvertValue.ToString("CODBARRA_PROD", j, dsIsComposto),
                                   ConvertValue.ToDecimal("QTDE", j, dsIsComposto) * aFator,
                                   aObs,
                                   aTipoMovimentacao,
                                   RetornaIdTelas(aNomeTabela),
                                   0);
            }
          }
        }
        else
        {
          // Only a log entry is written; nothing is posted and the caller is not told.
          this.le.Save("O produto composto (embalagem / composição) não possui itens");
        }
      }
      // Se produto não for composto
      else
      {
        alterarEstoque.Start(aCodBarra,
                             aQtde,
                             aObs,
                             aTipoMovimentacao,
                             RetornaIdTelas(aNomeTabela),
                             0);
      }
    }

    /// <summary>
    /// Modified is reset first so that a later Leave on the now-empty box does not warn. Clearing
    /// txtCodBarra last can blank lblProduto through TextChanged.
    /// </summary>
    private void ReiniciarTransferencia()
    {     
      this.txtCodBarra.Modified = false;
      this.AtualizaQtde(false, enmAutoTypeValue.NoAuto);
      this.lstItens.Clear();
      this.MultiEstoque.Clear();
      this.txtCodBarra.Clear();
    }

    /// <summary>
    /// Returns false for an empty unit or for any exception, which limits the quantity to whole
    /// numbers.
    /// </summary>
    private bool PermiteFracionar(string aUnidade)
    {
      try
      {
        if (!String.IsNullOrEmpty(aUnidade))
        {
          return this.db.SQL("SELECT PERMFRACIONAR FROM CDUNIDADES WHERE UNIDADE = "
                  + this.dbu.QuotedStr(aUnidade)).ToBool();
        }
        return false;
      }
      catch
      {
        return false;
      }
    }
    
    #endregion

    #region Eventos
    /// <summary>
    /// On Enter, an empty box opens the product search. Otherwise focus moves to the list, and
    /// leaving the box then runs PesquisaBarra. Returning true marks the key as handled.
    /// </summary>
    private bool CodBarraKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        this.txtCodBarra.Modified = true;
        if (String.IsNullOrEmpty(this.txtCodBarra.Text))
        {
          this.btnPesqProduto_Click(sender, new EventArgs());
        }
        else
        {
          this.lstItens.Select();
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Runs from lblProduto's TextChanged. It clears only when the label is now empty, so editing
    /// the barcode wipes the previous stock and items.
    /// </summary>
    private void Reiniciar()
    {
      if (this.lblProduto.Text == "")
      {
        this.MultiEstoque.Clear();
        this.lstItens.Clear();
      }
    }
    
    /// <summary>
    /// Called on Load, so the quantity box and combos start disabled and empty until a product with
    /// grid items is found.
    /// </summary>
    private void InicializarForm()
    {
      this.AtualizaQtde(false, enmAutoTypeValue.NoAuto);
      this.txtCodBarra.Select();
    }
    
    /// <summary>
    /// Both combos get the same cls_Estoque objects and start on index 0, so origin and destination
    /// begin on the same stock type. If no type has Qtde &gt; 0, the combos stay empty and the
    /// stock control is cleared.
    /// </summary>
    private void DoFill(List<cls_Estoque> TiposEstoque)
    {
      this.cbDe.Items.Clear();
      this.cbPara.Items.Clear();
      if (VerificaExistenciaEstoque(TiposEstoque))
      {
        this.cbDe.Items.AddRange(TiposEstoque.ToArray());
        this.cbPara.Items.AddRange(TiposEstoque.ToArray());

        if (this.cbDe.Items.Count > 0)
        {
          this.cbDe.SelectedIndex = 0;
        }
        if (this.cbPara.Items.Count > 0)
        {
          this.cbPara.SelectedIndex = 0;
        }
      }
      else
      {
        this.MultiEstoque.Clear();
      }
    }

    /// <summary>
    /// Also zeroes the quantity, so a cleared stock view never keeps an amount from the previous
    /// product.
    /// </summary>
    private void DoClear()
    {
      this.cbDe.Items.Clear();
      this.cbPara.Items.Clear();
      this.txtQtde.AsDecimal = 0;
    }

    /// <summary>
    /// Opens the stock query for the selected row's barcode; with no row selected it does nothing.
    /// </summary>
    private void DoShow()
    {
      if (this.lstItens.SelectedItems.Count > 0)
      {
        frmConsultaMultiplosEstoques.Show(this.lstItens.SelectedItems[0].Text, 
                                          this.db, 
                                          this.dbu);
      }
    }

    #endregion

    #region Componentes

    /// <summary>
    /// The search is limited to products with GRADE = 'S' and uses the configured stock type. The
    /// result is passed with true, so an empty result raises no warning.
    /// </summary>
    private void btnPesqProduto_Click(object sender, EventArgs e)
    {
      string aCodBarra = frmAdvancedQueryProd.Run(db,
                                                  false, //Multiselect
                                                  this.Name, //Menu
                                                  false,
                                                  0,
                                                  false,
                                                  true,
                                                  new Draberix.Solus.Structs.stcTabPreco(),
                                                  par.Compras.IdCdTipoEstoque,
                                                  "GRADE = 'S' ");

      this.PesquisaBarra(true, aCodBarra);
    }
    
    /// <summary>
    /// Shared by the Confirmar button and the Escape key handling.
    /// </summary>
    private void btnConfirmar_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    
    /// <summary>
    /// The button stays disabled while the transfer runs, and finally re-enables it after every
    /// early return or exception. The checks run in this order: product, grid items, both combos, a
    /// selected row, a nonzero quantity, and then a quantity no greater than the origin type's
    /// Qtde.
    /// </summary>
    private void btnEfetuarTransferencia_Click(object sender, EventArgs e)
    {
      this.btnEfetuarTransferencia.Enabled = false;
      try
      {
        if (btnEfetuarTransferencia.Enabled == false)
        {
          if (!String.IsNullOrEmpty(this.txtCodBarra.Text)
               && !String.IsNullOrEmpty(this.lblProduto.Text))
          {
            string aCodBarra = this.txtCodBarra.Text.Trim();
            if (this.lstItens.Items.Count > 0)
            {
              if ((this.cbDe.SelectedItem == null)
                    || (this.cbPara.SelectedItem == null))
              {
                Msg.Warning("Selecione um tipo de estoque de origem e de destino para iniciar a transferência!");

                if (this.cbDe.SelectedItem == null)
                {
                  this.cbDe.Select();
                }
                else if (this.cbPara.SelectedItem == null)
                {
                  this.cbPara.Select();
                }
              }
              else
              {
                if (this.lstItens.SelectedItems.Count > 0)
                {
                  #region Transferir Estoque
                  if (this.txtQtde.AsDecimal == 0)
                  {
                    Msg.Warning("A QUANTIDADE ESTÁ COM VALOR IGUAL A ZERO. FAVOR VERIFICAR!");
                    this.txtQtde.Select();
                    return;
                  }
                  // For example, origin Qtde 10 with a transfer of 12 warns and stops, while a
                  // transfer of 10 reaches the confirmation.
                  decimal aQtdeAtualDe = ((cls_Estoque)this.cbDe.SelectedItem).Qtde;
                  decimal aQtdeAtualPara = ((cls_Estoque)this.cbPara.SelectedItem).Qtde;
                  decimal aQtdeTransfer = this.txtQtde.AsDecimal;
                  if (aQtdeTransfer > aQtdeAtualDe)
                  {
                    string aMsg = "O ESTOQUE DO TIPO \""
                          + ((cls_Estoque)this.cbDe.SelectedItem).Descricao
                          + "\" NÃO POSSUI QUANTIDADE SUFICIENTE PARA A REALIZAÇÃO DA TRANSFERÊNCIA. FAVOR VERIFICAR!";
                    Msg.Warning(aMsg);
                    this.txtQtde.Select();
                    return;
                  }
                  string aConfirmMsg = "A SEGUINTE TRANSFERÊNCIA DE ESTOQUE ESTÁ PARA SER REALIZADA:"
                                       + "\n\nORIGEM: "
                                       + "\n     Cód. Barra: " + aCodBarra
                                       + "\n     Descrição.: " + this.lblProduto.Text
                                       + "\n     Tipo Estoq: " + this.cbDe.Text
                                       + "\n\nDESTINO: "
                                       + "\n     Cód. Barra: " + this.lstItens.SelectedItems[0].Text
                                       + "\n     Descrição.: " + this.lstItens.SelectedItems[0].SubItems[1].Text
                                       + "\n     Tipo Estoq: " + this.cbPara.Text
                                       + "\n\nQUANTIDADE A SER TRANSFERIDA: " + aQtdeTransfer
                                       + "\n"
                                       + "CONFIRMA A TRANSFERÊNCIA DE ESTOQUE?";
                  if (Msg.Question(aConfirmMsg))
                  {
                    string aObs = "Transferência de Estoque - Grade [ " + aCodBarra + " -> " + this.lstItens.SelectedItems[0].Text + " ]";
                    // The exit from the generating product is posted first, then the entry into
                    // the chosen item. Both use the same quantity and note, and each can expand
                    // into component postings.
                    this.Alterar_Estoque(aCodBarra, 
                                         aQtdeTransfer, 
                                         aObs, 
                                         TipoMovimentacao.Saida, 
                                         "MOV_ESTOQUE", 
                                         ((cls_Estoque)this.cbDe.SelectedItem).IdCdTipoEstoque);

                    this.Alterar_Estoque(this.lstItens.SelectedItems[0].Text, 
                                         aQtdeTransfer, 
                                         aObs, 
                                         TipoMovimentacao.Entrada, 
                                         "MOV_ESTOQUE", 
                                         ((cls_Estoque)this.cbPara.SelectedItem).IdCdTipoEstoque);
                    // Reloads the stock. If some stock remains, the quantity is zeroed and the
                    // list refocused for another transfer; otherwise the list and barcode are
                    // cleared.
                    this.MultiEstoque.PesquisaMultiplosEstoques(aCodBarra,
                                                                this.db, 
                                                                this.dbu);
                    if (this.MultiEstoque.EstoqueTotal > 0)
                    {
                      this.txtQtde.AsDecimal = 0;
                      this.lstItens.Select();
                    }
                    else
                    {
                      string aTransfMsg = "Já foi transferido todo o estoque diponível do produto \""
                                          + this.txtCodBarra.Text
                                          + " - " + this.lblProduto.Text + "\"";
                      Msg.Warning(aTransfMsg);
                      this.lstItens.Clear();
                      this.txtCodBarra.Clear();
                    }
                  }
                  #endregion
                }
                else
                {
                   Msg.Warning("Selecione um item da grade para a realização da transferência de estoque!");
                }
              }
            }
            else
            {
              Msg.Warning("A grade selecionada não possui ítens. Favor verificar!");
            }
          }
          else
          {
              this.txtCodBarra.Select();
              Msg.Warning("Selecione um produto antes de realizar a transferência!");
          }
        }
      }
      finally
      {
        this.btnEfetuarTransferencia.Enabled = true;
      }
    }

    /// <summary>
    /// Setting Handled keeps Enter from going on to the box's default processing.
    /// </summary>
    private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = this.CodBarraKeyDown(sender, e);
    }

    private void txtCodBarra_Leave(object sender, EventArgs e)
    {
      // Passes false, so leaving an edited, empty box warns that the product does not exist.
      this.PesquisaBarra(false, this.txtCodBarra.Text);
    }

    private void txtCodBarra_TextChanged(object sender, EventArgs e)
    {
      // Blanking the label fires its TextChanged, which lets Reiniciar clear the previous results.
      this.lblProduto.Text = "";
    }
   
    private void lblProduto_TextChanged(object sender, EventArgs e)
    {
      // Reiniciar clears anything only when the label is empty.
      this.Reiniciar();
    }

    private void frmTransferenciaEstoqueGrade_Load(object sender, EventArgs e)
    {
      // Load runs after the constructor has set up the connection and parameters.
      this.InicializarForm();
    }

    private void MultiEstoque_OnFill(List<cls_Estoque> TiposEstoque)
    {
      // Receives the stock types the control found for the current barcode.
      this.DoFill(TiposEstoque);
    }

    private void MultiEstoque_OnClear()
    {
      // Runs when the stock control clears, and empties the combos and quantity with it.
      this.DoClear();
    }

    private void lstItens_DoubleClick(object sender, EventArgs e)
    {
      // Double-clicking a grid item shows its stock per type.
      this.DoShow();
    }
    
    #endregion

    #region InitializeComponent

    /// <summary>
    /// Disposes the designer's component container before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Adds the controls to the base form's tbGeneral tab and wires the barcode, stock-control,
    /// list, button and Load events. txtQtde starts in Decimal mode showing 0,00 until
    /// InicializarForm switches it to NoAuto.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferenciaEstoqueGrade));
      this.label4 = new System.Windows.Forms.Label();
      this.lblProduto = new System.Windows.Forms.Label();
      this.btnPesqProduto = new System.Windows.Forms.Button();
      this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
      this.MultiEstoque = new Draberix.Solus.dbControls.kcmPesquisaMultiplosEstoques();
      this.gbItensGrade = new System.Windows.Forms.GroupBox();
      this.lstItens = new Draberix.Controls.kcmListview();
      this.cbDe = new Draberix.Controls.kcmCombobox(this.components);
      this.lblDe = new System.Windows.Forms.Label();
      this.cbPara = new Draberix.Controls.kcmCombobox(this.components);
      this.lblPara = new System.Windows.Forms.Label();
      this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
      this.lblQtde = new System.Windows.Forms.Label();
      this.btnEfetuarTransferencia = new System.Windows.Forms.Button();
      this.tbGeneral.SuspendLayout();
      this.tcEdit.SuspendLayout();
      this.gbItensGrade.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbGeneral
      // 
      this.tbGeneral.Controls.Add(this.btnEfetuarTransferencia);
      this.tbGeneral.Controls.Add(this.txtQtde);
      this.tbGeneral.Controls.Add(this.lblQtde);
      this.tbGeneral.Controls.Add(this.cbPara);
      this.tbGeneral.Controls.Add(this.lblPara);
      this.tbGeneral.Controls.Add(this.cbDe);
      this.tbGeneral.Controls.Add(this.lblDe);
      this.tbGeneral.Controls.Add(this.gbItensGrade);
      this.tbGeneral.Controls.Add(this.MultiEstoque);
      this.tbGeneral.Controls.Add(this.txtCodBarra);
      this.tbGeneral.Controls.Add(this.lblProduto);
      this.tbGeneral.Controls.Add(this.btnPesqProduto);
      this.tbGeneral.Controls.Add(this.label4);
      this.tbGeneral.Size = new System.Drawing.Size(457, 412);
      // 
      // tcEdit
      // 
      this.tcEdit.Size = new System.Drawing.Size(465, 438);
      // 
      // btnCancelar
      // 
      this.btnCancelar.Location = new System.Drawing.Point(382, 444);
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.Location = new System.Drawing.Point(288, 444);
      this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(6, 13);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(218, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "Código de Barras (Produto gerador da grade)";
      // 
      // lblProduto
      // 
      this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblProduto.Location = new System.Drawing.Point(166, 31);
      this.lblProduto.Name = "lblProduto";
      this.lblProduto.Size = new System.Drawing.Size(281, 14);
      this.lblProduto.TabIndex = 5;
      this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lblProduto.TextChanged += new System.EventHandler(this.lblProduto_TextChanged);
      // 
      // btnPesqProduto
      // 
      this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
      this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
      this.btnPesqProduto.Location = new System.Drawing.Point(128, 27);
      this.btnPesqProduto.Name = "btnPesqProduto";
      this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
      this.btnPesqProduto.TabIndex = 4;
      this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
      // 
      // txtCodBarra
      // 
      this.txtCodBarra.AsDateTime = new System.DateTime(2008, 5, 4, 19, 25, 2, 785);
      this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtCodBarra.AutoSelectNextControl = false;
      this.txtCodBarra.Location = new System.Drawing.Point(9, 29);
      this.txtCodBarra.Name = "txtCodBarra";
      this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtCodBarra.Size = new System.Drawing.Size(119, 20);
      this.txtCodBarra.TabIndex = 6;
      this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
      this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
      this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
      // 
      // MultiEstoque
      // 
      this.MultiEstoque.Location = new System.Drawing.Point(9, 55);
      this.MultiEstoque.Name = "MultiEstoque";
      this.MultiEstoque.Size = new System.Drawing.Size(438, 134);
      this.MultiEstoque.TabIndex = 7;
      this.MultiEstoque.OnClear += new Draberix.Solus.dbControls.ClearEventHandler(this.MultiEstoque_OnClear);
      this.MultiEstoque.OnFill += new Draberix.Solus.dbControls.FillEventHandler(this.MultiEstoque_OnFill);
      // 
      // gbItensGrade
      // 
      this.gbItensGrade.Controls.Add(this.lstItens);
      this.gbItensGrade.Location = new System.Drawing.Point(9, 195);
      this.gbItensGrade.Name = "gbItensGrade";
      this.gbItensGrade.Size = new System.Drawing.Size(438, 131);
      this.gbItensGrade.TabIndex = 8;
      this.gbItensGrade.TabStop = false;
      this.gbItensGrade.Text = "Itens da Grade";
      // 
      // lstItens
      // 
      this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstItens.FullRowSelect = true;
      this.lstItens.HideSelection = false;
      this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
      this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
      this.lstItens.Location = new System.Drawing.Point(3, 16);
      this.lstItens.Name = "lstItens";
      this.lstItens.OwnerDraw = true;
      this.lstItens.Size = new System.Drawing.Size(432, 112);
      this.lstItens.TabIndex = 0;
      this.lstItens.UseCompatibleStateImageBehavior = false;
      this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
      // 
      // cbDe
      // 
      this.cbDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDe.FormattingEnabled = true;
      this.cbDe.Location = new System.Drawing.Point(9, 344);
      this.cbDe.Name = "cbDe";
      this.cbDe.SelectedColor = System.Drawing.SystemColors.Info;
      this.cbDe.Size = new System.Drawing.Size(121, 21);
      this.cbDe.TabIndex = 10;
      this.cbDe.UnSelectedColor = System.Drawing.SystemColors.Window;
      // 
      // lblDe
      // 
      this.lblDe.AutoSize = true;
      this.lblDe.Location = new System.Drawing.Point(6, 328);
      this.lblDe.Name = "lblDe";
      this.lblDe.Size = new System.Drawing.Size(21, 13);
      this.lblDe.TabIndex = 9;
      this.lblDe.Text = "De";
      // 
      // cbPara
      // 
      this.cbPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPara.FormattingEnabled = true;
      this.cbPara.Location = new System.Drawing.Point(166, 344);
      this.cbPara.Name = "cbPara";
      this.cbPara.SelectedColor = System.Drawing.SystemColors.Info;
      this.cbPara.Size = new System.Drawing.Size(121, 21);
      this.cbPara.TabIndex = 12;
      this.cbPara.UnSelectedColor = System.Drawing.SystemColors.Window;
      // 
      // lblPara
      // 
      this.lblPara.AutoSize = true;
      this.lblPara.Location = new System.Drawing.Point(163, 328);
      this.lblPara.Name = "lblPara";
      this.lblPara.Size = new System.Drawing.Size(29, 13);
      this.lblPara.TabIndex = 11;
      this.lblPara.Text = "Para";
      // 
      // txtQtde
      // 
      this.txtQtde.AsDateTime = new System.DateTime(2008, 5, 4, 19, 25, 2, 691);
      this.txtQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtQtde.Location = new System.Drawing.Point(309, 344);
      this.txtQtde.Name = "txtQtde";
      this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtQtde.Size = new System.Drawing.Size(135, 20);
      this.txtQtde.TabIndex = 14;
      this.txtQtde.Text = "0,00";
      this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
      // 
      // lblQtde
      // 
      this.lblQtde.AutoSize = true;
      this.lblQtde.Location = new System.Drawing.Point(306, 328);
      this.lblQtde.Name = "lblQtde";
      this.lblQtde.Size = new System.Drawing.Size(30, 13);
      this.lblQtde.TabIndex = 13;
      this.lblQtde.Text = "Qtde";
      // 
      // btnEfetuarTransferencia
      // 
      this.btnEfetuarTransferencia.Location = new System.Drawing.Point(244, 381);
      this.btnEfetuarTransferencia.Name = "btnEfetuarTransferencia";
      this.btnEfetuarTransferencia.Size = new System.Drawing.Size(200, 23);
      this.btnEfetuarTransferencia.TabIndex = 15;
      this.btnEfetuarTransferencia.Text = "Efetuar transferência";
      this.btnEfetuarTransferencia.UseVisualStyleBackColor = true;
      this.btnEfetuarTransferencia.Click += new System.EventHandler(this.btnEfetuarTransferencia_Click);
      // 
      // frmTransferenciaEstoqueGrade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(477, 473);
      this.Name = "frmTransferenciaEstoqueGrade";
      this.Text = "Transferência de estoque entre ítens da grade";
      this.Load += new System.EventHandler(this.frmTransferenciaEstoqueGrade_Load);
      this.tbGeneral.ResumeLayout(false);
      this.tbGeneral.PerformLayout();
      this.tcEdit.ResumeLayout(false);
      this.gbItensGrade.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    
    #endregion
  }
}
