/*
 * Builds the product export dialog. On load it lists every CDPRODUTOS column, ticked or not
 * according to the saved choice. On confirm it saves the choice, runs the export query and writes
 * the rows to workFile as XML. SqlExportacao and SelecionarProdutos are the virtual steps a
 * subclass can replace: the query text, and a last filter over the fetched rows. setWorkDirectory
 * must supply a file name before confirming, or ToConfirm stops with a warning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Dialog;

namespace ELVABEX.Produtos
{
    /// <summary>
    /// Exports products to an XML file that frmImportarProdutos reads back (DataSet "ExpProdutos",
    /// table "CDPRODUTOS"): the user ticks the columns to send (the barcode always goes) and may
    /// limit it to active products; the choice is kept in the settings file given to the
    /// constructor.
    /// </summary>
    public class frmExportarProdutos : Draberix.Models.mdlBaseEdit
    {
        protected CheckedListBox clbCampos;
        protected CheckBox chkSomenteAtivos;
        protected Label lblArquivo;
        private Label label1;
        private readonly Draberix.Params.Param settings;
        /// <summary>
        /// Stays empty until setWorkDirectory is called.
        /// </summary>
        private string workFile = string.Empty;

        public frmExportarProdutos(string aSettingsFile)
        {
            InitializeComponent();
            settings = new Draberix.Params.Param(Path.Combine(Application.StartupPath, aSettingsFile));
        }

        public void setWorkDirectory(string aFileName)
        {
            workFile = aFileName;
            lblArquivo.Text = "Arquivo: " + aFileName;
        }

        private void frmExportarProdutos_Load(object sender, EventArgs e)
        {
            btnConfirmar.Text = "Exportar  F3";
            // Wrapping in commas makes Contains match whole names only. For example, a saved
            // "CODBARRA,DESCRICAO" becomes ",CODBARRA,DESCRICAO,", which contains ",DESCRICAO,"
            // but not ",DESC,". An empty setting gives ",,", and upper-casing both sides makes the
            // match ignore case.
            string salvos = "," + settings.Key("Campos", string.Empty).ToString().ToUpperInvariant() + ",";
            // The always-false condition returns no rows, only the table's column list.
            DataSet ds = Global.db.AsDataset("SELECT * FROM CDPRODUTOS WHERE 1 = 0");
            if (ds.Tables.Count > 0)
            {
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    // With no saved choice every column is ticked.
                    bool marcado = salvos == ",," || salvos.Contains("," + col.ColumnName.ToUpperInvariant() + ",");
                    clbCampos.Items.Add(col.ColumnName, marcado);
                }
            }
            // Defaults to "S" when nothing has been saved.
            chkSomenteAtivos.Checked = settings.Key("SomenteAtivos", "S").ToBool();
        }

        /// <summary>The ticked columns, the barcode first.</summary>
        protected List<string> CamposSelecionados()
        {
            List<string> campos = new List<string> { "CODBARRA" };
            foreach (object item in clbCampos.CheckedItems)
            {
                string campo = item.ToString();
                // The name is checked both as listed and upper-cased, so a ticked barcode column,
                // however it is cased, is not added after the leading "CODBARRA".
                if (!campos.Contains(campo.ToUpperInvariant()) && !campos.Contains(campo)) campos.Add(campo);
            }
            return campos;
        }

        protected virtual string SqlExportacao(List<string> aCampos)
        {
            return "SELECT " + string.Join(", ", aCampos.ToArray()) + " FROM CDPRODUTOS" +
                   (chkSomenteAtivos.Checked ? " WHERE INATIVO = 'N'" : string.Empty) + " ORDER BY CODBARRA";
        }

        /// <summary>Last say on the rows to export; false cancels the export.</summary>
        protected virtual bool SelecionarProdutos(DataTable aProdutos)
        {
            return true;
        }

        public override void ToConfirm()
        {
            if (string.IsNullOrEmpty(workFile))
            {
                Msg.Warning("Informe o arquivo de destino!");
                return;
            }

            List<string> campos = CamposSelecionados();
            // The choice is saved before the query runs, so it is kept even when no rows are found
            // or the export is cancelled. A failing Save is only logged and does not stop the
            // export.
            settings.EditKey("Campos", string.Join(",", campos.ToArray()));
            settings.EditKey("SomenteAtivos", chkSomenteAtivos.Checked ? "S" : "N");
            try { settings.Save(); }
            catch (Exception ex) { Global.le.Save(ex); }

            DataSet ds = Global.db.AsDataset(SqlExportacao(campos));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Msg.Warning("Não há produtos a exportar!");
                return;
            }
            // A subclass may drop rows here or return false, which leaves before anything is
            // written.
            if (!SelecionarProdutos(ds.Tables[0]))
                return;

            // Named after the query, so the XML element names are the same whatever the query
            // returned. The count in the message is taken after SelecionarProdutos has run.
            ds.DataSetName = "ExpProdutos";
            ds.Tables[0].TableName = "CDPRODUTOS";
            DatasetXml.Export(ds, workFile);
            Msg.Information("Exportação realizada com sucesso! " + ds.Tables[0].Rows.Count.ToString() + " produto(s).");
            base.ToConfirm();
        }

        private void InitializeComponent()
        {
            this.clbCampos = new System.Windows.Forms.CheckedListBox();
            this.chkSomenteAtivos = new System.Windows.Forms.CheckBox();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(452, 330);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.clbCampos);
            this.tbGeneral.Controls.Add(this.chkSomenteAtivos);
            this.tbGeneral.Controls.Add(this.lblArquivo);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(272, 344);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(368, 344);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Size = new System.Drawing.Size(300, 16);
            this.label1.Text = "Campos a exportar";
            // 
            // clbCampos
            // 
            this.clbCampos.CheckOnClick = true;
            this.clbCampos.Location = new System.Drawing.Point(6, 26);
            this.clbCampos.Name = "clbCampos";
            this.clbCampos.Size = new System.Drawing.Size(430, 214);
            this.clbCampos.TabIndex = 0;
            // 
            // chkSomenteAtivos
            // 
            this.chkSomenteAtivos.Location = new System.Drawing.Point(6, 248);
            this.chkSomenteAtivos.Name = "chkSomenteAtivos";
            this.chkSomenteAtivos.Size = new System.Drawing.Size(300, 20);
            this.chkSomenteAtivos.TabIndex = 1;
            this.chkSomenteAtivos.Text = "Somente produtos ativos";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(6, 274);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(430, 26);
            // 
            // frmExportarProdutos
            // 
            this.ClientSize = new System.Drawing.Size(468, 375);
            this.Name = "frmExportarProdutos";
            this.Text = "Exportar produtos";
            this.Load += new System.EventHandler(this.frmExportarProdutos_Load);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
