using System;
using System.Windows.Forms;

namespace MotionUI
{
	static class Program
	{
		/// <summary>
		/// The main entry point of the settings program.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );
			Application.Run( new MainForm() );
		}
	}
}
