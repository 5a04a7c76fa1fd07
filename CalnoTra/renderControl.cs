using System.Drawing;
using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Shown over the picture while the effects are rendered.
    /// </summary>
    public class renderControl : UserControl
    {
        public renderControl()
        {
            Label text = new Label();
            text.Text = "Rendering...";
            text.Dock = DockStyle.Fill;
            text.TextAlign = ContentAlignment.MiddleCenter;
            text.ForeColor = Color.White;
            Controls.Add(text);
            BackColor = Color.FromArgb(71, 71, 71);
            BorderStyle = BorderStyle.FixedSingle;
            Size = new Size(160, 40);
        }
    }
}
