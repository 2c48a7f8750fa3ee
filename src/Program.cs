/*
 * Starts the Windows Forms message loop with a frmMain window.
 */
using System;
using System.Windows.Forms;

namespace WATDate
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain());
		}
	}
}
