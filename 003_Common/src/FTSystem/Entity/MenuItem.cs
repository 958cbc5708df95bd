/*
 * Describes a top-level menu tab: its ID, label, default page, the sub menu items under it, and
 * the modules and access rights tied to it. Every collection starts empty; SubMenuItems can be
 * replaced, while Modules and AccessRights are get-only, so callers fill those in place. The
 * static column names give the database field for the ID and label.
 */
using System;
using CymeZa.Common.FTSystem.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using CymeZa.Common.Church.Entity;

namespace CymeZa.Common.FTSystem.Entity
{

	[Serializable()]
	public class MenuItem: FTEntity
	{


		#region Fields

		private int _menuItemID = System.Int32.MinValue;
		private string _menuItemLabel = null;
		private int _defaultPageID = System.Int32.MinValue;
		private string _defaultPageLocation = null;
		private SubMenuItemCollection _subMenuItems = new SubMenuItemCollection();
		private ModuleCollection _modules = new ModuleCollection();
		private AccessRightCollection _accessRights = new AccessRightCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public MenuItem()
		{
		}

		#endregion

		#region Properties


		public int MenuItemID
		{
			get{return _menuItemID;}
			set{_menuItemID = value;}
		}

		/// <summary>
		/// Column holding MenuItemID; SubMenuItem.MenuID_Column uses the same name to tie a sub
		/// menu item to its tab.
		/// </summary>
		public static readonly string ID_Column = "menutab_id";

		public string MenuItemLabel
		{
			get{return _menuItemLabel;}
			set{_menuItemLabel = value;}
		}

		public static readonly string Label_Column = "menutab_label";

		public int DefaultPageID
		{
			get{return _defaultPageID;}
			set{_defaultPageID = value;}
		}

		public string DefaultPageLocation
		{
			get{return _defaultPageLocation;}
			set{_defaultPageLocation = value;}
		}

		public SubMenuItemCollection SubMenuItems
		{
			get{return _subMenuItems;}
			set{_subMenuItems = value;}
		}

		/// <summary>
		/// No setter: the collection created with the object is the one callers add to.
		/// </summary>
		public ModuleCollection Modules
		{
			get{return _modules;}
		}

		public AccessRightCollection AccessRights
		{
			get{return _accessRights;}
		}



		#endregion

		#region Methods
		#endregion


	}
}
