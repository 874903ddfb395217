using System;
using System.Windows.Forms;

namespace cande1
{
	static class Program
	{
		/// <summary>
		/// The main program: the MDI window, with the input file of the command line when one
		/// is given (it must be set before the window loads).
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Form1 mainForm = new Form1();
			if (args.Length > 0)
				mainForm.SetInputFile(args[0]);
			Application.Run(mainForm);
		}
	}
}
