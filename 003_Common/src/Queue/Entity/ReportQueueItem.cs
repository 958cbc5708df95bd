/*
 * Extends a queue item with what is needed to run and deliver one report: report identity,
 * requesting user and individual, source feature and record, render type, parameter values, output
 * path and names, label settings and the produced ReportFile. ExpirationDate adds a day count,
 * read once from application settings into a static shared by every instance, to RequestDate.
 * ViewResponseFormat turns the stored MIME type into a response format. The companion collection
 * admits only ReportQueueItem objects.
 */
using System;
using System.Configuration;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Queue.Enum;
using CymeZa.Common.Reporting.Entity;
using CymeZa.Common.Church.Entity;

namespace CymeZa.Common.Queue.Entity
{
	[Serializable]
	public class ReportQueueItem : QueueItem
	{
		#region Private Properties
		private int _reportID = int.MinValue;
		/// <summary>
		/// Static, so shared by every instance; int.MinValue means the setting has not been read
		/// yet.
		/// </summary>
		private static int _expirationInterval = int.MinValue;
		private string _reportCode = null;
		private string _reportName = null;
		private string _reportLink = null;
		private FTApplicationFeature _sourceFeatureID;
		private ReportFile _reportFile;
		/// <summary>
		/// Unlike most IDs here, DocumentRenderTypeID and IndividualID start at 0, not
		/// int.MinValue.
		/// </summary>
		private int _documentRenderTypeID;
		private int _userID = int.MinValue;
		private int _individualID;
		private int _recordID = int.MinValue;
		private ParameterValue[] _parameterValues = null;
		private int _documentPathID = int.MinValue;
		private string _fileName = null;
		private bool _isUserDefined = false;
		private string _mimeType = null;
		private string _runtimeReportName = null;
		private Reporting.Entity.RdlType _rdlTypeCode = Reporting.Entity.RdlType.StandardRdl;

		//used for labels
		private int _mleFormatID = int.MinValue;
		private int _startingLabel = int.MinValue;

		private string _outputName = string.Empty;

		public int UserReportDefinitionID = int.MinValue;
		#endregion

		public ReportQueueItem()
		{
		}

		#region Public Properties
		public Reporting.Entity.RdlType RdlTypeCode
		{
			get { return this._rdlTypeCode; }
			set { this._rdlTypeCode = value; }
		}

		/// <summary>
		/// Qualified because System and the imported Church.Entity namespace both declare
		/// TimeZoneInfo, so the bare name would be ambiguous.
		/// </summary>
		public Church.Entity.TimeZoneInfo TimeZoneInfo { get; set; }

		public int ReportID
		{
			get 
			{ 
				return _reportID; 
			} 
			set 
			{ 
				_reportID = value; 
			} 
		}
		public string ReportCode
		{
			get 
			{ 
				return _reportCode; 
			} 
			set 
			{ 
				_reportCode = value; 
			} 
		}
		public string ReportName
		{
			get 
			{ 
				return _reportName; 
			} 
			set 
			{ 
				_reportName = value; 
			} 
		}
		public string ReportLink
		{
			get 
			{ 
				return _reportLink; 
			} 
			set 
			{ 
				_reportLink = value; 
			} 
		}
		public ReportFile ReportFile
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
		public bool IsUserDefined
		{
			get 
			{ 
				return _isUserDefined; 
			} 
			set 
			{ 
				_isUserDefined = value; 
			} 
		}
		public int UserID
		{
			get 
			{ 
				return _userID; 
			} 
			set 
			{ 
				_userID = value; 
			} 
		}
		public int IndividualID
		{
			get 
			{ 
				return _individualID; 
			} 
			set 
			{ 
				_individualID = value; 
			} 
		}
		public FTApplicationFeature SourceApplicationFeature
		{
			get 
			{ 
				return _sourceFeatureID; 
			} 
			set 
			{ 
				_sourceFeatureID = value; 
			} 
		}
		public int RecordID
		{
			get 
			{ 
				return _recordID; 
			} 
			set 
			{ 
				_recordID = value; 
			} 
		}
		public int DocumentRenderTypeID
		{
			get 
			{ 
				return _documentRenderTypeID; 
			} 
			set 
			{ 
				_documentRenderTypeID = value; 
			} 
		}
		/// <summary>
		/// Never returns null: a missing array, including one set to null, is replaced on read by
		/// an empty array that is then kept.
		/// </summary>
		public ParameterValue[] ParameterValues
		{
			get 
			{
				if (_parameterValues == null)
				{
					_parameterValues = new ParameterValue[0];
				}
				return _parameterValues; 
			} 
			set 
			{ 
				_parameterValues = value; 
			} 
		}
		public int DocumentPathID
		{
			get 
			{ 
				return _documentPathID; 
			} 
			set 
			{ 
				_documentPathID = value; 
			} 
		}
		public string FileName
		{
			get 
			{ 
				return _fileName; 
			} 
			set 
			{ 
				_fileName = value; 
			} 
		}
		public string FileMimeType
		{
			get 
			{ 
				return _mimeType; 
			} 
			set 
			{ 
				_mimeType = value; 
			} 
		}
		public int MleFormatID
		{
			get 
			{ 
				return _mleFormatID; 
			} 
			set 
			{ 
				_mleFormatID = value; 
			} 
		}
		public int StartingLabel
		{
			get 
			{ 
				return _startingLabel; 
			} 
			set 
			{ 
				_startingLabel = value; 
			} 
		}
		public string RuntimeReportName
		{
			get 
			{ 
				return _runtimeReportName; 
			} 
			set 
			{ 
				_runtimeReportName = value; 
			} 
		}

