/*
 * Holds one edition's ID, name and logo link as a serializable entity derived from FTEntity. Every
 * property is a plain get/set pair with no checks, so any value assigned is kept as given.
 */
#region using
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
#endregion
namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable]
	public class Edition : FTEntity
	{
		#region Constructors
		public Edition() 
		{}
		#endregion

		#region Private Instance Variables
		/// <summary>
		/// The ID starts at int.MinValue, so an unassigned edition ID can be told apart from 0.
		/// </summary>
		private int _editionID = int.MinValue;
		private string _editionName = null;
		private string _logoLink = null;
		#endregion
		#region Properties
		public int EditionID
		{
			get{ return _editionID; }
			set{ _editionID = value; }
		}
		public string EditionName
		{
			get{ return _editionName; }
			set{ _editionName = value; }
		}
		public string LogoLink
		{
			get{ return _logoLink; }
			set{ _logoLink = value; }
		}
		#endregion
	}
}
