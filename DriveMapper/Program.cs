using System;
using System.Windows.Forms;

namespace DriveMapper
{
	static class Program
	{
		/// <summary>
		/// With "Tray Icon on Start" saved, only the tray icon shows; its Open shows the window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			DrvMap drvmap = new DrvMap();
			if (Properties.Settings.Default.trayiconstart)
				Application.Run();
			else
				Application.Run(drvmap);
		}
	}
}
