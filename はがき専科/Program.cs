/*
 * Runs CMainForm as the main window and disposes it once the message loop ends.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			CMainForm MainForm = new CMainForm();
			Application.Run( MainForm );
			MainForm.Dispose();
		}
	}
}
