/*
 * Moves one product's stock balance and records the movement. Start checks that the product
 * exists, reads the current balance through Saldo, and works out the new balance from the kind of
 * movement. It then writes that balance through GravaSaldo and, for every kind except
 * SomentaQuantidadeSaida, inserts a MOV_ESTOQUE row. TipoEstoque is shared by all three steps:
 * when it is above zero the balance lives in CDESTOQUE for that stock type, otherwise in
 * CDPRODUTOS.ESTOATU. Any exception is logged and turns into false.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.MovEstoque
{
    /// <summary>
    /// Start adds the quantity for Entrada and Ajuste_Credito (TIPO "E") and sets the balance to it
    /// for Atribuicao ("A"). Every other value, Saida, Ajuste_Debito and SomentaQuantidadeSaida,
    /// subtracts the quantity ("S").
    /// </summary>
    public enum TipoMovimentacao
    {
        Entrada,
        Saida,
        Ajuste_Credito,
        Ajuste_Debito,
        /// <summary>Sets the balance to the quantity given.</summary>
        Atribuicao,
        /// <summary>Lowers the balance without recording a movement.</summary>
        SomentaQuantidadeSaida
    }

    /// <summary>
    /// Moves a product's stock: changes the balance (CDESTOQUE of the stock type when TipoEstoque
    /// is set, and the product's ESTOATU in CDPRODUTOS) and records the movement in MOV_ESTOQUE
    /// with the balance before and after, the screen (IDTELAS), the reference and the user.
    /// </summary>
    public class AlterarEstoque
    {
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;
        /// <summary>
        /// Used only when TipoEstoque is above zero: CDPRODUTOS.ESTOATU then moves by the same
        /// difference as the stock type's balance.
        /// </summary>
        private readonly bool atualizaEstoqueProduto;
        private readonly Draberix.Log_Events.LogEvents le = new Draberix.Log_Events.LogEvents();

        /// <summary>
        /// Nothing is checked here. A TipoEstoque of 0 or less makes every call work on the
        /// product's own balance.
        /// </summary>
        public AlterarEstoque(DatabaseConnection adb, dbUtils adbu, int aTipoEstoque, int aCodigoUsuario, string aLoginUsuario, bool aAtualizaEstoqueProduto)
        {
            db = adb;
            dbu = adbu;
            TipoEstoque = aTipoEstoque;
            CodigoUsuario = aCodigoUsuario;
            LoginUsuario = aLoginUsuario;
            atualizaEstoqueProduto = aAtualizaEstoqueProduto;
        }

        /// <summary>
        /// Above zero, selects the CDESTOQUE row that Saldo and GravaSaldo use. It is also stored
        /// in IDCDTIPOESTOQUE of every movement row.
        /// </summary>
        public int TipoEstoque { get; set; }
        public int CodigoUsuario { get; set; }
        public string LoginUsuario { get; set; }

        /// <summary>
        /// Returns false when the bar code is not in CDPRODUTOS, when the balance write fails, or
        /// on an exception. Otherwise it returns true for SomentaQuantidadeSaida and the insert's
        /// result for the rest. Example: balance 10 with Saida 3 gives 7, and the row holds QTDE 3,
        /// ESTOATU 10 and ESTOQUE_APOS_MOVIMENTO 7.
        /// </summary>
        public bool Start(string aCodBarra, decimal aQtde, string aObs, TipoMovimentacao aTipo, int aIdTelas, int aIdRef)
        {
            try
            {
                // The existence check comes before any read or write, so an unknown product is
                // only logged.
                if (db.SQL("SELECT COUNT(*) FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToInt() == 0)
                {
                    le.Save("Movimentação de estoque: produto " + aCodBarra + " não cadastrado");
                    return false;
                }

                // Read before the write; it is stored as ESTOATU, the balance before the movement.
                decimal anterior = Saldo(aCodBarra);
                decimal posterior;
                string tipo;
                switch (aTipo)
                {
                    case TipoMovimentacao.Entrada:
                    case TipoMovimentacao.Ajuste_Credito:
                        posterior = anterior + aQtde; tipo = "E"; break;
                    case TipoMovimentacao.Atribuicao:
                        // Atribuicao records the quantity given, not the difference: with balance
                        // 10 and quantity 4, QTDE is 4 and the new balance is 4.
                        posterior = aQtde; tipo = "A"; break;
                    default:
                        posterior = anterior - aQtde; tipo = "S"; break;
                }

                // The balance is written before the movement row in a separate call, so a failed
                // insert below returns false with the balance already changed.
                if (!GravaSaldo(aCodBarra, anterior, posterior))
                    return false;
                // This kind changes only the balance; no MOV_ESTOQUE row is written.
                if (aTipo == TipoMovimentacao.SomentaQuantidadeSaida)
                    return true;

                // One server timestamp is split into the date and time columns, so both describe
                // the same instant.
                DateTime agora = db.DateTimeServer();
                SqlAssistant sa = new SqlAssistant(db, "MOV_ESTOQUE");
                sa.AddField("DTMOVIMENTO", enmTypeDateField.Date, agora);
                sa.AddField("HRMOVIMENTO", enmTypeDateField.Time, agora);
                sa.AddField("TIPO", tipo);
                sa.AddField("CODBARRA", aCodBarra);
                sa.AddField("QTDE", aQtde);
                sa.AddField("ESTOATU", anterior);
                sa.AddField("ESTOQUE_APOS_MOVIMENTO", posterior);
                sa.AddField("IDTELAS", aIdTelas);
                sa.AddField("IDREF", aIdRef);
                sa.AddField("OBS", aObs ?? string.Empty);
                sa.AddField("CODUSUARIO", CodigoUsuario);
                sa.AddField("LOGINUSUARIO", LoginUsuario ?? string.Empty);
                sa.AddField("IDCDTIPOESTOQUE", TipoEstoque);
                return sa.Insert("CODMOV_ESTOQUE");
            }
            catch (Exception e)
            {
                le.Save("Erro na movimentação de estoque do produto " + aCodBarra, e);
                return false;
            }
        }

        /// <summary>The balance the movement works on: the stock type's, or the product's.</summary>
        private decimal Saldo(string aCodBarra)
        {
            if (TipoEstoque > 0)
                return db.SQL("SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = @p0 AND IDCDTIPOESTOQUE = @p1", aCodBarra, TipoEstoque).ToDecimal();
            return db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToDecimal();
        }

        /// <summary>
        /// With a stock type, updates its CDESTOQUE row or inserts it when missing, then optionally
        /// shifts the product's total. Without one, it sets CDPRODUTOS.ESTOATU directly to the new
        /// balance.
        /// </summary>
        private bool GravaSaldo(string aCodBarra, decimal aAnterior, decimal aPosterior)
        {
            SqlAssistant sa = new SqlAssistant(db);
            if (TipoEstoque > 0)
            {
                sa.Table = "CDESTOQUE";
                sa.AddField("QTDE", aPosterior);
                bool ok;
                // An update only sets QTDE, so a new row also needs the bar code and the stock
                // type as keys.
                if (db.SQL("SELECT COUNT(*) FROM CDESTOQUE WHERE CODBARRA = @p0 AND IDCDTIPOESTOQUE = @p1", aCodBarra, TipoEstoque).ToInt() > 0)
                    ok = sa.Update("WHERE CODBARRA = @w0 AND IDCDTIPOESTOQUE = @w1", aCodBarra, TipoEstoque);
                else
                {
                    sa.AddField("CODBARRA", aCodBarra);
                    sa.AddField("IDCDTIPOESTOQUE", TipoEstoque);
                    ok = sa.Insert("IDCDESTOQUE");
                }
                // Stops here when the write failed or the product's total is not meant to follow.
                if (!ok || !atualizaEstoqueProduto) return ok;
                // The product's balance follows the change of the stock type's balance.
                sa = new SqlAssistant(db, "CDPRODUTOS");
                // The difference is added to ESTOATU as read now, not to aAnterior, because
                // aAnterior is the stock type's balance. Example: stock type 10 to 7 with ESTOATU
                // 25 gives 22.
                sa.AddField("ESTOATU", db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToDecimal() + (aPosterior - aAnterior));
                return sa.Update("WHERE CODBARRA = @w0", aCodBarra);
            }
            sa.Table = "CDPRODUTOS";
            sa.AddField("ESTOATU", aPosterior);
            return sa.Update("WHERE CODBARRA = @w0", aCodBarra);
        }
    }
}
