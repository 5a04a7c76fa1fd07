using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Asks for the new width and height and the interpolation. Form1 attaches the handlers.
    /// </summary>
    public partial class Resize : Form
    {
        public Resize()
        {
            InitializeComponent();
        }
    }
}
