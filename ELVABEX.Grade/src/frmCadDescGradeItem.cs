/*
 * Edits one grade description in a modal dialog whose text box forces upper case. GradeModify
 * preloads the text and shows the dialog through Confirmed. Confirming stores the typed text in
 * ID.CentralObject, and cancelling stores an empty string.
 */
using System;
using Draberix.Models;
using Draberix.Controls;
using System.Windows.Forms;

namespace ELVABEX.Grade
{
    public partial class frmCadDescGradeItem : mdlBaseEdit
    {
        public frmCadDescGradeItem()
        {
            InitializeComponent();
        }
        public override void ToConfirm()
        {
            this.ID.CentralObject = txtDescricao.Text; 

            base.ToConfirm();
        }

        public override void ToCancel()
        {
            this.ID.CentralObject = string.Empty;

            base.ToCancel();
        }

        /// <summary>
        /// Returns f.ID as a string when confirmed and an empty string otherwise. Any exception
        /// also yields an empty string, which the tree form treats as no change.
        /// </summary>
        static public string GradeModify(string strDescricao)
        {
            try
            {
                using (frmCadDescGradeItem f = new frmCadDescGradeItem())
                {
                    f.txtDescricao.Text = strDescricao;
                    if (f.Confirmed())
                    {
                        return f.ID.ToString();
                    }
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        private void frmCadDescGradeItem_Load(object sender, EventArgs e)
        {
            this.txtDescricao.Select(); //Seta o foco do editor de texto
        }
    }
}
