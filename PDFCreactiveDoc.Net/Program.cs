using System;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
	static class Program
	{
		/// <summary>
		/// Runs the main window; a PDF file named on the command line is opened at start.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm mainForm = new MainForm();
			if (args.Length > 0)
				mainForm.OpenDocument(args[0]);
			Application.Run(mainForm);
		}
	}
}
