/*
 * Imports invoices exported by another store through frmVisualizaNota, playing the user through
 * the Ui helper, and checks the tree shown, the messages, the rows written and the renamed files.
 * Each test gets a fresh temporary folder and a database cleared of notes 9700–9799 and their
 * posting, cheque and split rows. The import parameters point at cost centre 97 and account
 * 2.1.97. Nota writes an invoice file in the expected format, Importar drives the form and its
 * open dialog through ordered steps, and Nos flattens the tree so its text can be compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELVABEX.Compras.EntradaNF;
using Xunit;

/// <summary>Compras > Importar notas: frmVisualizaNota as the menu opens it, files picked in its open dialog.</summary>
public class VisualizaNotaTests
{
    /// <summary>
    /// The constructor deletes and recreates this folder, so files from one test never reach the
    /// next.
    /// </summary>
    private static readonly string Pasta = Path.Combine(Path.GetTempPath(), "visualizanota_tests");

    public VisualizaNotaTests()
    {
        Db.Connect();
        if (Directory.Exists(Pasta)) Directory.Delete(Pasta, true);
        Directory.CreateDirectory(Pasta);
        // Clears every cheque and split row and all screen-F postings, since imports write those.
        // It then points the import cost centre and account in PARAM_COMPRAS at the rows 97 and
        // '2.1.97' inserted here.
        TestDb.Exec("DELETE FROM LANC_CHEQUES; DELETE FROM LANC_FIN_RATEIOS; DELETE FROM LANC_FIN WHERE IDLANCTELAS = 'F';" +
                    "DELETE FROM NFFATITEM WHERE IDNFFAT IN (SELECT IDNFFAT FROM NFFAT WHERE CODNOTA BETWEEN 9700 AND 9799); DELETE FROM NFFAT WHERE CODNOTA BETWEEN 9700 AND 9799;" +
                    "DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = 97; INSERT INTO CDCENTROCUSTO VALUES (97, 'LOJA');" +
                    "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS = 97; INSERT INTO PLANO_CONTAS VALUES (97, '2.1.97', 'COMPRAS');" +
                    "UPDATE PARAM_COMPRAS SET CENTRO_CUSTO_IMPORTACAO = 97, PLANO_CONTAS_IMPORTACAO = '2.1.97'");
    }

    /// <summary>An invoice of another store: two items, an instalment paid by cheque, one split over two cost centres.</summary>
    private static string Nota(int codNota)
    {
        string arq = Path.Combine(Pasta, "nota" + codNota + ".xml");
        // Items are 4 × 2.50 = 10 and 6 × 5 = 30. Instalment 1 has index 1, matching the cheque's
        // IDXCHQ; instalment 2 has index 2, matching both IDXRAT splits of 10 and 15, which add to
        // its 25. The cheque number is the invoice number followed by 01, e.g. 970201 for 9702.
        File.WriteAllText(arq, @"<clsImpExpNf><Nf><IDNFFAT>5</IDNFFAT><CODNOTA>" + codNota + @"</CODNOTA><DTEMISSAO>2026-12-01T00:00:00</DTEMISSAO><NfItens>
<clsNFFATITEM><CODBARRA>7891</CODBARRA><DESCRICAO>SABAO</DESCRICAO><PRECOVEND>2.50</PRECOVEND><QTDE>4</QTDE><VLRTOTAL>10.00</VLRTOTAL></clsNFFATITEM>
<clsNFFATITEM><CODBARRA>7892</CODBARRA><DESCRICAO>ARROZ</DESCRICAO><PRECOVEND>5</PRECOVEND><QTDE>6</QTDE><VLRTOTAL>30</VLRTOTAL></clsNFFATITEM></NfItens></Nf>
<Lanc><Lanc>
<clslancamento><_IDLANCFIN>11</_IDLANCFIN><_NRTITULO>" + codNota + @"/1</_NRTITULO><_DTVENC>2026-12-15T00:00:00</_DTVENC><_VLRTITULO>15</_VLRTITULO><_IDX_RAT_CHQ>1</_IDX_RAT_CHQ></clslancamento>
<clslancamento><_IDLANCFIN>12</_IDLANCFIN><_NRTITULO>" + codNota + @"/2</_NRTITULO><_DTVENC>2026-12-30T00:00:00</_DTVENC><_VLRTITULO>25</_VLRTITULO><_IDX_RAT_CHQ>2</_IDX_RAT_CHQ></clslancamento></Lanc>
<Cheques><clsLANC_CHEQUES><IDXCHQ>1</IDXCHQ><NRCHEQUE>" + codNota + @"01</NRCHEQUE><CODBANCO>341</CODBANCO><AGENCIA>0001</AGENCIA><CTACORRENTE>12345</CTACORRENTE></clsLANC_CHEQUES></Cheques>
<Rateios><clsLANC_FIN_RATEIOS><IDXRAT>2</IDXRAT><IDCUSTO>3</IDCUSTO><DESCRCENTRO>A</DESCRCENTRO><VLRRATEIO>10</VLRRATEIO></clsLANC_FIN_RATEIOS>
<clsLANC_FIN_RATEIOS><IDXRAT>2</IDXRAT><IDCUSTO>4</IDCUSTO><DESCRCENTRO>B</DESCRCENTRO><VLRRATEIO>15</VLRRATEIO></clsLANC_FIN_RATEIOS></Rateios></Lanc></clsImpExpNf>");
        return arq;
    }

    /// <summary>
    /// Opens the form as the menu item does and plays the user: "Importar Nota", the files typed in the
    /// open dialog, then Confirmar (and Cancelar when the form stays open). Gives back the tree's text
    /// and the message boxes' texts.
    /// </summary>
    private static List<string> Importar(string[] arquivos, out string arvore)
    {
        var frm = new frmVisualizaNota();
        // Fetched before ShowDialog so the callback can watch the tree fill.
        var arv = Db.C<TreeView>(frm, "trvNota");
        int passo = 0;
        string lido = null;
        // Set to null first because the lambda reads ui.Mensagens, and C# requires a definitely
        // assigned variable before a lambda captures it.
        Ui ui = null;
        using (ui = new Ui(f =>
        {
            if (f.GetType().Name == "DialogForm")
            {
                // The file-name box is the combo without a filter pattern like "(*.". Each path
                // goes in quoted and space-separated so several files open at once, and the button
                // is matched by its text with the & mnemonic removed.
                f.Controls.OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = string.Join(" ", arquivos.Select(a => "\"" + a + "\""));
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            }
            else if (f != frm) return false;
            else if (passo == 0) { passo = 1; Ui.Clicar(Db.C<Button>(frm, "btnImportarNota")); }
            else if (passo == 1 && arv.Nodes.Count > 0)
            {
                passo = 2;
                // Every node's text, in tree order with trailing spaces trimmed, one per line. A
                // refused file leaves only the root, giving just Notas.
                lido = string.Join("\n", Nos(arv.Nodes).Select(n => n.Text.TrimEnd()));
                Ui.Clicar(frm.btnConfirmar);
            }
            else if (passo == 2 && ui.Mensagens.Count > 0 && frm.DialogResult == DialogResult.None) { passo = 3; Ui.Clicar(frm.btnCancelar); }
            else return false;
            return true;
        }))
            frm.ShowDialog();
        // Null if the tree never got a node.
        arvore = lido;
        return ui.Mensagens;
    }

    private static IEnumerable<TreeNode> Nos(TreeNodeCollection nos)
    {
        // Pre-order recursion: each node is yielded before its children.
        foreach (TreeNode n in nos)
        {
            yield return n;
            foreach (TreeNode f in Nos(n.Nodes)) yield return f;
        }
    }

    [Fact]
    public void Two_invoices_are_shown_saved_with_their_postings_and_renamed()
    {
        string arvore;
        var mensagens = Importar(new[] { Nota(9701), Nota(9702) }, out arvore);

        // Exactly one message for the whole batch, not one per file.
        Assert.Equal(new[] { "As notas foram importadas com sucesso!" }, mensagens);
        Assert.Contains("Nota 9701:", arvore);
        Assert.Contains("Nota 9702:", arvore);
        Assert.Contains("Descrição: ARROZ", arvore);
        Assert.Contains("Nr Cheque: 970201   Banco: 341   Agência: 0001   Conta: 12345", arvore);
        Assert.Contains("Plano: COMPRAS    Centro: LOJA", arvore);
        foreach (int nota in new[] { 9701, 9702 })
        {
            Assert.Equal("ARROZ 6.000 30.00|SABAO 4.000 10.00", Convert.ToString(TestDb.Scalar(
                "SELECT GROUP_CONCAT(CONCAT(I.DESCRICAO, ' ', I.QTDE, ' ', I.VLRTOTAL) ORDER BY I.DESCRICAO SEPARATOR '|') FROM NFFAT F JOIN NFFATITEM I ON I.IDNFFAT = F.IDNFFAT WHERE F.CODNOTA = " + nota)));
            // For 9702 this expects 9702/1 15.00 970201 0.00|9702/2 25.00 - 10.00,15.00. Here '-'
            // means no cheque and '0.00' means no matching split row. Splits only match under
            // centre 97 and account 97 from the import parameters, although the file names centres
            // 3 and 4.
            Assert.Equal(nota + "/1 15.00 " + nota + "01 0.00|" + nota + "/2 25.00 - 10.00,15.00", Convert.ToString(TestDb.Scalar(
                "SELECT GROUP_CONCAT(CONCAT(L.NRTITULO, ' ', L.VLRTITULO, ' ', IFNULL((SELECT MAX(C.NRCHEQUE) FROM LANC_CHEQUES C WHERE C.IDLANCFIN = L.IDLANCFIN), '-'), ' ', " +
                "IFNULL((SELECT GROUP_CONCAT(R.VLRRATEIO ORDER BY R.VLRRATEIO) FROM LANC_FIN_RATEIOS R WHERE R.IDLANCFIN = L.IDLANCFIN AND R.IDCUSTO = 97 AND R.IDPLANOCONTAS = 97), '0.00')) ORDER BY L.NRTITULO SEPARATOR '|') " +
                "FROM LANC_FIN L JOIN NFFAT F ON F.IDNFFAT = L.IDREF AND L.IDLANCTELAS = 'F' WHERE F.CODNOTA = " + nota)));
            // An imported file gets the _IMPORTADO suffix, so the original name no longer exists.
            Assert.True(File.Exists(Path.Combine(Pasta, "nota" + nota + "_IMPORTADO.xml")));
            Assert.False(File.Exists(Path.Combine(Pasta, "nota" + nota + ".xml")));
        }
    }

    [Fact]
    public void A_file_that_is_not_such_an_invoice_is_refused()
    {
        string nfe = Path.Combine(Pasta, "nfe.xml");
        // An NF-e document, not the clsImpExpNf layout that Nota writes.
        File.WriteAllText(nfe, "<nfeProc><NFe><infNFe><ide><nNF>9703</nNF></ide></infNFe></NFe></nfeProc>");
        string arvore;
        var mensagens = Importar(new[] { nfe }, out arvore);

        Assert.Equal(new[] { "Nota inválida!" }, mensagens);
        Assert.Equal("Notas", arvore);
        // The refused file keeps its name and no NFFAT row is written.
        Assert.True(File.Exists(nfe));
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM NFFAT WHERE CODNOTA BETWEEN 9700 AND 9799")));
    }
}
