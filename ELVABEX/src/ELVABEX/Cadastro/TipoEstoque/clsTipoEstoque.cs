/*
 * Holds one stock type row and writes it to CDTIPOESTOQUE through SqlAssistant. Gravar chooses
 * between insert and update from the id and reports the resulting key through its out parameter.
 */
using Draberix.Sql_Assistant;

namespace ELVABEX.Cadastro.TipoEstoque
{
    public class clsTipoEstoque
    {
        #region Campos

        private int idCdTipoEstoque = 0;
        private string descricao = string.Empty;
        private bool inativo = false;

        #endregion

        #region Propriedades

        public int IdCdTipoEstoque
        {
            get { return this.idCdTipoEstoque; }
            set { this.idCdTipoEstoque = value; }
        }

        public string Descricao
        {
            get { return this.descricao; }
            set { this.descricao = value; }
        }

        public bool Inativo
        {
            get { return this.inativo; }
            set { this.inativo = value; }
        }
        #endregion

        #region Métodos

        public bool Gravar(out int aCodigo)
        {
            aCodigo = 0;

            // Only DESCRICAO and INATIVO are written; the id is never sent as a field.
            SqlAssistant sqlASS = new SqlAssistant(Global.db, "CDTIPOESTOQUE");
            sqlASS.AddField("DESCRICAO", this.descricao);
            sqlASS.AddField("INATIVO", this.inativo);

            // An id of 0 marks a new row, and Insert fills aCodigo for IDCDTIPOESTOQUE. Otherwise,
            // with an id of 7, the update runs with "WHERE IDCDTIPOESTOQUE = 7" and aCodigo is set
            // to 7 before the call.
            if (this.idCdTipoEstoque == 0)
            {
                return sqlASS.Insert(out aCodigo, "IDCDTIPOESTOQUE");
            }
            else
            {
                aCodigo = this.idCdTipoEstoque;
                return sqlASS.Update("WHERE IDCDTIPOESTOQUE = " + this.idCdTipoEstoque.ToString());
            }
        }

        #endregion
    }
}
