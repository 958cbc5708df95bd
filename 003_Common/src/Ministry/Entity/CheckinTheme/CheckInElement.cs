/*
 * Pairs an element ID with a string value. It does not derive from FTEntity, although
 * ColorSetElement carries the same two values.
 */
#region using
using System;
using System.Xml.Serialization;
#endregion

namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{

	[Serializable]
	public class CheckInElement
	{
		#region Constructors
		public CheckInElement() 
		{}
		#endregion

		#region Private Instance Variables
		/// <summary>
		/// ElementID starts at int.MinValue and ElementValue starts null.
		/// </summary>
		private int _elementID = int.MinValue;
		private string _elementValue = null;
		#endregion
		#region Properties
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
