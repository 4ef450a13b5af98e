/*
 * Imports products from an XML file into CDPRODUTOS, inserting rows whose CODBARRA is not stored
 * yet and updating rows whose CODBARRA already is. The user picks the file by typing a path or
 * through the open dialog. ToConfirm then asks for confirmation, resolves the path with
 * FileIsValid, loads the file with DatasetXml.Import, and checks the DataSet and table names
 * before anything is written. Next it reads the stored barcodes and the table's column names once,
 * and builds one insert or update per file row through a single SqlAssistant. pbInicia, pbProgress
 * and pbFinaliza drive the one progress bar across both phases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Draberix.Dialog;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Class;
using Draberix.Security;

namespace ELVABEX.Produtos
{
    public class frmImportarProdutos : Draberix.Models.mdlBaseEdit
    {
        private Button btnPesqArquivo;
        private ProgressBar pbPercent;
        private TextBox txtArquivo;
        private Label label1;
        private OpenFileDialog openFile;

        private System.ComponentModel.IContainer components = null;

        public frmImportarProdutos()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmImportarProdutos_Load(object sender, EventArgs e)
        {
            // Replaces the button text and tooltips set in the designer; RemoveAll clears the
            // earlier tooltips first.
            btnConfirmar.Text = "Importar  F3";
            this.Hints.RemoveAll();
            this.Hints.SetToolTip(btnConfirmar, "Importar");
            this.Hints.SetToolTip(btnCancelar, "Cancelar");

            txtArquivo.Select();
        }
        private void txtArquivo_Enter(object sender, EventArgs e)
        {
            // Highlights the box while it has focus; txtArquivo_Leave restores the normal colour.
            txtArquivo.BackColor = SystemColors.Info;
        }

        private void txtArquivo_Leave(object sender, EventArgs e)
        {
            txtArquivo.BackColor = SystemColors.Window;
        }

        private void txtArquivo_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on an empty box opens the file dialog, and on a filled box moves focus to the
            // confirm button. Handled stops the key from being processed further.
            if ((e.KeyCode == Keys.Return))
            {
                e.Handled = true;

                if (string.IsNullOrEmpty(txtArquivo.Text))
                    btnPesqArquivo_Click(sender, new EventArgs());
                else
                    btnConfirmar.Select();
            }
        }

        private void btnPesqArquivo_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the typed path unchanged; the dialog's filter lists only
            // .xml files.
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtArquivo.Text = openFile.FileName;
                btnConfirmar.Select();
            }
        }
        #endregion

        #region Rotinas não genéricas

        /// <summary>
        /// A name without a backslash that is not rooted is taken as relative to the application
        /// folder, so "prod.xml" becomes StartupPath\prod.xml. Empty input returns false with an empty path.
        /// </summary>
        private bool FileIsValid(string aFileName, out string aCompleteFileName)
        {
            if (string.IsNullOrEmpty(aFileName))
            {
                aCompleteFileName = string.Empty;
                return false;
            }
            else
            {
                aCompleteFileName = (aFileName.IndexOf("\\") >= 0 || Path.IsPathRooted(aFileName) ? aFileName : Application.StartupPath + "\\" + aFileName);
                return File.Exists(aCompleteFileName);
            }
        }

        /// <summary>
        /// Returns the distinct, non-null CODBARRA values as strings in first-seen order. For
        /// example, rows "A", null, "B", "A" give ["A", "B"].
        /// </summary>
        private List<string> RetornaBarrasDataSet(DataSet ds)
        {
            List<string> Retorno = new List<string>();

            foreach (DataRow dtr in ds.Tables[0].Rows)
            {
                if (dtr["CODBARRA"] == DBNull.Value || Retorno.Contains(dtr["CODBARRA"].ToString()))
                    continue;

                Retorno.Add(dtr["CODBARRA"].ToString());
            }

            return Retorno;
        }

        private HashSet<string> RetornaColunasProdutos()
        {
            HashSet<string> Retorno = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // WHERE 1 = 0 returns no rows but still returns the schema, so only the column names
            // are read. The case-insensitive set lets "codbarra" in the file match "CODBARRA". If
            // the query gives no table, the set is empty and every file column is skipped later.
            DataSet ds = Global.db.AsDataset("SELECT * FROM CDPRODUTOS WHERE 1 = 0");
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataColumn col in ds.Tables[0].Columns)
                    Retorno.Add(col.ColumnName);
            }

            return Retorno;
        }

        public override void ToConfirm()
        {
            // Stops the import when confirming is disabled, for example when it is reached by a
            // shortcut key instead of a click.
            if (!btnConfirmar.Enabled) return;

            if (string.IsNullOrEmpty(txtArquivo.Text.Trim()))
            {
                Msg.Warning("Selecione um arquivo para importar!");
                txtArquivo.Select();
                return;
            }

            // Disables the form while the import runs; the finally block re-enables it on every
            // exit, including early returns and exceptions.
            this.Enabled = false;
            try
            {
                string Aviso = "ATENÇÃO!!! Este processo poderá INCLUIR ou MODIFICAR os produtos existentes. Só confirme o processo se você tiver certeza do que está fazendo";
                if (Msg.Question(Aviso))
                {
                    string NmArquivo = string.Empty;

                    //Verifica o arquivo
                    if (!this.FileIsValid(txtArquivo.Text.Trim(), out NmArquivo))
                    {
                        Msg.Warning("O arquivo selecionado não existe. Favor verificar!");
                        txtArquivo.Select();
                        return;
                    }

                    // The first phase has three steps, advanced as the file is found and its
                    // DataSet name passes the check.
                    pbInicia(3);
                    pbProgress();

                    DataSet dsArquivo = DatasetXml.Import(NmArquivo);
                    if (dsArquivo != null && dsArquivo.Tables.Count > 0 && dsArquivo.Tables[0].Rows.Count > 0)
                    {
                        #region Verifica se o arquivo selecionado realmente é para importar produtos
                        // The DataSet must be named "ExpProdutos" and its first table
                        // "CDPRODUTOS". Otherwise the progress bar is hidden and nothing is
                        // written.
                        if (dsArquivo.DataSetName != "ExpProdutos")
                        {
                            pbFinaliza();
                            Msg.Warning("O arquivo não foi gerado pela exportação de produtos. Operação cancelada!");
                            return;
                        }
                        
                        pbProgress();

                        if (dsArquivo.Tables[0].TableName != "CDPRODUTOS")
                        {
                            pbFinaliza();
                            Msg.Warning("O arquivo contém informações de outra tabela. Operação cancelada!");
                            return;
                        }
                        #endregion

                        #region Inicia Processo para gravar produtos existentes

                        List<string> ListaProdutosJaCad = new List<string>();
                        // Stored barcodes are read once before the loop, so each file row is
                        // classed as new or existing against the table as it stood before the
                        // import.
                        ListaProdutosJaCad = this.RetornaBarrasDataSet(Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS"));

                        HashSet<string> ColunasProdutos = this.RetornaColunasProdutos();

                        pbFinaliza();

                        // The second phase has one step per file row.
                        pbInicia(dsArquivo.Tables[0].Rows.Count);

                        SqlAssistant sqlp = new SqlAssistant(Global.db, "CDPRODUTOS");
                        for (int i = 0; i <= dsArquivo.Tables[0].Rows.Count - 1; i++)
                        {
                            pbProgress();

                            // One SqlAssistant is reused for every row, so Clear drops the fields
                            // added for the previous row.
                            sqlp.Clear();

                            bool prodNovo = !ListaProdutosJaCad.Contains(ConvertValue.ToString("CODBARRA", i, dsArquivo));

                            for (int c = 0; c <= dsArquivo.Tables[0].Columns.Count - 1; c++)
                            {
                                string colName = dsArquivo.Tables[0].Columns[c].Caption;
                                Type colDataType = dsArquivo.Tables[0].Columns[c].DataType;

                                // File columns missing from CDPRODUTOS are skipped. On updates
                                // CODBARRA is also skipped, because it is the key used in the
                                // WHERE clause.
                                if (!ColunasProdutos.Contains(colName))
                                    continue;

                                if (!prodNovo && colName == "CODBARRA")
                                    continue;

                                // Int32 columns go through ToInt and Decimal columns through
                                // ToDecimal, while Boolean and String columns are both added as
                                // strings. Columns of any other type are not added in this loop.
                                if (colDataType == Type.GetType("System.Int32"))
                                    sqlp.AddField(colName, ConvertValue.ToInt(colName, i, dsArquivo));
                                else if (colDataType == Type.GetType("System.Decimal"))
                                    sqlp.AddField(colName, ConvertValue.ToDecimal(colName, i, dsArquivo));
                                else if (colDataType == Type.GetType("System.Boolean"))
                                    sqlp.AddField(colName, ConvertValue.ToString(colName, i, dsArquivo));
                                else if (colDataType == Type.GetType("System.String"))
                                    sqlp.AddField(colName, ConvertValue.ToString(colName, i, dsArquivo));
                            }
                            // These four date and time columns are added by name for every row,
                            // outside the type mapping above, with the date or time part chosen
                            // per field.
                            sqlp.AddField("DTCADAST", enmTypeDateField.Date, ConvertValue.ToDateTime("DTCADAST", i, dsArquivo));
                            sqlp.AddField("DTALTERPRECO", enmTypeDateField.Date, ConvertValue.ToDateTime("DTALTERPRECO", i, dsArquivo));
                            sqlp.AddField("DTALTER", enmTypeDateField.Date, ConvertValue.ToDateTime("DTALTER", i, dsArquivo));
                            sqlp.AddField("HRALTER", enmTypeDateField.Time, ConvertValue.ToDateTime("HRALTER", i, dsArquivo));

                            if (prodNovo)
                            {
                                sqlp.Insert("CODPROD");
                            }
                            else
                            {
                                // Updates the rows whose barcode equals this row's CODBARRA, with
                                // the value quoted by Global.dbu.QuotedStr.
                                sqlp.Update("WHERE CODBARRA = " + Global.dbu.QuotedStr(ConvertValue.ToString("CODBARRA", i, dsArquivo)));
                            }
                        }

                        pbFinaliza();

                        #endregion

                        Msg.Warning("Importação realizada com sucesso!");
                    }
                    else
                    {
                        // Reached when the file yields no DataSet, no table or no rows.
                        pbFinaliza();
                        Msg.Warning("O arquivo não tem produtos a importar. Favor verificar!");
                    }
                }
            }
            finally
            {
                this.Enabled = true;
            }
        }
        private void pbInicia(int Max)
        {
            // Resets Value to 0 and shows the bar before the new range is applied, so each phase
            // starts empty.
            pbPercent.Value = 0;
            pbPercent.Visible = true;
            pbPercent.Maximum = Max;
            pbPercent.Minimum = 0;
            pbPercent.Update();
        }

        private void pbProgress()
        {
            // Raising Value past Maximum throws ArgumentOutOfRangeException, so a phase must call
            // this at most Max times.
            pbPercent.Value = pbPercent.Value + 1;
            pbPercent.Update();
        }

        private void pbFinaliza()
        {
            pbPercent.Visible = false;
        }
        #endregion

        #region Rotinas Genéricas

        //Esta rotina não é genérica, mas executa todos os passos para exibir o form
        public static void Run()
        {
            // using disposes the form once the modal dialog closes.
            using (frmImportarProdutos Frm = new frmImportarProdutos())
                Frm.ShowDialog();
        }
        #endregion


        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesqArquivo = new System.Windows.Forms.Button();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(552, 112);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(347, 125);
            this.btnConfirmar.Text = "Importar  F3";
            this.Hints.SetToolTip(this.btnConfirmar, "Confirmar");
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(455, 125);
            this.btnCancelar.Text = "Cancelar F4";
            this.Hints.SetToolTip(this.btnCancelar, "Cancelar");
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pbPercent);
            this.tbGeneral.Controls.Add(this.txtArquivo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.btnPesqArquivo);
            this.tbGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbGeneral.Size = new System.Drawing.Size(544, 86);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.UseVisualStyleBackColor = true;
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(6, 51);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(532, 23);
            this.pbPercent.TabIndex = 5;
            this.pbPercent.Visible = false;
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(6, 25);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(492, 20);
            this.txtArquivo.TabIndex = 4;
            this.txtArquivo.Enter += new System.EventHandler(this.txtArquivo_Enter);
            this.txtArquivo.Leave += new System.EventHandler(this.txtArquivo_Leave);
            this.txtArquivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArquivo_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Selecione o arquivo com informações dos produtos";
            // 
            // btnPesqArquivo
            // 
            this.btnPesqArquivo.Font = new System.Drawing.Font("Arial Black", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqArquivo.Location = new System.Drawing.Point(498, 25);
            this.btnPesqArquivo.Name = "btnPesqArquivo";
            this.btnPesqArquivo.Size = new System.Drawing.Size(41, 21);
            this.btnPesqArquivo.TabIndex = 2;
            this.btnPesqArquivo.Text = "...";
            this.btnPesqArquivo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPesqArquivo.UseVisualStyleBackColor = true;
            this.btnPesqArquivo.Click += new System.EventHandler(this.btnPesqArquivo_Click);
            // 
            // openFile
            // 
            this.openFile.Filter = "*.xml|*.xml";
            // 
            // frmImportarProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 156);
            this.Name = "frmImportarProdutos";
            this.Text = "Importar produtos";
            this.Load += new System.EventHandler(this.frmImportarProdutos_Load);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
