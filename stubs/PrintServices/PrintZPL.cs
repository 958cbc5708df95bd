// Stand-in for the vendor's label-printer library (CymeZa.PrintServices.ZPL), which sends ZPL to a
// Zebra label printer on a parallel or Windows printer port. Neither the library nor the device can
// be had here: each print job's ZPL is written to a spool folder instead, one file per job, under a
// folder named after the printer. The folder is the appSettings value "LabelSpoolFolder" (default:
// checkin-labels in the temp folder).
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Threading;

namespace CymeZa.PrintServices.ZPL
{
	public static class PrintZPL
	{
		private static int jobNumber = 0;

		public static string DefaultPrinter { get; set; } = "LPT1";

		public static string SpoolFolder =>
			ConfigurationManager.AppSettings["LabelSpoolFolder"] ?? Path.Combine(Path.GetTempPath(), "checkin-labels");

		public static bool IsParallelPort()
		{
			return DefaultPrinter != null && DefaultPrinter.StartsWith("LPT", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Sends one job of ZPL commands to the default printer; nothing is sent for an empty job.
		/// </summary>
		public static void Print(string zpl)
		{
			if (String.IsNullOrEmpty(zpl))
				return;
			if (PrinterController.IsCutterOn)
				zpl = zpl.Replace("^XA", "^XA^MMC");
			string printer = DefaultPrinter ?? "LPT1";
			foreach (char c in Path.GetInvalidFileNameChars())
				printer = printer.Replace(c, '_');
			try
			{
				string folder = Path.Combine(SpoolFolder, printer.Replace('\\', '_'));
				Directory.CreateDirectory(folder);
				string file = String.Format("{0:yyyyMMdd-HHmmss-fff}-{1:0000}.zpl", DateTime.Now, Interlocked.Increment(ref jobNumber));
				File.WriteAllText(Path.Combine(folder, file), zpl, Encoding.GetEncoding(1252));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				throw new CommException("Unable to send the label to printer " + DefaultPrinter + ": " + e.Message, e);
			}
		}
	}

	public class CommException : Exception
	{
		public CommException(string message, Exception inner) : base(message, inner)
		{
		}
	}

	public static class PrinterController
	{
		/// <summary>
		/// When on, every label is printed in cutter mode (^MMC).
		/// </summary>
		public static bool IsCutterOn { get; set; }
	}
}
