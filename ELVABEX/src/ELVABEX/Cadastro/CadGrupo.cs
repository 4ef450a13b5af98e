/*
 * Builds the group listing the same way as the genre listing. Register gets six columns, a query
 * over CDGRUPOS joined to CDGENEROS, and IDGRUPO as the key. The insert and update handlers each
 * create an mdfCadGrupo, hand it to Global.Run or Global.TelaDados, then dispose it, with the code
 * returned through out or ref.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Functions;

namespace ELVABEX.Cadastro
{
    public static class CadGrupo
    {
        public static mdfCadGrupo S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            // IDGRUPO, not the displayed CODGRUPO, is the primary key set below, and its column is
            // given zero width.
            Rg.AddColumn("IDGRUPO", "IDGRUPO", 0, HorizontalAlignment.Right, "", false);
            Rg.AddColumn("Cod. Grupo", "GR.CODGRUPO", 85, HorizontalAlignment.Right);
            Rg.AddColumn("Grupo", "GR.GRUPO", 205);
            Rg.AddColumn("Cod. Genero", "GR.CODGENERO", 90, HorizontalAlignment.Right);
            Rg.AddColumn("Gênero", "G.DESCRICAO", 264);
            Rg.AddColumn("Inativo", "GR.INATIVO", 60, HorizontalAlignment.Center);

            // The left outer join keeps groups whose CODGENERO has no match in CDGENEROS, and for
            // those rows the genre description comes back null.
            Rg.SQL = "SELECT GR.IDGRUPO, GR.CODGRUPO, GR.GRUPO, GR.CODGENERO, G.DESCRICAO AS GENERO, GR.INATIVO " +
                     "FROM CDGRUPOS GR " +
                     "LEFT OUTER JOIN CDGENEROS G ON(G.CODGENERO = GR.CODGENERO) ";
            Rg.PrimaryKey = "IDGRUPO";
            Rg.Text = "Cadastro de grupo";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadGrupo();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadGrupo();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
