using System;
using System.Windows.Forms;

namespace SimpleClub
{
	static class Program
	{
		/// <summary>
		/// The main entry point: the first argument, when given, names a deal file.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
		}
	}
}
