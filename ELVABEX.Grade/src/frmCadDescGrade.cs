/*
 * Edits the CDDESCGRADE hierarchy as a tree inside a modal dialog. Each row becomes a node whose
 * Tag holds its IDCDDESCGRADE, placed under the node named by its IDMASTER. The context menu gets
 * its text from frmCadDescGradeItem, and an empty text makes the include and rename steps do
 * nothing. Each change is written to the database first and only then shown in the tree, so a
 * failed write leaves the tree as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Database;
using Draberix.Controls;
using static Draberix.Functions.Utils;
using System.Data;
using Draberix.Dialog;
using Draberix.Sql_Assistant;
using Draberix.Functions;
using Draberix.Class;

namespace ELVABEX.Grade
{
    public partial class frmCadDescGrade : mdlBaseSimpleDialog
    {
        /// <summary>
        /// Set only by the public constructor; every query, insert, update and delete in this form
        /// goes through them.
        /// </summary>
        DatabaseConnection db = null;
        dbUtils dbu = null;
        private Draberix.Log_Events.LogEvents le = new Draberix.Log_Events.LogEvents();

        /// <summary>
        /// Private, so callers must use the public constructor or Run, both of which supply the
        /// connection.
        /// </summary>
        private frmCadDescGrade()
        {
            InitializeComponent();
        }

        public frmCadDescGrade(DatabaseConnection aDatabase, dbUtils aDbUtils)
            : this()
        {
            db = aDatabase;
            dbu = aDbUtils;
        }

        public static void Run(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            using (frmCadDescGrade f = new frmCadDescGrade(aDatabase, aDbUtils)) 
                f.ShowDialog();
        }

        /// <summary>
        /// Compares the message's WParam with the key code, not keyData. Escape goes to the base
        /// ToConfirm, and F1 opens the help page named after the form, "frmCadDescGrade.html". Both
        /// return true, so the key is not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.Escape)
            {
                ToConfirm();
                return true;
            }
            else
            {
                if (msg.WParam.ToInt32() == (int)Keys.F1)
                {
                    Draberix.Help.WebHelp.ShowHelp(this.Name + ".html");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the tree from CDDESCGRADE in id order, so a parent, inserted before its children,
        /// is added first; a child whose parent row is missing finds no node and is left out.
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            DataSet _d = db.AsDataset("SELECT * FROM CDDESCGRADE ORDER BY IDCDDESCGRADE"); 
            if ((_d != null) && _d.Tables.Count > 0 && _d.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= _d.Tables[0].Rows.Count - 1; i++)
                {
                    //Se o valor do campo IDMaster for 0 será um nó master
                    if (Draberix.Class.ConvertValue.ToInt("IDMASTER",i,_d) == 0)
                    {
                        TreeNode _node = new TreeNode(Draberix.Class.ConvertValue.ToString("DESCRICAO",i,_d));
                        _node.Tag = Draberix.Class.ConvertValue.ToInt("IDCDDESCGRADE",i,_d);
                        Arvore.Nodes.Add(_node);
                        Arvore.ExpandAll();
                    }
                    //Se o valor do campo IDMaster for maior que 0 será um nó filho
                    else
                    {
                        int Id = Draberix.Class.ConvertValue.ToInt("IDMASTER", i, _d);

                        //Pesquisa o nodo que possui essa propriedade na árvore
                        TreeNode _node = GradeHelper.PesquisaNode(Arvore, Id);
                        if(_node != null)
                        {
                            TreeNode _node2 = new TreeNode(Draberix.Class.ConvertValue.ToString("DESCRICAO",i,_d));
                            _node2.Tag = Draberix.Class.ConvertValue.ToInt("IDCDDESCGRADE",i,_d);
                            _node.Nodes.Add(_node2);
                            Arvore.ExpandAll();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the node's own row, then each descendant row, one statement per id. For node 5
        /// with child 7, which has child 9, getIds returns 9, 7, so rows are deleted in the order
        /// 5, 9, 7.
        /// </summary>
        private void ApagarNo(TreeNode nd)
        {
            List<int> ids = new List<int>();
            // ids is GradeHelper's shared static list, so it stays valid only until the next
            // getIds call.
            ids = GradeHelper.getIds(nd);

            db.ToModify("DELETE FROM CDDESCGRADE WHERE IDCDDESCGRADE = " + Draberix.Class.ConvertValue.ToInt(nd.Tag).ToString() + "; ");

            for (int i = 0; i <= ids.Count - 1; i++)
            {
                db.ToModify("DELETE FROM CDDESCGRADE WHERE IDCDDESCGRADE = " + ids[i].ToString() + "; ");
            }
        }

        private int IncluirNode(string strDescricao)
        {
            return IncluirNode(strDescricao, 0);
        }

        /// <summary>
        /// Inserts one row and returns the generated IDCDDESCGRADE through Insert's out parameter.
        /// That id becomes the node's Tag, so later child inserts, renames and deletes can address
        /// the row.
        /// </summary>
        private int IncluirNode(string strDescricao, int aParent)
        {
            int id = 0;
            SqlAssistant sql = new SqlAssistant(this.db, "CDDESCGRADE");

            // For a root, IDMASTER is not written at all. Loading treats a row whose IDMASTER
            // converts to 0 as a root.
            if (aParent != 0)
            {
                sql.AddField("IDMASTER", aParent);
            }
            sql.AddField("DESCRICAO", strDescricao);

            sql.Insert(out id, "IDCDDESCGRADE");

            return id;
        }

        private void IncluirMaster(string strDescricao)
        {
            if (!String.IsNullOrEmpty(strDescricao))
            {
                TreeNode _node = new TreeNode(strDescricao);
                _node.Tag = IncluirNode(strDescricao);
                Arvore.Nodes.Add(_node);
                Arvore.ExpandAll();
            }
        }

        /// <summary>
        /// The new row's IDMASTER is the selected node's Tag. The node is added only after the
        /// insert returns, so a logged failure leaves the tree unchanged.
        /// </summary>
        private void IncluirFilho(string strDescricao)
        {
            if (Arvore.SelectedNode != null)
            {
                if (!String.IsNullOrEmpty(strDescricao))
                {
                    try
                    {
                        TreeNode _node = new TreeNode(strDescricao);
                        _node.Tag = IncluirNode(strDescricao, ConvertValue.ToInt(Arvore.SelectedNode.Tag));
                        Arvore.SelectedNode.Nodes.Add(_node);
                        Arvore.ExpandAll();
                    }
                    catch (Exception exc)
                    {
                        le.Save(exc);
                    }
                }
            }
            else
            {
                Msg.Warning("Selecione um item antes de incluir");
            }
        }

        private void AlterarItem(string strDescricao)
        {
            if (Arvore.SelectedNode != null)
            {
                if (!String.IsNullOrEmpty(strDescricao))
                {
                    try
                    {
                        // The row is addressed by the selected node's Tag, and the node text
                        // changes only after the update succeeds.
                        db.ToModify("UPDATE CDDESCGRADE SET DESCRICAO = " + dbu.QuotedStr(strDescricao) + " WHERE IDCDDESCGRADE = " + ConvertValue.ToString(Arvore.SelectedNode.Tag) + "; ");
                        Arvore.SelectedNode.Text = strDescricao;
                        Arvore.ExpandAll();
                    }
                    catch (Exception exc)
                    {
                        le.Save(exc);
                    }
                }
            }
            else
            {
                Msg.Warning("Selecione um item antes de alterar");
            }
        }

        private void RemoverItem()
        {
            if (Arvore.SelectedNode != null)
            {
                // Removal needs a yes answer. The rows are deleted before the node is removed, so
                // a logged database error keeps the node on screen.
                if (Msg.Question("Item selecionado: " + Arvore.SelectedNode.Text + "\nConfirma remover?"))
                {
                    try
                    {
                        ApagarNo(Arvore.SelectedNode);
                        Arvore.Nodes.Remove(Arvore.SelectedNode);
                        Arvore.ExpandAll();

                    }
                    catch (Exception exc)
                    {
                        le.Save(exc);
                    }
                }
            }
            else
            {
                Msg.Warning("Selecione um item antes de excluir");
            }
        }

        private void itemMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IncluirMaster(frmCadDescGradeItem.GradeModify(string.Empty));
        }

        private void itemFilhoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item dialog opens before IncluirFilho checks the selection, so with nothing
            // selected the user types a text and only then gets the warning.
            IncluirFilho(frmCadDescGradeItem.GradeModify(string.Empty));
        }

        private void alterarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here the selection is checked first, and an empty text is passed when nothing is
            // selected, so AlterarItem shows its warning without opening the dialog.
            AlterarItem(Arvore.SelectedNode != null ? frmCadDescGradeItem.GradeModify(Arvore.SelectedNode.Text) : string.Empty);
        }

        private void removerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoverItem();
        }

        /// <summary>
        /// A no answer sets Cancel, which keeps the form open.
        /// </summary>
        private void frmCadDescGrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Apenas pergunta ao usuario, será no menu onde será feita a verificação se o sistema será 
            //alterado de fato ou ignorado.
            if (Msg.Question("Confirma sair do cadastro?"))
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        private void frmCadDescGrade_Load(object sender, EventArgs e)
        {
            //Preenche os valores na arvore
            CarregaValoresAlteracao();
        }
    }
}
