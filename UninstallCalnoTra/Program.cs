/*
 * Starts Windows Installer to uninstall one product, then exits without waiting.
 */
namespace Uninstall_CalnoTra_
{
    class Program
    {
        static void Main(string[] args)
        {
            // The GUID is the product code passed to msiexec's /x option.
            System.Diagnostics.Process.Start("msiexec", "/x {768789D1-47A0-4870-888A-09CA4381286E}");
        }
    }
}
