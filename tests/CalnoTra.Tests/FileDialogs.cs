using System.Linq;
using System.Windows.Forms;

namespace CalnoTra.Tests
{
    static class FileDialogs
    {
        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        /// <summary>Types a file name into an open or save dialog and confirms it.</summary>
        public static DialogResult Choose(Form dialog, string path)
        {
            ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
            return DialogResult.OK;
        }

        /// <summary>Presses a dialog's button, as a user's click does.</summary>
        public static DialogResult Press(Form dialog, string button)
        {
            All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
            return DialogResult.OK;
        }
    }
}
