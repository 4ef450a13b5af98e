using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;

namespace ELVABEX
{
    /// <summary>
    /// Stock position: writes into POSICAO_ESTOQUE each product's balance at the end of the chosen
    /// day, with its cost, replacing a position already made for that day.
    /// </summary>
    public class frmGeraPosicaoEstoque : mdlBaseEdit
    {
        public DateTimePicker dtPosicao = new DateTimePicker();

        public frmGeraPosicaoEstoque()
        {
            Text = "Gerar Posição de Estoque";
            dtPosicao.Format = DateTimePickerFormat.Short;
            Estoque.frmMovimentacaoManualEstoque.AddRow(tbGeneral, "Data da posição", dtPosicao, 10);
        }

        public override void ToConfirm()
        {
            DateTime data = dtPosicao.Value.Date;
            // Balance after the last movement up to the day; a product that moved only later had,
            // on that day, the balance before its first later movement; one that never moved has ESTOATU.
            string sql = "INSERT INTO POSICAO_ESTOQUE (DATA, CODBARRA, QTDE, PRECOCUSTO) SELECT @p0, P.CODBARRA, "
                + "COALESCE((SELECT M.ESTOQUE_APOS_MOVIMENTO FROM MOV_ESTOQUE M WHERE M.CODBARRA = P.CODBARRA AND M.DTMOVIMENTO <= @p0"
                + " ORDER BY M.DTMOVIMENTO DESC, M.HRMOVIMENTO DESC, M.CODMOV_ESTOQUE DESC LIMIT 1), "
                + "(SELECT M.ESTOATU FROM MOV_ESTOQUE M WHERE M.CODBARRA = P.CODBARRA AND M.DTMOVIMENTO > @p0"
                + " ORDER BY M.DTMOVIMENTO, M.HRMOVIMENTO, M.CODMOV_ESTOQUE LIMIT 1), P.ESTOATU, 0), P.PRECOCUSTO FROM CDPRODUTOS P";
            if (Global.db.ToModify("DELETE FROM POSICAO_ESTOQUE WHERE DATA = @p0", data) && Global.db.ToModify(sql, data))
            {
                Msg.Information("Posição de estoque gerada com sucesso!");
                base.ToConfirm();
            }
            else
                Msg.Warning("Erro ao gerar a posição de estoque!");
        }
    }
}
