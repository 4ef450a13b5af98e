/*
 * Edits one collector layout record: a description and either fixed start positions and lengths
 * for the store code, barcode and quantity, or a delimiter and comma character, plus an inactive
 * flag. On load, insert mode shows a newly generated key, while update mode fills the controls
 * from bs through CarregarDados. The Utilizar checkbox switches between the two modes through
 * chkAtiva, which enables one group of fields and resets the other. ToConfirm checks the
 * description, copies the controls into bs.Tab and saves with the mode chosen at load.
 */
using Draberix.Models;
using Draberix.Sql_Assistant;
using System;
using System.Data;
using System.Windows.Forms;

namespace ELVABEX.Estoque.Inventario
{
    public partial class frmColetor : mdlBaseEdit
    {
        /// <summary>
        /// Holds the layout row; CarregarDados and ToConfirm both read and write its Tab, so one
        /// instance serves the form's whole lifetime.
        /// </summary>
        private bsCDCOLETLAY bs;
        /// <summary>
        /// Set in Form1_Load from StatusForm and passed to bs.Save, so a save before Load would use
        /// Insert.
        /// </summary>
        private enmCrud crudTipo = enmCrud.Insert;

        public frmColetor()
        {
            InitializeComponent();
            bs = new bsCDCOLETLAY(Global.db, Global.sa);
        }

        /// <summary>
        /// Keeps the two modes exclusive: delimiter mode disables the six position and length boxes
        /// and writes "0" into each, and fixed mode disables the delimiter and comma boxes and
        /// empties them. Focus then moves to the first field that is now editable.
        /// </summary>
        private void chkAtiva()
        {
            if (chkUtilizar.Checked)
            {
                txtPosCodBarra.Enabled = false;
                txtTamCodBarra.Enabled = false;
                txtPosCodLoja.Enabled = false;
                txtTamCodLoja.Enabled = false;
                txtPosQtde.Enabled = false;
                txtTamQtde.Enabled = false;
                txtPosCodBarra.Text = "0";
                txtTamCodBarra.Text = "0";
                txtPosCodLoja.Text = "0";
                txtTamCodLoja.Text = "0";
                txtPosQtde.Text = "0";
                txtTamQtde.Text = "0";
                txtDelimitador.Enabled = true;
                txtVirgula.Enabled = true;
                txtDelimitador.Select();
            }
            else
            {
                txtPosCodBarra.Enabled = true;
                txtTamCodBarra.Enabled = true;
                txtPosCodLoja.Enabled = true;
                txtTamCodLoja.Enabled = true;
                txtPosQtde.Enabled = true;
                txtTamQtde.Enabled = true;
                txtDelimitador.Enabled = false;
                txtVirgula.Enabled = false;
                txtDelimitador.Text = "";
                txtVirgula.Text = "";
                txtDescricao.Select();
            }
        }

        private void chkUtilizar_CheckedChanged(object sender, EventArgs e)
        {
            chkAtiva();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Designer leaves chkUtilizar unchecked, so this runs only if it was checked before
            // the form loaded.
            if (chkUtilizar.Checked)
            {
                chkAtiva();
            }
            if (StatusForm == enmStatusForm.Insert)
            {
                // Insert mode only displays the key from the generator; ToConfirm does not copy
                // lblCodigo into bs.Tab.
                lblCodigo.Text = Global.dbu.GeneratorID("CDCOLETLAY", "IDCDCOLETLAY", Draberix.Database.enmTypeGenerator.Integer).ToString();
                crudTipo = enmCrud.Insert;
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                CarregarDados();
                crudTipo = enmCrud.Update;
            }
            txtDescricao.Select();
        }

