using System.Drawing;
using System.Windows.Forms;

namespace Skill_cooltime
{
    // The viewer window: shows the captured image; dragged to move only while unlocked.
    public class ResizeViewForm : Form
    {
        public PictureBox pictureBox1 = new PictureBox();
        protected readonly Form1 owner;
        private Point grip;

        public ResizeViewForm(Form1 owner)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            Size = new Size(150, 60);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // The picture follows every change of the viewer's size (the size reset, a dragged border).
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox1.MouseDown += (s, e) => grip = e.Location;
            pictureBox1.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && IsMovable)
                    Location = new Point(Left + e.X - grip.X, Top + e.Y - grip.Y);
            };
            Controls.Add(pictureBox1);
        }

        protected virtual bool IsMovable => owner.m_ismove;

        // Puts the viewer back over the other windows.
        public void SetOverrayed()
        {
            TopMost = true;
        }

        public void RedrawFrame()
        {
            Refresh();
        }
    }
}
