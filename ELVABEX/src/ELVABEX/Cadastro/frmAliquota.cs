/*
 * Edits one CDALIQUOTA row through a form derived from mdlBaseEdit. Form1_Load picks insert or
 * update mode from StatusForm and sets tipo to match. In update mode it also fills the fields from
 * the row for ID through carregaValoresAlteracao. ToConfirm checks the fields with FaltaPreencher,
 * copies them and the server time into bsAliq.Tab, and saves with tipo. On success it stores the
 * row key in ID.CentralObject before calling base.ToConfirm.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace ELVABEX.Cadastro
{
    public partial class frmAliquota : mdlBaseEdit
    {
        /// <summary>
        /// Starts as Insert and is set again in Form1_Load; ToConfirm passes it to Save, so load
        /// must run before confirming.
        /// </summary>
        enmCrud tipo = enmCrud.Insert;
        bsCDALIQUOTA bsAliq = new bsCDALIQUOTA(Global.db,Global.sa);
        public frmAliquota()
        {
            InitializeComponent();
        }
        bool FaltaPreencher()
        {
            // Adds one line for each empty field, so a single warning lists every missing one.
            // Returning true keeps ToConfirm from saving.
            string s = ""; 
            if (txtDescrCad.Text == "") { lbldescr.Select(); s += "- Descrição \n";}
               
            if (txtDescrEcf.Text == "") { lblecf.Select(); s += "- ECF \n"; }
              
            if (txtPerc.Text == "") { lblpercen.Select(); s += "- Percentual \n"; }
             

            if (s != "")
            {
                Draberix.Dialog.Msg.Warning("Falta Preencher : \n" + s);
                return true;
            }else
                return false;

        }
        void carregaValoresAlteracao()
        {
            
            // Loads the row whose key is ID, then copies its four stored values into the editable
            // controls.
            bsAliq.Open(ID.ToInt());
            
            txtDescrCad.Text = bsAliq.Tab.DESCRCAD;
            txtDescrEcf.Text = bsAliq.Tab.DESCRECF;
            chkInativo.Checked = bsAliq.Tab.INATIVO;
            txtPerc.AsDecimal = bsAliq.Tab.PERCENTUAL;
            
        }
        public override void ToConfirm()
        {
            // Read once, so DTALTER and HRALTER both get the same server timestamp.
            DateTime dtBanco = Global.db.DateTimeServer();
            if (!FaltaPreencher())
            {
                bsAliq.Tab.DESCRCAD = txtDescrCad.Text;
                bsAliq.Tab.DESCRECF = txtDescrEcf.Text;
                
                
                bsAliq.Tab.DTALTER = dtBanco;
                bsAliq.Tab.HRALTER = dtBanco;
                bsAliq.Tab.INATIVO = chkInativo.Checked;
                bsAliq.Tab.PERCENTUAL = txtPerc.AsDecimal;
                if (bsAliq.Save(tipo))
                {
                    // Set only after Save succeeds and before base.ToConfirm, so it holds the key
                    // of the row just written.
                    ID.CentralObject = bsAliq.Tab.CODALIQ;
                    base.ToConfirm();
                }
                else
                {
                    Draberix.Dialog.Msg.Error("Não foi possível gravar no banco de dados");
                }
            }
          
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            txtDescrCad.Select();
            bsAliq.Tab = new CDALIQUOTA();
            DateTime dtBanco = Global.db.DateTimeServer();
            Global.sa.Table = "CDALIQUOTA";
            if (StatusForm == enmStatusForm.Insert)
            {
                tipo = enmCrud.Insert;
                // Shows the code the insert will generate (read, not reserved); the code saved is
                // whatever ends up in bsAliq.Tab.CODALIQ.
                lblcod.Text = Global.dbu.GeneratorID("CDALIQUOTA","CODALIQ", Draberix.Database.enmTypeGenerator.Integer).ToString();
                this.Text = "Cadastro de Aliquotas";
            }
            else
            {
                tipo = enmCrud.Update;
                lblcod.Text = ID.ToString();

                carregaValoresAlteracao();
                this.Text = "Alteração de Aliquotas";
            }

        }
        private void btnConfirmar_Click(object sender, EventArgs e)
        {

        }

        private void chkInativo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the checkbox moves focus to the confirm button; it does not save.
            if(e.KeyCode==Keys.Enter)
                btnConfirmar.Select();
        }


    }
}
