/*
 * Extends the queue item query with report filters: source feature, record, render type, parameter
 * XML, document path, file name and a nested report file query. Render type is an int and the
 * parameters a single XML string, unlike the enum and ParameterValue array ReportQueueItem uses.
 */
using System;
using CymeZa.Common.Enum;
using CymeZa.Common.Queue.Enum;
using CymeZa.Common.Reporting.Enum;

namespace CymeZa.Common.Queue.QueryObject
{
	/// <summary>
	/// Summary description for ReportQueueItemQO.
	/// </summary>
	[Serializable]
	public class ReportQueueItemQO : QueueItemQO
	{
		#region Private Properties
		private FTApplicationFeature _sourceFeatureID;
		private int _recordID = int.MinValue;
		private int _documentRenderType = int.MinValue;
		private string _parameterXml = null;
		private int _documentPathID = int.MinValue;
		private string _fileName = null;
		/// <summary>
		/// Starts null and is not created on read, so set it before reaching through to its
		/// QueueItemID.
		/// </summary>
		private ReportFileQO _reportFileQO;
		#endregion

		public ReportQueueItemQO()
		{
		
		}

		public FTApplicationFeature SourceApplicationFeature
		{
			get { return this._sourceFeatureID; }
			set { this._sourceFeatureID = value; }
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

		public int DocumentRenderType
		{
			get 
			{ 
				return _documentRenderType; 
			} 
			set 
			{ 
				_documentRenderType = value; 
			} 
		}

		public string ParameterXml
		{
			get 
			{ 
				return _parameterXml; 
			} 
			set 
			{ 
				_parameterXml = value; 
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

		public ReportFileQO ReportFileQO
		{
			get 
			{ 
				return _reportFileQO; 
			} 
			set 
			{ 
				_reportFileQO = value; 
			} 
		}

	}
}