        /// <summary>
        /// Loads the row whose key is in ID and copies each column into its control.
        /// </summary>
        public void CarregarDados()
        {
            bs.Open(ID.ToInt());
            
            lblCodigo.Text = bs.Tab.IDCDCOLETLAY.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            txtPosCodLoja.Text = bs.Tab.POS_CODLOJA.ToString();
            txtTamCodLoja.Text = bs.Tab.TAM_CODLOJA.ToString();
            txtPosCodBarra.Text = bs.Tab.POS_CODBARRA.ToString();
            txtTamCodBarra.Text = bs.Tab.TAM_CODBARRA.ToString();
            txtPosQtde.Text = bs.Tab.POS_QTDE.ToString();
            txtTamQtde.Text = bs.Tab.TAM_QTDE.ToString();
            txtDelimitador.Text = bs.Tab.DELIMITADOR.ToString();
            txtVirgula.Text = bs.Tab.VIRGULA.ToString();
            chkInativo.Checked = bs.Tab.INATIVO;
            // Setting Checked raises CheckedChanged when the value changes, so chkAtiva runs here,
            // after the values above are in place, and resets the fields of whichever mode is now
            // disabled.
            chkUtilizar.Checked = bs.Tab.DELIMITA;


        }

        /// <summary>
        /// Returns true when a required field is empty; only the description is checked. With an
        /// empty description it focuses that box, shows the warning listing " - Descrição ", and
        /// returns true.
        /// </summary>
        private Boolean faltaPreencher()
        {
            string falta = "";
            if (txtDescricao.Text == "")
            {
                txtDescricao.Select();
                falta += " - Descrição ";
            }

            if (falta != "") Draberix.Dialog.Msg.Warning("Falta preencher : \n" + falta);

            return (falta != "");
        }

        public override void ToConfirm()
        {
           // A failed check returns without saving and without calling base.ToConfirm.
           if(faltaPreencher()==false)
           { 
            bs.Tab.DESCRICAO = txtDescricao.Text;
            // AsInt reads the numeric value of each box; in delimiter mode these hold "0" as set
            // by chkAtiva.
            bs.Tab.POS_CODLOJA = txtPosCodLoja.AsInt;
            bs.Tab.TAM_CODLOJA = txtTamCodLoja.AsInt;
            bs.Tab.POS_CODBARRA = txtPosCodBarra.AsInt;
            bs.Tab.TAM_CODBARRA = txtTamCodBarra.AsInt;
            bs.Tab.POS_QTDE = txtPosQtde.AsInt;
            bs.Tab.TAM_QTDE = txtTamQtde.AsInt;
            bs.Tab.DELIMITADOR = txtDelimitador.Text;
            bs.Tab.DELIMITA = chkUtilizar.Checked;
            bs.Tab.INATIVO = chkInativo.Checked;
            bs.Tab.VIRGULA = txtVirgula.Text;
                var salvar = bs.Save(crudTipo);
                // When Save's result converts to false, the method stops here, so base.ToConfirm
                // is skipped and ID is left unchanged.
                if (!Convert.ToBoolean(salvar)) return;
                // Records the saved record's key in ID once the save succeeds.
                ID.CentralObject = bs.Tab.IDCDCOLETLAY;

            base.ToConfirm();
           }
        }

        /// <summary>
        /// Like the five handlers after it, lets only digits and backspace through; any other typed
        /// key is marked handled and not inserted.
        /// </summary>
        private void txtPosCodLoja_KeyPress(object sender, KeyPressEventArgs e) 
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtTamCodLoja_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtPosCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtTamCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtPosQtde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtTamQtde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtDelimitador_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same filter as txtVirgula and txtDescricao: the single quote is the only key rejected,
        /// and every other key, backspace included, passes.
        /// </summary>
        private void txtDelimitador_KeyPress(object sender, KeyPressEventArgs e)
        {
            string senhaseg = "'";
            if (senhaseg.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void txtVirgula_KeyPress(object sender, KeyPressEventArgs e)
        {
            string senhaseg = "'";
            if (senhaseg.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void txtDescricao_KeyPress(object sender, KeyPressEventArgs e)
        {
            string senhaseg = "'";
            if (senhaseg.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }
    }
}
