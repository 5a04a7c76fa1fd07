using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Asks for a preset's name. Form1 attaches the save and cancel handlers.
    /// </summary>
    public partial class Form_EffectSave : Form
    {
        public Form_EffectSave()
        {
            InitializeComponent();
        }
    }
}
