/*
 * Lets the user edit the inventory rows of one date in a grid and writes only the changed cells
 * back to INVENTARIO. On load, criaColunas builds the columns and fills both combo columns, which
 * also records the registered ICMS rates; carregaGrid then resolves the date from the list ID and
 * fills the rows. CellBeginEdit records a cell's original value in lstInventario, and CellEndEdit
 * validates the new one, then marks the cell changed, restores it, or drops the entry when the
 * value is back to the original. ToConfirm turns every entry that has a new value into an UPDATE
 * by ID_INVENTARIO, stamped with the user and time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Database;
using Draberix.Class;
using Draberix.Sql_Assistant;
using Draberix.Solus;
using Draberix.Dialog;
using Draberix.Framework.Data;
 
namespace ELVABEX.Estoque
{
    public partial class frmEdicaoInventario : mdlBaseEdit
    {
        /// <summary>
        /// Sets how ToConfirm writes a value: Decimal goes through ToDecimal, String through
        /// ToString. Only the CSTICMS column (index 8) is String; every other edited column is
        /// Decimal.
        /// </summary>
        public enum tpCampos
        {
            Decimal,
            String,
        }

        /// <summary>
        /// Holds one entry per edited cell, keyed by row ID plus column name. An entry is added on
        /// the first edit and removed when the cell returns to its original value or a first edit
        /// is refused.
        /// </summary>
        private List<CamposInventario> lstInventario = new List<CamposInventario>();  
        Color corFonte;
        Color corFundo;
        /// <summary>
        /// Filled by carregaCombosDGV for the ALIQICMS combo; carregaGrid reads it, so the columns
        /// must be built first.
        /// </summary>
        HashSet<decimal> _aliquotasCadastradas = new HashSet<decimal>();
         
        public frmEdicaoInventario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column order matters: carregaGrid fills cells by index, and the edit code tests indexes
        /// 5, 6 and 7 (the N4 value columns) and 8 (CSTICMS), so inserting a column shifts all of
        /// them.
        /// </summary>
        void criaColunas()
        {
            dgvInventario.Columns.Add("ID_INVENTARIO", "ID");
            dgvInventario.Columns[0].Visible = false;
            dgvInventario.Columns.Add("CODPROD", "Cód. Prod");
            dgvInventario.Columns[1].Width = 60;
            dgvInventario.Columns[1].ReadOnly = true;
            dgvInventario.Columns[1].DefaultCellStyle.ForeColor = Color.Gray;
            dgvInventario.Columns.Add("CODBARRA", "Cód. Barra");
            dgvInventario.Columns[2].Width = 132;
            dgvInventario.Columns[2].ReadOnly = true;
            dgvInventario.Columns[2].DefaultCellStyle.ForeColor = Color.Gray;
            dgvInventario.Columns.Add("DESCRICAO", "Descrição");
            dgvInventario.Columns[3].Width = 200;
            dgvInventario.Columns[3].ReadOnly = true;
            dgvInventario.Columns[3].DefaultCellStyle.ForeColor = Color.Gray;
            dgvInventario.Columns.Add("UNIDADE", "Unidade");
            dgvInventario.Columns[4].Width = 50;
            dgvInventario.Columns[4].ReadOnly = true;
            dgvInventario.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvInventario.Columns[4].DefaultCellStyle.ForeColor = Color.Gray;
            dgvInventario.Columns.Add("VLRVENDAUNIT", "Vlr Venda Unit.");
            dgvInventario.Columns[5].Width = 90;
            dgvInventario.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventario.Columns[5].DefaultCellStyle.Format = "N4";
            dgvInventario.Columns.Add("VLRCUSTOUNIT", "Vlr Custo Unit.");
            dgvInventario.Columns[6].Width = 90;
            dgvInventario.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventario.Columns[6].DefaultCellStyle.Format = "N4";
            dgvInventario.Columns.Add("ESTOQUE", "Estoque");
            dgvInventario.Columns[7].Width = 90;
            dgvInventario.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventario.Columns[7].DefaultCellStyle.Format = "N4";

            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
            cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            cmb.Name = "CSTICMS";
            cmb.HeaderText = "Sit. Trib.";
            cmb.Width = 53;
            // A regime of 1 picks the CDTRIBUTACAO rows with SIMPLESNACIONAL 'S'; any other value
            // picks the 'N' rows.
            bool Optante = (Global._EMPRESA.REGIME_TRIBUTACAO == 1);
            carregaCombosDGV(ref cmb, "SELECT DISTINCT SITTRIB AS ID FROM CDTRIBUTACAO WHERE SIMPLESNACIONAL = '" + ((Optante) ? "S" : "N") + "' ORDER BY SITTRIB");
            dgvInventario.Columns.Add(cmb);

            DataGridViewComboBoxColumn cmb1 = new DataGridViewComboBoxColumn();
            cmb1.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            cmb1.Name = "ALIQICMS";
            cmb1.HeaderText = "Aliq. ICMS";
            cmb1.Width = 70;
            carregaCombosDGV(ref cmb1, "SELECT DISTINCT PERCENTUAL AS ID FROM CDALIQUOTA ORDER BY PERCENTUAL", true);
            dgvInventario.Columns.Add(cmb1);
        }

        /// <summary>
        /// Code is the date's position in the distinct, date-ordered list, built the same way as
        /// the Register's query, so the same position yields the same date.
        /// </summary>
        void carregaGrid(int Code)
        {
            string gerado = Global.db.SQL("Declare @temp table ( ID int identity(1,1),DATA datetime) insert into @temp SELECT DISTINCT DATA FROM INVENTARIO ORDER BY DATA SELECT CONVERT(varchar(23), DATA, 126) FROM @temp WHERE ID = " + Code).ToString();

            // The date text is in ISO format with its time part, so the filter matches the exact
            // stored value regardless of culture.
            DataSet ds = Global.db.AsDataset("SELECT I.*, P.DESCRICAO FROM INVENTARIO I INNER JOIN CDPRODUTOS P ON I.CODBARRA = P.CODBARRA WHERE DATA = " + Global.dbu.QuotedStr(gerado));
            HashSet<decimal> aliquotasNaoCadastradas = new HashSet<decimal>();

            if (ds.HasItems())
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The value at row position 9 fills the ALIQICMS combo. A positive rate
                    // missing from the combo's list is collected for the warning and shown as 0.
                    // For example, 17.5 with only 12 and 18 registered becomes 0. A rate of 0 or
                    // less is kept as it is.
                    var aliquotaAtual = ConvertValue.ToDecimal(dr[9]);
                    if (aliquotaAtual > 0 && !_aliquotasCadastradas.Any(x => x == aliquotaAtual))
                    {
                        aliquotasNaoCadastradas.Add(aliquotaAtual);
                        aliquotaAtual = 0;
                    }

                    // Building the cells from the grid's own columns makes cells 8 and 9 combo
                    // cells. Position 13 fills the Descrição column.
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dgvInventario);
                    (row.Cells[0] as DataGridViewTextBoxCell).Value = dr[0];
                    (row.Cells[1] as DataGridViewTextBoxCell).Value = dr[2];
                    (row.Cells[2] as DataGridViewTextBoxCell).Value = dr[3];
                    (row.Cells[3] as DataGridViewTextBoxCell).Value = dr[13];
                    (row.Cells[4] as DataGridViewTextBoxCell).Value = dr[4];
                    (row.Cells[5] as DataGridViewTextBoxCell).Value = dr[5];
                    (row.Cells[6] as DataGridViewTextBoxCell).Value = dr[6];
                    (row.Cells[7] as DataGridViewTextBoxCell).Value = dr[7];
                    (row.Cells[8] as DataGridViewComboBoxCell).Value = dr[8];
                    (row.Cells[9] as DataGridViewComboBoxCell).Value = aliquotaAtual;
                    dgvInventario.Rows.Add(row); 
                }

                // The message is shown once per load, after all rows are added.
                if (aliquotasNaoCadastradas.Any())
                {
                    var text = String.Join("; ", aliquotasNaoCadastradas.Distinct().Select(x => String.Format("{0:N2}", x)));
                    Msg.Information("As seguintes alíquotas não foram cadastradas e não poderão ser utilizadas: " + text + "." + "\n" +
                        "O cadastro pode ser efetuado em \"Cadastro -> Aliquota\"");
                }
            }

        }

        /// <summary>
        /// Binds the combo to the query's first table, using ID as both the shown text and the
        /// stored value, so each query must alias its single column as ID. Only the column's
        /// properties change, even though it is passed by ref.
        /// </summary>
        void carregaCombosDGV(ref DataGridViewComboBoxColumn cmb, string sql, bool ehAliquota = false)
        {
            DataSet ds = Global.db.AsDataset(sql);
            cmb.DisplayMember = "ID";
            cmb.ValueMember = "ID";
            cmb.DataSource = ds.Tables[0];

            if (ehAliquota && ds.HasItems())
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    _aliquotasCadastradas.Add(row[0].ToDecimal());
                }
            }
        }

        /// <summary>
        /// Runs as a cell edit starts. A value is recorded only when no entry exists for that row
        /// and column, so across repeated edits vlrAnterior keeps the value that was loaded. The
        /// tooltip shows it with four decimals for the value columns 5 to 7.
        /// </summary>
        void salvarDadosAnteriores()
        {
            if (lstInventario.FirstOrDefault( P => P.ID == ConvertValue.ToInt(dgvInventario.CurrentRow.Cells[0].Value) && P.campo == dgvInventario.Columns[dgvInventario.CurrentCell.ColumnIndex].Name) == null)
            {
                CamposInventario CI = new CamposInventario();
                CI.ID = ConvertValue.ToInt(dgvInventario.CurrentRow.Cells[0].Value);
                CI.tpCampo = (dgvInventario.CurrentCell.ColumnIndex == 8) ? tpCampos.String : tpCampos.Decimal;
                CI.campo = dgvInventario.Columns[dgvInventario.CurrentCell.ColumnIndex].Name;
                CI.vlrAnterior = dgvInventario.CurrentCell.Value;
                dgvInventario.CurrentCell.ToolTipText = "Valor original: " + ((dgvInventario.CurrentCell.ColumnIndex == 5 || dgvInventario.CurrentCell.ColumnIndex == 6 || dgvInventario.CurrentCell.ColumnIndex == 7) ? ConvertValue.ToDecimal(CI.vlrAnterior).ToString("#,##0.0000") : CI.vlrAnterior.ToString());
                lstInventario.Add(CI);
            }
        }

        /// <summary>
        /// Runs after a cell edit. An emptied cell is refused. In columns 5 to 7, a value that
        /// differs from the original must pass validaDecimal and must not be negative, or it is
        /// refused. An accepted value is stored back as a decimal before trataEdicao compares it
        /// with the original. A value equal to the original skips validation.
        /// </summary>
        void salvarDadosAtuais()
        {
            CamposInventario CI = lstInventario.FirstOrDefault(P => P.ID == ConvertValue.ToInt(dgvInventario.CurrentRow.Cells[0].Value) && P.campo == dgvInventario.Columns[dgvInventario.CurrentCell.ColumnIndex].Name);
            if (dgvInventario.CurrentCell.Value == null)
            {
                trataErro(CI);
            }
            else
            {
                if (dgvInventario.CurrentCell.ColumnIndex == 5 || dgvInventario.CurrentCell.ColumnIndex == 6 || dgvInventario.CurrentCell.ColumnIndex == 7)
                {
                    if ((Convert.ToDecimal(CI.vlrAnterior)) != dgvInventario.CurrentCell.Value.ToDecimal())
                        if (!validaDecimal(dgvInventario.CurrentCell.Value.ToString()) || dgvInventario.CurrentCell.Value.ToDecimal() < 0)
                        {
                            trataErro(CI);
                            return;
                        }

                    dgvInventario.CurrentCell.Value = dgvInventario.CurrentCell.Value.ToDecimal();
                }
                trataEdicao(ref CI);
            }

        }

        /// <summary>
        /// Accepts text that is all digits after every '.' and the first ',' are dropped. So
        /// '1.234,56' passes, while '12,3,4', '-5' and '1e3' fail.
        /// </summary>
        bool validaDecimal(string value)
        {
            value = value.Replace(".", "");
            if (value.IndexOf(',') != -1)
                value = value.Remove(value.IndexOf(','), 1);

            for (int i = 0; i < value.Length; i++)
            {
                if (!System.Char.IsNumber(value[i]))
                    return false;
            }

            return true;
        }

        void showError()
        {
            Msg.Information("Insira um valor válido!");
        }

        /// <summary>
        /// If the cell now equals its recorded original by Equals, the entry is dropped and the
        /// cell's colours and tooltip are reset, so undoing an edit by hand leaves nothing to save.
        /// Otherwise the cell is highlighted and vlrAtual takes the new value. Equals compares type
        /// as well as value, so the same number held in another type counts as a change.
        /// </summary>
        void trataEdicao(ref CamposInventario CI)
        {
            if (CI.vlrAnterior.Equals(dgvInventario.CurrentCell.Value))
            {
                dgvInventario.CurrentCell.Style.ForeColor = corFonte;
                dgvInventario.CurrentCell.Style.BackColor = corFundo;
                dgvInventario.CurrentCell.ToolTipText = "";
                lstInventario.Remove(CI);
            }
            else
            {
                dgvInventario.CurrentCell.Style.ForeColor = Color.Red;
                dgvInventario.CurrentCell.Style.BackColor = Color.Bisque;
                CI.vlrAtual = dgvInventario.CurrentCell.Value;
            }
        }

        void trataErro(CamposInventario CI)
        {
            showError();
            // Returns the cell to its last accepted value, or to the original value if it was
            // never changed; then it has no edit left to save.
            dgvInventario.CurrentCell.Value = (CI.vlrAtual == null) ? CI.vlrAnterior : CI.vlrAtual;
            if (CI.vlrAtual == null) lstInventario.Remove(CI);
        }

        public override void ToConfirm()
        {
            try
            {
                // Commits a cell that is still being edited, so its CellEndEdit runs and
                // lstInventario is complete before the save. A refused entry stays in edit mode
                // without CellEndEdit; its pending entry has no value and is not saved.
                dgvInventario.EndEdit();

                // DA is taken once, so every update in this save carries the same DTALTER.
                DateTime DA = DateTime.Now;
                bool Ok = true;

                // Each entry becomes its own UPDATE of one column plus CODUSER and DTALTER. For
                // example, changing both the cost and the stock of one product gives two updates
                // of that row. A failed update shows a message but the loop goes on, and the form
                // confirms only if none failed.
                foreach (CamposInventario CI in lstInventario.Where(P => P.vlrAtual != null))
                {
                    SqlAssistant SA = new SqlAssistant(Global.db, "INVENTARIO");
                    if (CI.tpCampo == tpCampos.Decimal)
                        SA.AddField(CI.campo.ToString(), CI.vlrAtual.ToDecimal());
                    else
                        SA.AddField(CI.campo.ToString(), CI.vlrAtual.ToString());

                    SA.AddField("CODUSER", ((CustomLogin)Global.lgAdm).CodUsuario);
                    SA.AddField("DTALTER", enmTypeDateField.Date, DA);
                    if (!SA.Update("WHERE ID_INVENTARIO = " + CI.ID))
                    {
                        Msg.Information("Erro ao gravar alterações!");
                        Ok = false;
                    }
                }

                if (Ok)
                    base.ToConfirm();
            }
            catch (Exception Err)
            {
                Global.le.Save("Erro ao gravar edições de inventário!" + "\n Src: " + Err.Source, Err);
            }
        }

        /// <summary>
        /// criaColunas must run before carregaGrid so that the columns and the registered rates
        /// exist. The default colours are then read from the first row's cell 5. In view mode the
        /// whole grid is read-only, so no edit events fire and nothing is recorded.
        /// </summary>
        private void frmEdicaoInventario_Load(object sender, EventArgs e)
        {
            criaColunas();
            carregaGrid(this.ID.ToInt());
            corFonte = dgvInventario.Rows[0].Cells[5].Style.ForeColor;
            corFundo = dgvInventario.Rows[0].Cells[5].Style.BackColor;

            if (this.StatusForm == enmStatusForm.sfVisualizando)
                dgvInventario.ReadOnly = true;
        }

        private void dgvInventario_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            salvarDadosAnteriores();
        }

        private void dgvInventario_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            salvarDadosAtuais();
        }

        /// <summary>
        /// Handling this event stops the grid from showing its own error dialog; only the message
        /// appears.
        /// </summary>
        private void dgvInventario_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showError();
        }
    }
}
