/*
 * Holds a color set's ID and name together with its list of ColorSetElement entries. The list is
 * created with the object, so the getter returns an empty collection until a caller replaces it.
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
	public class ColorSet : FTEntity
	{
		#region Constructors
		public ColorSet() 
		{}
		#endregion

		#region Private Instance Variables
		private int _colorSetID = int.MinValue;
		private string _colorSetName = null;
		/// <summary>
		/// The setter replaces the whole list, so references taken to the old collection no longer
		/// reflect this ColorSet.
		/// </summary>
		private ColorSetElementCollection _colorSetElementCollection = new ColorSetElementCollection();
		#endregion
		#region Properties
		public int ColorSetID
		{
			get{ return _colorSetID; }
			set{ _colorSetID = value; }
		}
		public string ColorSetName
		{
			get{ return _colorSetName; }
			set{ _colorSetName = value; }
		}
		public ColorSetElementCollection ColorSetElementCollection
		{
			get{ return _colorSetElementCollection; }
			set{ _colorSetElementCollection = value; }
		}
		#endregion
	}

}
