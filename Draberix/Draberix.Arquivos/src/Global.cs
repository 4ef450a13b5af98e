using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Solus.Param;

namespace Draberix.Arquivos
{
    /// <summary>The connection, helper, log and parameters the RMS and PWS modules share (set by their constructors).</summary>
    public static class Global
    {
        public static DatabaseConnection db { get; set; }
        public static dbUtils dbu { get; set; }
        public static LogEvents log { get; set; }
        public static Parametros param { get; set; }

        /// <summary>Loads the parameters (Vendas and Geral) from db.</summary>
        public static void AbrirParam()
        {
            param = new Parametros(db);
            param.Vendas.Open();
            param.Geral.Open();
        }
    }

    /// <summary>
    /// Moves or writes the overall progress: step (1 moves one, -1 leaves it), total (-1 leaves it),
    /// whether the message is a new line, the message, and its style (-1 plain, 0 done, 1 error, 2 count).
    /// </summary>
    public delegate void SetProgressoTotal(int passo, int total, bool novaLinha, string mensagem, int estilo);

    /// <summary>Moves or resets the step's progress: step (0 resets), total (-1 leaves it) and the step's title.</summary>
    public delegate void SetProgressoEtapa(int passo, int total, string etapa);
}
