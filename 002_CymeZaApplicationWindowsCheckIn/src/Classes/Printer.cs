/*
 * Builds the list of printers a user can choose from. Each installed printer is opened through
 * RawPrinterHelper, and its level-2 details are turned into a readable label. The entries are
 * sorted by that label, and a fixed LPT1 entry is put at the front. Any entry whose name equals
 * PrintZPL.DefaultPrinter is marked as default.
 */
using System;
using System.Text;
using System.Collections;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

using CymeZa.PrintServices.ZPL;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	public class PrinterInfo :  IComparable
	{
		private string _name = null;
		private string _displayInfo = null;
		private bool _isDefault = false;

		public PrinterInfo() 
		{
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}
		public string DisplayInfo
		{
			get
			{
				return _displayInfo;
			}
			set
			{
				_displayInfo = value;
			}
		}

		public bool IsDefault
		{
			get
			{
				return _isDefault;
			}
			set
			{
				_isDefault=value;
			}
		}


		/// <summary>
		/// Orders entries by DisplayInfo using string comparison. A null argument sorts after this
		/// entry. An entry with null DisplayInfo sorts before anything, and that check runs before
		/// the type check, so a non-PrinterInfo argument only throws when this DisplayInfo is set.
		/// </summary>
		public int CompareTo(object obj)
		{
			//smaller value first
			if (obj == null)
			{
				return 1;
			}

			if (_displayInfo == null)
			{
				return -1;
			}

			PrinterInfo info = obj as PrinterInfo;
			if (info == null)
			{
				throw new System.ApplicationException("the compared type is not PrinterInfo");
			}

			return _displayInfo.CompareTo(info.DisplayInfo);

		}
	}

	public class PrinterUtil
	{

		private PrinterUtil () 
		{

		}


		public static IList GetPrinters () 
		{
			ArrayList list = new ArrayList ();
			PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
			foreach (string printer in printers) 
			{
				list.Add (PrinterUtil.GetPrinterInfo(printer));
			}

			// Sorting happens before the insert, so LPT1 stays at index 0 whatever its label.
			list.Sort();
			
			//insert lpt1 as the first
			list.Insert(0, PrinterUtil.GetLPT1Info());
			return list;
		}

		public static PrinterInfo GetLPT1Info() 
		{
			PrinterInfo info = new PrinterInfo();
			info.Name = "LPT1";
			if (info.Name.Equals(PrintZPL.DefaultPrinter))
			{
				info.IsDefault=true;
			}
			info.DisplayInfo = "LPT1/Parallel Port (don't use a print driver)";		
			return info;
		}

		public static PrinterInfo GetPrinterInfo(string printerName)
		{
			IntPtr handle;
			PrinterInfo info = new PrinterInfo();
			RawPrinterHelper.PRINTER_DEFAULTS temp = new RawPrinterHelper.PRINTER_DEFAULTS();
			RawPrinterHelper.OpenPrinter(printerName, out handle, ref temp);
			uint Needed=0;
			info.Name = printerName;
			if (printerName.Equals(PrintZPL.DefaultPrinter))
			{
				info.IsDefault = true;
			}
			// The first call passes no buffer and only reports in Needed the byte size that level
			// 2 data needs; the second call fills the allocated block. When the size is zero or
			// the second call returns false, DisplayInfo stays null.
			bool failed = RawPrinterHelper.GetPrinter(handle, 2, IntPtr.Zero, 0, out Needed);
			if (Needed != 0)
			{
				IntPtr pAddr = Marshal.AllocHGlobal((int) Needed);
				failed = RawPrinterHelper.GetPrinter(handle, 2, pAddr, Needed, out Needed);
				if (failed)
				{
					RawPrinterHelper.PRINTER_INFO_2 info2 = new RawPrinterHelper.PRINTER_INFO_2();
					info2 = (RawPrinterHelper.PRINTER_INFO_2) Marshal.PtrToStructure(pAddr, typeof(RawPrinterHelper.PRINTER_INFO_2));
					info.DisplayInfo = GetDisplayInfo(info2);
				}
				// The block is freed after the structure has been copied out, whether or not the
				// read succeeded.
				Marshal.FreeHGlobal(pAddr);
			}

			RawPrinterHelper.ClosePrinter(handle);
			return info;
		}

		private static string GetDisplayInfo(RawPrinterHelper.PRINTER_INFO_2 info)
		{
			string match = "http:";
			StringBuilder sb = new StringBuilder();
			// Shared printers read as share on server, e.g. share Labels on server \\srv gives
			// "Labels on srv". Otherwise, a name holding "http:" followed later by a backslash is
			// split at the last backslash, so "http:X\Y" gives "Y on http:X". A non-blank location
			// is appended in parentheses.
			if (info.pServerName != null &&  info.pServerName.Trim() != String.Empty
				&& info.pShareName != null && info.pShareName!= String.Empty)
			{
				// remove the sheading '\\'
				string serverName = info.pServerName.TrimStart(new char[] { '\\'});
				sb.Append(info.pShareName).Append(" on ").Append(serverName);
			} 
			else
			{
				string name = info.pPrinterName;
				int httpIndex = name.IndexOf(match);
				int lastBackSlash = name.LastIndexOf('\\');
				if (httpIndex!=-1 && lastBackSlash!= -1 && lastBackSlash>httpIndex)
				{
					string ch = name.Substring(httpIndex, lastBackSlash - httpIndex);
					string ip = name.Substring(lastBackSlash+1);
					sb.Append(ip).Append(" on ").Append(ch);
				}
				else
				{
					sb.Append(name);
				}
			}
			if (info.pLocation!=null && info.pLocation.Trim()!=String.Empty)
			{
				sb.Append(" (").Append(info.pLocation).Append(")");
			}

			return sb.ToString();
			
		}

	}
}
