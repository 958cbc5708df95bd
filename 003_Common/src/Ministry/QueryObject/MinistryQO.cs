/*
 * Carries ministry search criteria, an optional nested ActivityQO, and a nested class of
 * column-name constants for ordering. Most IDs start at Int32.MinValue, while ActivityDetailID is
 * a nullable int that starts at null.
 */
#region Using Directives

using System;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	[ Serializable ]
	public class MinistryQO : Common.QueryObject.FTQueryObject
	{
		#region OrderByColumn class

		public class OrderByColumn
		{
		   /// <summary>
		   /// Because this is const, its value is compiled into calling assemblies, so changing it
		   /// means rebuilding them.
		   /// </summary>
		   public const string MinistryName = "ministry_name";
		}

		#endregion
		
		private ActivityQO	_activityQO         = null;
		private int			_ministryID			= Int32.MinValue;
        private int         _globalMinistryID   = Int32.MinValue;
        /// <summary>
        /// No initializer is given, so the field takes the string default, null, in line with the
        /// other query objects.
        /// </summary>
        private string      _ministryName;

		private int			_merchantAccountID	= Int32.MinValue;
		
		public MinistryQO() {}

		public ActivityQO ActivityQO
		{
			get { return _activityQO; }
			set { _activityQO = value; }
		}

		public int MinistryID
		{
			set { _ministryID = value; }
			get { return _ministryID; }
		}

        public int GlobalMinistryID
        {
            set { _globalMinistryID = value; }
            get { return _globalMinistryID; }
        }

		
		public string MinistryName
		{
			set { _ministryName = value; }
			get { return _ministryName; }
		}

		public int MerchantAccountID
		{
			set { _merchantAccountID = value; }
			get { return _merchantAccountID; }
		}

        private int? _activityDetailID;
        public int? ActivityDetailID
        {
            set { _activityDetailID = value; }
            get { return _activityDetailID; }
        }
	}
}
