using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace CalnoTra.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void Cryption_RoundTripsOnlyWithTheSamePassword()
        {
            string secret = Cryption.Encrypt("ABCDEF-123456", "pass-one");
            Assert.Equal("ABCDEF-123456", Cryption.Decrypt(secret, "pass-one"));

            string other;
            try { other = Cryption.Decrypt(secret, "pass-two"); }
            catch (CryptographicException) { other = null; }
            Assert.NotEqual("ABCDEF-123456", other);

            Assert.Throws<ArgumentException>(() => Cryption.Decrypt(Convert.ToBase64String(new byte[4]), "pass-one"));
        }

        [Fact]
        public void Expire_TrialRunsThirtyDaysFromInstall()
        {
            expire today = new expire();
            today.daysSelect = 30;
            today.dateInstall = DateTime.Today.ToString();
            today.evaluationVersion = "ON";
            Assert.True(today.expireStatus);
            Assert.Equal(30, today.daysRemaining);

            expire old = new expire();
            old.daysSelect = 30;
            old.dateInstall = DateTime.Today.AddDays(-30).ToString();
            old.evaluationVersion = "ON";
            Assert.False(old.expireStatus);
        }

        [Fact]
        public void DataForm_FindsListedSerialsOnlyInTheirList()
        {
            using (DataForm pr = new DataForm())
            {
                ListBox[] lists = { pr.listBox1, pr.listBox2, pr.listBox3, pr.listBox4, pr.listBox5, pr.listBox6,
                    pr.listBox7, pr.listBox8, pr.listBox9, pr.listBox10, pr.listBox11, pr.listBox12, pr.listBox13,
                    pr.listBox14, pr.listBox15, pr.listBox16, pr.listBox17, pr.listBox18, pr.listBox19,
                    pr.listBox20, pr.listBox21, pr.listBox22 };
                string serial = pr.listBox21.Items[5].ToString();
                Assert.Equal(new[] { 20 }, Enumerable.Range(0, 22).Where(i => lists[i].Items.IndexOf(serial) != -1));
                Assert.All(lists, l => Assert.Equal(-1, l.Items.IndexOf("AAAAAA-BBBBBB-CCCCCC-DDDDDD-EEEEE")));
            }
        }
    }
}
