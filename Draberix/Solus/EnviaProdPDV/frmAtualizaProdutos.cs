/*
 * Dialog that picks a date, generates the PDV product load for products changed since it, and
 * records that date. On Load the picker gets CFG_STV.DTULTIMOENVIOPROD, or today when that reads
 * empty. ToConfirm hands the date, without its time, to EnviaProdutoPDV. Only a successful
 * generation stores the date and closes the dialog through base.ToConfirm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace Draberix.Solus.EnviaProdPDV
{
    /// <summary>
    /// Carga PDV (F8): generates the load of the products changed since the date chosen (starting at the
    /// last send, CFG_STV.DTULTIMOENVIOPROD) through EnviaProdutoPDV and stores the send date.
    /// </summary>
    public class frmAtualizaProdutos : mdlBaseDialog
    {
        private readonly dbUtils dbu;
        private readonly DatabaseConnection db;
        private readonly bool exibirProgresso;
        public DateTimePicker dtAtu = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(200, 16), Width = 110, Name = "dtAtu" };
        public ProgressBar pbPercent = new ProgressBar { Location = new Point(8, 60), Size = new Size(378, 18), Name = "pbPercent" };

        public frmAtualizaProdutos(dbUtils dbu, DatabaseConnection db, bool exibirProgresso)
        {
            this.dbu = dbu;
            this.db = db;
            this.exibirProgresso = exibirProgresso;
            Text = "Carga de Produtos para o PDV";
            Controls.Add(new Label { Text = "Enviar produtos alterados após :", Location = new Point(8, 20), AutoSize = true });
            Controls.Add(dtAtu);
            Controls.Add(pbPercent);
            Load += (s, e) =>
            {
                string ultimo = db.SQL("SELECT DTULTIMOENVIOPROD FROM CFG_STV").ToString();
                // An empty string from the query means no send was recorded, so today is offered
                // instead.
                dtAtu.Value = ultimo == "" ? DateTime.Today : ConvertValue.ToDateTime(ultimo);
            };
        }

        public override void ToConfirm()
        {
            bool semProdutos = false;
            // .Date drops the time, so the load covers products changed from the start of that
            // day, because DTALTER joined with HRALTER is compared with >=.
            EnviaProdutoPDV envia = new EnviaProdutoPDV(dtAtu.Value.Date, dbu, db, pbPercent, exibirProgresso);
            // On false, semProdutos tells an empty load apart from a failure that EnviaProdutoPDV
            // has already logged. The dialog stays open in both cases.
            if (envia.ApenasAtualizados(ref semProdutos))
            {
                envia.atualizaDtEnvioCargaProd();
                Msg.Information("Carga de produtos gerada com sucesso!");
                base.ToConfirm();
            }
            else if (semProdutos)
                Msg.Warning("Não existem produtos a serem atualizados");
            else
                Msg.Warning("Não foi possivel gerar carga de produtos");
        }
    }
}
