// Stand-in for the vendor's winspool wrapper (CymeZa.PrintServices.ZPL.RawPrinterHelper). There is no
// Windows print spooler here: a printer opens with no handle and reports no details, so the printer
// list shows each printer by its name.
using System;
using System.Runtime.InteropServices;

namespace CymeZa.PrintServices.ZPL
{
	public class RawPrinterHelper
	{
		public struct PRINTER_DEFAULTS
		{
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct PRINTER_INFO_2
		{
			public string pServerName;
			public string pPrinterName;
			public string pShareName;
			public string pLocation;
		}

		public static bool OpenPrinter(string printerName, out IntPtr handle, ref PRINTER_DEFAULTS defaults)
		{
			handle = IntPtr.Zero;
			return true;
		}

		/// <summary>
		/// Gives needed 0; winspool reports the buffer size required.
		/// </summary>
		public static bool GetPrinter(IntPtr handle, int level, IntPtr buffer, uint bufferSize, out uint needed)
		{
			needed = 0;
			return false;
		}

		public static bool ClosePrinter(IntPtr handle)
		{
			return true;
		}
	}
}
