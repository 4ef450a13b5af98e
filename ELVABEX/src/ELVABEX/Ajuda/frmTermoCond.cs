/*
 * Shows whether the terms of use have been informed and, if they have, whether data collection was
 * authorized. Both flags are read once from PARAM_ADMIN when the form is built.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace ELVABEX
{
    /// <summary>Ajuda > Termo: the terms of use and what the user answered about data collection.</summary>
    public class frmTermoCond : Draberix.Models.mdlBaseSimpleDialog
    {
        public Label lblSituacao;

        public frmTermoCond(DatabaseConnection adb)
        {
            Name = "frmTermoCond";
            Text = "Termos e condições de uso";
            bool informado = adb.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToBool();
            bool coleta = adb.SQL("SELECT COLETA_DADOS FROM PARAM_ADMIN").ToBool();
            // The informed flag is tested first, so when it is false the collection flag is
            // ignored and the text says the terms were not yet informed.
            lblSituacao = new Label { Name = "lblSituacao", Location = new Point(12, 12), AutoSize = true,
                Text = !informado ? "Os termos de uso ainda não foram informados."
                     : coleta ? "Coleta de dados de uso autorizada." : "Coleta de dados de uso não autorizada." };
            Controls.Add(lblSituacao);
        }
    }
}
