// STAND-IN for CANDEAnalysisShell.exe, the finite-element analysis program that the main
// window's Run menu starts as `CANDEAnalysisShell.exe "prefix" [CLOSE]`. The real solver is
// outside code that is not in this repository. This stand-in computes no results: it reads
// prefix.cid, writes prefix.log (what it read, and that it is a stand-in), and prefix.out
// with prefix.ctc (the input echoed under one heading, in the "level|title" contents format
// of CANDEOutputClass.COutputClassWrite), then exits.
using System;
using System.IO;

namespace CANDEAnalysisShell
{
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.WriteLine("Usage: CANDEAnalysisShell \"input prefix\" [CLOSE]");
				return 1;
			}
			string sPrefix = args[0].Trim('"');
			string sInputFile = sPrefix + ".cid";

			using (StreamWriter log = new StreamWriter(sPrefix + ".log"))
			{
				log.WriteLine("Analysis stand-in: no finite-element solver is installed; no results are computed.");
				if (!File.Exists(sInputFile))
				{
					log.WriteLine("Input file '" + sInputFile + "' not found.");
					return 2;
				}
				string[] sLines = File.ReadAllLines(sInputFile);
				log.WriteLine("Read " + sLines.Length + " lines from '" + sInputFile + "'.");

				const string sHeading = "INPUT ECHO (analysis stand-in, no results computed)";
				using (StreamWriter output = new StreamWriter(sPrefix + ".out"))
				{
					output.WriteLine(sHeading);
					output.WriteLine();
					foreach (string sLine in sLines)
						output.WriteLine(sLine);
				}
				File.WriteAllText(sPrefix + ".ctc", "1|" + sHeading + Environment.NewLine);
				log.WriteLine("Wrote '" + sPrefix + ".out' and '" + sPrefix + ".ctc'.");
			}
			return 0;
		}
	}
}
