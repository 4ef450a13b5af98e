using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Models;

namespace ELVABEX.Diversos
{
    /// <summary>
    /// Cadastro > CEST > Preencher de acordo com o NCM: gives each product the CEST (CDCEST) that
    /// its NCM maps to in CESTNCM, when the NCM maps to exactly one; products that already have a
    /// CEST keep it unless chkSubstituir is checked.
    /// </summary>
    public class PreencheCestAuto : mdlBaseEdit
    {
        public CheckBox chkSubstituir = new CheckBox { Name = "chkSubstituir", Text = "Substituir o CEST já informado", AutoSize = true, Location = new Point(8, 40) };

        public PreencheCestAuto()
        {
            Text = "Preencher CEST de acordo com o NCM";
            tbGeneral.Controls.Add(new Label { Text = "Os produtos recebem o CEST do seu NCM quando o NCM tem um só CEST.", Location = new Point(8, 12), AutoSize = true });
            tbGeneral.Controls.Add(chkSubstituir);
        }

        public override void ToConfirm()
        {
            const string cestDoNcm = "FROM CESTNCM C INNER JOIN CDNCM N ON (N.CODNCM = C.NCM) INNER JOIN CDCEST T ON (T.CODCEST = C.CEST) WHERE N.IDNCM = CDPRODUTOS.IDNCM";
            string sql = "UPDATE CDPRODUTOS SET ID_CEST = (SELECT MIN(T.ID_CEST) " + cestDoNcm + ") " +
                         "WHERE (SELECT COUNT(DISTINCT T.ID_CEST) " + cestDoNcm + ") = 1" +
                         (chkSubstituir.Checked ? "" : " AND ID_CEST IS NULL");
            if (!Global.db.ToModify(sql))
            {
                Msg.Error("Não foi possivel gravar no banco de dados!");
                return;
            }
            Msg.Information("CEST preenchido nos produtos.");
            base.ToConfirm();
        }
    }
}
