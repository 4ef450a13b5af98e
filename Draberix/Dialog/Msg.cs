/*
 * Thin wrappers over the Windows Forms MessageBox: each shows its text in a modal box captioned
 * with Title, with an OK button, except Question, which offers Yes and No.
 */
using System.Windows.Forms;

namespace Draberix.Dialog
{
    /// <summary>The program's message boxes, titled with the program's name.</summary>
    public static partial class Msg
    {
        /// <summary>
        /// Read again on every call, so each box carries the product name that Windows Forms
        /// reports for the running program.
        /// </summary>
        private static string Title => Application.ProductName;

        public static void Warning(string text)
        {
            MessageBox.Show(text, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Information(string text)
        {
            MessageBox.Show(text, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>True when the user answers Yes.</summary>
        public static bool Question(string text)
        {
            return MessageBox.Show(text, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
