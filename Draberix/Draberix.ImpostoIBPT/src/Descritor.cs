/*
 * Plain record structs for CEST codes and CEST-to-NCM pairs, filled from master-database rows.
 */
using Draberix.ImpostoIBPT.wsIBPT;
using System;

namespace Draberix.ImpostoIBPT
{
    public struct Cest
    {
        public string CODCEST { get; set; }
        public string DESCRICAO;
        public DateTime DTALTER;
        public string INATIVO;
    }


    public struct CestNcm
    {
        public string CODCEST { get; set; }
        public string CODNCM { get; set; }
    }
}
