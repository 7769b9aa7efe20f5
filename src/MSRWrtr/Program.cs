/*
 * Runs frmMain under a Windows Forms message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace MSRWrtr
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
