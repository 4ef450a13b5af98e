/*
 * Pairs an id with an NCM code, both held as strings.
 */
namespace Draberix.ImpostoIBPT
{
    public class objPesquisaNCM
    {
        public string id;
        public string codNCM;

        public objPesquisaNCM(string id, string codNCM)
        {
            this.id = id;
            this.codNCM = codNCM;
        }
    }
}
