/*
 * Holds the criteria for finding file upload records: upload and status IDs, file name,
 * user-facing and internal error messages, the individuals who created or last updated it, and
 * deletion date, login and individual. Every field starts unset: ints at int.MinValue, strings at
 * null and the date at NullUtil.DateTimeNull. A value a caller never set therefore stays distinct
 * from a real ID such as 0.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.QueryObject
{
	/// <summary>
	/// Summary description for FileUploadQO.
	/// </summary>
	[Serializable]
	public class FileUploadQO : FTQueryObject
	{
		private int _fileUploadID = int.MinValue; 
		private int _fileUploadStatusID = int.MinValue;
		private string _fileName = null; 
		private string _userErrorMessage = null; 
		private string _errorMessage = null;
		private int _createdByIndividualID = int.MinValue; 
		private int _lastUpdatedByIndividualID = int.MinValue; 
		/// <summary>
		/// DeletedDate is a plain DateTime, so an unset date is the NullUtil.DateTimeNull value
		/// rather than null. Compare against that constant, not against null.
		/// </summary>
		private DateTime _deletedDate = NullUtil.DateTimeNull; 
		/// <summary>
		/// DeletedByLogin and DeletedByIndividualID are separate values, and neither setter fills
		/// in the other.
		/// </summary>
		private string _deletedByLogin = null; 
		private int _deletedByIndividualID = int.MinValue;

		public FileUploadQO()
		{
		}

		public int FileUploadID
		{
			get 
			{ 
				return _fileUploadID; 
			} 
			set 
			{ 
				_fileUploadID = value; 
			} 
		}
		
		public int FileUploadStatusID
		{
			get 
			{ 
				return _fileUploadStatusID; 
			} 
			set 
			{ 
				_fileUploadStatusID = value; 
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
		
		public string UserErrorMessage
		{
			get 
			{ 
				return _userErrorMessage; 
			} 
			set 
			{ 
				_userErrorMessage = value; 
			} 
		}
		
		public string ErrorMessage
		{
			get 
			{ 
				return _errorMessage; 
			} 
			set 
			{ 
				_errorMessage = value; 
			} 
		}
		
		public int CreatedByIndividualID
		{
			get 
			{ 
				return _createdByIndividualID; 
			} 
			set 
			{ 
				_createdByIndividualID = value; 
			} 
		}
		
		public int LastUpdatedByIndividualID
		{
			get 
			{ 
				return _lastUpdatedByIndividualID; 
			} 
			set 
			{ 
				_lastUpdatedByIndividualID = value; 
			} 
		}
		
		public DateTime DeletedDate
		{
			get 
			{ 
				return _deletedDate; 
			} 
			set 
			{ 
				_deletedDate = value; 
			} 
		}
		
		public string DeletedByLogin
		{
			get 
			{ 
				return _deletedByLogin; 
			} 
			set 
			{ 
				_deletedByLogin = value; 
			} 
		}
		
		public int DeletedByIndividualID
		{
			get 
			{ 
				return _deletedByIndividualID; 
			} 
			set 
			{ 
				_deletedByIndividualID = value; 
			} 
		}

	}
}
