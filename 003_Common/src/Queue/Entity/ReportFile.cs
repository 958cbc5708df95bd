/*
 * Holds a generated report's bytes and file path keyed by its queue item ID. It also maps a
 * document render type to the file extension used for that output.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Queue.Entity
{
	/// <summary>
	/// Summary description for ReportFile.
	/// </summary>
	[Serializable]
	public class ReportFile : FTEntity
	{
		/// <summary>
		/// QueueItemID defaults to int.MinValue; File and FilePath both start null. Neither setter
		/// clears the other, so either or both can be set.
		/// </summary>
		private int _queueItemID = int.MinValue;
		private byte[] _reportFile = null;
		private string _filePath = null;

		public ReportFile()
		{
		}

		#region Public Properties
		public int QueueItemID
		{
			get 
			{ 
				return _queueItemID; 
			} 
			set 
			{ 
				_queueItemID = value; 
			} 
		}

		public byte[] File
		{
			get 
			{ 
				return _reportFile; 
			} 
			set 
			{ 
				_reportFile = value; 
			} 
		}
		
		public string FilePath
		{
			get 
			{ 
				return _filePath; 
			} 
			set 
			{ 
				_filePath = value; 
			} 
		}
		#endregion

		/// <summary>
		/// Maps each listed render type to an extension. Avery5160, Avery5630, Zebra1x3, Zebra2x3
		/// and Label all give ".pdf", Graph gives ".xls" like Excel, and any unlisted value falls
		/// to ".html", so the result is never null. For example, DocumentRenderType.RTF returns
		/// ".rtf".
		/// </summary>
		public static string ConvertRenderTypeToFileExtension(CymeZa.Common.Reporting.Enum.DocumentRenderType documentRenderType)
		{
			
			string fileExtension = null;
			switch(documentRenderType)
			{
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.CSV) :
					fileExtension = ".csv";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Excel) :
					fileExtension = ".xls";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Html) :
					fileExtension = ".html";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.PDF) :
					fileExtension = ".pdf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.RTF) :
					fileExtension = ".rtf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.XML) :
					fileExtension = ".xml";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Graph) :
					fileExtension = ".xls";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Avery5160) :
					fileExtension = ".pdf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Avery5630) :
					fileExtension = ".pdf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Zebra1x3) :
					fileExtension = ".pdf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Zebra2x3) :
					fileExtension = ".pdf";
					break;
				case (CymeZa.Common.Reporting.Enum.DocumentRenderType.Label) :
					fileExtension = ".pdf";
					break;
				default :
					fileExtension = ".html";
					break;
			}
			return fileExtension;
		}

	}
}
