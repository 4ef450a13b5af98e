/*
 * Edits a CfgEtiq passed in by the caller through five combo boxes filled from its current values.
 * ToConfirm checks the printer, port and temperature, copies the boxes into that same object and
 * calls Gravar, which saves the settings and rebuilds the shared printer. The read-only properties
 * read Cfg, not the boxes, so they show new values only after a confirm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;

namespace ELVABEX.Etiquetas
{
    /// <summary>Edits the label settings of a CfgEtiq: printer type, port, script, temperature and speed.</summary>
    public class frmConfigEtiquetas : Draberix.Models.mdlBaseEdit
    {
        private readonly CfgEtiq Cfg;
        public ComboBox cmbPrint, cmbPort, cmbScript, cmbTemp, cmbVel;

        public string imp { get { return Cfg.Impressora; } }
        public string port { get { return Cfg.Porta; } }
        public string script { get { return Cfg.Script; } }
        public int temp { get { return Cfg.Temperatura; } }
        public int vel { get { return Cfg.Velocidade; } }

        public frmConfigEtiquetas(CfgEtiq aCfg)
        {
            Cfg = aCfg;
            Text = "Configuração de etiquetas";
            Name = "frmConfigEtiquetas";
            // The printer list is the names of _TipoEtiqueta, the same text Carregar parses back
            // into the printer type.
            cmbPrint = Campo("Impressora", 0, Enum.GetNames(typeof(ETIQ.Etiquetas._TipoEtiqueta)), Cfg.Impressora);
            cmbPort = Campo("Porta", 1, new[] { "COM1", "COM2", "COM3", "COM4", "LPT1", "LPT2" }, Cfg.Porta);
            cmbScript = Campo("Script", 2, new[] { "Padrao" }, Cfg.Script);
            // A temperature of 0 shows as empty, so the check in ToConfirm makes the user pick
            // one.
            cmbTemp = Campo("Temperatura", 3, new[] { "5", "10", "15", "20", "25", "30" }, Cfg.Temperatura == 0 ? "" : Cfg.Temperatura.ToString());
            cmbVel = Campo("Velocidade", 4, new[] { "0", "50", "100", "200" }, Cfg.Velocidade.ToString());
            cmbPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPrint.SelectedItem = Cfg.Impressora;
        }

        /// <summary>
        /// Lays out row aLinha 30 pixels below the previous one. The box stays editable, so a value
        /// outside the list can be typed.
        /// </summary>
        private ComboBox Campo(string aRotulo, int aLinha, string[] aItens, string aValor)
        {
            tbGeneral.Controls.Add(new Label { Text = aRotulo, Location = new Point(8, 12 + aLinha * 30), AutoSize = true });
            ComboBox c = new ComboBox { Name = "cmb" + aRotulo, Location = new Point(100, 8 + aLinha * 30), Width = 150 };
            c.Items.AddRange(aItens);
            c.Text = aValor;
            tbGeneral.Controls.Add(c);
            return c;
        }

        public override void ToConfirm()
        {
            if (cmbPrint.Text == "" || cmbPort.Text == "" || ConvertValue.ToInt(cmbTemp.Text) == 0)
            {
                Msg.Warning("Informe a impressora, a porta e a temperatura.");
                return;
            }
            Cfg.Impressora = cmbPrint.Text;
            Cfg.Porta = cmbPort.Text;
            Cfg.Script = cmbScript.Text;
            Cfg.Temperatura = ConvertValue.ToInt(cmbTemp.Text);
            Cfg.Velocidade = ConvertValue.ToInt(cmbVel.Text);
            Cfg.Gravar();
            base.ToConfirm();
        }
    }
}
