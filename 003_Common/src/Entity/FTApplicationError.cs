using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Entity layer for Application Error Log
	/// </summary>
	[Serializable]
	public class FTApplicationError
	{
		#region Members
		/// <summary>
		/// int.MinValue marks the ID and ChurchID as unset, and NullUtil.DateTimeNull does the same
		/// for TimeOfError.
		/// </summary>
		private int _applicationErrorID = int.MinValue;
		private DateTime _timeOfError = NullUtil.DateTimeNull;
		/// <summary>
		/// An error recorded without setting Application is attributed to Portal.
		/// </summary>
		private Enum.Application _application = Enum.Application.Portal;
		/// <summary>
		/// Every text field starts null, so any consumer must allow null for a detail that was not
		/// captured.
		/// </summary>
		private string _machine = null;
		private string _os = null;
		private string _clr = null;
		private string _ip = null;
		private string _browser = null;
		private string _pageOrForm = null;
		private string _userName = null;
		private int _churchID = int.MinValue;
		private string _memory = null;
		private string _errorType = null;
		private string _message = null;
		private string _innerException = null;
		private string _helpLink = null;
		private string _targetSite = null;
		private string _source = null;
		private string _fullException = null;
		private string _stackTrace = null;
		private string _systemStackTrace = null;
		private string _applicationSpecificInfo = null;
		#endregion

		#region Properties
		/// <summary>
		/// The properties are plain pass-throughs with no validation; values are stored exactly as
		/// given.
		/// </summary>
		public int ApplicationErrorID
		{
			get { return _applicationErrorID; }
			set { _applicationErrorID = value; }
		}
		public DateTime TimeOfError
		{
			get { return _timeOfError; }
			set { _timeOfError = value; }
		}
		public Enum.Application Application
		{
			get { return _application; }
			set { _application = value; }
		}
		public string Machine
		{
			get { return _machine; }
			set { _machine = value; }
		}
		public string OS
		{
			get { return _os; }
			set { _os = value; }
		}
		public string CLR
		{
			get { return _clr; }
			set { _clr = value; }
		}
		public string IP
		{
			get { return _ip; }
			set { _ip = value; }
		}
		public string Browser
		{
			get { return _browser; }
			set { _browser = value; }
		}
		public string PageOrForm
		{
			get { return _pageOrForm; }
			set { _pageOrForm = value; }
		}
		public string UserName
		{
			get { return _userName; }
			set { _userName = value; }
		}
		public int ChurchID
		{
			get { return _churchID; }
			set { _churchID = value; }
		}
		/// <summary>
		/// Memory is held as text, not a number, so its format is up to whoever fills it.
		/// </summary>
		public string Memory
		{
			get { return _memory; }
			set { _memory = value; }
		}
		public string ErrorType
		{
			get { return _errorType; }
			set { _errorType = value; }
		}
		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}
		public string InnerException
		{
			get { return _innerException; }
			set { _innerException = value; }
		}
		public string HelpLink
		{
			get { return _helpLink; }
			set { _helpLink = value; }
		}
		public string TargetSite
		{
			get { return _targetSite; }
			set { _targetSite = value; }
		}
		public string Source
		{
			get { return _source; }
			set { _source = value; }
		}
		public string FullException
		{
			get { return _fullException; }
			set { _fullException = value; }
		}
		public string StackTrace
		{
			get { return _stackTrace; }
			set { _stackTrace = value; }
		}
		public string SystemStackTrace
		{
			get { return _systemStackTrace; }
			set { _systemStackTrace = value; }
		}
		public string ApplicationSpecificInfo
		{
			get { return _applicationSpecificInfo; }
			set { _applicationSpecificInfo = value; }
		}
		#endregion
	}
}
