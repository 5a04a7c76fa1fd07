using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CalnoTra.Tests
{
    public class SplashFormTests : IDisposable
    {
        static readonly string LicenceFile = Application.StartupPath + "\\Photo7Reg.p7reg";

        public SplashFormTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            ClearLicence();
        }

        internal static void ClearLicence()
        {
            File.Delete(LicenceFile);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\\\Rentetra", false);
        }

        internal static SplashForm Next(string key, bool evaluate)
        {
            SplashForm spf = new SplashForm();
            spf.buying = true;
            Driver.Field<TextBox>(spf, "textBox1").Text = key;
            spf.radioButton2.Checked = evaluate;
            spf.Show();
            return spf;
        }

        static object Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\\\Rentetra"))
                return key == null ? null : key.GetValue(name);
        }

        [Fact]
        public void ListedKey_IsWrittenAsForm1ReadsItBack()
        {
            string serial;
            using (DataForm pr = new DataForm()) serial = pr.listBox12.Items[3].ToString();
            SplashForm spf = Next(serial, false);
            Assert.Empty(Driver.Answer(() => Driver.Call(spf, "vButton1_Click", spf, EventArgs.Empty)));
            Assert.True(spf.panel2.Visible);

            RichTextBox rtb = new RichTextBox();
            rtb.LoadFile(LicenceFile, RichTextBoxStreamType.UnicodePlainText);
            Assert.Equal(serial, Cryption.Decrypt(rtb.Text, "DECRYPTION_KEY_PLACEHOLDER"));
            Assert.Equal(serial, Cryption.Decrypt(Stored("Int").ToString(), "DECRYPTION_KEY_PLACEHOLDER"));
        }

        [Fact]
        public void EmptyAndUnlistedKeys_AreRefusedAndWriteNothing()
        {
            foreach (string key in new[] { "", "AAAAAA-BBBBBB-CCCCCC-DDDDDD-EEEEE" })
            {
                SplashForm spf = Next(key, false);
                Assert.Single(Driver.Answer(() => Driver.Call(spf, "vButton1_Click", spf, EventArgs.Empty)));
                Assert.True(spf.panel1.Visible);
                Assert.False(File.Exists(LicenceFile));
                Assert.Null(Stored("Int"));
            }
        }

        [Fact]
        public void Trial_RecordsItsFirstDayAndEndsAfterThirtyDays()
        {
            SplashForm spf = Next("", true);
            Assert.Empty(Driver.Answer(() => Driver.Call(spf, "vButton1_Click", spf, EventArgs.Empty)));
            Assert.True(spf.panel2.Visible);
            Assert.Equal(DateTime.Today, DateTime.Parse(Stored("Eval").ToString()));

            Registry.CurrentUser.CreateSubKey("Software\\\\Rentetra").SetValue("Eval", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
            spf = Next("", true);
            Assert.Single(Driver.Answer(() => Driver.Call(spf, "vButton1_Click", spf, EventArgs.Empty)));
            Assert.True(spf.panel1.Visible);
        }
    }
}
