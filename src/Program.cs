/*
 * Runs a MainForm as the application's window until it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KeitaiBrowser
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
