/*
 * Carries a statement request as a serializable FTQueryObject: its IDs, format and output type,
 * status, description, counts, submit, start and complete times, confirmation e-mail, two
 * three-state flags, the processing server name and three optional nested objects. Each property
 * stores and returns its field unchanged, with no check that the times run in order or that the
 * counts agree.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class RequestQO: FTQueryObject {
		#region Internal Data
		private int _requestID = Util.NullUtil.IntNull;
		/// <summary>
		/// _userID backs the OwnerID property; this class has no property named UserID.
		/// </summary>
		private int  _userID = Util.NullUtil.IntNull;
		private int _formatID = Util.NullUtil.IntNull;
		/// <summary>
		/// Status is held as the StatementRequestStatus enum, starting at its Null member, while
		/// the StatusQO object below is kept apart; neither updates the other.
		/// </summary>
		private Contribution.Enum.StatementRequestStatus _statusID = Contribution.Enum.StatementRequestStatus.Null;
		private int _outputTypeID = Util.NullUtil.IntNull;
		private string _requestDescription = null;
		/// <summary>
		/// StatementsPerFile and NoStatements are separate counts; nothing here derives the number
		/// of files from them.
		/// </summary>
		private int _statementsPerFile = Util.NullUtil.IntNull;
		private int _noStatements = Util.NullUtil.IntNull;
		/// <summary>
		/// Each of the three times stays at NullUtil.DateTimeNull until assigned.
		/// </summary>
		private DateTime _submitTime = Util.NullUtil.DateTimeNull;
		private DateTime _startTime = Util.NullUtil.DateTimeNull;
		private DateTime _completeTime = Util.NullUtil.DateTimeNull;
		private string _emailConfirmation = null;
		private TriBool _processAfterRefresh = TriBool.Null;
		private TriBool _singleStatement = TriBool.Null;
		private string _processedByServerName = null;
		/// <summary>
		/// The nested objects start null; any that is set is serialized with the request.
		/// </summary>
		private StatementFileQO _statementFileQO = null;
		private StatusQO _statusQO = null;
		private RequestParamQO _requestParamQO = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public RequestQO() {
		}
		#endregion

		#region Property Methods
		public int RequestID {
			get { return _requestID; }
			set { _requestID = value; }
		}
		public int OwnerID {
			get { return _userID; }
			set { _userID = value; }
		}
		public int FormatID {
			get { return _formatID; }
			set { _formatID = value; }
		}
		public Contribution.Enum.StatementRequestStatus StatusID {
			get { return _statusID; }
			set { _statusID = value; }
		}
		public int OutputTypeID {
			get { return _outputTypeID; }
			set { _outputTypeID = value; }
		}
		public string RequestDescription {
			get { return _requestDescription; }
			set { _requestDescription = value; }
		}
		public int StatementsPerFile {
			get { return _statementsPerFile; }
			set { _statementsPerFile = value; }
		}
		public int NoStatements {
			get { return _noStatements; }
			set { _noStatements = value; }
		}
		public DateTime SubmitTime {
			get { return _submitTime; }
			set { _submitTime = value; }
		}
		public DateTime StartTime {
			get { return _startTime; }
			set { _startTime = value; }
		}
		public DateTime CompleteTime {
			get { return _completeTime; }
			set { _completeTime = value; }
		}
		public string EmailConfirmation {
			get { return _emailConfirmation; }
			set { _emailConfirmation = value; }
		}
		public TriBool ProcessAfterRefresh {
			get { return _processAfterRefresh; }
			set { _processAfterRefresh = value; }
		}
		public TriBool SingleStatement {
			get { return _singleStatement; }
			set { _singleStatement = value; }
		}
		public string ProcessedByServerName {
			get { return _processedByServerName; }
			set { _processedByServerName = value; }
		}
		public StatementFileQO StatementFileQO {
			get { return _statementFileQO; }
			set { _statementFileQO = value; }
		}
		public StatusQO StatusQO {
			get { return _statusQO; }
			set { _statusQO = value; }
		}
		public RequestParamQO RequestParamQO {
			get { return _requestParamQO; }
			set { _requestParamQO = value; }
		}
		#endregion
	}
}
