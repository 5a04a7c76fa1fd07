using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalnoTra
{
    /// <summary>
    /// Registration and trial dialog. panel1 chooses between a serial key and the 30-day
    /// evaluation; panel2 tells the outcome. Unless a listed key was registered or the trial is
    /// running, closing the dialog ends the program, except while buying (changing the key).
    /// </summary>
    public partial class SplashForm : Form
    {
        public bool buying;
        private bool licensed;

        public SplashForm()
        {
            InitializeComponent();
        }

        private static bool IsListed(string key)
        {
            using (DataForm pr = new DataForm())
            {
                foreach (Control c in pr.Controls)
                {
                    ListBox list = c as ListBox;
                    if (list != null && list.Items.IndexOf(key) != -1)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes a listed key as Form1 reads it back: encrypted, in the licence file beside the
        /// program as UTF-16 text and in the registry value "Int".
        /// </summary>
        private bool Register()
        {
            string key = textBox1.Text.Trim();
            if (key == "")
            {
                MessageBox.Show("Please enter your serial key", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!IsListed(key))
            {
                MessageBox.Show("Invalid Serial Key", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string encrypted = Cryption.Encrypt(key, "DECRYPTION_KEY_PLACEHOLDER");
            File.WriteAllText(Application.StartupPath + "\\Photo7Reg.p7reg", encrypted, Encoding.Unicode);
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\\\Rentetra");
            regKey.SetValue("Int", encrypted);
            regKey.Close();
            label2.Text = "Thank you for registering.";
            return true;
        }

        /// <summary>
        /// Keeps the first day of the evaluation in the registry value "Eval" and runs the trial
        /// from it.
        /// </summary>
        private bool Evaluate()
        {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\\\Rentetra");
            object firstDay = regKey.GetValue("Eval");
            if (firstDay == null)
            {
                firstDay = DateTime.Today.ToString("yyyy-MM-dd");
                regKey.SetValue("Eval", firstDay);
            }
            regKey.Close();

            expire trial = new expire();
            trial.daysSelect = 30;
            trial.dateInstall = firstDay.ToString();
            trial.evaluationVersion = "ON";
            if (!trial.expireStatus)
            {
                MessageBox.Show("The evaluation period has ended. Please enter a serial key.", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            label2.Text = "Evaluation version: " + Math.Floor(trial.daysRemaining).ToString() + " days remaining.";
            return true;
        }

        private void vButton1_Click(object sender, EventArgs e)
        {
            licensed = radioButton1.Checked ? Register() : radioButton2.Checked && Evaluate();
            if (licensed)
            {
                panel1.Visible = false;
                panel2.Visible = true;
            }
        }

        private void vButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            textBox1.Enabled = radioButton1.Checked;
        }

        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!licensed && !buying)
            {
                Environment.Exit(0);
            }
        }
    }
}
