/*
 * Holds statement settings for a church: the FEIN, whether sub-funds are displayed, and the header
 * and footer text.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class ChurchSetting : FTEntity
	{
		#region Private variables
		/// <summary>
		/// The string fields start as String.Empty rather than null, so they can be used without a
		/// null check unless a caller sets null.
		/// </summary>
		private string _fein = String.Empty;
		private bool _displaySubFund = false;
		private string _header_Text = String.Empty;
		private string _footer_Text = String.Empty;
		#endregion

		public ChurchSetting()
		{
		}

		public string FEIN
		{
			get{ return _fein;}
			set{ _fein = value;}
		}

		public bool DisplaySubFund
		{
			get{ return _displaySubFund;}
			set{ _displaySubFund = value;}
		}

		public string Header_Text
		{
			get{ return _header_Text;}
			set{ _header_Text = value;}
		}

		public string Footer_Text
		{
			get{ return _footer_Text;}
			set{ _footer_Text = value;}
		}

	}
}
