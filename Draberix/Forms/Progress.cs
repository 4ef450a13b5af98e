/*
 * Small always-on-top progress window that advances one step each time Show is called. The first
 * Show displays the window, each later call only advances the bar, the bar stops at the maximum,
 * and Position reads the current step.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Forms
{
    /// <summary>
    /// Small progress window for a loop of known length: each Show() advances one step (and shows
    /// the window the first time); Close() ends it.
    /// </summary>
    public class Progress : Form
    {
        private readonly ProgressBar pbProgress;
        private readonly Label lblText;

        public Progress(int aMaximum) : this(aMaximum, "Processando...", "Aguarde") { }

        public Progress(int aMaximum, string aText, string aCaption)
        {
            pbProgress = new ProgressBar();
            lblText = new Label();
            SuspendLayout();
            lblText.Text = aText;
            lblText.Location = new Point(10, 10);
            lblText.Size = new Size(330, 18);
            pbProgress.Location = new Point(10, 32);
            pbProgress.Size = new Size(330, 20);
            pbProgress.Minimum = 0;
            // A maximum below 1 becomes 1, so a loop of zero items still gets a valid bar that one
            // Show fills.
            pbProgress.Maximum = aMaximum < 1 ? 1 : aMaximum;
            Controls.Add(lblText);
            Controls.Add(pbProgress);
            Text = aCaption;
            ClientSize = new Size(350, 64);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }

        public int Position
        {
            get { return pbProgress.Value; }
        }

        public new void Show()
        {
            if (!Visible) base.Show();
            // Calls made after the bar reaches its maximum leave it full instead of raising an
            // out-of-range error.
            if (pbProgress.Value < pbProgress.Maximum) pbProgress.Value++;
            // Repaints the bar at once, because a busy loop on the UI thread would otherwise give
            // it no chance to redraw.
            pbProgress.Update();
        }
    }
}
