/*
 * Holds a document path ID and a path string as a serializable entity. The ID starts at
 * int.MinValue and the path at null, and both properties store values unchanged with no checks.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.QueryObject
{
	/// <summary>
	/// Summary description for DocumentPathQO.
	/// </summary>
	[Serializable]
	public class DocumentPathQO : FTEntity
	{
		#region Private Properties
		private int _documentPathID = int.MinValue;
		private string _path = null;
		#endregion

		public DocumentPathQO()
		{
		
		}

		#region Public Properties
		public int DocumentPathID
		{
			get 
			{ 
				return _documentPathID; 
			} 
			set 
			{ 
				_documentPathID = value; 
			} 
		}
		
		public string Path
		{
			get 
			{ 
				return _path; 
			} 
			set 
			{ 
				_path = value; 
			} 
		}
		#endregion
	}
}
