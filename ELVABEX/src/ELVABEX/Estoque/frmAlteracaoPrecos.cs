/*
 * Edits the stored prices and margins of one active product, chosen by barcode, and then saves
 * them for that product alone or for every product in its family. PesquisaBarra loads a row into
 * private fields and keeps a copy of it as the previous values. The Leave handler of each box
 * updates those fields and writes them back to the boxes through PreenchePrecos. ToConfirm checks
 * the change with PodeAlterar, updates promotions while the product row still holds the old sale
 * price, records adjustments, writes the prices, calls EnviarLote and shows a summary. Any edit to
 * the barcode text discards the loaded state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Draberix.Solus;
using Draberix.Solus.FindProd;
using Draberix.Class;
using Draberix.Database;

namespace ELVABEX.Estoque
{
  /// <summary>
  /// Inherits from mdlBaseEdit, which supplies tbGeneral, tcEdit, btnConfirmar, btnCancelar and the
  /// ToConfirm override that this form relies on.
  /// </summary>
  public class frmAlteracaoPrecos : Draberix.Models.mdlBaseEdit
  {
    #region Properties

    private System.Windows.Forms.Label lblProduto;
    private System.Windows.Forms.Button btnPesqProduto;
    private System.Windows.Forms.Label label4;
    public Draberix.Controls.kcmTextBox txtCodBarra;
    private System.Windows.Forms.GroupBox gbValores;
    public Draberix.Controls.kcmTextBox txtPrecoMedio;
    private System.Windows.Forms.Label label20;
    public Draberix.Controls.kcmTextBox txtMargemParam;
    private System.Windows.Forms.Label label19;
    public Draberix.Controls.kcmTextBox txtPrecoVenda;
    private System.Windows.Forms.Label label18;
    public Draberix.Controls.kcmTextBox txtMargemBruta;
    private System.Windows.Forms.Label label17;
    public Draberix.Controls.kcmTextBox txtPrecoCusto;
    private System.Windows.Forms.Label label16;
    public Draberix.Controls.kcmTextBox txtPrecoEntrada;
    private System.Windows.Forms.Label label14;

    /// <summary>
    /// The code as read back from the database row, kept apart from the box text. Every save,
    /// promotion update and EnviarLote call uses this value.
    /// </summary>
    private string CodigoDeBarras   = "";
    private string DescricaoProduto = "";
    /// <summary>
    /// Zero means no family. ToConfirm uses it to select the members to update, and MensagemResumo
    /// uses it to choose the family wording.
    /// </summary>
    private Int32  CodigoFamilia    = 0;
    /// <summary>
    /// Working values that the Leave handlers keep current. Saving uses these fields, not the box
    /// texts.
    /// </summary>
    private Decimal PrecoEntrada        = 0;
    private Decimal PrecoMedio          = 0;
    private Decimal PrecoCusto          = 0;
    private Decimal PercMargemBruta     = 0;
    private Decimal PrecoVenda          = 0;
    private Decimal PercMargemParam     = 0;
    /// <summary>
    /// Set only by a successful lookup and zeroed by the parameterless PreenchePrecos. The family
    /// loop writes these same previous values into every member's adjustment record.
    /// </summary>
    private Decimal PrecoEntrada_Anterior    = 0;
    private Decimal PrecoMedio_Anterior      = 0;
    private Decimal PrecoCusto_Anterior      = 0;
    private Decimal PercMargemBruta_Anterior = 0;
    private Decimal PrecoVenda_Anterior      = 0;
    private Decimal PercMargemParam_Anterior = 0;

    /// <summary>
    /// A drop-down list whose text selects the branch in RecalculaMargemPrecoVenda. It accepts no
    /// free text.
    /// </summary>
    private Draberix.Controls.kcmCombobox cbRecalcula;
    private Label label1;

    private System.ComponentModel.IContainer components = null;
    
    #endregion Properties
    
    #region Initialize Code

    /// <summary>
    /// Only builds the controls and attaches the handlers. Configured digits and the recalculation
    /// mode are applied later, in Load.
    /// </summary>
    public frmAlteracaoPrecos()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Checks the PrecoVenda field, not the text in the sale price box.
    /// </summary>
    private bool PermiteAlterarProduto(String codBarra)
    {
      bool result = true;
      // Only products flagged USAPDA = 'S' require a sale price above zero. Any other product
      // passes whatever its price, and so does a code that matches no row (count 0).
      bool canSale = Global.db.SQL(" SELECT COUNT(*) FROM CDPRODUTOS " + 
                                    " WHERE USAPDA = 'S' " +
                                    " AND CODBARRA = " + Global.dbu.QuotedStr(codBarra))
                                    .ToInt() > 0;
      if (canSale)
         return PrecoVenda > 0;
      return result;
    }

    /// <summary>
    /// The first step of ToConfirm. It warns about at most one problem and returns true only when
    /// all three checks pass.
    /// </summary>
    private bool PodeAlterar()
    {
      // Digit counts from the general parameters. Values are rounded to these before they are
      // compared, so differences smaller than the displayed precision are ignored.
      Int32 CasasVal    =  Global.par.Geral.DigitsValor;                          //CasasDecimais
      Int32 CasasMarg   =  Global.par.Geral.DigitsPercentual;
      Int32 CasasCusto  =  Global.par.Geral.DigitsPrecoCusto;
      Int32 CasasVenda  =  Global.par.Geral.DigitsPrecoVenda;

      // A description appears in lblProduto only after a successful lookup, so a typed but
      // unlooked-up code fails this check.
      bool PodeAlterar = txtCodBarra.Text.Trim() != "" && lblProduto.Text.Trim() != "";
      // Only entry, cost, sale and average price count as a change, each compared after rounding
      // to its configured digits. With two sale digits, 10.004 against 10.00 counts as no change.
      // Margins alone never make this true.
      bool PrecoDifere = (  (Math.Round(PrecoEntrada,CasasVal)    != Math.Round(PrecoEntrada_Anterior,CasasVal))
                          || (Math.Round(PrecoCusto,CasasCusto)    != Math.Round(PrecoCusto_Anterior,CasasCusto)) 
                          || (Math.Round(PrecoVenda,CasasVenda)     != Math.Round(PrecoVenda_Anterior,CasasVenda))) 
                          || (Math.Round(PrecoMedio, CasasVal)     != Math.Round(PrecoMedio_Anterior, CasasVal));
      // The database is queried even when an earlier check has already failed.
      bool CodigoPdv = PermiteAlterarProduto(txtCodBarra.Text.Trim());

      // Only the first failing check is reported, in this order: product, change, then sale price.
      if (!PodeAlterar)
        Draberix.Dialog.Msg.Warning("Selecione um produto antes de confirmar a alteração!");
      else if (!PrecoDifere)
        Draberix.Dialog.Msg.Warning("Não houve alteração de preços!");
      else if(!CodigoPdv) {
        Draberix.Dialog.Msg.Warning("O preço de venda não pode ser R$ 0,00!");
        // Moves focus to the sale price so the user can correct it straight away.
        txtPrecoVenda.Select();
      }

      return (PodeAlterar && PrecoDifere && CodigoPdv);
    }

    /// <summary>
    /// The six price boxes and the combo are switched together. Other handlers read
    /// txtPrecoEntrada.Enabled to tell whether a product is loaded.
    /// </summary>
    private void HabilitaPrecos(Boolean Valor)
    {
      txtPrecoEntrada.Enabled    = Valor;
      txtPrecoCusto.Enabled      = Valor;
      txtMargemBruta.Enabled     = Valor;
      txtPrecoVenda.Enabled      = Valor;
      txtMargemParam.Enabled     = Valor;
      txtPrecoMedio.Enabled      = Valor;
      cbRecalcula.Enabled        = Valor;
    }

    /// <summary>
    /// Returns the form to the no-product state: every value is zero, the code is empty and the
    /// boxes are locked.
    /// </summary>
    private void PreenchePrecos()
    {
      PrecoEntrada       = 0;
      PrecoMedio         = 0;
      PrecoCusto         = 0;
      PercMargemBruta    = 0;
      PrecoVenda         = 0;
      PercMargemParam    = 0; 
      // Previous values are zeroed together with the current ones so that nothing loaded earlier
      // can be taken for a change.
      PrecoEntrada_Anterior    = 0;
      PrecoMedio_Anterior      = 0;
      PrecoCusto_Anterior      = 0;
      PercMargemBruta_Anterior = 0;
      PrecoVenda_Anterior      = 0;
      PercMargemParam_Anterior = 0;
      CodigoFamilia      = 0; 
      CodigoDeBarras     = "";

      // The overload always enables the fields, so disabling must come after it, or the cleared
      // form would stay editable.
      PreenchePrecos(PrecoEntrada,
                     PrecoCusto,
                     PercMargemBruta,
                     PrecoVenda,
                     PercMargemParam,
                     PrecoMedio);
      HabilitaPrecos(false);
    }

    /// <summary>
    /// Writes the values to the boxes and enables them. The fields are left untouched; callers set
    /// them before calling.
    /// </summary>
    private void PreenchePrecos(Decimal Entrada, Decimal Custo, Decimal MargemBrut, Decimal Venda, Decimal MargemParam, Decimal PrecoMedio)
    {
      // Each box receives its value from a parameter. The parameter named PrecoMedio hides the
      // field of the same name inside this method.
      txtPrecoEntrada.AsDecimal        = Entrada;
      txtPrecoCusto.AsDecimal          = Custo;
      txtMargemBruta.AsDecimal         = MargemBrut;
      txtPrecoVenda.AsDecimal          = Venda;
      txtMargemParam.AsDecimal         = MargemParam;
      txtPrecoMedio.AsDecimal          = PrecoMedio;
      HabilitaPrecos(true);
    }

    /// <summary>
    /// Looks up the code in the box and either loads the product or warns and clears the box. Empty
    /// text does nothing.
    /// </summary>
    public void PesquisaBarra()
    {
        if (this.txtCodBarra.Text != "")
        {
          // FindProd runs against the shared global database objects, the same ones the direct
          // queries below use.
          FindProd FindPro = new FindProd(Global.db, Global.dbu);
          Prod lp = new Prod();
          
          // The search may resolve the typed text to the product's own code. Each assignment to
          // txtCodBarra.Text fires TextChanged, which clears the label and, if the price boxes are
          // enabled, resets every price. So the product is always reloaded below, after the
          // assignment.
          bool Achou = FindPro.BuscaProduto(ref lp, this.txtCodBarra.Text);			
          
          // A successful search replaces the typed text with the code stored on the product.
          // Otherwise the trimmed text is used for the direct query.
          if (Achou)
            this.txtCodBarra.Text = lp.CodBarra;
          else
            this.txtCodBarra.Text = this.txtCodBarra.Text.Trim();

            // Only active products (INATIVO = 'N') are found, so an inactive code ends in the
            // "nonexistent" warning.
            String SQL = 
            "SELECT P.CODBARRA, " + 
                    "P.DESCRICAO, " + 
                    "P.PRECOENTR, " + 
                    "P.PRECOMED, " + 
                    "P.MARGBRUT, " + 
                    "P.MARGPARAM, " + 
                    "P.PRECOVEND, " + 
                    "P.PRECOCUSTO, " +
                    "P.CODFAMILIA, " + 
                    "P.CODALIQ " + 
              "FROM CDPRODUTOS P " + 
              "WHERE P.INATIVO = " + Global.dbu.QuotedStr("N") + 
                    " AND P.CODBARRA = " + Global.dbu.QuotedStr(this.txtCodBarra.Text.Trim()) ;

          // A null result, a missing table or zero rows are all treated as a product that does not
          // exist.
          System.Data.DataSet ds = Global.db.AsDataset(SQL);
          if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) 
          {
            // The stored code, not the typed text, becomes the key for every later save.
            CodigoDeBarras     = ConvertValue.ToString("CODBARRA", ds);
            DescricaoProduto   = ConvertValue.ToString("DESCRICAO", ds);
            // The family code is kept so that ToConfirm can list the members.
            CodigoFamilia      = ConvertValue.ToInt    ("CODFAMILIA", ds); 
            PrecoEntrada       = ConvertValue.ToDecimal("PRECOENTR", ds);
            PrecoCusto         = ConvertValue.ToDecimal("PRECOCUSTO", ds);
            PercMargemBruta    = ConvertValue.ToDecimal("MARGBRUT", ds);
            PrecoVenda         = ConvertValue.ToDecimal("PRECOVEND", ds);
            PercMargemParam    = ConvertValue.ToDecimal("MARGPARAM", ds);
            PrecoMedio         = ConvertValue.ToDecimal("PRECOMED", ds);

            // This snapshot is the baseline that PodeAlterar compares against and that the price
            // adjustment record and the summary report as "Anterior".
            PrecoEntrada_Anterior    = PrecoEntrada;
            PrecoCusto_Anterior      = PrecoCusto;
            PercMargemBruta_Anterior = PercMargemBruta;
            PrecoVenda_Anterior      = PrecoVenda;
            PercMargemParam_Anterior = PercMargemParam;
            PrecoMedio_Anterior      = PrecoMedio;
          } 
          else 
          {
            // Clearing the description sends control into the warning branch below. PreenchePrecos
            // also locks the boxes.
            DescricaoProduto = "";
            PreenchePrecos();
          }

          // A non-empty description is the sign that the row was found.
          if (DescricaoProduto != "")
          {
            lblProduto.Text = DescricaoProduto;      
            // Shows the loaded values and unlocks the boxes so the user can edit them.
            PreenchePrecos(PrecoEntrada,
                            PrecoCusto,
                            PercMargemBruta,
                            PrecoVenda,
                            PercMargemParam,
                            PrecoMedio);

            txtPrecoEntrada.Enabled = true;
            // Focus moves to the entry price, with its text selected, so typing replaces it.
            txtPrecoEntrada.Select();
            txtPrecoEntrada.SelectAll();
          
          }
          else
          {
            lblProduto.Text = "";
            // Clearing the code fires TextChanged again, resetting the prices a second time if
            // they were enabled.
            this.txtCodBarra.Text = "";
            // Shown after the box has been cleared, so the user starts again from an empty code.
            Draberix.Dialog.Msg.Warning("Código de barras inxistente!");
            // Returns focus to the code box, ready for another attempt.
            this.txtCodBarra.Select();
            this.txtCodBarra.SelectAll();
          }
        }        
    }

    /// <summary>
    /// Runs when the combo or the cost box loses focus. In "Preço de Venda" mode the sale price
    /// comes from cost and margin; in "Margem Bruta" mode the margin comes from cost and the
    /// current sale price. Any other text does nothing.
    /// </summary>
    private void RecalculaMargemPrecoVenda() 
    {
      // Both locals start at zero so that the catch blocks and the cost check always leave a
      // defined value.
      Decimal Venda, Margem;
      Venda = 0;
      Margem = 0;

      if (cbRecalcula.Text.Equals("Preço de Venda")) 
      {
        // The cost reaches the PrecoCusto field only through this method, because both
        // txtPrecoCusto_Leave and cbRecalcula_Leave route here.
        PrecoCusto = txtPrecoCusto.AsDecimal;
        
        // Example: cost 10.00 and margin 25 give 12.50. Decimal overflow lands in the catch and
        // yields 0.
        try { Venda = PrecoCusto * ((1 + PercMargemBruta / 100)); } catch { Venda = 0; };
        // SetPrecoVenda rejects a negative result, which occurs only with a margin below -100.
        // Example: cost 10.00 and margin -150 give -5.00, so the old price stays.
        SetPrecoVenda(Math.Round(Venda, Global.par.Geral.DigitsPrecoVenda));

        // A cost of zero or less gives margin 0 rather than a division by zero.
        if (PrecoCusto > 0)
        {
          // The margin is recomputed from the rounded sale price, so the shown margin matches the
          // stored price. Example: cost 3.00 and margin 33.33 give 3.9999, rounded to 4.00, and
          // back to 33.33.
          try { Margem = (PrecoVenda / PrecoCusto - 1) * 100; } catch { Margem = 0; };
        } 
        else
          Margem = 0;
          
        // Rounded to the percentage digits. With two digits, 33.3333 becomes 33.33.
        PercMargemBruta = Math.Round(Margem, Global.par.Geral.DigitsPercentual);
        
        // The parameter margin follows the gross margin only while its box shows zero. Once the
        // user types a value, it is kept.
        if (txtMargemParam.AsDecimal == 0) 
        {
          PercMargemParam = PercMargemBruta;
        }

        // Writes the recalculated set back to the boxes, which also keeps them enabled.
        PreenchePrecos(PrecoEntrada, 
                         PrecoCusto, 
                         PercMargemBruta, 
                         PrecoVenda, 
                         PercMargemParam, 
                         PrecoMedio);
      }
      else if (cbRecalcula.Text.Equals("Margem Bruta"))
      {
        // In this mode the sale price is left as it is and only the margin follows the new cost.
        PrecoCusto = txtPrecoCusto.AsDecimal;
        
        if (PrecoCusto > 0)
        {
          // Example: cost 8.00 and sale price 10.00 give (1.25 - 1) * 100 = 25.
          try { Margem = (PrecoVenda / PrecoCusto - 1) * 100; } catch { Margem = 0; };
        } 
        else
          Margem = 0;

        
        PercMargemBruta = Math.Round(Margem, Global.par.Geral.DigitsPercentual);
        
        if (txtMargemParam.AsDecimal == 0) 
        {
          PercMargemParam = PercMargemBruta;
        }

        PreenchePrecos(PrecoEntrada, 
                        PrecoCusto, 
                        PercMargemBruta, 
                        PrecoVenda, 
                        PercMargemParam, 
                        PrecoMedio);        
      }
    }

    // Metodos de Eventos
    private void EnterGenerico(System.Object sender, System.EventArgs e)
    {
      ((Draberix.Controls.kcmTextBox)sender).SelectAll();
    }

    /// <summary>
    /// The only place, apart from the lookup and the reset, where PrecoVenda is assigned. Every
    /// path that changes the price passes through this check.
    /// </summary>
    private void SetPrecoVenda(decimal aValue)
    {
      // A negative value is rejected, and PrecoVenda keeps its previous value. Callers still
      // recompute the margin from that kept price.
      if (aValue < 0) {
        Draberix.Dialog.Msg.Warning("Não é permitido preço de venda com valor negativo!");
        return;
      }

      // Stored as given. Callers round before calling where rounding is needed.
      PrecoVenda = aValue;
    }
    
    /// <summary>
    /// The single-product form of the call, using the loaded code.
    /// </summary>
    private void GravarReajustes()
    {
      GravarReajustes(CodigoDeBarras);
    }

    /// <summary>
    /// Builds one record of previous and new value pairs and writes it under the given code.
    /// </summary>
    private void GravarReajustes(string CodBarraFamilia) {
      // The adjustment is recorded only in on-line mode. In off-line mode nothing is written here.
      if(!Global.par.Geral.UsaPrecoOffLine) {
        // Takes the time from the database server, so the record does not depend on the client's
        // clock.
        var CurDatTim = Global.db.DateTimeServer();
        var ItensReaj = new stcReajustePrecosItem(
            PrecoEntrada_Anterior, PrecoEntrada
          , PrecoCusto_Anterior, PrecoCusto
          , PercMargemBruta_Anterior, PercMargemBruta
          , PrecoVenda_Anterior, PrecoVenda
          , PercMargemParam_Anterior, PercMargemParam
          , PrecoMedio_Anterior, PrecoMedio
          , CurDatTim
          , enmTipoAlteracao.Preco);

        // The record is written under CodBarraFamilia, while its previous and new values are
        // always the loaded product's.
        clsReajuste.Precos(CodBarraFamilia, 0, "A", ItensReaj, true, true);
      }
    }

    /// <summary>
    /// Must run before AlteracaoPrecos. It reads PRECOVEND from CDPRODUTOS, which at this point
    /// still holds the old sale price, and only touches promotions whose end date has not passed.
    /// </summary>
    private void AlteraPromocao()
    {
      // The server's current date marks which promotions still count as running.
      var curDateTime = Global.db.DateTimeServer();
      // Formats the date for the database and quotes it, so DATAATE is compared by date only.
      var dataAte = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, curDateTime));
      var dataPromoSQL = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, curDateTime));

      // Counts items of this product in promotions that end today or later.
      var SQL = "SELECT COUNT(I.CODBARRA) AS QTDE " +
                "FROM CDPROMOCAOITEM I " +
                "INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                "WHERE P.DATAATE >= " +
                dataAte + " AND CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras);
      // A count of zero skips all promotion work.
      bool temPromocao = Global.db.SQL(SQL).ToInt() > 0;

      if (temPromocao) 
      {
        // Read straight from the table, which still holds the price from before this save.
        decimal VrPrecoVenda = Global.db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = "
                                              + Global.dbu.QuotedStr(CodigoDeBarras))
                                              .ToDecimal();

        // The promotion price of this product in a promotion that has not yet ended.
        decimal VrPromocao = Global.db.SQL("SELECT PRECOPROMO " +
                              "FROM CDPROMOCAOITEM I " +
                              "INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                              "WHERE P.DATAATE >= " + dataAte +
                              " AND CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras))
                              .ToDecimal();
        // The discount percentage is measured against the stored price. Example: stored 20.00 and
        // promotion 15.00 give 100 - 75 = 25. A stored price of zero gives 0.
        decimal aux = (VrPrecoVenda > 0) ? 
              Decimal.Round((100 - ((((VrPromocao)*100)/VrPrecoVenda))), Global.par.Geral.DigitsPercentual)
              : 0;

        // Promotion items are rewritten only when the sale price actually changed.
        if (VrPrecoVenda != PrecoVenda)
        {
          // The new price and the percentage go into the SQL text with any comma replaced by a
          // dot. Items in promotions that have already ended are excluded.
          var SQLModDesc = "UPDATE CDPROMOCAOITEM SET PRECOVEND = " + 
                  PrecoVenda.ToString("#.##0.00").Replace(",",".") + 
                   ", PERCENTUAL = " + aux.ToString()
                  .Replace(",",".") + " WHERE CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras) +
                  " AND CODPROMO NOT IN (SELECT CODPROMO FROM CDPROMOCAO WHERE DATAATE < " + dataAte + ");";
          // Runs the update statement.
          Global.db.ToModify(SQLModDesc);
        }
      }//if vTemPromocao
    }
    
    /// <summary>
    /// The single-product form of the call, using the loaded code.
    /// </summary>
    private void AlteracaoPrecos() {
      AlteracaoPrecos(CodigoDeBarras);
    }

    /// <summary>
    /// Writes the new values for one code. The family loop calls it once per member.
    /// </summary>
    private void AlteracaoPrecos(string CodBarraFamilia) {
        // Packs the current field values. Each call gives the same values, because nothing changes
        // them between family members.
        var ItensAlt = new stcItensAlteracao(
           PrecoEntrada
          ,PrecoCusto
          ,PrecoMedio
          ,PrecoVenda
          ,PercMargemBruta
          ,PercMargemParam
          ,PrecoCusto, 0);

        // Writes the values under the given code.
        clsAlteracaoPrecos.Gravar(CodBarraFamilia, ItensAlt, "A", 0, true, true, true);
    }

    /// <summary>
    /// Builds the text of the success dialog. AlterouFamilia is true only when the family loop
    /// wrote at least one member.
    /// </summary>
    private string MensagemResumo(bool AlterouFamilia)
    {
      // StringBuilder keeps the many appends that follow in a single buffer.
      System.Text.StringBuilder MsgResumo = new System.Text.StringBuilder();
      // QuotedStr wraps code and description in quotes for display.
      MsgResumo.Append("O produto " + Global.dbu.QuotedStr(CodigoDeBarras + " - " + DescricaoProduto));

      // The family wording is used only when the family was applied and the product has a family
      // code.
      if (AlterouFamilia) 
      {
        // A zero family code falls back to the single-product wording even when AlterouFamilia is
        // set.
        if (CodigoFamilia != 0)
          MsgResumo.Append(" e os membros de sua família foram atualizados com sucesso!");
        else
          MsgResumo.Append(" foi atualizado com sucesso!");
      } 
      else
        MsgResumo.Append(" foi atualizado com sucesso!");

      // A header line, followed by one block per value, each giving the previous and the new
      // value.
      MsgResumo.Append("\n\nResumo de alteração dos preços\n\n");

      // Each value is rounded to the same digits that PodeAlterar compares with. Math.Round on a
      // decimal rounds half to even, so 10.005 at two digits shows as 10.00.
      String PrecoEntrada_Ant = Math.Round(PrecoEntrada_Anterior, Global.par.Geral.DigitsValor).ToString();
      String PrecoEntrada_Atu = Math.Round(PrecoEntrada, Global.par.Geral.DigitsValor).ToString();

      String PrecoCusto_Ant   = Math.Round(PrecoCusto_Anterior, Global.par.Geral.DigitsPrecoCusto).ToString();
      String PrecoCusto_Atu   = Math.Round(PrecoCusto, Global.par.Geral.DigitsPrecoCusto).ToString();

      String PrecoMedio_Ant   = Math.Round(PrecoMedio_Anterior, Global.par.Geral.DigitsValor).ToString();
      String PrecoMedio_Atu   = Math.Round(PrecoMedio, Global.par.Geral.DigitsValor).ToString();

      String PrecoVenda_Ant   = Math.Round(PrecoVenda_Anterior, Global.par.Geral.DigitsPrecoVenda).ToString();
      String PrecoVenda_Atu   = Math.Round(PrecoVenda, Global.par.Geral.DigitsPrecoVenda).ToString();

      String MargBruta_Ant    = Math.Round(PercMargemBruta_Anterior, Global.par.Geral.DigitsPercentual).ToString();
      String MargBruta_Atu    = Math.Round(PercMargemBruta, Global.par.Geral.DigitsPercentual).ToString();

      // The parameter margin is not shown in the summary.
      MsgResumo.Append("\nPreço de Entrada: " +
                       "\n\tAnterior->" + PrecoEntrada_Ant +
                       "\n\tNovo-> " + PrecoEntrada_Atu);  
      MsgResumo.Append("\n\nPreço de Custo: " +
                       "\n\tAnterior->" + PrecoCusto_Ant +
                       "\n\tNovo-> " + PrecoCusto_Atu);  
      MsgResumo.Append("\n\nPreço Médio: " +
                       "\n\tAnterior->" + PrecoMedio_Ant +
                       "\n\tNovo-> " + PrecoMedio_Atu);
      MsgResumo.Append("\n\nPreço de Venda: " +
                       "\n\tAnterior->" + PrecoVenda_Ant +
                       "\n\tNovo-> " + PrecoVenda_Atu);
      MsgResumo.Append("\n\nMargem Bruta: " +
                       "\n\tAnterior->" + MargBruta_Ant +
                       "\n\tNovo-> " + MargBruta_Atu);  
 
      // ToConfirm shows the result as a warning dialog after saving.
      return MsgResumo.ToString();
    }

    /// <summary>
    /// Selecting the form first moves focus off the current field, so its Leave handler and
    /// recalculation run before the controls are disabled.
    /// </summary>
    private void DesabilitarControles(bool Valor) {
      // Removing focus from the current field here means its last edit reaches the fields before
      // the save reads them.
      this.Select();
      // True locks the form for the save and false unlocks it. Every control takes the inverse of
      // the argument.
      btnConfirmar.Enabled = !Valor;
      btnCancelar.Enabled = !Valor;
      txtCodBarra.Enabled = !Valor;
      btnPesqProduto.Enabled = !Valor;
      // Disabling the group box locks every price box and the combo together.
      gbValores.Enabled = !Valor;
      
      // The code box is greyed while busy and repainted at once, because no message loop runs
      // during the save.
      txtCodBarra.BackColor = (!Valor) ? System.Drawing.SystemColors.Window : 
                                         System.Drawing.SystemColors.Control;
      // Update repaints the code box now rather than when the next message is handled.
      txtCodBarra.Update();
    }

    // Eventos
    private void txtCodBarra_TextChanged(object sender, EventArgs e)
    {
      // Clearing the label also makes PodeAlterar fail until another lookup succeeds.
      lblProduto.Text = "";

      // Any edit to the code discards the loaded prices, so values from one product can never be
      // saved under another.
      if (txtPrecoEntrada.Enabled)
        PreenchePrecos();
    }

    /// <summary>
    /// Opens the advanced product search and loads the chosen code.
    /// </summary>
    private void btnPesqProduto_Click(object sender, EventArgs e)
    {
      // TrazerTudo comes from the local configuration and defaults to false.
      bool TrazerTudo = Global.Config.Key("TrazerTudo", false).ToBool();
      // An empty string is returned when nothing is chosen, and the form is then left as it is.
      String sel = frmAdvancedQueryProd.Run(Global.db, this.Name, TrazerTudo, Global.par.Compras.IdCdTipoEstoque);
        
      if (sel != "")
      {
        this.txtCodBarra.Text = sel;
        // The assignment above has already cleared the prices, so the lookup starts from a clean
        // state.
        PesquisaBarra();
      }
    }

    /// <summary>
    /// Handles Enter only. Every other key gets the box's normal behaviour.
    /// </summary>
    private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter on an empty code opens the search. Otherwise it tabs away, and the Leave handler
      // performs the lookup.
      if (e.KeyCode == System.Windows.Forms.Keys.Return) 
      {
        // Marks the key as handled so that Enter gets no default processing.
        e.Handled = true;
        // Calls the click handler directly, which has the same effect as pressing the search
        // button.
        if (txtCodBarra.Text == "") btnPesqProduto_Click(sender, new EventArgs());
        else SendKeys.Send("{TAB}");
      }
    }

    /// <summary>
    /// The entry price only enters the field here. It takes no part in any margin calculation, so
    /// nothing else is recalculated.
    /// </summary>
    private void txtPrecoEntrada_Leave(object sender, EventArgs e)
    {
      PrecoEntrada = txtPrecoEntrada.AsDecimal;
    }

    /// <summary>
    /// The usual way a lookup starts, after Enter has tabbed out of a typed code.
    /// </summary>
    private void txtCodBarra_Leave(object sender, EventArgs e)
    {
      // An empty code does nothing, so leaving the box blank keeps the form idle.
      if (txtCodBarra.Text != "") 
      {
        // On a failed lookup the box is cleared, focus comes back here and the price boxes stay
        // locked.
        PesquisaBarra();
        
        // Enabled only after a successful lookup, so focus moves to the entry price only when a
        // product is loaded.
        if (txtPrecoEntrada.Enabled) 
        {
          txtPrecoEntrada.Select();
          txtPrecoEntrada.SelectAll();
        }
      }
    }

    /// <summary>
    /// Cost changes are applied according to the mode chosen in the combo.
    /// </summary>
    private void txtPrecoCusto_Leave(object sender, EventArgs e)
    {
      RecalculaMargemPrecoVenda();
    }
    
    /// <summary>
    /// Works from the PrecoCusto field, which holds the cost last taken in by
    /// RecalculaMargemPrecoVenda, not necessarily the text now in the cost box.
    /// </summary>
    private void txtMargemBruta_Leave(object sender, EventArgs e)
    {
      Decimal Venda, Margem;
      Venda = 0;
      Margem = 0;

      // The typed margin turns into a sale price, which is then rounded and turned back into the
      // margin actually saved.
      PercMargemBruta = txtMargemBruta.AsDecimal;
      
      // Example: cost 10.00 and margin 33.333 give 13.3333, which rounds to 13.33 at two sale
      // digits. The margin then becomes 33.30.
      try { Venda = PrecoCusto * ((1 + PercMargemBruta / 100)); } catch { Venda = 0; };
      SetPrecoVenda(Math.Round(Venda, Global.par.Geral.DigitsPrecoVenda));

      if (PrecoCusto > 0)
      {
        try { Margem = (PrecoVenda / PrecoCusto - 1) * 100; } catch { Margem = 0; };
      } 
      else
        Margem = 0;
        
      PercMargemBruta = Math.Round(Margem, Global.par.Geral.DigitsPercentual);
      
      // The same rule as in the recalculation method: a parameter margin the user has typed is
      // never overwritten.
      if (txtMargemParam.AsDecimal == 0) 
      {
        PercMargemParam = PercMargemBruta;
      }

      // Rewrites every box, so the margin box now shows the rounded margin, not the raw text the
      // user typed.
      PreenchePrecos(PrecoEntrada, 
                       PrecoCusto, 
                       PercMargemBruta, 
                       PrecoVenda, 
                       PercMargemParam, 
                       PrecoMedio);
    }

    /// <summary>
    /// Where a negative price is rejected, the rewrite below puts the kept price back into the box.
    /// </summary>
    private void txtPrecoVenda_Leave(object sender, EventArgs e)
    {
      Decimal Margem = 0;

       // The margin is derived from the typed sale price. With a cost of zero or less it becomes
       // 0.
       SetPrecoVenda(txtPrecoVenda.AsDecimal);        
       
       // Example: cost 8.00 and sale price 10.00 give (1.25 - 1) * 100 = 25.
       if (PrecoCusto > 0)
       {
         try { Margem = (PrecoVenda / PrecoCusto - 1) * 100; } catch { Margem = 0; };
       } 
       else
         Margem = 0;
          
       PercMargemBruta = Math.Round(Margem, Global.par.Geral.DigitsPercentual);
       
       if (txtMargemParam.AsDecimal == 0) 
       {
         PercMargemParam = PercMargemBruta;
       }

       PreenchePrecos(PrecoEntrada, 
                         PrecoCusto, 
                         PercMargemBruta, 
                         PrecoVenda, 
                         PercMargemParam, 
                         PrecoMedio);
    }

    /// <summary>
    /// Copies the typed parameter margin into its field.
    /// </summary>
    private void txtMargemParam_Leave(object sender, EventArgs e)
    {
      // Only stored. Nothing is recalculated from the parameter margin.
      PercMargemParam = txtMargemParam.AsDecimal;
      // Rewrites the box with the stored value.
      PreenchePrecos(PrecoEntrada, 
                       PrecoCusto, 
                       PercMargemBruta, 
                       PrecoVenda, 
                       PercMargemParam, 
                       PrecoMedio);
    }

    /// <summary>
    /// The average price counts as a change in PodeAlterar, but it takes no part in any margin
    /// calculation.
    /// </summary>
    private void txtPrecoMedio_Leave(object sender, EventArgs e)
    {
      // Copies the typed average price into its field.
      PrecoMedio = txtPrecoMedio.AsDecimal;
      PreenchePrecos(PrecoEntrada, 
                      PrecoCusto, 
                      PercMargemBruta, 
                      PrecoVenda, 
                      PercMargemParam, 
                      PrecoMedio);
    }

    /// <summary>
    /// Shows the price mode in the title. The same flag decides whether GravarReajustes writes
    /// anything.
    /// </summary>
    private void frmAlteracaoPrecos_Load(object sender, EventArgs e)
    {
      // The suffix is added to whatever title the designer set.
      if (Global.par.Geral.UsaPrecoOffLine) {
        this.Text = this.Text + " [ OFF-LINE ]";
      } else {
        this.Text = this.Text + " [ ON-LINE ]";
      }

      // Focus starts in the code box, because every other box is disabled until a lookup succeeds.
      txtCodBarra.Select();
      // Box precision follows the configured digits. The cost and sale boxes use the value digits,
      // not their own settings.
      txtPrecoEntrada.AmountOfDecimals = Global.par.Geral.DigitsValor;
      txtPrecoCusto.AmountOfDecimals   = Global.par.Geral.DigitsValor;
      txtMargemBruta.AmountOfDecimals  = Global.par.Geral.DigitsPercentual;
      txtPrecoVenda.AmountOfDecimals   = Global.par.Geral.DigitsValor;
      txtMargemParam.AmountOfDecimals  = Global.par.Geral.DigitsPercentual;
      txtPrecoMedio.AmountOfDecimals   = Global.par.Geral.DigitsValor;
      // Recalculation mode always starts as "Preço de Venda".
      cbRecalcula.Text                 = "Preço de Venda";
    }

    /// <summary>
    /// Closing is cancelled only when the user declines the question while a product is loaded.
    /// </summary>
    private void frmAlteracaoPrecos_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Confirmation is asked only while a product is loaded. An empty label closes without
      // asking.
      if(!string.IsNullOrEmpty(lblProduto.Text.Trim())) {
        // The question is asked only while a product is loaded.
        if (!Draberix.Dialog.Msg.Question("Confirma sair da alteração de preços?"))
          e.Cancel = true;
      } else {
        // With no product loaded the form closes without asking.
        e.Cancel = false;
      }
    }

    #endregion Methods

    #region ToConfirm
    /// <summary>
    /// The order is promotions first, then the family or single product save, then EnviarLote, then
    /// the summary. Any exception is logged, and the finally block always clears the form for the
    /// next product.
    /// </summary>
    public override void ToConfirm()
    {
      // Stays false unless the family loop runs, and that controls the summary wording.
      bool AlterouFamilia = false;
      
      // A failed check leaves the form as it is, with the product and values still loaded.
      if (PodeAlterar())
      {
        // Realiza alteração
        DesabilitarControles(true);

        // Everything from here to the summary runs with the controls locked.
        try 
        {
          // Runs first because it reads PRECOVEND from CDPRODUTOS before the price is written.
          AlteraPromocao(); 

          // This returns the CODFAMILIA value, not a count. It is non-zero only when the product's
          // family exists in CDFAMILIAS.
          int temFamiliaCount = Global.db.SQL(
                  "SELECT P.CODFAMILIA " +
                  "FROM CDPRODUTOS P " +
                    "INNER JOIN CDFAMILIAS F " +
                      "ON (P.CODFAMILIA = F.CODFAMILIA) " +
                  "WHERE CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras)
                  ).ToInt();

          // Only an existing family triggers the question.
          if (temFamiliaCount != 0) {
            // Answering yes saves through the family loop, and answering no saves this product
            // alone.
            if (Draberix.Dialog.Msg.Question("Este produto pertence a uma família. Deseja alterar os preços dos demais membros da família?")) {
              // Repaints after the dialog closes, since the family save blocks the UI thread.
              this.Update();
              // DoEvents lets pending paint messages run before the long save.
              Application.DoEvents();
              if (CodigoFamilia != 0) {
                // Created here so that the finally block always has an object to dispose.
                System.Data.DataSet ds = new System.Data.DataSet();

                try {
                  // The query selects every product with this family code, including the product
                  // itself, so the loop also saves the product's own prices. Every member receives
                  // this product's prices and margins.
                  ds = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODFAMILIA = "+ 
                                            CodigoFamilia.ToString());
                  // Checks for a table and then for rows before looping, so an empty family writes
                  // nothing.
                  if (ds.Tables.Count > 0) {
                    if (ds.Tables[0].Rows.Count > 0) {

                      // Steps through every returned row in order.
                      for (int x = 0; x <= (ds.Tables[0].Rows.Count -1); x++) 
                      {
                        // Set inside the loop, so it stays false when the family has no rows.
                        AlterouFamilia = true;
                        // The member's code, read as text from the row.
                        String BarrasFamilia = ds.Tables[0].Rows[x]["CODBARRA"].ToString();
                        // The adjustment record is written before the prices for each member.
                        GravarReajustes(BarrasFamilia);
                        AlteracaoPrecos(BarrasFamilia);
                      }
                    }
                  }
                } finally {
                  ds.Dispose();
                }
              }
            }
            else {
              // If the user declines, only this product is saved.
              GravarReajustes();
              // Writes the prices for this product alone.
              AlteracaoPrecos();
            }       
          }
          else {
            // A product with no family is saved alone, without asking.
            GravarReajustes();
            AlteracaoPrecos();
          }
          // Called once after every path, with the loaded code and family code, even when the
          // family loop wrote nothing.
          clsAlteracaoPrecos.EnviarLote(CodigoDeBarras, CodigoFamilia);
        
          // The summary appears only if no exception was thrown. After an error the form resets
          // without it.
          Draberix.Dialog.Msg.Warning( MensagemResumo(AlterouFamilia));
          // Repaints after the dialog closes.
          this.Update();
          Application.DoEvents(); 
        
        }catch(Exception eX){Global.le.Save(eX);}
        finally
        {
          // Unlocking comes first, so the reset below works on enabled controls.
          DesabilitarControles(false);
          // Reset clears both current and previous values, and HabilitaPrecos(false) leaves the
          // boxes locked until a new lookup.
          PreenchePrecos();
          // The boxes stay locked until the next successful lookup.
          HabilitaPrecos(false);
          // Clears the product label shown after the lookup.
          lblProduto.Text = "";
          // Clearing the box fires TextChanged, but the price boxes are already disabled, so no
          // second reset happens.
          txtCodBarra.Text = "";
          // Ready for the next product.
          txtCodBarra.Select();
        }
      }
    }

    /// <summary>
    /// The mode takes effect when focus leaves the combo, not when the selection changes.
    /// </summary>
    private void cbRecalcula_Leave(object sender, EventArgs e)
    {
        // Recalculates with the newly chosen mode.
        RecalculaMargemPrecoVenda();
    }

    #endregion ToConfirm

    #region Methods.Dispose
    // Clean up any resources being used.
    protected override void Dispose( bool disposing )
    {
      // Disposes the components container, which owns the custom text boxes and the combo created
      // with it.
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    
    #endregion Methods.Dispose
    #region Windows Form Designer generated code
    /// <summary>
    /// Builds the controls. The price boxes start disabled, each edit box is given the
    /// EnterGenerico and Leave handlers, and the combo is limited to the two mode texts that
    /// RecalculaMargemPrecoVenda compares against.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlteracaoPrecos));
      this.gbValores = new System.Windows.Forms.GroupBox();
      this.txtPrecoMedio = new Draberix.Controls.kcmTextBox(this.components);
      this.label20 = new System.Windows.Forms.Label();
      this.txtMargemParam = new Draberix.Controls.kcmTextBox(this.components);
      this.label19 = new System.Windows.Forms.Label();
      this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
      this.label18 = new System.Windows.Forms.Label();
      this.txtMargemBruta = new Draberix.Controls.kcmTextBox(this.components);
      this.label17 = new System.Windows.Forms.Label();
      this.txtPrecoCusto = new Draberix.Controls.kcmTextBox(this.components);
      this.label16 = new System.Windows.Forms.Label();
      this.txtPrecoEntrada = new Draberix.Controls.kcmTextBox(this.components);
      this.label14 = new System.Windows.Forms.Label();
      this.lblProduto = new System.Windows.Forms.Label();
      this.btnPesqProduto = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
      this.cbRecalcula = new Draberix.Controls.kcmCombobox(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.tbGeneral.SuspendLayout();
      this.tcEdit.SuspendLayout();
      this.gbValores.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbGeneral
      // 
      this.tbGeneral.Controls.Add(this.gbValores);
      this.tbGeneral.Controls.Add(this.lblProduto);
      this.tbGeneral.Controls.Add(this.btnPesqProduto);
      this.tbGeneral.Controls.Add(this.label4);
      this.tbGeneral.Controls.Add(this.txtCodBarra);
      this.tbGeneral.Size = new System.Drawing.Size(671, 174);
      // 
      // tcEdit
      // 
      this.tcEdit.Size = new System.Drawing.Size(679, 200);
      // 
      // btnCancelar
      // 
      this.btnCancelar.Location = new System.Drawing.Point(602, 211);
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.Location = new System.Drawing.Point(506, 211);
      // 
      // gbValores
      // 
      this.gbValores.Controls.Add(this.label1);
      this.gbValores.Controls.Add(this.cbRecalcula);
      this.gbValores.Controls.Add(this.txtPrecoMedio);
      this.gbValores.Controls.Add(this.label20);
      this.gbValores.Controls.Add(this.txtMargemParam);
      this.gbValores.Controls.Add(this.label19);
      this.gbValores.Controls.Add(this.txtPrecoVenda);
      this.gbValores.Controls.Add(this.label18);
      this.gbValores.Controls.Add(this.txtMargemBruta);
      this.gbValores.Controls.Add(this.label17);
      this.gbValores.Controls.Add(this.txtPrecoCusto);
      this.gbValores.Controls.Add(this.label16);
      this.gbValores.Controls.Add(this.txtPrecoEntrada);
      this.gbValores.Controls.Add(this.label14);
      this.gbValores.Location = new System.Drawing.Point(8, 64);
      this.gbValores.Name = "gbValores";
      this.gbValores.Size = new System.Drawing.Size(657, 88);
      this.gbValores.TabIndex = 1009;
      this.gbValores.TabStop = false;
      this.gbValores.Text = "Valores";
      // 
      // txtPrecoMedio
      // 
      this.txtPrecoMedio.AsDateTime = new System.DateTime(2011, 1, 17, 13, 12, 15, 546);
      this.txtPrecoMedio.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtPrecoMedio.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtPrecoMedio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrecoMedio.DestacaValorNegativo = false;
      this.txtPrecoMedio.Enabled = false;
      this.txtPrecoMedio.ForeColor = System.Drawing.Color.Black;
      this.txtPrecoMedio.Location = new System.Drawing.Point(570, 56);
      this.txtPrecoMedio.Name = "txtPrecoMedio";
      this.txtPrecoMedio.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtPrecoMedio.Size = new System.Drawing.Size(69, 20);
      this.txtPrecoMedio.TabIndex = 37;
      this.txtPrecoMedio.Text = "0,00";
      this.txtPrecoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPrecoMedio.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtPrecoMedio.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtPrecoMedio.Leave += new System.EventHandler(this.txtPrecoMedio_Leave);
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(483, 59);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(67, 13);
      this.label20.TabIndex = 43;
      this.label20.Text = "Preço Médio";
      // 
      // txtMargemParam
      // 
      this.txtMargemParam.AsDateTime = new System.DateTime(2011, 1, 17, 13, 12, 15, 546);
      this.txtMargemParam.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtMargemParam.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtMargemParam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMargemParam.DestacaValorNegativo = false;
      this.txtMargemParam.Enabled = false;
      this.txtMargemParam.ForeColor = System.Drawing.Color.Black;
      this.txtMargemParam.Location = new System.Drawing.Point(237, 56);
      this.txtMargemParam.Name = "txtMargemParam";
      this.txtMargemParam.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtMargemParam.Size = new System.Drawing.Size(69, 20);
      this.txtMargemParam.TabIndex = 36;
      this.txtMargemParam.Text = "0,00";
      this.txtMargemParam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtMargemParam.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtMargemParam.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtMargemParam.Leave += new System.EventHandler(this.txtMargemParam_Leave);
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(150, 59);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(81, 13);
      this.label19.TabIndex = 41;
      this.label19.Text = "Marg. Param. %";
      // 
      // txtPrecoVenda
      // 
      this.txtPrecoVenda.AsDateTime = new System.DateTime(2011, 1, 17, 13, 12, 15, 562);
      this.txtPrecoVenda.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtPrecoVenda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrecoVenda.DestacaValorNegativo = false;
      this.txtPrecoVenda.Enabled = false;
      this.txtPrecoVenda.ForeColor = System.Drawing.Color.Black;
      this.txtPrecoVenda.Location = new System.Drawing.Point(75, 56);
      this.txtPrecoVenda.Name = "txtPrecoVenda";
      this.txtPrecoVenda.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtPrecoVenda.Size = new System.Drawing.Size(69, 20);
      this.txtPrecoVenda.TabIndex = 35;
      this.txtPrecoVenda.Text = "0,00";
      this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPrecoVenda.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtPrecoVenda.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPrecoVenda_Leave);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(2, 59);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(69, 13);
      this.label18.TabIndex = 39;
      this.label18.Text = "Preço Venda";
      // 
      // txtMargemBruta
      // 
      this.txtMargemBruta.AsDateTime = new System.DateTime(2011, 1, 17, 13, 12, 15, 578);
      this.txtMargemBruta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtMargemBruta.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtMargemBruta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMargemBruta.DestacaValorNegativo = false;
      this.txtMargemBruta.Enabled = false;
      this.txtMargemBruta.ForeColor = System.Drawing.Color.Black;
      this.txtMargemBruta.Location = new System.Drawing.Point(391, 56);
      this.txtMargemBruta.Name = "txtMargemBruta";
      this.txtMargemBruta.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtMargemBruta.Size = new System.Drawing.Size(69, 20);
      this.txtMargemBruta.TabIndex = 34;
      this.txtMargemBruta.Text = "0,00";
      this.txtMargemBruta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtMargemBruta.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtMargemBruta.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtMargemBruta.Leave += new System.EventHandler(this.txtMargemBruta_Leave);
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(312, 59);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(73, 13);
      this.label17.TabIndex = 44;
      this.label17.Text = "Marg. Bruta %";
      // 
      // txtPrecoCusto
      // 
      this.txtPrecoCusto.AsDateTime = new System.DateTime(2011, 1, 17, 13, 54, 17, 609);
      this.txtPrecoCusto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtPrecoCusto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtPrecoCusto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrecoCusto.DestacaValorNegativo = false;
      this.txtPrecoCusto.Enabled = false;
      this.txtPrecoCusto.ForeColor = System.Drawing.Color.Black;
      this.txtPrecoCusto.Location = new System.Drawing.Point(237, 21);
      this.txtPrecoCusto.Name = "txtPrecoCusto";
      this.txtPrecoCusto.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtPrecoCusto.Size = new System.Drawing.Size(69, 20);
      this.txtPrecoCusto.TabIndex = 32;
      this.txtPrecoCusto.Text = "0,00";
      this.txtPrecoCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPrecoCusto.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtPrecoCusto.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtPrecoCusto.Leave += new System.EventHandler(this.txtPrecoCusto_Leave);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(152, 24);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(65, 13);
      this.label16.TabIndex = 35;
      this.label16.Text = "Preço Custo";
      // 
      // txtPrecoEntrada
      // 
      this.txtPrecoEntrada.AsDateTime = new System.DateTime(2011, 1, 17, 11, 44, 40, 781);
      this.txtPrecoEntrada.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.txtPrecoEntrada.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
      this.txtPrecoEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrecoEntrada.DestacaValorNegativo = false;
      this.txtPrecoEntrada.Enabled = false;
      this.txtPrecoEntrada.ForeColor = System.Drawing.Color.Black;
      this.txtPrecoEntrada.Location = new System.Drawing.Point(75, 21);
      this.txtPrecoEntrada.Name = "txtPrecoEntrada";
      this.txtPrecoEntrada.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtPrecoEntrada.Size = new System.Drawing.Size(69, 20);
      this.txtPrecoEntrada.TabIndex = 31;
      this.txtPrecoEntrada.Text = "0,00";
      this.txtPrecoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPrecoEntrada.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtPrecoEntrada.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtPrecoEntrada.Leave += new System.EventHandler(this.txtPrecoEntrada_Leave);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(2, 24);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(75, 13);
      this.label14.TabIndex = 14;
      this.label14.Text = "Preço Entrada";
      // 
      // lblProduto
      // 
      this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblProduto.Location = new System.Drawing.Point(166, 38);
      this.lblProduto.Name = "lblProduto";
      this.lblProduto.Size = new System.Drawing.Size(347, 14);
      this.lblProduto.TabIndex = 1008;
      this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // btnPesqProduto
      // 
      this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
      this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
      this.btnPesqProduto.Location = new System.Drawing.Point(127, 33);
      this.btnPesqProduto.Name = "btnPesqProduto";
      this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
      this.btnPesqProduto.TabIndex = 1005;
      this.btnPesqProduto.Tag = "1";
      this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 18);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(88, 13);
      this.label4.TabIndex = 1007;
      this.label4.Text = "Codigo de Barras";
      // 
      // txtCodBarra
      // 
      this.txtCodBarra.AsDateTime = new System.DateTime(2011, 1, 17, 11, 44, 40, 812);
      this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtCodBarra.AutoFormat = false;
      this.txtCodBarra.AutoSelectNextControl = false;
      this.txtCodBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodBarra.DestacaValorNegativo = false;
      this.txtCodBarra.Location = new System.Drawing.Point(8, 34);
      this.txtCodBarra.MaxLength = 20;
      this.txtCodBarra.Name = "txtCodBarra";
      this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtCodBarra.Size = new System.Drawing.Size(119, 20);
      this.txtCodBarra.TabIndex = 1004;
      this.txtCodBarra.Tag = "0";
      this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
      this.txtCodBarra.Enter += new System.EventHandler(this.EnterGenerico);
      this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
      this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
      // 
      // cbRecalcula
      // 
      this.cbRecalcula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRecalcula.Enabled = false;
      this.cbRecalcula.FormattingEnabled = true;
      this.cbRecalcula.ItemHeight = 13;
      this.cbRecalcula.Items.AddRange(new object[] {
            "Margem Bruta",
            "Preço de Venda"});
      this.cbRecalcula.Location = new System.Drawing.Point(391, 20);
      this.cbRecalcula.Name = "cbRecalcula";
      this.cbRecalcula.SelectedColor = System.Drawing.SystemColors.Info;
      this.cbRecalcula.Size = new System.Drawing.Size(121, 21);
      this.cbRecalcula.TabIndex = 33;
      this.cbRecalcula.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.cbRecalcula.Leave += new System.EventHandler(this.cbRecalcula_Leave);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(312, 23);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(58, 13);
      this.label1.TabIndex = 45;
      this.label1.Text = "Recalcular";
      // 
      // frmAlteracaoPrecos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(699, 242);
      this.Name = "frmAlteracaoPrecos";
      this.Text = "Alteração de Preços por Produto";
      this.Closing += new System.ComponentModel.CancelEventHandler(this.frmAlteracaoPrecos_Closing);
      this.Load += new System.EventHandler(this.frmAlteracaoPrecos_Load);
      this.tbGeneral.ResumeLayout(false);
      this.tbGeneral.PerformLayout();
      this.tcEdit.ResumeLayout(false);
      this.gbValores.ResumeLayout(false);
      this.gbValores.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
