using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CalnoTra.Tests
{
    public class UninstallerTests
    {
        [Fact]
        public void Uninstaller_HandsMsiexecTheProductCode()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string root = dir;
            while (!File.Exists(Path.Combine(root, "CalnoTra.sln")))
                root = Path.GetDirectoryName(root);

            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "UninstallCalnoTra.exe") + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["PATH"] = Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
            using (Process p = Process.Start(psi))
            {
                // The stand-in inherits the pipe, so reading to its end waits for it too.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                Assert.Contains("msiexec /x {768789D1-47A0-4870-888A-09CA4381286E}", output);
            }
        }
    }
}
