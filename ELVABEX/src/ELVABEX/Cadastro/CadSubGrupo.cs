/*
 * Lists subgroups with their group and genre through Register, using IDSUBGRUPO as the key. The
 * insert and update handlers follow the same create, pass to Global, dispose cycle as the other
 * listings, using an mdfCadSubGrupo form. Unlike the group listing, both joins here are inner, so
 * only subgroups whose group and genre line up are shown.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Functions;

namespace ELVABEX.Cadastro
{
    public static class CadSubGrupo
    {
        /// <summary>
        /// Private and static, and replaced and disposed on each handler call.
        /// </summary>
        static mdfCadSubGrupo S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            // The zero-width IDSUBGRUPO column carries the primary key, while CODSUBGRUPO is the
            // code shown to the user.
            Rg.AddColumn("IDSUBGRUPO", "IDSUBGRUPO", 0, HorizontalAlignment.Right, "", false);
            Rg.AddColumn("Cód. SubGrupo", "SG.CODSUBGRUPO", 85, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 205, HorizontalAlignment.Left);
            Rg.AddColumn("Cód. Grupo", "SG.CODGRUPO", 85, HorizontalAlignment.Right);
            Rg.AddColumn("Grupo", "GR.GRUPO", 205, HorizontalAlignment.Left);
            Rg.AddColumn("Cód. Gênero", "SG.CODGENERO", 90, HorizontalAlignment.Right);
            Rg.AddColumn("Gênero", "G.DESCRICAO", 264, HorizontalAlignment.Left);
            Rg.AddColumn("Inativo", "SG.INATIVO", 60, HorizontalAlignment.Center);

            // A subgroup is listed only if its CODGRUPO exists in CDGRUPOS and a genre matches
            // both the subgroup's and that group's CODGENERO. For example, a subgroup with
            // CODGENERO 2 under a group with CODGENERO 3 matches no genre row and drops out.
            Rg.SQL = "SELECT SG.IDSUBGRUPO, SG.CODSUBGRUPO, SG.DESCRICAO, SG.CODGRUPO, GR.GRUPO, SG.CODGENERO, G.DESCRICAO AS GENERO, SG.INATIVO " +
                     "FROM CDSUBGRUPOS SG " +
                     "INNER JOIN CDGRUPOS GR ON(GR.CODGRUPO = SG.CODGRUPO) " +
                     "INNER JOIN CDGENEROS G ON(G.CODGENERO = SG.CODGENERO AND G.CODGENERO = GR.CODGENERO) ";
            Rg.PrimaryKey = "IDSUBGRUPO";
            Rg.Text = "Cadastro de subgrupos";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        public static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadSubGrupo();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadSubGrupo();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
