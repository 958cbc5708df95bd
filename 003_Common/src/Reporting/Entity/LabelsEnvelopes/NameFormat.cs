/*
 * Describes a name format with its template string, plus a typed collection of them. Setting the
 * ID or name also copies it into the inherited DropDownValue and DropDownName, so those fields
 * mirror the last values set through these properties.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	/// <summary>
	/// Summary description for NameFormat.
	/// </summary>
	[Serializable]
	public class NameFormat : FTEntity
	{
		#region Private Properties
		private int _nameFormatID = int.MinValue; 
		private string _formatName = null; 
		private string _template = null;
		#endregion

		public NameFormat()
		{
		
		}

		#region Public Properties
		public int NameFormatID
		{
			get 
			{ 
				return _nameFormatID; 
			} 
			set 
			{ 
				// DropDownValue gets the ID as text, so NameFormatID = 3 sets it to "3". The
				// constructor does not run this setter, so until the ID is set, DropDownValue
				// keeps whatever FTEntity gives it.
				_nameFormatID = value;
				DropDownValue = _nameFormatID.ToString();
			} 
		}
		
		public string FormatName
		{
			get 
			{ 
				return _formatName; 
			} 
			set 
			{ 
				_formatName = value;
				// Mirrors the name, null included, into DropDownName; setting DropDownName
				// directly later does not change FormatName.
				DropDownName = _formatName;
			} 
		}
		
		public string Template
		{
			get 
			{ 
				return _template; 
			} 
			set 
			{ 
				_template = value; 
			} 
		}
		
		#endregion
	}

	//========================================================================
	// Collection
	//========================================================================
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(NameFormat))]
	public class NameFormatCollection : FTCollection
	{
		public NameFormatCollection()
		{
		}

		#region Methods
		//========================================================
		// Add method
		//========================================================
		public override int Add(object obj)
		{
			if (obj is NameFormat)
			{
				return Add((NameFormat)obj);
			}
			return int.MinValue;
		}

		//========================================================
		public int Add(NameFormat nameFormat)
		{
			return base.Add(nameFormat);
		}
		#endregion

		#region Finders
		/// <summary>
		/// Returns the first format whose NameFormatID equals ID, or null.
		/// </summary>
		public NameFormat FindByID(int ID)
		{
			NameFormat found = null;
			foreach(NameFormat nf in this.Items)
			{
				if (nf.NameFormatID == ID)
				{
					found = nf;
					break;
				}
			}
			return found;
		}

		//======================================================
		// Default collection member
		//======================================================
		public NameFormat this[int index]
		{
			// The cast relies on Add having admitted only NameFormat objects.
			get { return ((NameFormat)(base[index])); }
			set { base[index] = value; }
		}

		#endregion
	}
}
