/*
 * Links one element to one color set through ColorSetID and ElementID, and carries its own ID, a
 * name and a string value. All values are plain fields set independently.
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
	public class ColorSetElement : FTEntity
	{
		#region Constructors
		public ColorSetElement() 
		{}
		#endregion

		#region Private Instance Variables
		/// <summary>
		/// The three integer IDs all start at int.MinValue.
		/// </summary>
		private int _colorSetElementID = int.MinValue;
		private int _colorSetID = int.MinValue;
		/// <summary>
		/// The name starts as an empty string rather than null, unlike ElementValue, so
		/// ColorSetElementName is non-null until a caller assigns null.
		/// </summary>
		private string _colorSetElementName = string.Empty;
		private int _elementID = int.MinValue;
		private string _elementValue = null;

		#endregion
		#region Properties
		public int ColorSetElementID
		{
			get{ return _colorSetElementID; }
			set{ _colorSetElementID = value; }
		}
		public string ColorSetElementName
		{
			get{ return _colorSetElementName; }
			set{ _colorSetElementName = value; }
		}
		public int ColorSetID
		{
			get{ return _colorSetID; }
			set{ _colorSetID = value; }
		}
		public int ElementID
		{
			get{ return _elementID; }
			set{ _elementID = value; }
		}
		public string ElementValue
		{
			get{ return _elementValue; }
			set{ _elementValue = value; }
		}
		#endregion
	}

}
