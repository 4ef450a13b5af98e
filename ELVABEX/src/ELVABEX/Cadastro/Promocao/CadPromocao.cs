/*
 * Registers promotions and edits one promotion together with its item list. Cadastrar opens the
 * grid and creates an mdfCadPromocao for each insert or edit. The form loads the promotion through
 * bsCDPROMOCAO and keeps the items in bs.promocaoItem. The ListView is rebuilt from that
 * collection after every change. ToConfirm validates the form, copies the controls into bs.Tab and
 * saves everything through bs.Save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;
using ELVABEX.Cadastro.Promocao;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// Opens the CDPROMOCAO register grid and hooks insert and update to mdfCadPromocao.
    /// </summary>
    public static class CadPromocao
    {
        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            rg.AddColumn("Código", "CODPROMO", 60, HorizontalAlignment.Left);
            rg.AddColumn("Início", "DATADE", 90, HorizontalAlignment.Left);
            rg.AddColumn("Término", "DATAATE", 90, HorizontalAlignment.Left);
            rg.AddColumn("Observação", "OBS", 300, HorizontalAlignment.Left);
            rg.SQL = "SELECT CODPROMO, DATADE, DATAATE, OBS FROM CDPROMOCAO";
            rg.PrimaryKey = "CODPROMO";
            rg.Text = "Cadastro de Promoções";
            // Each handler wraps its form in using, so the form is disposed even if Run or
            // TelaDados throws.
            rg.OnInsert += (out int Code) => { using (var S = new mdfCadPromocao()) Code = Global.Run(S); };
            rg.OnUpdate += (ref int Code) => { using (var S = new mdfCadPromocao()) Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S); };
            rg.Show();
        }
    }
}

namespace ELVABEX.Cadastro.Promocao
{
    /// <summary>
    /// Edits one promotion (CDPROMOCAO) and its products with their promotional prices (CDPROMOCAOITEM),
    /// through bsCDPROMOCAO; a promotion saved here is open (STATUS AB).
    /// </summary>
    public class mdfCadPromocao : mdlBaseEdit
    {
        /// <summary>
        /// The single business object of this form. Its Tab holds the header fields, and its
        /// promotionItem collection holds the items that the list shows.
        /// </summary>
        private bsCDPROMOCAO bs = new bsCDPROMOCAO(Global.db, Global.sa);
        public DateTimePicker dtDataDe = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(80, 8), Width = 100, Name = "dtDataDe" };
        public DateTimePicker dtDataAte = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(250, 8), Width = 100, Name = "dtDataAte" };
        public CheckBox chkSemVenc = new CheckBox { Text = "Sem vencimento", Location = new Point(370, 8), AutoSize = true, Name = "chkSemVenc" };
        public TextBox txtObs = new TextBox { Location = new Point(80, 36), Width = 400, Name = "txtObs" };
        public TextBox txtCodBarra = new TextBox { Location = new Point(80, 64), Width = 140, Name = "txtCodBarra" };
        public TextBox txtPrecoPromo = new TextBox { Location = new Point(300, 64), Width = 80, Name = "txtPrecoPromo" };
        public Button btnAdicionar = new Button { Text = "Adicionar", Location = new Point(390, 62), Name = "btnAdicionar" };
        public Button btnRemover = new Button { Text = "Remover", Location = new Point(470, 62), Name = "btnRemover" };
        public ListView lstItens = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false,
                                                  Location = new Point(8, 92), Size = new Size(540, 220), Name = "lstItens" };

        /// <summary>
        /// Sizes the form and places the buttons, then wires the events. Data loading waits until
        /// Load, so ID and StatusForm are set by then.
        /// </summary>
        public mdfCadPromocao()
        {
            Text = "Promoção";
            ClientSize = new Size(580, 400);
            tcEdit.Size = new Size(564, 350);
            btnConfirmar.Location = new Point(400, 368);
            btnCancelar.Location = new Point(490, 368);
            tbGeneral.Controls.AddRange(new Control[] {
                new Label { Text = "Início:", Location = new Point(8, 12), AutoSize = true }, dtDataDe,
                new Label { Text = "Término:", Location = new Point(190, 12), AutoSize = true }, dtDataAte, chkSemVenc,
                new Label { Text = "Obs:", Location = new Point(8, 40), AutoSize = true }, txtObs,
                new Label { Text = "Cód. barras:", Location = new Point(8, 68), AutoSize = true }, txtCodBarra,
                new Label { Text = "Preço promo:", Location = new Point(226, 68), AutoSize = true }, txtPrecoPromo,
                btnAdicionar, btnRemover, lstItens });
            lstItens.Columns.Add("Código", 110);
            lstItens.Columns.Add("Descrição", 220);
            lstItens.Columns.Add("Preço venda", 70, HorizontalAlignment.Right);
            lstItens.Columns.Add("Preço promo", 70, HorizontalAlignment.Right);
            lstItens.Columns.Add("%", 50, HorizontalAlignment.Right);
            // With no end date, the end picker is disabled, but ToConfirm still copies its value
            // into DATAATE.
            chkSemVenc.CheckedChanged += (s, e) => dtDataAte.Enabled = !chkSemVenc.Checked;
            btnAdicionar.Click += (s, e) => AdicionarItem();
            btnRemover.Click += (s, e) => RemoverItem();
            Load += (s, e) => CarregaDados();
        }

        /// <summary>
        /// On insert the controls keep their defaults. Otherwise the promotion is opened by ID, and
        /// its fields and items are copied into the controls.
        /// </summary>
        private void CarregaDados()
        {
            if (StatusForm == enmStatusForm.Insert) return;
            bs.Open(ID.ToInt());
            dtDataDe.Value = bs.Tab.DATADE;
            // DateTime.MinValue means no end date is stored. The picker keeps its own value
            // because a DateTimePicker rejects dates below its MinDate.
            if (bs.Tab.DATAATE != DateTime.MinValue) dtDataAte.Value = bs.Tab.DATAATE;
            chkSemVenc.Checked = bs.Tab.PROMO_SEM_VENC;
            txtObs.Text = bs.Tab.OBS;
            PreencherLista();
        }

        /// <summary>
        /// Clears the list and re-adds one row per item in the collection's order, so a row's index
        /// always equals its item's index. RemoverItem relies on this.
        /// </summary>
        private void PreencherLista()
        {
            lstItens.Items.Clear();
            foreach (bsCDPROMOCAOITEM i in bs.promocaoItem)
                lstItens.Items.Add(new ListViewItem(new[] { i.Tab.CODBARRA, i.Tab.DESCRICAO, i.Tab.PRECOVEND.ToString("N2"),
                                                            i.Tab.PRECOPROMO.ToString("N2"), i.Tab.PERCENTUAL.ToString("N2") }));
        }

        /// <summary>
        /// Checks, in this order, that the bar code exists in CDPRODUTOS, is not already in the
        /// promotion, and has a promotional price above zero. On the first failure it warns,
        /// focuses the box to correct and adds nothing.
        /// </summary>
        private void AdicionarItem()
        {
            string cod = txtCodBarra.Text.Trim();
            decimal promo = ConvertValue.ToDecimal(txtPrecoPromo.Text);
            DataSet ds = Global.db.AsDataset("SELECT DESCRICAO, PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = @p0", cod);
            if (ds.Tables[0].Rows.Count == 0) { Msg.Warning("Produto não encontrado!"); txtCodBarra.Select(); return; }
            if (bs.ItemExiste(cod)) { Msg.Warning("Este produto já está na promoção!"); txtCodBarra.Select(); return; }
            if (promo <= 0) { Msg.Warning("Informe o preço promocional!"); txtPrecoPromo.Select(); return; }
            bsCDPROMOCAOITEM item = new bsCDPROMOCAOITEM(Global.db, Global.sa);
            item.Tab.CODBARRA = cod;
            item.Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
            item.Tab.PRECOVEND = ConvertValue.ToDecimal("PRECOVEND", ds);
            item.Tab.PRECOPROMO = promo;
            // Stores the discount as a percentage of the sale price. For example, sale 10.00 and
            // promo 8.00 give (1 - 0.8) × 100 = 20.00. A sale price of 0 gives 0 instead of
            // dividing by zero, and a promo price above the sale price gives a negative value.
            item.Tab.PERCENTUAL = item.Tab.PRECOVEND == 0 ? 0 : Math.Round((1 - promo / item.Tab.PRECOVEND) * 100, 2);
            bs.promocaoItem.Add(item);
            PreencherLista();
            // Clears both boxes and returns focus to the bar code so the next product can be typed
            // at once.
            txtCodBarra.Text = "";
            txtPrecoPromo.Text = "";
            txtCodBarra.Select();
        }

        private void RemoverItem()
        {
            if (lstItens.SelectedItems.Count == 0) { Msg.Warning("Primeiro selecione um item antes de remover"); return; }
            // MultiSelect is off, so at most one row is selected, and its index is also the item's
            // index in bs.promocaoItem.
            bs.promocaoItem.RemoveAt(lstItens.SelectedIndices[0]);
            PreencherLista();
        }

        public override void ToConfirm()
        {
            string mensagem = "";
            // Collects every problem before warning, so the user sees them all at once. A
            // promotion needs at least one product.
            if (bs.promocaoItem.Count == 0) mensagem += "- Produtos da promoção \n";
            // Compares dates only, so the same start and end day passes. The end check is skipped
            // when there is no end date.
            if (!chkSemVenc.Checked && dtDataAte.Value.Date < dtDataDe.Value.Date) mensagem += "- Término anterior ao início \n";
            if (mensagem != "") { Msg.Warning("Falta Preencher : \n" + mensagem); return; }

            bs.Tab.DATADE = dtDataDe.Value.Date;
            bs.Tab.DATAATE = dtDataAte.Value.Date;
            bs.Tab.PROMO_SEM_VENC = chkSemVenc.Checked;
            bs.Tab.OBS = txtObs.Text;
            // Every save, inserts and updates alike, writes status AB.
            bs.Tab.STATUS = "AB";
            // The crud mode follows the form's status. If the save fails, the form stays open with
            // an error message.
            if (bs.Save(StatusForm == enmStatusForm.Insert ? enmCrud.Insert : enmCrud.Update))
            {
                // Puts the saved promotion's CODPROMO into ID before the base confirms.
                ID.CentralObject = bs.Tab.CODPROMO;
                base.ToConfirm();
            }
            else Msg.Error("Não foi possivel gravar no banco de dados!");
        }
    }
}
