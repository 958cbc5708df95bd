/*
 * A typed FTCollection of FileUpload entries. The object overload of Add returns int.MinValue and
 * adds nothing for other types, and FindByID returns the first upload whose FileUploadID matches,
 * or null.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Entity
{
	[Serializable]
	[XmlInclude(typeof(FileUpload))]
	public class FileUploadCollection : FTCollection
	{
		#region Constructor
		public FileUploadCollection()
		{
		}
		#endregion

		#region overridden Methods
		public override int Add(Object obj)
		{
			if (obj is FileUpload)
				return this.Add((FileUpload)obj);
			else
				return int.MinValue;
		}

		#endregion

		#region Methods
		public int Add(FileUpload fileUpload)
		{
			return base.Add((Object)fileUpload);
		}

		public FileUpload FindByID(int ID)
		{
			FileUpload fileUpload = null;
			foreach (FileUpload f in base.Items)
			{
				if (f.FileUploadID == ID)
				{
					fileUpload = f;
					break;
				}
			}
			return fileUpload;
		}
		public FileUpload this[int index]
		{
			get { return (FileUpload)base[index]; }
			set { base[index] = value; }
		}

		#endregion
	}
}
