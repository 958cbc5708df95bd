/*
 * Holds a stored document's metadata and raw bytes, filled from one data reader row by
 * PopulateDocument. The public PopulateDocument makes an empty instance and hands it to the
 * protected overload. That overload copies the document columns into the fields, then calls
 * FTEntity.PopulateFTEntity for the church and audit columns. Content bytes are not read from the
 * row, so Size reports the SIZE column until bytes are assigned. The two UTF-8 helpers move text
 * into and out of the byte array.
 */
using System;
using System.Data;

using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Summary description for Document.
	/// </summary>
	[Serializable]
	public class Document : FTEntity
	{
		#region Members
		private int _documentID = int.MinValue;
		private string _documentName = null;
		/// <summary>
		/// Starts as an empty array, so Size and ConvertDocumentObjectToString work before any
		/// content is assigned.
		/// </summary>
		private byte[] _document = new byte[0];
		private bool _encrypted = false;
		private string _contentType = null;
		private string _documentExtension = null;
		private int _size = int.MinValue;
		private int _documentPathID = int.MinValue;
		private string _path = null;
		#endregion

		#region Properties
		public int DocumentID
		{
			get { return _documentID; }
			set { _documentID = value; }
		}
		public int DocumentPathID
		{
			get { return _documentPathID; }
			set { _documentPathID = value; }
		}
		public string Path
		{
			get { return _path; }
			set { _path = value; }
		}
		public string DocumentName
		{
			get { return _documentName; }
			set { _documentName = value; }
		}
		public byte[] DocumentObject
		{
			set { _document = value; }
			get { return _document; }
		}
		public bool Encrypted
		{
			get { return _encrypted; }
			set { _encrypted = value; }
		}
		public string ContentType
		{
			get { return _contentType; }
			set { _contentType = value; }
		}
		public string DocumentExtension
		{
			get { return _documentExtension; }
			set { _documentExtension = value; }
		}

		public int Size
		{
			set { _size = value; }
			// Prefers the real byte count: with 3 bytes loaded it returns 3 and overwrites _size.
			// With no bytes it keeps the value that was set or read from SIZE, e.g. 500, and only
			// turns the unset marker int.MinValue into 0.
			get
			{
				if (_document == null || _document.Length == 0)
				{
					if (_size == int.MinValue)
					{
						_size = 0;
					}
				}
				else
				{
					_size = this._document.Length;
				}
				return _size;
			}
		}
		#endregion

		#region Constructors

		public Document()
		{
		}
		#endregion

		#region Methods

		public void ConvertDocumentObjectToBytes(string content)
		{
			System.Text.UTF8Encoding converter = new System.Text.UTF8Encoding();
			DocumentObject = converter.GetBytes(content);
		}

		public string ConvertDocumentObjectToString()
		{
			System.Text.UTF8Encoding converter = new System.Text.UTF8Encoding();
			return converter.GetString(DocumentObject);
		}


		#endregion

		#region Static methods

		public static Document PopulateDocument(IDataReader dr)
		{
			Document document = new Document();
			return Document.PopulateDocument(dr, document);
		}

		/// <summary>
		/// Protected so a subclass can pass in its own instance; it writes the fields directly
		/// rather than through the setters, and needs every named column, including the lowercase
		/// path, in the reader.
		/// </summary>
		protected static Document PopulateDocument(IDataReader dr, Document document)
		{
			document._documentID = ConvertUtil.ConvertToInt32(dr["DOCUMENT_ID"]);
			document._documentPathID = ConvertUtil.ConvertToInt32(dr["DOCUMENT_PATH_ID"]);
			document._documentName = ConvertUtil.ConvertToString(dr["FILE_NAME"]);
			document._path = ConvertUtil.ConvertToString(dr["path"]);
			document._contentType = ConvertUtil.ConvertToString(dr["CONTENT_TYPE"]);
			document._documentExtension = ConvertUtil.ConvertToString(dr["EXTENSION"]);
			document._size = ConvertUtil.ConvertToInt32(dr["SIZE"]);
			FTEntity.PopulateFTEntity(dr, document);
			return document;
		}

		#endregion
	}
}
