using System;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;

namespace CymeZa.Application.Windows.CheckIn
{
	public class Program
	{
		/// <summary>
		/// Starts the kiosk: the splash screen while the church is verified, then the forms
		/// that AppController shows and hides; the kiosk ends with Application.Exit.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			AppController appController = new AppController();
			SplashScreen splash = new SplashScreen(appController);
			splash.Show();
			// Pumps pending messages so the splash paints before init blocks this thread.
			System.Windows.Forms.Application.DoEvents();
			appController.init(splash);
			// init can close the splash itself, and closing a disposed form would throw.
			if (!splash.IsDisposed)
			{
				splash.Close();
			}
			// Runs the message loop with no main form, so closing a form never ends it; only
			// Application.Exit does.
			System.Windows.Forms.Application.Run();
		}
	}
}
