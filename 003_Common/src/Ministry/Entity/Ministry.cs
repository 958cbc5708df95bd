/*
 * Carries a ministry's local and global IDs, its name, a merchant account ID and its activities as
 * a serializable entity.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class Ministry : CymeZa.Common.Entity.FTEntity
	{
		private int _ministryID = int.MinValue;
		private int _globalMinistryID = int.MinValue;
		/// <summary>
		/// Starts null; no default name is supplied.
		/// </summary>
		private string _ministryName;
		private int _merchantAccountID = int.MinValue;
		
		/// <summary>
		/// No instance is created here, so this stays null until a caller assigns a collection.
		/// </summary>
		private ActivityCollection _activities;

		public Ministry()
		{
		}

		#region Properties
		public int MinistryID
		{
			get{return _ministryID;}
			set{_ministryID = value;}
		}

        public int GlobalMinistryID
        {
            get { return _globalMinistryID; }
            set { _globalMinistryID = value; }
        }
		
		public string MinistryName
		{
			get{return _ministryName;}
			set{_ministryName = value;}
		}

		public int MerchantAccountID
		{
			get{return _merchantAccountID;}
			set{_merchantAccountID = value;}
		}
		public ActivityCollection Activities
		{
			get{return _activities;}
			set{_activities = value;}
		}
		#endregion

	}
}
