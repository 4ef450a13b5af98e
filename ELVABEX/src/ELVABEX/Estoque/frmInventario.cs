/*
 * Generates the inventory for the picked date by running EFD_SP_GRAVA_INVENTARIO with that date.
 * If rows already exist for the date, the user must agree to replace them; the old rows are
 * deleted first, and generation runs only if the delete succeeded. The form confirms only after a
 * successful generation, so declining the replacement leaves it open. Exceptions are logged
 * through Global.le.
 */
using System;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Database;

namespace ELVABEX.Estoque
{
    public partial class frmInventario : Draberix.Models.mdlBaseEdit
    {
        public frmInventario()
        {
            InitializeComponent();
        }

        public override void ToConfirm()
        {
            try
            {
                // Only the date part of the picker is used, as text in the current culture's
                // format, for the check, the delete and the procedure call alike.
                if (Global.db.SQL("SELECT COUNT(*) FROM INVENTARIO WHERE DATA = " + Global.dbu.QuotedStr(dtInventario.Value.Date.ToString())).ToInt() > 0)
                {
                    if (Msg.Question("Já há um inventário gerado para esta data, deseja substituí-lo?"))
                    {
                        if (!Global.db.ToModify("DELETE FROM INVENTARIO WHERE DATA = " + Global.dbu.QuotedStr(dtInventario.Value.Date.ToString())))
                            Msg.Information("Erro ao apagar inventário!");
                        else
                            if (Global.db.ToModify("EXEC EFD_SP_GRAVA_INVENTARIO " + Global.dbu.QuotedStr(dtInventario.Value.Date.ToString())))
                            {
                                Msg.Information("Invetário gerado com sucesso!");
                                base.ToConfirm();
                            }
                            else
                                Msg.Information("Erro ao gerar inventário!");
                    }
                }
                else
                    if (Global.db.ToModify("EXEC EFD_SP_GRAVA_INVENTARIO " + Global.dbu.QuotedStr(dtInventario.Value.Date.ToString())))
                    {
                        Msg.Information("Invetário gerado com sucesso!");
                        base.ToConfirm();
                    }
                    else
                        Msg.Information("Erro ao gerar inventário!");
            }
            catch (Exception Err)
            {
                Global.le.Save("Erro ao gerar inventário!" + "\n Src: " + Err.Source, Err);
            }
        }
    }
}
