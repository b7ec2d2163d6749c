/*
 * Runs the All_Done_Reports_print window as the application's main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace HR_Sysytem
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new All_Done_Reports_print());
		}
	}
}
