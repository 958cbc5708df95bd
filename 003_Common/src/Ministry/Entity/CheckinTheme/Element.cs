/*
 * Holds a theme element's ID and name plus an IsDeleted marker that is stored as an int rather
 * than a bool.
 */
#region using
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{

	[Serializable]
	public class Element : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors
		public Element() 
		{}
		#endregion

		#region Private Instance Variables
		private int _elementID = int.MinValue;
		private string _elementName = null;
		/// <summary>
		/// IsDeleted starts at int.MinValue, so an unset value differs from 0.
		/// </summary>
		private int _isDeleted = int.MinValue;
		#endregion
		#region Properties
		public int ElementID
		{
			get{ return _elementID; }
			set{ _elementID = value; }
		}
		public string ElementName
		{
			get{ return _elementName; }
			set{ _elementName = value; }
		}
		public int IsDeleted
		{
			get{ return _isDeleted; }
			set{ _isDeleted = value; }
		}
		#endregion
	}

}
