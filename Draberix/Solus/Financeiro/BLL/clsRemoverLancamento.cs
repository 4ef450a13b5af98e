using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>
    /// Removes a financial posting (LANC_FIN row) that nothing was paid on, e.g. the payables of
    /// a purchase invoice before they are posted again.
    /// </summary>
    public class clsRemoverLancamento
    {
        private readonly DatabaseConnection db;

        public clsRemoverLancamento(DatabaseConnection adb, dbUtils adbu)
        {
            db = adb;
        }

        /// <summary>
        /// aExiste: the posting exists; aPago: a value was paid on it (it is kept);
        /// aRemovido: it was removed.
        /// </summary>
        public void Start(int aIdLancFin, out bool aExiste, out bool aPago, out bool aRemovido)
        {
            aExiste = false;
            aPago = false;
            aRemovido = false;

            IDbCommand cmd = db.CreateCommand("SELECT VLRPAGO FROM LANC_FIN WHERE IDLANCFIN = @id");
            dbUtils.AddParam(cmd, "@id", aIdLancFin);
            object pago = cmd.ExecuteScalar();
            if (pago == null)
                return;
            aExiste = true;
            aPago = ConvertValue.ToDecimal(pago) > 0;
            if (aPago)
                return;

            cmd = db.CreateCommand("DELETE FROM LANC_FIN WHERE IDLANCFIN = @id");
            dbUtils.AddParam(cmd, "@id", aIdLancFin);
            aRemovido = cmd.ExecuteNonQuery() > 0;
        }
    }
}
