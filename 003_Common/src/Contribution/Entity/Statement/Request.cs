/*
 * Describes one statement request. It records the owner, the format and output type, how many
 * statements there are and how many go in each file, and the submit, start and complete times. It
 * also carries processing flags and the server name. Its three related collections, statement
 * files, statuses and request parameters, are created empty on first read, so code can add to them
 * without creating them first.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Contribution.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class Request : FTEntity
	{
		#region Private variables
		private int _requestID = NullUtil.IntNull;
		private int _userID = NullUtil.IntNull;
		private int _formatID = NullUtil.IntNull;
		/// <summary>
		/// Starts at StatementRequestStatus.Null rather than at a NullUtil value, because this
		/// field is an enum.
		/// </summary>
		private StatementRequestStatus _statusID = StatementRequestStatus.Null;
		private int _outputTypeID = NullUtil.IntNull;
		private string _requestDescription = null;
		/// <summary>
		/// StatementsPerFile and NoStatements start at the NullUtil sentinel, so test for it before
		/// using either one as a real number.
		/// </summary>
		private int _statementsPerFile = NullUtil.IntNull;
		private int _noStatements = NullUtil.IntNull;
		private DateTime _submitTime = NullUtil.DateTimeNull;
		private DateTime _startTime = NullUtil.DateTimeNull;
		private DateTime _completeTime = NullUtil.DateTimeNull;
		private string _emailConfirmation = null;
		/// <summary>
		/// The boolean flags default to false, so a new request does not process after refresh, is
		/// not a single statement and does not check for a lock until set.
		/// </summary>
		private bool _processAfterRefresh = false;
		private bool _singleStatement = false;
		private string _processedByServerName = null;
		private bool _checkForLock = false;

		#endregion

		#region Related Objects
		private StatementFileCollection _statementFiles = null;
		private StatusCollection _statuss = null;
		private RequestParamCollection _requestParams = null;
		#endregion
		
		public Request()
		{
		}

		public int RequestID 
		{
			get{ return _requestID;}
			set{ _requestID = value;}
		}
		
		/// <summary>
		/// OwnerID reads and writes the _userID field; this type has no UserID property.
		/// </summary>
		public int OwnerID 
		{
			get{ return _userID;}
			set{ _userID = value;}
		}

		public int FormatID 
		{
			get{ return _formatID;}
			set{ _formatID = value;}
		}

		public StatementRequestStatus StatusID 
		{
			get{ return _statusID;}
			set{ _statusID = value;}
		}

		public int OutputTypeID 
		{
			get{ return _outputTypeID;}
			set{ _outputTypeID = value;}
		}

		public string RequestDescription 
		{
			get{ return _requestDescription;}
			set{ _requestDescription = value;}
		}

		public int StatementsPerFile 
		{
			get{ return _statementsPerFile;}
			set{ _statementsPerFile = value;}
		}

		public int NoStatements 
		{
			get{ return _noStatements;}
			set{ _noStatements = value;}
		}

		public DateTime SubmitTime 
		{
			get{ return _submitTime;}
			set{ _submitTime = value;}
		}

		public DateTime StartTime 
		{
			get{ return _startTime;}
			set{ _startTime = value;}
		}

		public DateTime CompleteTime 
		{
			get{ return _completeTime;}
			set{ _completeTime = value;}
		}

		public string EmailConfirmation 
		{
			get{ return _emailConfirmation;}
			set{ _emailConfirmation = value;}
		}

		public bool ProcessAfterRefresh 
		{
			get{ return _processAfterRefresh;}
			set{ _processAfterRefresh = value;}
		}

		public bool SingleStatement 
		{
			get{ return _singleStatement;}
			set{ _singleStatement = value;}
		}

		public string ProcessedByServerName 
		{
			get{ return _processedByServerName;}
			set{ _processedByServerName = value;}
		}

		public bool CheckForLock 
		{
			get{ return _checkForLock; }
			set{ _checkForLock = value; }
		}

		/// <summary>
		/// Each of the three collection getters creates an empty collection when its field is null,
		/// so reads never return null. A setter can replace or clear the collection, and the next
		/// read then recreates an empty one.
		/// </summary>
		public StatementFileCollection StatementFiles 
		{
			get
			{
				if (_statementFiles == null)
				{
					_statementFiles = new StatementFileCollection();
				}

				return _statementFiles;
			}
			set{ _statementFiles = value;}
		}

		public StatusCollection Statuss 
		{
			get
			{
				if (_statuss == null)
				{
					_statuss = new StatusCollection();
				}

				return _statuss;
			}
			set{ _statuss = value;}
		}

		public RequestParamCollection RequestParams 
		{
			get
			{
				if (_requestParams == null)
				{
					_requestParams = new RequestParamCollection();
				}

				return _requestParams;
			}
			set{ _requestParams = value;}
		}

	}
}
