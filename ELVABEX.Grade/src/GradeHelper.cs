/*
 * Builds an automatic barcode, querying CDPRODUTOS until it finds one not yet used, and walks
 * WinForms trees recursively to collect, check, search and change nodes. Node Tag values carry row
 * ids, so the id collector and the node search convert the Tag to int. The id and description
 * collectors fill static lists that each call clears first. The list they return is that same
 * object, so the next call of the same kind overwrites it.
 */
using System;
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Controls;
using System.Windows.Forms;
using static Draberix.Functions.Utils;
using Draberix.Models;

namespace ELVABEX.Grade
{
    static class GradeHelper
    {
        private static List<string> lstDescricoes = new List<string>();
        private static List<int> lstIds = new List<int>();

        /// <summary>
        /// Builds "850", then the generated product id padded to five digits, then the sum of year,
        /// month and day padded to four digits, then the check digit of those twelve characters.
        /// For id 42 the code begins "85000042". PadLeft never truncates, so an id above 99999
        /// makes a longer code.
        /// </summary>
        public static string GeraCodBarraAutomatico(Draberix.Database.DatabaseConnection db, Draberix.Database.dbUtils dbu)
        {
            string Zeros = "";
            string Ano = "";
            string NumeroParcial = "";
            string CodigoBarras = "";
            string strPesqCadastro = "";
            // Only the sum of the three values is used, so which variable holds which date part
            // does not change the result.
            int dia = DateTime.Now.Year;
            int mes = DateTime.Now.Month;
            int ano = DateTime.Now.Day;
            int inc = 0;

            int idCod = dbu.GeneratorID("CDPRODUTOS", "CODPROD"); 
            do
            {
                int Ssoma = ano + mes + dia + inc;
                Zeros = idCod.ToString().PadLeft(5, '0');    //Alinha a direita
                Ano = Ssoma.ToString().PadLeft(4, '0');
                CodigoBarras = "850" + Zeros + Ano + CodBarra.getDigitoVerificador("850" + Zeros + Ano);

                //Garantir que o código de barras Auto não exista na tabela cdprodutos
                strPesqCadastro = db.SQL("SELECT CODBARRA FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(CodigoBarras)).ToString();
                // A non-empty lookup means the code is taken. Raising inc adds 1 to the date sum
                // for the next candidate, while the id part stays fixed.
                inc++;
            } while (strPesqCadastro != "");
            return CodigoBarras;
        }

        /// <summary>
        /// Returns the Tag ids of every descendant of the given node, but not of the node itself,
        /// in post-order. For children A (with child A1) and B, the list is A1, A, B.
        /// </summary>
        public static List<int> getIds(TreeNode tv)
        {
            lstIds.Clear();
            for (int i = 0; i <= tv.Nodes.Count - 1; i++)
            {
                GradeHelper.getIdNode(tv.Nodes[i]);
            }
            return lstIds;
        }

        public static void getIdNode(TreeNode arv)
        {
            if (arv.Nodes.Count > 0)
            {
                for (int i = 0; i <= arv.Nodes.Count - 1; i++)
                {
                    getIdNode(arv.Nodes[i]);
                }
            }
            lstIds.Add(Draberix.Class.ConvertValue.ToInt(arv.Tag));
        }

        /// <summary>
        /// Collects the full paths of checked nodes, children before parents, and turns each
        /// backslash into a space. With the default path separator, a checked child AZUL under COR
        /// yields "COR AZUL". A backslash typed inside a description is replaced as well.
        /// </summary>
        public static List<string> getDescricoes(TreeView tv)
        {
            lstDescricoes.Clear();
            for (int i = 0; i <= tv.Nodes.Count - 1; i++)
            {
                GradeHelper.getDescricaoNode(tv.Nodes[i]);
            }

            for (int i = 0; i <= lstDescricoes.Count - 1; i++)
            {
                string desc = lstDescricoes[i];

                desc = desc.Replace("\\", " ");

                lstDescricoes[i] = desc;
            }

            return lstDescricoes;
        }

        public static void getDescricaoNode(TreeNode arv)
        {
            if (arv.Nodes.Count > 0)
            {
                for (int i = 0; i <= arv.Nodes.Count - 1; i++)
                {
                    getDescricaoNode(arv.Nodes[i]);
                }
            }
            // Checked root nodes are skipped, so every returned path has at least two levels.
            if ((arv.Checked && arv.Parent != null))
            {
                lstDescricoes.Add(arv.FullPath);
            }
        }

        /// <summary>
        /// Returns true as soon as any node at any depth is checked. An empty tree gives false.
        /// </summary>
        public static Boolean IsTreeviewFilled(TreeView tv)
        {
            Boolean b = false;
            for (int i = 0; i <= tv.Nodes.Count - 1; i++)
            {
                b = IsNodeFilled(tv.Nodes[i]);
                if (b)
                {
                    return b;
                }
            }
            return b;
        }

        /// <summary>
        /// Checks descendants first and stops at the first checked one. Only when none is checked
        /// does the node's own Checked state decide.
        /// </summary>
        public static Boolean IsNodeFilled(TreeNode arv)
        {
            Boolean b = false;
            if (arv.Nodes.Count > 0)
            {
                for (int i = 0; i <= arv.Nodes.Count - 1; i++)
                {
                    b = IsNodeFilled(arv.Nodes[i]);
                    if (b)
                    {
                        return b;
                    }
                }
            }
            return arv.Checked;
        }

        public static TreeNode PesquisaNode(TreeView tv, int aId)
        {
            TreeNode _node = null;
            for (int i = 0; i <= tv.Nodes.Count - 1; i++)
            {
                _node = PesquisaArv(tv.Nodes[i], aId);
                if (_node != null)
                {
                    break;
                }
            }
            return _node;
        }

        /// <summary>
        /// Searches the children depth-first before arv itself. A match found below is returned as
        /// is; otherwise arv is returned only if its own Tag equals id. Within one subtree, a
        /// matching descendant therefore wins over a matching ancestor.
        /// </summary>
        public static TreeNode PesquisaArv(TreeNode arv, int id)
        {
            TreeNode _node = null;
            if (arv.Nodes.Count > 0)
            {
                for (int i = 0; i <= arv.Nodes.Count - 1; i++)
                {
                    _node = PesquisaArv(arv.Nodes[i], id);
                    if (_node != null)
                    {
                        break;
                    }
                }
                if (_node == null)
                {
                    _node = arv;
                }
            }
            else
            {
                _node = arv;
            }
            if (_node != null)
            {
                if (Draberix.Class.ConvertValue.ToInt(_node.Tag) == id)
                {
                    return _node;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks every ancestor up to the root. A failure is logged, not rethrown.
        /// </summary>
        public static void MarcarPais(TreeNode T)
        {
            try
            {
                if (T.Parent != null)
                {
                    if (!T.Parent.Checked)
                        T.Parent.Checked = true;
                    MarcarPais(T.Parent);
                }
            }
            catch (Exception E)
            {
                Draberix.Log_Events.LogEvents log = new Draberix.Log_Events.LogEvents();
                log.Save("Erro: fnc.cs, method: MarcarPais, original_msg: " + E.Message);
            }
        }

        /// <summary>
        /// Unchecks every node in the collection and all of its descendants, writing only to nodes
        /// that are checked.
        /// </summary>
        public static void DesmarcarFilhos(TreeNodeCollection T)
        {
            try
            {
                for (int X = 0; X < T.Count; X++)
                {
                    if (T[X].Checked)
                        T[X].Checked = false;
                    DesmarcarFilhos(T[X].Nodes);
                }
            }
            catch (Exception E)
            {
                Draberix.Log_Events.LogEvents log = new Draberix.Log_Events.LogEvents();
                log.Save("Erro: frmConfig.cs, method: DesmarcarFilhos, original_msg: " + E.Message);
            }
        }

    }
}
