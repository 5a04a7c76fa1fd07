using System.Drawing;
using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// The program's flat dark grey button.
    /// </summary>
    public class VButton : Button
    {
        public VButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(80, 80, 80);
            BackColor = Color.FromArgb(71, 71, 71);
            ForeColor = Color.White;
            UseVisualStyleBackColor = false;
        }
    }
}
