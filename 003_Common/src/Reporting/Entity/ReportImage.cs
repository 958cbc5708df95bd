/*
 * Carries a report's image as raw bytes keyed by ReportID. Report holds one in its ReportImage
 * property, separate from the HasReportImage flag and ReportImagePath, which are read from a data
 * row.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for ReportImage.
	/// </summary>
	[Serializable]
	public class ReportImage: FTEntity
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportImage()
		{
		}
		#endregion

		#region "Class member variable(s)"
		int _reportID = Int32.MinValue;
		byte[] _image = null;
		#endregion

		#region "Public Properties"
		public int ReportID
		{
			get { return _reportID; }
			set { _reportID = value; }
		}

		public byte[] Image
		{
			get { return _image; }
			set { _image = value; }
		}
		#endregion
	}
}
