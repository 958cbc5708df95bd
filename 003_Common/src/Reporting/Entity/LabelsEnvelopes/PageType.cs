/*
 * Describes a page type with a name, width, height and an envelope flag, plus a typed collection.
 * As in NameFormat, setting PageTypeID or PageTypeName also copies the value into the inherited
 * DropDownValue and DropDownName.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	/// <summary>
	/// Summary description for PageType.
	/// </summary>
	[Serializable]
	public class PageType : FTEntity
	{
		#region Private Properties
		private int _pageTypeID = int.MinValue; 
		private string _pageTypeName = null; 
		/// <summary>
		/// Width and Height default to NullUtil.DecimalNull rather than 0, and nothing ties them to
		/// each other or to IsEnvelope.
		/// </summary>
		private decimal _width = NullUtil.DecimalNull; 
		private decimal _height = NullUtil.DecimalNull; 
		private bool _isEnvelope = false;
		#endregion

		public PageType()
		{
		
		}

		#region Public Properties
		public int PageTypeID
		{
			get 
			{ 
				return _pageTypeID; 
			} 
			set 
			{ 
				// PageTypeID = 12 sets DropDownValue to "12". The int.MinValue default is never
				// copied, because the constructor does not call this setter.
				_pageTypeID = value;
				DropDownValue = _pageTypeID.ToString();
			} 
		}
		
		public string PageTypeName
		{
			get 
			{ 
				return _pageTypeName; 
			} 
			set 
			{ 
				_pageTypeName = value;
				DropDownName = _pageTypeName;
			} 
		}
		
		public decimal Width
		{
			get 
			{ 
				return _width; 
			} 
			set 
			{ 
				_width = value; 
			} 
		}
		
		public decimal Height
		{
			get 
			{ 
				return _height; 
			} 
			set 
			{ 
				_height = value; 
			} 
		}

		public bool IsEnvelope
		{
			get 
			{ 
				return _isEnvelope; 
			} 
			set 
			{ 
				_isEnvelope = value; 
			} 
		}

		#endregion
	}

	//========================================================================
	// Collection
	//========================================================================
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(PageType))]
	public class PageTypeCollection : FTCollection
	{
		public PageTypeCollection()
		{
		}

		#region Methods
		//========================================================
		// Add method
		//========================================================
		public override int Add(object obj)
		{
			// Objects of other types, and null, are not added; the result is int.MinValue instead
			// of an index.
			if (obj is PageType)
			{
				return Add((PageType)obj);
			}
			return int.MinValue;
		}

		//========================================================
		public int Add(PageType pageType)
		{
			return base.Add(pageType);
		}
		#endregion

		#region Finders
		/// <summary>
		/// Linear scan that returns the first PageType whose PageTypeID equals ID, or null when
		/// none match.
		/// </summary>
		public PageType FindByID(int ID)
		{
			PageType found = null;
			foreach(PageType pt in this.Items)
			{
				if (pt.PageTypeID == ID)
				{
					found = pt;
					break;
				}
			}
			return found;
		}

		//======================================================
		// Default collection member
		//======================================================
		public PageType this[int index]
		{
			get { return ((PageType)(base[index])); }
			set { base[index] = value; }
		}

		#endregion
	}
}
