using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Forms
{
    /// <summary>Waiting panel: a description over a running marquee bar, filling its parent.</summary>
    public class ucItemList : UserControl
    {
        private readonly Label lblDescription;
        private readonly ProgressBar pbWait;
        private readonly PictureBox picImage;

        public ucItemList(int aItems, string aDescription, DockStyle aDock, string aTitle, Image aImage, bool aAnimated)
        {
            lblDescription = new Label();
            pbWait = new ProgressBar();
            picImage = new PictureBox();
            SuspendLayout();
            lblDescription.Text = aDescription;
            lblDescription.TextAlign = ContentAlignment.MiddleCenter;
            lblDescription.Dock = DockStyle.Top;
            lblDescription.Height = 30;
            pbWait.Dock = DockStyle.Top;
            pbWait.Height = 16;
            pbWait.Style = aAnimated ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            pbWait.Maximum = aItems < 1 ? 1 : aItems;
            picImage.Image = aImage;
            picImage.Dock = DockStyle.Fill;
            picImage.SizeMode = PictureBoxSizeMode.CenterImage;
            Controls.Add(picImage);
            Controls.Add(pbWait);
            Controls.Add(lblDescription);
            Text = aTitle;
            Dock = aDock;
            ResumeLayout(false);
        }

        public int ItemDescriptionHeigth
        {
            get { return lblDescription.Height; }
            set { lblDescription.Height = value; }
        }
    }
}
