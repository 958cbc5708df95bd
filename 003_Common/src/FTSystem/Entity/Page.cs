/*
 * Entity describing one page: its ID, location, title, description, help link and type, plus the
 * sub menu item and menu item it sits under. Integer fields start at Int32.MinValue and strings at
 * null to mark them unset. It carries no behaviour of its own; PageCollection looks entries up by
 * PageID.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity
{

	[Serializable()]
	public class Page: FTEntity
	{

		#region Fields

		private int _pageID = System.Int32.MinValue;
		private string _pageLocation = null;
		/// <summary>
		/// Ties the page to a SubMenuItem by its SubMenuItemID; MenuItemID does the same for the
		/// top-level tab.
		/// </summary>
		private int _subMenuItemID = System.Int32.MinValue;
		private int _menuItemID = System.Int32.MinValue;
		private string _pageTitle = null;
		private string _pageDescription = null;
		private string _helpLink = null;
		private int _pageTypeID = Int32.MinValue;

		#endregion

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public Page()
		{
		}

		#endregion

		#region Properties


		public int PageID
		{
			get{return _pageID;}
			set{_pageID = value;}
		}

		public string PageLocation
		{
			get{return _pageLocation;}
			set{_pageLocation = value;}
		}

		public int SubMenuItemID
		{
			get{return _subMenuItemID;}
			set{_subMenuItemID = value;}
		}

		public int MenuItemID
		{
			get{return _menuItemID;}
			set{_menuItemID = value;}
		}

		public string PageTitle
		{
			get{return _pageTitle;}
			set{_pageTitle = value;}
		}

		public string PageDescription
		{
			get{return _pageDescription;}
			set{_pageDescription = value;}
		}

		public string HelpLink
		{
			get{return _helpLink;}
			set{_helpLink = value;}
		}

		public int PageTypeID
		{
			get{return _pageTypeID;}
			set{_pageTypeID = value;}
		}
		#endregion

		#region Methods
		#endregion

	}
}
