/*
 * Holds one product record and saves it to the `produtos` table of the connected database.
 * bsDadosPRODUTO reads its Tab, cuts each text to its column size and reduces each amount to a
 * fixed number of decimal places through the PWS helpers. It then inserts or updates the row
 * through the SqlAssistant it was given.
 */
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Arquivos.PWS
{
    /// <summary>
    /// Plain row holder; -1 in id, id_categoria and ncm and null in the strings mark values not yet
    /// set.
    /// </summary>
    public class dadosPRODUTO
    {
        public int id;
        public int id_categoria;
        public string codigo;
        public string descricao;
        public char tipo;
        public decimal valor_custo;
        public decimal valor;
        public string unidade;
        public int ncm;
        public string observacoes;
        public decimal estoque_atual;

        public dadosPRODUTO()
        {
            id = -1; id_categoria = -1; codigo = null; descricao = null;
            tipo = char.MinValue; valor_custo = 0; valor = 0; unidade = null; ncm = -1; observacoes = null; estoque_atual = 0;
        }

        /// <summary>
        /// Copies every field from tb, the strings by reference.
        /// </summary>
        public void Assign(dadosPRODUTO tb)
        {
            id = tb.id;
            id_categoria = tb.id_categoria;
            codigo = tb.codigo;
            descricao = tb.descricao;
            tipo = tb.tipo;
            valor_custo = tb.valor_custo;
            valor = tb.valor;
            unidade = tb.unidade;
            ncm = tb.ncm;
            observacoes = tb.observacoes;
            estoque_atual = tb.estoque_atual;
        }
    }

    public class bsDadosPRODUTO : mdlCrud
    {
        public dadosPRODUTO Tab { get; set; }
        /// <summary>
        /// Used only for its text-size and decimal helpers; it is built with the parameterless
        /// constructor, so it does not replace the Global connection.
        /// </summary>
        private PWS bsPWS = new PWS();

        public bsDadosPRODUTO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {
            Tab = new dadosPRODUTO();
        }

        public override void Open(int id)
        {
        }

        /// <summary>
        /// Inserts when tp is Insert; any other value updates the row whose id is Tab.id, and
        /// returns false without touching the database while id is -1. id itself is never sent as a
        /// field, only used in the WHERE clause. The table name is qualified with the connection's
        /// database name.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            // Resets the assistant before the field list is built, since the same assistant may
            // still hold fields from an earlier save.
            sa.Clear();
            sa.Table = "`" + db.Conn.Database + "`.`produtos`";
            sa.AddField("id_categoria", Tab.id_categoria);
            sa.AddField("codigo", bsPWS.setTamanho(Tab.codigo, 100));
            sa.AddField("descricao", bsPWS.setTamanho(Tab.descricao, 150));
            sa.AddField("tipo", Tab.tipo);
            // Money amounts keep 2 places and the stock quantity keeps 3.
            sa.AddField("valor_custo", bsPWS.setCasasDecimais(Tab.valor_custo, 2));
            sa.AddField("valor", bsPWS.setCasasDecimais(Tab.valor, 2));
            sa.AddField("unidade", bsPWS.setTamanho(Tab.unidade, 6));
            sa.AddField("ncm", Tab.ncm);
            sa.AddField("observacoes", bsPWS.setTamanho(Tab.observacoes, 55));
            sa.AddField("estoque_atual", bsPWS.setCasasDecimais(Tab.estoque_atual, 3));

            var ret = false;

            if (tp == enmCrud.Insert)
                ret = sa.Insert();
            else
            {
                if (Tab.id != -1)
                {
                    ret = sa.Update("WHERE id = " + Tab.id);
                }
                else
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Copies the other wrapper's record into this Tab; the two wrappers keep separate
        /// dadosPRODUTO objects.
        /// </summary>
        public void Assign(bsDadosPRODUTO bs)
        {
            Tab.Assign(bs.Tab);
        }
    }
}
