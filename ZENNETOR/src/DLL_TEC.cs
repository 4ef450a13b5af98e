/*
 * Abstract contract for a text display: clear all lines or one line, write text with or without a
 * row and column, erase, and move the cursor.
 */
namespace ZENNETOR
{
    public abstract class DLL_TEC
    {
        public abstract bool Limpar();

        public abstract bool Limpar(int Linha);

        public abstract bool ExibirTexto(string Texto, int Linha, int Coluna);

        public abstract bool ExibirTexto(string Texto);

        public abstract bool Apagar();

        public abstract bool Posicionar(int Linha, int Coluna);

        protected internal DLL_TEC()
        { }
    }
}
