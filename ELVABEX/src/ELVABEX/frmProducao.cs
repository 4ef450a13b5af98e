/*
 * Edits one production recipe: a main product chosen by barcode plus a list of item products with
 * quantities. bs holds the record header in Tab and the items in Itens, and lstItens mirrors Itens
 * row for row, so row i always shows item i. On load, Insert mode generates a new code, while
 * Update mode opens the record, rechecks the main product and fills the list. Items are added or
 * changed through frmProducaoItem, which gets the shared bs.Itens list, and AlterandoItem writes
 * each result back to both collections. A JSON snapshot of the items taken at load is compared on
 * confirm and on launch to decide whether anything needs saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Class;
using Draberix.Forms;
using Draberix.Models;
using System.Data;
using Draberix.Params;
using System.Drawing;
using System.Web.Script.Serialization;

namespace ELVABEX
{
    public partial class frmProducao : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Header and item list for the record being edited. Every add and remove below changes
        /// bs.Itens and lstItens at the same index, so row order and item order stay aligned.
        /// </summary>
        private bsCDPRODUCAO bs = new bsCDPRODUCAO(Global.db, Global.sa);
        /// <summary>
        /// Barcode of the last product looked up. Localizar skips a new query while the box still
        /// shows it. txtCodBarra_TextChanged resets it to "" on every change, including changes
        /// made in code.
        /// </summary>
        private string ultimoProduto = "";
        /// <summary>
        /// JSON of the items as loaded by CarregarDados. On Insert it stays "", and a serialized
        /// list is never "" (an empty list gives "[]"), so the first save always counts as a
        /// change.
        /// </summary>
        private string jsonBsItens = "";

        public frmProducao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With an empty Cod, opens the search dialog. With a code, queries that product directly.
        /// Either way, only active products that are neither composition nor packaging are
        /// accepted, and on success the barcode and description boxes are filled.
        /// </summary>
        private void PesquisarProduto(string Cod)
        {
            try
            {
                // On insert, a product that is already the main product of a recipe is rejected
                // here, before any lookup, or right after it is picked in the search dialog.
                if ((Cod == "") || ValidarProducao(Cod))
                {
                    // Shared by the dialog and the direct query; each adds its own filter for the
                    // same three conditions.
                    string sql = "Select CODBARRA, DESCRICAO, PRECOCUSTO, ESTOATU, EMBALAGEM, COMPOSICAO, INATIVO FROM CDPRODUTOS";
                    if (Cod == "")
                    {
                        AdvancedQuery frm = new AdvancedQuery(Global.db, "TELA", "CONSULTA");
                        frm.Sql = sql;
                        frm.AditionalFilter = "INATIVO = 'N' and COMPOSICAO='N' and EMBALAGEM='N'";
                        frm.AddColumn("Código", "CODBARRA", 90);
                        frm.AddColumn("Descrição", "DESCRICAO", 360);
                        frm.AddColumn("Custo", "PRECOCUSTO", 90);
                        frm.AddColumn("Est. Atual", "ESTOATU", 90);

                        // A product picked in the dialog skipped the ValidarProducao check at the
                        // top, so it is checked here. If it fails, Cod goes back to "" and nothing
                        // is loaded. If the dialog is cancelled, Cod stays "" as well.
                        if (frm.Confirmed())
                        {
                            Cod = frm.ID.ToString();
                            if (!ValidarProducao(Cod))
                                Cod = "";
                        }
                    }
                    if (Cod != "")
                    {
                        DataSet rs = new DataSet();
                        // QuotedStr quotes the code before it is appended. The WHERE clause
                        // repeats the dialog filter so that a typed code gets the same rules as a
                        // picked one.
                        rs = Global.db.AsDataset(sql + " where INATIVO='N' and COMPOSICAO='N' and EMBALAGEM='N' and CODBARRA =" + Global.dbu.QuotedStr(Cod));

                        if ((rs.Tables.Count == 0) || (rs.Tables[0].Rows.Count == 0))
                        {
                            // In Update the barcode came from the saved record, so clearing the
                            // box here makes CarregarDados treat the load as failed and dispose
                            // the form.
                            if (StatusForm == enmStatusForm.Insert)
                            {
                                Msg.Warning("Não é possível encontrar o produto devido a uma dessas opções:\n - Não encontrou o produto.\n - O produto é uma embalagem ou composição. \n - O produto está inativo.");
                                txtCodBarra.Clear();
                                txtCodBarra.Select();
                            }
                            else if (StatusForm == enmStatusForm.Update)
                            {
                                Msg.Warning("O produto principal em seu cadastro está inativo. \n Por favor altere antes de continuar.");
                                txtCodBarra.Clear();
                            }
                        }
                        else
                        {
                            // Setting Text fires TextChanged, which blanks the description and
                            // ultimoProduto. That is why the description is filled next and
                            // ultimoProduto is assigned last.
                            txtCodBarra.Text = ConvertValue.ToString("CODBARRA", rs);
                            txtDescricao.Text = ConvertValue.ToString("DESCRICAO", rs);
                            // If the chosen product already appears among the items, this clears
                            // the barcode and description boxes again.
                            ValidarCodBarra();
                            txtObs.Select();
                            ultimoProduto = Cod;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are passed to Global.le.Save with the method label and are not rethrown,
                // so the caller carries on. The other methods here follow the same pattern.
                Global.le.Save("PesquisaProduto(), Exception:", ex);
            }
            finally
            {
            }
        }

        private void CarregarDados()
        {
            try
            {
                // CODPRODUCAO 0 after Open is taken to mean no record matched the form's ID.
                bs.Open(this.ID.ToInt());

                if (bs.Tab.CODPRODUCAO != 0)
                {
                    // Snapshot of each item's barcode, quantity to four decimals (2.5 becomes
                    // "2.5000", separators per the current culture) and DtAlteracao. Because the
                    // date is included, any item whose DtAlteracao is stamped later makes the
                    // comparison differ.
                    var listaItensPedido = bs.Itens.Select(p => new {
                                    codbarra = p.Tab.CODBARRA,
                                    quantidade = p.Tab.QTDE.ToString("#,####0.0000"),
                                    dtalter = p.DtAlteracao
                                }).ToList();
                    jsonBsItens = new JavaScriptSerializer().Serialize(listaItensPedido);

                    // INATIVO holds "S" or "N". Only "S" checks the box; any other value leaves it
                    // clear.
                    if (bs.Tab.INATIVO == "S")
                    {
                        this.chkInativo.Checked = true;
                    }
                    else
                    {
                        this.chkInativo.Checked = false;
                    }

                    this.txtCodigo.AsInt = bs.Tab.CODPRODUCAO;
                    this.txtCodBarra.Text = bs.Tab.CODBARRA;
                    this.txtObs.Text = bs.Tab.OBS;
                    this.txtDtaCad.Text = bs.Tab.DHCADASTRO.ToString("dd/MM/yyyy");

                    // Re-runs the product rules on the stored main product. In Update,
                    // ValidarProducao only warns when several productions share this barcode, and
                    // the query can still clear the box.
                    PesquisarProduto(this.txtCodBarra.Text);

                    // An empty box means the stored main product failed the lookup, so the form is
                    // disposed instead of shown with stale data.
                    if (txtCodBarra.Text == "")
                    {
                        this.Dispose();
                    }
                    else
                    {
                        // Items are only listed once the main product has been accepted.
                        CarregarItem();
                    }
                }
                else
                {
                    Msg.Warning("Produção não encontrada.");
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("CarregaDados(), Exception:", ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Appends one row per item in bs order, so Items[i] is the row just added. This relies on
        /// InicializarLista having emptied the list first. Inactive items are greyed and gathered
        /// into a single warning.
        /// </summary>
        private void CarregarItem()
        {
            try
            {
                string msg = "";
                for (int i = 0; i < bs.Itens.Count; i++)
                {
                    // Columns are barcode, description and raw quantity; the quantity column's
                    // display format comes from InicializarLista.
                    lstItens.AddItems(new string[] { bs.Itens[i].Tab.CODBARRA, bs.Itens[i].Descricao, bs.Itens[i].Tab.QTDE.ToString() });
                    if (bs.Itens[i].ProdInativo)
                    {
                        lstItens.Items[i].ForeColor = Color.Gray;
                        msg = msg + bs.Itens[i].Tab.CODBARRA + " " + bs.Itens[i].Descricao + "\n";
                    }
                }

                if (msg != "") 
                {
                    Msg.Warning("Os seguintes Itens dessa Produção estão inativos: \n" + msg);
                }
            }
            catch (Exception ex) { Global.le.Save("CarregarItem(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// The dialog gets a fresh item, the shared item list and the main barcode. When both
        /// xExiste and xAcc come back false, the new item is appended to both collections.
        /// Otherwise, the dialog's item replaces the one at frm.xIndex.
        /// </summary>
        private void AdicionarItem()
        {
            try
            {
                frmProducaoItem frm = new frmProducaoItem();
                frm.Item = new bsCDPRODUCAOITEM(Global.db, Global.sa);
                frm.Itens = bs.Itens;

                // Items cannot be added before a main product is set.
                if (this.txtCodBarra.Text != "")
                {
                    frm.produtoPrincipal = this.txtCodBarra.Text;
                    if (frm.Confirmed())
                    {
                        if ((!frm.xExiste) && (!frm.xAcc))
                        {
                            // The stamp becomes part of the JSON compared on save.
                            frm.Item.DtAlteracao = DateTime.Now;
                            bs.Itens.Add(frm.Item);
                            // Index of the item just added, so the new row lines up with it.
                            int i = bs.Itens.Count - 1;
                            lstItens.AddItems(new string[] { bs.Itens[i].Tab.CODBARRA, bs.Itens[i].Descricao, bs.Itens[i].Tab.QTDE.ToString() });
                        }
                        else
                        {
                            AlterandoItem(frm.Item, frm.xIndex);
                        }
                    }
                }
                else
                {
                    Msg.Warning("Escolha primeiro um produto principal.");
                }
            }
            catch (Exception ex) { Global.le.Save("AdicionarItem(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Edits the first selected row. The stored item is copied into a fresh object with Assign,
        /// so the dialog works on the copy. The result is written back at the selected index, or at
        /// frm.xIndex when either flag is set.
        /// </summary>
        private void AlterarItem()
        {
            try
            {
                if(lstItens.SelectedIndices.Count != 0)
                {
                    int index = lstItens.SelectedIndices[0];
                    frmProducaoItem frm = new frmProducaoItem();
                    frm.Item = new bsCDPRODUCAOITEM(Global.db, Global.sa);
                    frm.produtoPrincipal = txtCodBarra.Text;
                    frm.produtoAlterar = bs.Itens[index].Tab.CODBARRA;
                    frm.Itens = bs.Itens;
                    // Stamped on the stored item before the dialog opens, whatever its outcome.
                    // The save check therefore sees a difference even when the dialog is
                    // cancelled.
                    bs.Itens[index].DtAlteracao = DateTime.Now;
                    frm.Item.Assign(bs.Itens[index]);

                    if (frm.Confirmed())
                    {
                        if ((!frm.xExiste) && (!frm.xAcc))
                        {
                            AlterandoItem(frm.Item, index);
                        }
                        else
                        {
                            AlterandoItem(frm.Item, frm.xIndex);
                        }
                    }
                }
                else
                {
                    Msg.Warning("Selecione um item primeiro.");
                }
            }
            catch (Exception ex) { Global.le.Save("AlterarItem(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Removes the same index from bs.Itens and from the list, keeping the two aligned. Nothing
        /// happens if the user declines the question.
        /// </summary>
        private void RemoverItem()
        {
            try
            {
                if (this.lstItens.SelectedIndices.Count != 0)
                {
                    if (Msg.Question("Tem certeza que deseja remover este item?"))
                    {
                        int index = lstItens.SelectedIndices[0];
                        bs.Itens.RemoveAt(index);
                        lstItens.Items.RemoveAt(index);
                    }
                }
                else
                {
                    Msg.Information("Selecione um item primeiro.");
                }
            }
            catch (Exception ex) { Global.le.Save("RemoverItem(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Removes from the front of both collections together until bs.Itens is empty. The guard
        /// counts list rows, which match the items.
        /// </summary>
        private void RemoverTodosItens()
        {
            try
            {
                if (this.lstItens.Items.Count != 0)
                {
                    if (Msg.Question("Tem certeza que deseja remover todos os itens?"))
                    {
                        while (bs.Itens.Count > 0)
                        {
                            bs.Itens.RemoveAt(0);
                            lstItens.Items.RemoveAt(0);
                        }
                    }
                }
                else
                {
                    Msg.Information("Não existe itens a serem removido.");
                }
            }
            catch (Exception ex) { Global.le.Save("RemoverTodosOsItens(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Compares the main barcode with the first-column text of each row. The loop bound comes
        /// from bs.Itens and relies on the row alignment. On a match, both boxes are cleared and
        /// focus returns to the barcode.
        /// </summary>
        private void ValidarCodBarra()
        {
            try
            {
                if (txtCodBarra.Text != "")
                {
                    for (int index = 0; index < bs.Itens.Count; index++)
                    {
                        if (lstItens.Items[index].Text == txtCodBarra.Text)
                        {
                            Msg.Warning("O produto principal não pode conter nos itens.");
                            txtCodBarra.Clear();
                            txtDescricao.Clear();
                            txtCodBarra.Select();
                        }
                    }
                }
            }
            catch (Exception ex) { Global.le.Save("ValidarCodBarra(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Counts productions that already use this barcode as the main product. In Insert, any
        /// match warns, clears the box and returns false. In Update, the record itself is one
        /// match, so only two or more rows warn, and it still returns true. Example in Update: 1
        /// row returns true silently; 2 rows warn and return true. Errors also end in true.
        /// </summary>
        private Boolean ValidarProducao(string codbarra)
        {
            try
            {
                DataSet rs = Global.db.AsDataset("Select CODPRODUCAO from CDPRODUCAO where CODBARRA =" + Global.dbu.QuotedStr(codbarra));
                if (this.StatusForm == enmStatusForm.Insert)
                {
                    if ((rs.Tables.Count != 0) && (rs.Tables[0].Rows.Count > 0))
                    {
                        Msg.Warning("Este Produto é um Produto Principal na produção " + Draberix.Class.ConvertValue.ToString("CODPRODUCAO", rs) + ".\nEscolha outro produto.");
                        this.txtCodBarra.Clear();
                        this.txtCodBarra.Select();
                        // Set after Clear, whose TextChanged has already reset it to "".
                        this.ultimoProduto = codbarra;
                        return false;
                    }
                }
                else
                {
                    if ((rs.Tables.Count != 0) && (rs.Tables[0].Rows.Count > 1))
                    {
                        Msg.Warning("O Produto Principal desta produção é um Produto Principal em mais de uma produção.");
                        return true;
                    }
                }
            }
            catch (Exception ex) { Global.le.Save("ValidarProducao(), Exception:", ex); }
            finally { };
            return true;
        }
        
        /// <summary>
        /// Returns true when something required is missing, which stops ToConfirm. Focus goes only
        /// to the first missing field. Example: no barcode and no items gives one message listing
        /// both, with focus on txtCodBarra. If only items are missing, focus goes to txtObs.
        /// </summary>
        private Boolean FaltaPreencher()
        {
            string Falta = "";
            try
            {
                if (this.txtCodBarra.Text == "")
                {
                    if (Falta == "")
                    {
                        txtCodBarra.Select();
                    }
                    Falta = Falta + " - O Codigo de Barra \n";
                }
                if (this.lstItens.Items.Count == 0)
                {
                    if (Falta == "")
                    {
                        txtObs.Select();
                    }
                    Falta = Falta + " - Itens da Produção\n";
                }

                if (Falta != "")
                {
                    Msg.Warning("Falta preencher : \n" + Falta);
                }

                return Falta != "";
            }
            catch (Exception ex) { Global.le.Save("FaltaPreencher(), Exception:", ex); }
            finally { };
            // Reached only when an exception skips the return inside try. It reports whatever had
            // been collected before the error.
            return Falta != "";
        }

        /// <summary>
        /// Rebuilds the three columns. The quantity format is "#." followed by DigitsQtde zeros,
        /// for example 3 gives "#.000" and 0 gives "#.".
        /// </summary>
        private void InicializarLista()
        {
            lstItens.Clear();
            lstItens.AddColumn("CodBarra", 100);
            lstItens.AddColumn("Descrição", 260);

            int DigitsQtde = Global.par.Geral.DigitsQtde;
            string format = "#.";
            for (int index = 0; index < DigitsQtde; index++)
            {
                format = format + "0";
            }

            lstItens.AddColumn("Quantidade", 80, format);
        }

        /// <summary>
        /// When the box still holds the last product handled, focus moves on without a query. Leave
        /// and Enter both call this, so the lookup and its warnings are not repeated.
        /// </summary>
        private void Localizar()
        {
            try
            {
                if (this.txtCodBarra.Text != ultimoProduto)
                {
                    PesquisarProduto(this.txtCodBarra.Text);
                }
                else
                {
                    txtObs.Select();
                }
            }
            catch (Exception ex) { Global.le.Save("Localizar(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Copies item into the stored object at index, then rebuilds that row's text and
        /// sub-items.
        /// </summary>
        private void AlterandoItem(bsCDPRODUCAOITEM item, int index)
        {
            try
            {
                bs.Itens[index].Assign(item);

                // Saved before the sub-items are cleared and reapplied after, so a row greyed by
                // CarregarItem keeps its colours.
                Color backcolor = lstItens.Items[index].BackColor;
                Color forecolor = lstItens.Items[index].ForeColor;

                lstItens.Items[index].SubItems.Clear();
                lstItens.Items[index].Text = item.Tab.CODBARRA;
                lstItens.Items[index].SubItems.AddRange(new string[] { item.Descricao, item.Tab.QTDE.ToString() });

                lstItens.Items[index].BackColor = backcolor;
                lstItens.Items[index].ForeColor = forecolor;


            }
            catch (Exception ex) { Global.le.Save("AlterandoItem(), Exception:", ex); }
            finally { };
        }

        /// <summary>
        /// Needs at least one item. If the items or notes differ from the loaded snapshot,
        /// ToConfirm saves first. The production code is then given to frmLancProducao.
        /// </summary>
        private void LancarProducao()
        {
            if (bs.Itens.Count != 0)
            {
                // txtCodigo is filled on Load, either with the generated code or with the loaded
                // one.
                int cod = Convert.ToInt32(this.txtCodigo.Text);
                var listaItensPedido = bs.Itens.Select(p => new {
                                codbarra = p.Tab.CODBARRA,
                                quantidade = p.Tab.QTDE.ToString("#,####0.0000"),
                                dtalter = p.DtAlteracao
                            }).ToList();
                string json = new JavaScriptSerializer().Serialize(listaItensPedido);

                // Same comparison as ToConfirm, but without the Inactive box. On Insert the empty
                // snapshot makes this always true.
                if ((!json.Equals(this.jsonBsItens)) || (this.txtObs.Text != this.bs.Tab.OBS))
                {
                    ToConfirm();
                }
                frmLancProducao frm = new frmLancProducao(cod);
                frm.Confirmed();

            }
            else
            {
                Msg.Information("Nenhum item inserido.");
            }
        }
        
        /// <summary>
        /// Reads the key from WParam, so F9, F10 and F11 act from any control on the form.
        /// Returning true marks the key as handled, so it is not passed on to the focused control.
        /// All other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F9:
                    this.AdicionarItem();
                    return true;
                case Keys.F10:
                    this.RemoverItem();
                    return true;
                case Keys.F11:
                    this.AlterarItem();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Insert shows the server date and a generated code, and opens the barcode for entry.
        /// Update loads the record and locks the main product, with the barcode box and search
        /// button disabled. InicializarLista runs before CarregarDados so the loaded rows start at
        /// index 0.
        /// </summary>
        private void frmProducao_Load(object sender, EventArgs e)
        {
            string date = Global.db.DateTimeServer().ToString("dd/MM/yyyy");
            if (this.StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                this.txtDtaCad.Text = date;
                // The code comes from Global.dbu.GeneratorID for CDPRODUCAO.CODPRODUCAO before
                // anything is saved.
                this.txtCodigo.Text = Global.dbu.GeneratorID("CDPRODUCAO", "CODPRODUCAO", enmTypeGenerator.Integer).ToString();

                InicializarLista();

                this.txtCodBarra.Enabled = true;
                this.btnCodBarra.Enabled = true;
                this.txtCodBarra.Select();
            }
            else if (this.StatusForm == Draberix.Models.enmStatusForm.Update)
            {
                InicializarLista();
                CarregarDados();

                this.txtCodBarra.Enabled = false;
                this.btnCodBarra.Enabled = false;

                this.txtObs.Select();

            }

        }

        /// <summary>
        /// Writes the record only when the items, notes or inactive status differ from the loaded values. The base
        /// confirm still runs when nothing changed.
        /// </summary>
        public override void ToConfirm()
        {
            // When fields are missing, nothing is saved and base.ToConfirm is not called either,
            // so the form stays open.
            if (!FaltaPreencher())
            {
                // Captured before the checkbox is written into bs.Tab, so the comparison below can
                // see whether it changed.
                string inativoAnterior = bs.Tab.INATIVO;
                if (this.chkInativo.Checked == true)
                {
                    bs.Tab.INATIVO = "S";
                }
                else
                {
                    bs.Tab.INATIVO = "N";

                }

                var listaItensPedido = bs.Itens.Select(p => new {
                                codbarra = p.Tab.CODBARRA,
                                quantidade = p.Tab.QTDE.ToString("#,####0.0000"),
                                dtalter = p.DtAlteracao
                            }).ToList();
                string json = new JavaScriptSerializer().Serialize(listaItensPedido);

                // A change to the Inactive box is detected against the value held before this call.
                if ((!json.Equals(this.jsonBsItens)) || (this.txtObs.Text != this.bs.Tab.OBS) || (this.bs.Tab.INATIVO != inativoAnterior))
                {
                    // The notes and barcode are copied into the record only when a save will
                    // follow.
                    this.bs.Tab.OBS = this.txtObs.Text;
                    this.bs.Tab.CODBARRA = this.txtCodBarra.Text;

                    if (this.StatusForm == Draberix.Models.enmStatusForm.Insert)
                    {
                        // On Insert, the same timestamp fills both DHCADASTRO and DHALTER; on
                        // Update, only DHALTER changes.
                        this.bs.Tab.DHCADASTRO = Draberix.Class.ConvertValue.ToDateTime(Global.db.getDbDateValue(enmTypeDateField.DateTime, DateTime.Now));
                        this.bs.Tab.DHALTER = this.bs.Tab.DHCADASTRO;
                        bs.Save(Draberix.Sql_Assistant.enmCrud.Insert);
                    }
                    else
                    {
                        this.bs.Tab.DHALTER = Draberix.Class.ConvertValue.ToDateTime(Global.db.getDbDateValue(enmTypeDateField.DateTime, DateTime.Now));
                        bs.Save(Draberix.Sql_Assistant.enmCrud.Update);

                    }

                    // ID is given the saved code only when a save happened.
                    this.ID.CentralObject = bs.Tab.CODPRODUCAO as Object;

                }

                base.ToConfirm();
            }
            
        }

        /// <summary>
        /// Opens the search dialog, then returns focus to the barcode box.
        /// </summary>
        private void btnCodBarra_Click(object sender, EventArgs e)
        {
            PesquisarProduto("");
            this.txtCodBarra.Select();
        }

        /// <summary>
        /// An empty box is skipped, so the user can tab through it without a lookup.
        /// </summary>
        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            if (this.txtCodBarra.Text != "")
                this.Localizar();
        }

        /// <summary>
        /// Enter with a code looks it up; Enter on an empty box opens the search dialog instead.
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData == (Keys.Return)) || (e.KeyData == (Keys.Return)))            
            {
                if (this.txtCodBarra.Text != "")
                    this.Localizar();
                else
                    PesquisarProduto("");
            }

        }

        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Besides F9 to F11, Delete also removes and Return also alters the selected item.
            if (e.KeyData == (Keys.F9))
            {
                this.AdicionarItem();
            }
            if ((e.KeyData == (Keys.F10)) || (e.KeyData == (Keys.Delete)))
            {
                this.RemoverItem();
            }
            if ((e.KeyData == (Keys.Return)) || (e.KeyData == (Keys.F11)))
            {
                this.AlterarItem();
            }
        }

        /// <summary>
        /// Double-clicking a row opens it for change.
        /// </summary>
        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            this.AlterarItem();
        }

        /// <summary>
        /// Any change, typed or set in code, blanks the description and forgets the last product,
        /// so the next Leave or Enter runs a fresh lookup.
        /// </summary>
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
        {
            txtDescricao.Text = "";
            this.ultimoProduto = "";
        }

        /// <summary>
        /// The buttons and menu items below call the same methods as the function keys.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            this.AdicionarItem();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            this.AlterarItem();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            this.RemoverItem();
        }

        private void btnRemoverTodos_Click(object sender, EventArgs e)
        {
            this.RemoverTodosItens();
        }

        private void btnLancar_Click(object sender, EventArgs e)
        {
            this.LancarProducao();
        }

        /// <summary>
        /// Add is always enabled. Change, remove, remove all and launch are enabled only while the
        /// list has rows.
        /// </summary>
        private void popListMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.lstItens.Items.Count > 0)
            {
                this.adicionarToolStripMenuItem.Enabled = true;
                this.alterarItemToolStripMenuItem.Enabled = true;
                this.exluirItemToolStripMenuItem.Enabled = true;
                this.excluirTodosToolStripMenuItem.Enabled = true;
                this.lançarProduçãoToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.adicionarToolStripMenuItem.Enabled = true;
                this.alterarItemToolStripMenuItem.Enabled = false;
                this.exluirItemToolStripMenuItem.Enabled = false;
                this.excluirTodosToolStripMenuItem.Enabled = false;
                this.lançarProduçãoToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Same path as the Add button and F9.
        /// </summary>
        private void adicionarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AdicionarItem();
        }

        private void alterarItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AlterarItem();
        }

        private void exluirItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RemoverItem();
        }

        private void excluirTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RemoverTodosItens();
        }

        /// <summary>
        /// Same path as the launch button, including the save-first check.
        /// </summary>
        private void lançarProduçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LancarProducao();
        }
    }
}
