/*
 * Opens a Register list of the distinct inventory dates, numbered in date order, and wires its
 * update and consult events to open frmEdicaoInventario for the chosen ID. The static field S
 * holds that form while Global.TelaDados or TelaDadosConsult runs, and each handler disposes it
 * afterwards. CamposInventario records one edited grid cell.
 */
namespace ELVABEX.Estoque
{
    public class AlterInvetario
    {
        public static frmEdicaoInventario S;

        static void Alterar(ref int Code)
        {
            S = new frmEdicaoInventario();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar!", S);
            S.Dispose();
        }


        static void Consultar(ref int Code)
        {
            S = new frmEdicaoInventario();
            Global.TelaDadosConsult(ref Code, "Primeiro selecione uma registro para consultar!", S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Draberix.Forms.Register A = new Draberix.Forms.Register(Global.db);
            A.AddColumn("ID", "ID", 40);
            A.AddColumn("Data Referência", "DATA", 90, System.Windows.Forms.HorizontalAlignment.Center);
            // The IDs are numbered in date order as the dates go into @temp; carregaGrid repeats
            // this same query to turn an ID back into a date.
            A.SQL = "Declare @temp table ( ID int identity(1,1), DATA datetime) insert into @temp SELECT DISTINCT DATA FROM INVENTARIO ORDER BY DATA SELECT ID, DATA FROM @temp ";
            A.PrimaryKey = "ID";
            A.Text = "Edição de Inventário";
            A.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(Alterar);
            A.OnToConsult += new Draberix.Forms.UpdateConsultEventHandler(Consultar);
            A.Show();
        }

    }

    public class CamposInventario
    {
        public int ID;
        public frmEdicaoInventario.tpCampos tpCampo;
        public string campo;
        /// <summary>
        /// vlrAnterior is filled when an edit starts; vlrAtual stays null until a change is
        /// accepted, and only entries with vlrAtual set are written.
        /// </summary>
        public object vlrAnterior;
        public object vlrAtual;
    }
}
