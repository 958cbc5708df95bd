/*
 * Describes one output file of a statement request: its description, path, extension, statement
 * count and document path id, plus the bytes to be stored.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class StatementFile : FTEntity
	{

		#region Private variables
		private int _statementFileID = NullUtil.IntNull;
		private int _requestID = NullUtil.IntNull;
		private string _fileDescription = null;
		private string _filePath = null;
		private int _noStatements = NullUtil.IntNull;
		/// <summary>
		/// Holds the file contents in memory and starts null. The property returns the same array
		/// reference it was given, so later changes to that array show through.
		/// </summary>
		private byte[] _fileToPersist = null;
		private int _documentPathID = NullUtil.IntNull;
		private string _fileExtension = null;

		#endregion

		public StatementFile()
		{
		}

		public int StatementFileID 
		{
			get{ return _statementFileID;}
			set{ _statementFileID = value;}
		}
		
		/// <summary>
		/// StmRequestID reads and writes the _requestID field that links the file to its Request.
		/// </summary>
		public int StmRequestID 
		{
			get{ return _requestID;}
			set{ _requestID = value;}
		}

		public string FileDescription 
		{
			get{ return _fileDescription;}
			set{ _fileDescription = value;}
		}

		public string FilePath 
		{
			get{ return _filePath;}
			set{ _filePath = value;}
		}

		public int NoStatements 
		{
			get{ return _noStatements;}
			set{ _noStatements = value;}
		}

		public byte[] FileToPersist
		{
			get { return _fileToPersist; }
			set { _fileToPersist = value; }
		}

		public int DocumentPathID
		{
			get {
				return _documentPathID;
			}
			set {
				_documentPathID = value;
			}
		}

		public string FileExtension
		{
			get { return _fileExtension; }
			set { _fileExtension = value; }
		}
	}
}
