/*
 * Recalculates the prices of every package product from its component items and saves them, as a
 * WinForms utility form. On confirm it loads all products registered as packages and sums the
 * quantity-weighted sale and cost prices of each one's items, recursing into items that are
 * themselves packages. It then derives the gross margin and writes each package through the
 * price-change routine, sending a batch per barcode. A progress bar is reset and advanced in two
 * passes, while DoEvents keeps the window repainting during the work.
 */
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELVABEX.Utilitarios;

namespace ELVABEX.Utilitarios
{
    public class AtualizaEmbalagens : mdlBaseEdit
    {
        /// <summary>
        /// One package as read from CDPRODUTOS, with each value rounded to its configured digits;
        /// cost, sale and gross margin are later overwritten by the recalculation.
        /// </summary>
        private class clsEmbal
        {
            public string CodBarra = string.Empty;
            public string Descricao = string.Empty;
            public decimal PrecoVenda = 0;
            public decimal PrecoCusto = 0;
            public decimal PrecoEntrada = 0;
            public decimal PrecoMedio = 0;
            public decimal MargemBruta = 0;
            public decimal MargemParam = 0;
        }
        /// <summary>
        /// One component row of a package; the inherited entry, average and margin fields are
        /// always zero because the item query does not read them.
        /// </summary>
        private class clsEmbalItem : clsEmbal
        {
            public bool IsEmbalagem = false;
            public decimal Qtde = 0;
        }
        /// <summary>
        /// Running totals built by SomaItensEmbalagem; a new instance starts both at zero.
        /// </summary>
        private struct stcSomaItens
        {
            public decimal TotalVenda;
            public decimal TotalCusto;
        }

        #region Variáveis

        //Declares
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ProgressBar pbPercent;
        private Label lblLegenda;

        #endregion

        #region Init

        public AtualizaEmbalagens()
        {
            this.InitializeComponent();

        }

        #endregion

        #region Metodos Privados

        // Pesquisa as embalagens existentes
        private List<clsEmbal> PesquisaEmbalagens()
        {
            List<clsEmbal> retorno = new List<clsEmbal>();
            var sqlText = new System.Text.StringBuilder();
            // The subquery keeps only products whose barcode appears as CODBARRA_EMBAL, so every
            // registered package is listed once; no rows gives an empty list.
            sqlText.Append("SELECT P.CODBARRA, P.DESCRICAO, P.PRECOVEND, P.PRECOCUSTO, P.PRECOENTR, P.PRECOMED, P.MARGBRUT, ");
            sqlText.Append("P.MARGPARAM ");
            sqlText.Append("FROM CDPRODUTOS P ");
            sqlText.Append("WHERE P.CODBARRA IN (SELECT E.CODBARRA_EMBAL FROM CDEMBALAGEM E) ");

            DataSet ds = Global.db.AsDataset(sqlText.ToString());
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    clsEmbal r = new clsEmbal();
                    r.CodBarra = row["CODBARRA"].ToString();
                    r.Descricao = row["DESCRICAO"].ToString();
                    // Sale and cost prices each use their own decimal setting, while entry and
                    // average prices share the value setting and margins use the percentage
                    // setting.
                    r.PrecoVenda = Math.Round(ConvertValue.ToDecimal(row["PRECOVEND"].ToString()), Global.par.Geral.DigitsPrecoVenda);
                    r.PrecoCusto = Math.Round(ConvertValue.ToDecimal(row["PRECOCUSTO"].ToString()), Global.par.Geral.DigitsPrecoCusto);
                    r.PrecoEntrada = Math.Round(ConvertValue.ToDecimal(row["PRECOENTR"].ToString()), Global.par.Geral.DigitsValor);
                    r.PrecoMedio = Math.Round(ConvertValue.ToDecimal(row["PRECOMED"].ToString()), Global.par.Geral.DigitsValor);
                    r.MargemBruta = Math.Round(ConvertValue.ToDecimal(row["MARGBRUT"].ToString()), Global.par.Geral.DigitsPercentual);
                    r.MargemParam = Math.Round(ConvertValue.ToDecimal(row["MARGPARAM"].ToString()), Global.par.Geral.DigitsPercentual);
                    retorno.Add(r);
                }
            }

