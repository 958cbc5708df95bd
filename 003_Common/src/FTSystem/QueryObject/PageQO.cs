/*
 * Gathers page lookup filters: numeric IDs for the page, its page type and its menu and sub-menu
 * items, and text fields for the name, title, description and help link. The values are
 * independent of one another. Integers begin at int.MinValue and strings at null, so a newly built
 * object carries no filter values until a caller assigns them.
 */
#region Using Directives

using System;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
using TriBool = CymeZa.Common.Enum.TriBool;
#endregion

namespace CymeZa.Common.FTSystem.QueryObject
{
	[Serializable]
	public class PageQO : FTQueryObject
	{
		#region Constructors

		public PageQO() 
		{}

		#endregion

		#region Properties
		
 		public int PageID
		{
			get { return this._pageID; }
			set { this._pageID = value;}
		}

		private int _pageID = int.MinValue;	
		
 		public string PageName
		{
			get { return this._pageName; }
			set { this._pageName = value;}
		}

		private string _pageName = null;	
		
 		public int SubMenuItemID
		{
			get { return this._subMenuItemID; }
			set { this._subMenuItemID = value;}
		}

		/// <summary>
		/// SubMenuItemID and MenuItemID are separate fields, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private int _subMenuItemID = int.MinValue;	
		
 		public int MenuItemID
		{
			get { return this._menuItemID; }
			set { this._menuItemID = value;}
		}

		private int _menuItemID = int.MinValue;	
		
 		public string PageTitle
		{
			get { return this._pageTitle; }
			set { this._pageTitle = value;}
		}

		private string _pageTitle = null;	
		
 		public string PageDescription
		{
			get { return this._pageDescription; }
			set { this._pageDescription = value;}
		}

		private string _pageDescription = null;	
		
 		public string HelpLink
		{
			get { return this._helpLink; }
			set { this._helpLink = value;}
		}

		private string _helpLink = null;	
		
        /// <summary>
        /// PageTypeID starts at int.MinValue, like the other ID filters.
        /// </summary>
        public int PageTypeID
        {
            get { return this._pageTypeID; }
            set { this._pageTypeID = value; }
        }

        private int _pageTypeID = int.MinValue;	
		#endregion
	}
}
