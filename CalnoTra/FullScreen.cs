using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Shows a picture on a black borderless maximised window, scaled to fit with its ratio kept.
    /// Escape or a click closes it.
    /// </summary>
    public partial class FullScreen : Form
    {
        private Image picture;

        public FullScreen(Image picture)
        {
            InitializeComponent();
            this.picture = picture;
        }

        private void FullScreen_Paint(object sender, PaintEventArgs e)
        {
            float scale = Math.Min((float)ClientSize.Width / picture.Width, (float)ClientSize.Height / picture.Height);
            float w = picture.Width * scale, h = picture.Height * scale;
            e.Graphics.DrawImage(picture, (ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h);
        }

        private void FullScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void FullScreen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
