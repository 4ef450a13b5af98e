using System;

namespace ETIQ
{
    public class Etiquetas
    {

        public enum _TipoEtiqueta : int
        {
            DataMax = 0,
            Eltron = 1,
            Eltron2 = 2,
            Zebra = 3,
            TSC = 4
        }

        ETIQ_ABS Eti = null;

        /// <summary>
        /// A value outside the enum leaves Eti null, and every member then throws
        /// NullReferenceException.
        /// </summary>
        public Etiquetas(_TipoEtiqueta Tipo)
        {
            
            if (Tipo == _TipoEtiqueta.DataMax) Eti = new ETIQ_DATAMAX();

            if (Tipo == _TipoEtiqueta.Eltron) Eti = new ETIQ_ELTRON();

            if (Tipo == _TipoEtiqueta.Eltron2) Eti = new ETIQ_ELTRON2();

            if (Tipo == _TipoEtiqueta.Zebra) Eti = new ETIQ_ZEBRA();

            if (Tipo == _TipoEtiqueta.TSC) Eti = new ETIQ_TSC();
            
        }

        //Informa porta que vai ser utilizado pela impressora
        public String Porta { get { return Eti.Porta; } set { Eti.Porta = value; } }

        //Extencao do arquivo com o script
        public String Extencao { get { return Eti.Extencao; } set { Eti.Extencao = value; } }

        //temperatura de impressao
        public Int32 Temperatura { get { return Eti.Temperatura; } set { Eti.Temperatura = value; } }

        //Velocidade entre uma impressao e outra
        public Int32 Velocidade { get { return Eti.Velocidade; } set { Eti.Velocidade = value; } }

        //Time OUT a partir da finalizacao do protocolo
        public Int32 TimeOut { get { return Eti.TimeOut; } set { Eti.TimeOut = value; } }

        //Script a ser utilizado
        public String Script { get { return Eti.Script; } set { Eti.Script = value; } }

        //Impressao
        public Boolean Imprime()
        {
            return Eti.Imprime(); ;
        }
        
        //Limpar lista
        public Boolean Limpar()
        {
            return Eti.ListaEtiquetas.Limpar();
        }

        //Adiciona a lista
        public Boolean Adicionar(int Qtde, ETIQ_MOD.CfgEtiqueta C)
        {
            try
            {
                // The same CfgEtiqueta object is added Qtde times, so marking or changing one copy
                // affects all of them.
                for (int Idx = 0; Idx < Qtde; Idx++)
                {
                    Adicionar(C);
                }
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        //Adiciona a lista
        public Boolean Adicionar(ETIQ_MOD.CfgEtiqueta C)
        {
            return Eti.ListaEtiquetas.Adicionar(C);
        }


    }
}
