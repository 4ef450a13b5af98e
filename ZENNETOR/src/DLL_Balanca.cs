/*
 * Abstract driver contract: open a numbered COM port, read a decimal weight with a retry count,
 * then close the port.
 */
using System.IO.Ports;

namespace ZENNETOR
{
    public abstract class DLL_BALANCA
    {

        public abstract bool AbrirPorta(int PortaCom);

        public abstract bool FecharPorta();

        public abstract bool PegarPeso(out decimal Peso, int tentativasPesagem);

        protected DLL_BALANCA() { }
    }
}
