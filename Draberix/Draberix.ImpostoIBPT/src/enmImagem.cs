namespace Draberix.ImpostoIBPT
{
    /// <summary>Icon shown next to a sync step: running, done, failed, or none.</summary>
    public enum enmImagem
    {
        NENHUM,
        EXECUTANDO,
        OK,
        ERRO
    }
}
