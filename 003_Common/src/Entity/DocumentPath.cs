/*
 * Pairs a document path ID with its path string, both left at unset markers (int.MinValue and
 * null) until assigned.
 */
using System;

namespace CymeZa.Common.Entity
{
	[Serializable]
	public class DocumentPath : FTEntity
		{
		#region Members
			private int _documentPathID = int.MinValue;
			private string _path = null;
		#endregion

		#region Properties
			public int DocumentPathID
			{
			  get { return _documentPathID; }
			  set { _documentPathID=value; }
			} 
			public string Path
			{
			  get { return _path; }
			  set { _path=value; }
			} 
		#endregion
	}
}