            return retorno;
        }

        //Pesquisar os itens da embalagem
        private List<clsEmbalItem> PesquisaItensEmbalagem(string aCodBarra_Embal)
        {
            List<clsEmbalItem> retorno = new List<clsEmbalItem>();
            var sqlText = new System.Text.StringBuilder();
            // DISTINCT collapses identical rows, so two links to the same product with the same
            // quantity count once in the sum.
            sqlText.Append("SELECT DISTINCT P.CODBARRA, P.DESCRICAO, P.EMBALAGEM, P.PRECOVEND, P.PRECOCUSTO, E.QTDE ");
            sqlText.Append("FROM CDPRODUTOS P ");
            sqlText.Append("INNER JOIN CDEMBALAGEM E ON (P.CODBARRA = E.CODBARRA_PROD) ");
            sqlText.Append("WHERE E.CODBARRA_EMBAL = {0} ");

            // The barcode goes through QuotedStr before being placed at {0}.
            DataSet ds = Global.db.AsDataset(string.Format(sqlText.ToString(),Global.dbu.QuotedStr(aCodBarra_Embal)));
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    clsEmbalItem r = new clsEmbalItem();
                    r.CodBarra = row["CODBARRA"].ToString();
                    r.Descricao = row["DESCRICAO"].ToString();
                    r.IsEmbalagem = ConvertValue.ToBool(row["EMBALAGEM"].ToString());
                    r.PrecoVenda = Math.Round(ConvertValue.ToDecimal(row["PRECOVEND"].ToString()), Global.par.Geral.DigitsPrecoVenda);
                    r.PrecoCusto = Math.Round(ConvertValue.ToDecimal(row["PRECOCUSTO"].ToString()), Global.par.Geral.DigitsPrecoCusto);
                    // Quantity is not rounded, unlike the prices beside it.
                    r.Qtde = ConvertValue.ToDecimal(row["QTDE"].ToString());
                    r.PrecoEntrada = 0;
                    r.PrecoMedio = 0;
                    r.MargemBruta = 0;
                    r.MargemParam = 0;
                    retorno.Add(r);
                }
            }

            return retorno;
        }

        // Somatória dos itens da embalagem
        private stcSomaItens SomaItensEmbalagem(string aCodBarra_Embal)
        {
            stcSomaItens r = new stcSomaItens();
            
            // An empty barcode returns zero totals without querying.
            if (aCodBarra_Embal!="")
            {
                List<clsEmbalItem> itens = PesquisaItensEmbalagem(aCodBarra_Embal);
                // Example: package A holds 2 of item X (sale 5, cost 3) and 1 of package B, which
                // holds 3 of item Y (sale 1, cost 0.5); B sums to 3 and 1.5, so A gets sale
                // 2*5+1*3=13 and cost 2*3+1*1.5=7.5.
                for (int iItens = 0; iItens <= itens.Count - 1; iItens++)
                {
                    if (itens[iItens].IsEmbalagem)
                    {
                        // The nested package's totals are multiplied by its Qtde in this
                        // package.
                        stcSomaItens itemEmbal = SomaItensEmbalagem(itens[iItens].CodBarra);
                        r.TotalVenda += itens[iItens].Qtde * itemEmbal.TotalVenda;
                        r.TotalCusto += itens[iItens].Qtde * itemEmbal.TotalCusto;
                    }
                    else
                    {
                        // A plain item contributes its stored prices as they are.
                        r.TotalVenda += itens[iItens].Qtde * itens[iItens].PrecoVenda;
                        r.TotalCusto += itens[iItens].Qtde * itens[iItens].PrecoCusto;
                    }
                }
                return r;
            }
            else
            {
                return r;
            }
        }

        /// <summary>
        /// Resets the bar to zero with the given count as its maximum, so calling RunProgresso once
        /// per package fills it exactly.
        /// </summary>
        private void IniciaProgresso(int aQtde)
        {
            this.lblLegenda.Text = "";
            this.lblLegenda.Visible = true;
            this.pbPercent.Value = 0;
            this.pbPercent.Maximum = aQtde;
            this.pbPercent.Minimum = 0;
            this.Update();
            // The work runs on the UI thread, so DoEvents is what lets the label and bar repaint.
            Application.DoEvents();

        }

        private void FinalizaProgresso()
        {
            this.pbPercent.Value = 0;
            this.Update();
            Application.DoEvents();
        }

        /// <summary>
        /// Advances the bar by one step and forces a repaint.
        /// </summary>
        private void RunProgresso()
        {
            this.pbPercent.Value = this.pbPercent.Value + 1;
            this.pbPercent.Update();
            this.Update();
            Application.DoEvents();
        }


        private void AtualizarEmbalagens(clsEmbal Embal)
        {
            if (Embal != null)
            {
                // Entry price, average price and the parameter margin keep their loaded values;
                // only cost, sale and gross margin come from the recalculation, passed in the
                // order the stcItensAlteracao constructor defines.
                stcItensAlteracao itens = new stcItensAlteracao(Embal.PrecoEntrada, Embal.PrecoCusto, Embal.PrecoMedio, Embal.PrecoVenda, Embal.MargemBruta, Embal.MargemParam, Embal.PrecoCusto, 0);
                // The price is recorded first and then EnviarLote sends the batch for the same
                // barcode.
                clsAlteracaoPrecos.Gravar(Embal.CodBarra, itens, "", 0, true, true, true);
                clsAlteracaoPrecos.EnviarLote(Embal.CodBarra);
            }
        }

        #endregion

        #region Metodos Mestre

        #region Metodos Padrões
        //Executar ações quando o botao confirmar for pressionado
        public override void ToConfirm()
        {
            // Nothing is read or written unless the user answers yes.
            if (Draberix.Dialog.Msg.Question("Confirma atualizar todas as embalagens cadastradas?"))
            {
                try
                {
                    // Both buttons are disabled so the DoEvents calls below cannot start a second
                    // run or cancel mid-way.
                    this.btnConfirmar.Enabled = false;
                    this.btnCancelar.Enabled = false;
                    this.Update();
                    Application.DoEvents();

                    List<clsEmbal> lista = PesquisaEmbalagens();

                    // Calculando os valores com base em seus itens
                    IniciaProgresso(lista.Count);
                    this.lblLegenda.Text = "Calculando os valores das embalagens";
                    this.lblLegenda.Update();
                    // All totals are computed before any write; nested packages are summed from
                    // their own items, so results do not depend on the order packages are saved.
                    for (int iEmbal = 0; iEmbal <= lista.Count - 1; iEmbal++)
                    {
                        stcSomaItens itensSoma = SomaItensEmbalagem(lista[iEmbal].CodBarra);
                        lista[iEmbal].PrecoCusto = itensSoma.TotalCusto;
                        lista[iEmbal].PrecoVenda = itensSoma.TotalVenda;
                        // With sale 13 and cost 7.5 this gives (13/7.5-1)*100 = 73.33...; the
                        // value is not rounded here, and zero cost yields a margin of 0.
                        lista[iEmbal].MargemBruta = (itensSoma.TotalCusto > 0 ? (((itensSoma.TotalVenda / itensSoma.TotalCusto) - 1) * 100) : 0);
                        RunProgresso();
                    }

                    // Atualizando os registros
                    IniciaProgresso(lista.Count);
                    this.lblLegenda.Text = "Atualizando as embalagens...";
                    this.lblLegenda.Update();
                    for (int iEmbal = 0; iEmbal <= lista.Count - 1; iEmbal++)
                    {
                        // The bar is advanced before the write, so it shows the package currently
                        // being saved.
                        RunProgresso();
                        AtualizarEmbalagens(lista[iEmbal]);
                    }
                    FinalizaProgresso();
                    Msg.Warning("Operação concluída com sucesso!");
                    // The base confirm runs only after every package was written.
                    base.ToConfirm();
                }
                catch (Exception ex)
                {
                    // Any exception from either pass re-enables the buttons and shows its message;
                    // packages already saved before the failure are not undone here.
                    this.btnConfirmar.Enabled = true;
                    this.btnCancelar.Enabled = true;
                    Msg.Warning(ex.Message);
                }

            }

        }

        #endregion
        #region Metodos Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLegenda = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblLegenda);
            this.tbGeneral.Controls.Add(this.pbPercent);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(603, 112);
            // 
            // tcEdit
            // 
            this.tcEdit.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcEdit.Size = new System.Drawing.Size(611, 138);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(529, 147);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(433, 147);
            // 
            // pbPercent
            // 
            this.pbPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPercent.Location = new System.Drawing.Point(6, 75);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(591, 23);
            this.pbPercent.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(597, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Este utilitário recalcula os preços de todas as embalagens cadastradas";
            // 
            // lblLegenda
            // 
            this.lblLegenda.AutoSize = true;
            this.lblLegenda.Location = new System.Drawing.Point(6, 59);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(35, 13);
            this.lblLegenda.TabIndex = 2;
            this.lblLegenda.Text = "label2";
            this.lblLegenda.Visible = false;
            // 
            // AtualizaEmbalagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 178);
            this.Name = "AtualizaEmbalagens";
            this.Text = "Atualizar Embalagens";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #endregion

    }
}