		/// <summary>
		/// Gets the cached interval and adds that many days to RequestDate. With an interval of 7,
		/// a request made on day D expires on day D plus 7 at the same time of day; a negative
		/// setting gives a date before the request.
		/// </summary>
		public DateTime ExpirationDate
		{
			get 
			{ 
				_expirationInterval = GetReportQueueItemExpirationInterval();
				return this.RequestDate.AddDays(_expirationInterval); 
			} 
		}

		public string OutputName
		{
			get { return this._outputName; }
			set { this._outputName = value; }
		}
		#endregion

		//========================================================
		// Returns the expiration interval in days, read once from configuration.
		//========================================================
		public static int GetReportQueueItemExpirationInterval()
		{
			// Configuration is read only while the cache holds int.MinValue. A missing setting
			// makes ToString throw NullReferenceException, and a non-integer makes int.Parse throw
			// FormatException; either way nothing is cached and the next call tries again.
			if (_expirationInterval == int.MinValue)
			{
				_expirationInterval = int.Parse(ConfigurationManager.AppSettings["Global.MSMQ.Message.ExpirationInterval"].ToString());
			}
			return _expirationInterval;
		}

		/// <summary>
		/// Lowers FileMimeType first, so "Application/PDF" gives PDF and any unlisted type such as
		/// "text/csv" gives HTML. A null FileMimeType throws NullReferenceException from ToLower.
		/// </summary>
		public Foundation.Common.Enum.ResponseFormat ViewResponseFormat
		{
			get 
			{
				switch (this.FileMimeType.ToLower())
				{
					case "application/vnd.ms-excel":
						return Foundation.Common.Enum.ResponseFormat.XLS;
					case "application/pdf":
						return Foundation.Common.Enum.ResponseFormat.PDF;
					case "text/html":
						return Foundation.Common.Enum.ResponseFormat.HTML;
					case "text/xml":
						return Foundation.Common.Enum.ResponseFormat.XML;
					default:
						return Foundation.Common.Enum.ResponseFormat.HTML;
				}
			}
		}
	}
	
	//======================================================================
	// Collection
	//======================================================================
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(ReportQueueItem))]
	public class ReportQueueItemCollection : QueueItemCollection
	{
		#region Constructors
		public ReportQueueItemCollection() : base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Rejects anything that is not a ReportQueueItem, a plain QueueItem included, returning
		/// int.MinValue and adding nothing.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is ReportQueueItem)
			{
				return Add((ReportQueueItem)obj);
			}
			return int.MinValue;
		}

		public int Add(ReportQueueItem reportQueueItem)
		{
			return base.Add(reportQueueItem);
		}

		/// <summary>
		/// Hides the base FindByID with a ReportQueueItem result. The loop casts every item, so the
		/// collection must hold only ReportQueueItem objects.
		/// </summary>
		public new ReportQueueItem FindByID(int ID)
		{
			ReportQueueItem foundItem = null;
			foreach (ReportQueueItem rqi in this.Items)
			{
				if (rqi.QueueItemID == ID)
				{
					foundItem = rqi;
					break;
				}
			}
			
			return foundItem;
						
		}
		
		//======================================================
		//Default collection member Item()
		//======================================================
		public new ReportQueueItem this[int index] 
		{
			get { return ((ReportQueueItem)(base[index])); }
			set { base[index] = value; }
		}
		#endregion
	}
}
