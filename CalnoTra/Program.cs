using System.Windows.Forms;

namespace CalnoTra
{
	static class Program
	{
		/// <summary>
		/// The program's entry point.
		/// </summary>
		[System.STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
