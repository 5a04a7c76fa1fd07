using System.Reflection;
using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Shows the program's title, version and copyright from the assembly's attributes.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly a = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)a.GetCustomAttribute(typeof(AssemblyTitleAttribute));
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)a.GetCustomAttribute(typeof(AssemblyCopyrightAttribute));
            Text = "About " + title.Title;
            labelProductName.Text = title.Title;
            labelVersion.Text = "Version " + a.GetName().Version.ToString();
            labelCopyright.Text = copyright.Copyright;
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
