/*
 * Carries one statement output file of a request as a serializable FTQueryObject: its ID, the
 * request ID, a description, a file path and the number of statements in it, plus a ReturnFile
 * flag.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class StatementFileQO: FTQueryObject {
		#region Internal Data
		private int _statementFileID = Util.NullUtil.IntNull;
		private int _requestID = Util.NullUtil.IntNull;
		private string _fileDescription = null;
		/// <summary>
		/// FilePath is stored as given; nothing here checks that the path exists or is well formed.
		/// </summary>
		private string _filePath = null;
		private int _noStatements = Util.NullUtil.IntNull;
		/// <summary>
		/// ReturnFile is a plain bool, not a TriBool, so it cannot be left unset: it starts false
		/// and reads false unless assigned.
		/// </summary>
		private bool _returnFile = false;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public StatementFileQO() {
		}
		#endregion

		#region Property Methods
		public bool ReturnFile {
			get { return _returnFile; }
			set { _returnFile = value; }
		}
		public int StatementFileID {
			get { return _statementFileID; }
			set { _statementFileID = value; }
		}
		public int RequestID {
			get { return _requestID; }
			set { _requestID = value; }
		}
		public string FileDescription {
			get { return _fileDescription; }
			set { _fileDescription = value; }
		}
		public string FilePath {
			get { return _filePath; }
			set { _filePath = value; }
		}
		public int NoStatements {
			get { return _noStatements; }
			set { _noStatements = value; }
		}
		#endregion
	}
}
