using System;
using System.Text.RegularExpressions;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Summary description for FileUpload.
	/// </summary>
	[Serializable]
	public class FileUpload : FTEntity
	{
		#region Members
		/// <summary>
		/// int.MinValue and NullUtil.DateTimeNull mark these fields as unset until loaded.
		/// </summary>
		private int _fileUploadID = int.MinValue;
		private int _fileTypeID = int.MinValue;
		/// <summary>
		/// Null means no status has been set yet, distinct from every FileUploadStatus value.
		/// </summary>
		private FileUploadStatus? _fileUploadStatus = null;
		private string _fileName = null;
		private string _userErrorMessage = null;
		private string _errorMessage = null;
		private int _createdByIndividualID = int.MinValue;
		private int _lastUpdatedByIndividualID = int.MinValue;
		private DateTime _deletedDate = NullUtil.DateTimeNull;
		private string _deletedByLogin = null;
		private int _deletedByIndividualID = int.MinValue;
		#endregion

		#region Properties
		public int FileUploadID
		{
			get { return _fileUploadID; }
			set { _fileUploadID = value; }
		}
		public int FileTypeID
		{
			get { return _fileTypeID; }
			set { _fileTypeID = value; }
		}
		public FileUploadStatus? FileUploadStatus
		{
			get { return _fileUploadStatus; }
			set { _fileUploadStatus = value; }
		}
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		public string UserErrorMessage
		{
			get { return _userErrorMessage; }
			set { _userErrorMessage = value; }
		}
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		public int CreatedByIndividualID
		{
			get { return _createdByIndividualID; }
			set { _createdByIndividualID = value; }
		}
		public int LastUpdatedByIndividualID
		{
			get { return _lastUpdatedByIndividualID; }
			set { _lastUpdatedByIndividualID = value; }
		}
		public DateTime DeletedDate
		{
			get { return _deletedDate; }
			set { _deletedDate = value; }
		}
		public string DeletedByLogin
		{
			get { return _deletedByLogin; }
			set { _deletedByLogin = value; }
		}
		public int DeletedByIndividualID
		{
			get { return _deletedByIndividualID; }
			set { _deletedByIndividualID = value; }
		}

        /// <summary>
        /// Extract and convert first numeric string from file name.  Returns 0 if no digits found.
        /// </summary>
        public int ForeignKeyID
        {
            get
            {
                // FileName must be set before reading this. Example: "C:\in\abc123def45.csv" gives
                // lastSlash 5 and lastPeriod 17, so fileName is "abc123def45"; the first digit run
                // "123" yields 123.
                int id = 0;
                string fullFileName = this.FileName;
                int lastPeriod = -1;
                string fileName = null;

                //We need to do some 'pinpoint' string ops
                //first, trim off any path for the file
                //and get the filename itself
                lastPeriod = fullFileName.LastIndexOf(".");

                // No period, or a period only at index 0, leaves the result at 0. Only a backslash
                // counts as a path separator.
                if (lastPeriod > 0)
                {
                    int lastSlash = -1;

                    lastSlash = fullFileName.LastIndexOf("\\");

                    // remove file extension and preceeding path
                    fileName = fullFileName.Substring(lastSlash + 1, lastPeriod - lastSlash - 1);

                    // attempt to convert just the numeric digits in filename to an int (effectively stripping text)
                    int.TryParse(Regex.Match(fileName, @"\d+").Value, out id);
                }

                // A digit run too long for an int makes TryParse fail, which also gives 0.
                return id;
            }
        }
		#endregion
	}
}
