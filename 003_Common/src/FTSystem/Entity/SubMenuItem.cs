/*
 * Describes one entry under a menu tab: how it opens (a frame target or a popup window with size
 * and options), where it leads by default, and its parent entry when it is nested. Each persisted
 * property has a static column name, and PopulateObjectFromDataReader uses those names to read one
 * row into the fields. Child entries, modules and access rights live in collections created with
 * the object and exposed without setters, so they are filled in place. Clone returns a typed copy
 * through the base entity cloning.
 */
using System;
using System.Data;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.FTSystem.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]
	public class SubMenuItem: FTEntity
	{


		#region Fields

		private int _subMenuItemID = System.Int32.MinValue;
		private string _subMenuItemLabel = null;
		/// <summary>
		/// SuperSubMenuItemID is the parent of this submenu item. 
		/// int.MinValue means that it is not a child, and has no parent.
		/// </summary>
		private int _superSubMenuItemID = System.Int32.MinValue;
		private int _menuItemID = System.Int32.MinValue;
		/// <summary>
		/// Int32.MinValue means no default page; PopulateObjectFromDataReader sets it that way when
		/// default_page_id is NULL.
		/// </summary>
		private int _defaultPageID = System.Int32.MinValue;
		private string _defaultPageLocation = null;
		private bool _dashBreakBefore = false;
		private string _target = null;
		private string _urlKey = null;
		/// <summary>
		/// this means that the sub menu item cannot be unchecked. set to all access rights for that individual. 
		/// </summary>
		private bool _stickyIndividualOnly = false;
		/// <summary>
		/// window open this sub menu item with a pop up, not a frame
		/// </summary>
		private bool _isPopup = false;
		private string _windowParms = null;
		/// <summary>
		/// Width and height hold Int32.MinValue, not zero, as the marker for no size.
		/// </summary>
		private int _windowWidth = System.Int32.MinValue;
		private int _windowHeight = System.Int32.MinValue;
		private string _windowName = null;
		private string _windowProps = null;
		private ModuleCollection _modules = new ModuleCollection();
		private AccessRightCollection _accessRights = new AccessRightCollection();
		/// <summary>
		/// Created empty with the object; PopulateObjectFromDataReader leaves this collection and
		/// the modules and access rights untouched.
		/// </summary>
		private SubMenuItemCollection _subMenuItems = new SubMenuItemCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public SubMenuItem()
		{
		}

		/// <summary>
		/// Builds the item from the current row; the reader must already be positioned on a row.
		/// </summary>
		public SubMenuItem(IDataReader dr)
		{
			this.PopulateObjectFromDataReader(dr);
		}


		#endregion

		#region Properties

		/// <summary>
		/// SubMenuItemID
		/// </summary>
		public int SubMenuItemID
		{
			get{return _subMenuItemID;}
			set{_subMenuItemID = value;}
		}
		/// <summary>
		/// SubMenuItemID column name
		/// </summary>
		public static readonly string ID_Column = "submenu_id";

		/// <summary>
		/// SubMenuItemLabel
		/// </summary>
		public string SubMenuItemLabel
		{
			get{return _subMenuItemLabel;}
			set{_subMenuItemLabel = value;}
		}
		/// <summary>
		/// SubMenuItemLabel column name
		/// </summary>
		public static readonly string Label_Column = "submenu_label";

		/// <summary>
		/// SuperSubMenuItemID - this is only used to build the navigation bar based on permissions
		/// </summary>
		public int SuperSubMenuItemID
		{
			get{return _superSubMenuItemID;}
			set{_superSubMenuItemID = value;}
		}
		/// <summary>
		/// ParentSubMenuID column name
		/// </summary>
		public static readonly string ParentSubMenuID_Column = "super_submenu_id";

		/// <summary>
		/// MenuID
		/// </summary>
		public int MenuItemID
		{
			get{return _menuItemID;}
			set{_menuItemID = value;}
		}
		/// <summary>
		/// MenuID column name
		/// </summary>
		public static readonly string MenuID_Column = "menutab_id";

		/// <summary>
		/// DefaultPageID
		/// </summary>
		public int DefaultPageID
		{
			get{return _defaultPageID;}
			set{_defaultPageID = value;}
		}
		/// <summary>
		/// DefaultPageID column name
		/// </summary>
		public static readonly string DefaultPageID_Column = "default_page_id";

		/// <summary>
		/// DefaultPageLocation
		/// </summary>
		public string DefaultPageLocation
		{
			get{return _defaultPageLocation;}
			set{_defaultPageLocation = value;}
		}
		/// <summary>
		/// DefaultPageLocation column name
		/// </summary>
		public static readonly string DefaultPageLocation_Column = "default_page_location";

		/// <summary>
		/// DashBreakBefore
		/// </summary>
		public bool DashBreakBefore
		{
			get{return _dashBreakBefore;}
			set{_dashBreakBefore = value;}
		}
		/// <summary>
		/// DashBreakBefore column name
		/// </summary>
		public static readonly string DashBeforeBreak_Column = "dash_before_break";

		/// <summary>
		/// Target
		/// </summary>
		public string Target
		{
			get{return _target;}
			set{_target = value;}
		}
		/// <summary>
		/// Target column name
		/// </summary>
		public static readonly string Target_Column = "target";

		/// <summary>
		/// UrlKey
		/// </summary>
		public string UrlKey
		{
			get{return _urlKey;}
			set{_urlKey = value;}
		}
		/// <summary>
		/// UrlKey column name
		/// </summary>
		public static readonly string UrlKey_Column = "url_key";

		public bool StickyIndividualOnly
		{
			get{return _stickyIndividualOnly;}
			set{_stickyIndividualOnly = value;}
		}
		/// <summary>
		/// The static column names are the ones PopulateObjectFromDataReader reads, so renaming a
		/// database column only needs the constant changed.
		/// </summary>
		public static readonly string StickyIndividualOnly_Column = "sticky_individual_only";

		public bool IsPopup
		{
			get{return _isPopup;}
			set{_isPopup = value;}
		}
		public static readonly string IsPopup_Column = "is_popup";

		public string WindowParms
		{
			get{return _windowParms;}
			set{_windowParms = value;}
		}
		public static readonly string WindowParms_Column = "window_parms";

		public int WindowWidth
		{
			get{return _windowWidth;}
			set{_windowWidth = value;}
		}
		public static readonly string WindowWidth_Column = "window_width";

		public int WindowHeight
		{
			get{return _windowHeight;}
			set{_windowHeight = value;}
		}
		public static readonly string WindowHeight_Column = "window_height";

		public string WindowName
		{
			get{return _windowName;}
			set{_windowName = value;}
		}
		public static readonly string WindowName_Column = "window_name";

		public string WindowProps
		{
			get{return _windowProps;}
			set{_windowProps = value;}
		}
		public static readonly string WindowProps_Column = "window_props";

		/// <summary>
		/// Get-only: callers add modules to the existing collection instead of replacing it.
		/// </summary>
		public ModuleCollection Modules
		{
			get{return _modules;}
		}

		public AccessRightCollection AccessRights
		{
			get{return _accessRights;}
		}
		public SubMenuItemCollection SubMenuItems
		{
			get{return _subMenuItems;}
		}


		#endregion

		#region Methods

		/// <summary>
		/// Copies one row into the fields, writing the backing fields directly rather than through
		/// the setters. Each optional column is assigned in both branches, so reusing an instance
		/// with a new row never leaves a value from the previous row behind.
		/// </summary>
		public SubMenuItem PopulateObjectFromDataReader( IDataReader dr )
		{
			// ID, label, menu ID and the two flags are read without a DBNull check:
			// Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on DBNull, and
			// Convert.ToString turns a NULL label into an empty string.
			this._subMenuItemID = Convert.ToInt32( dr[ID_Column] );
			this._subMenuItemLabel = Convert.ToString( dr[Label_Column] );
			this._menuItemID = Convert.ToInt32( dr[MenuID_Column] );
			// Convert.ToBoolean accepts a bool or numeric column; 0 gives false and 1 gives true.
			this._isPopup = Convert.ToBoolean( dr[IsPopup_Column] );
			this._stickyIndividualOnly = Convert.ToBoolean( dr[StickyIndividualOnly_Column] );

			// For a row with super_submenu_id 12 the field becomes 12; for NULL it becomes
			// Int32.MinValue.
			if ( ! Convert.IsDBNull( dr[ParentSubMenuID_Column] ) )
			{
				this._superSubMenuItemID = Convert.ToInt32( dr[ParentSubMenuID_Column] );
			}
			else
			{
				this._superSubMenuItemID = System.Int32.MinValue;
			}

			if ( ! Convert.IsDBNull( dr[DefaultPageID_Column] ) )
			{
				this._defaultPageID = Convert.ToInt32( dr[DefaultPageID_Column] );
			}
			else
			{
				this._defaultPageID = System.Int32.MinValue;
			}
			// Nullable text columns map to null, not an empty string, so a missing location can be
			// told apart from an empty one.
			if ( ! Convert.IsDBNull( dr[DefaultPageLocation_Column] ) )
			{
				this._defaultPageLocation = Convert.ToString( dr[DefaultPageLocation_Column] );
			}
			else
			{
				this._defaultPageLocation = null;
			}
			if ( ! Convert.IsDBNull( dr[Target_Column] ) )
			{
				this._target = Convert.ToString( dr[Target_Column] );
			}
			else
			{
				this._target = null;
			}
			if ( ! Convert.IsDBNull( dr[UrlKey_Column] ) )
			{
				this._urlKey = Convert.ToString( dr[UrlKey_Column] );
			}
			else
			{
				this._urlKey = null;
			}
			if ( ! Convert.IsDBNull( dr[WindowParms_Column] ) )
			{
				this._windowParms = Convert.ToString( dr[WindowParms_Column] );
			}
			else
			{
				this._windowParms = null;
			}
			// A NULL width or height becomes Int32.MinValue rather than 0, which keeps a missing
			// size distinct from a zero size.
			if ( ! Convert.IsDBNull( dr[WindowWidth_Column] ) )
			{
				this._windowWidth = Convert.ToInt32( dr[WindowWidth_Column] );
			}
			else
			{
				this._windowWidth = System.Int32.MinValue;
			}
			if ( ! Convert.IsDBNull( dr[WindowHeight_Column] ) )
			{
				this._windowHeight = Convert.ToInt32( dr[WindowHeight_Column] );
			}
			else
			{
				this._windowHeight = System.Int32.MinValue;
			}
			if ( ! Convert.IsDBNull( dr[WindowName_Column] ) )
			{
				this._windowName = Convert.ToString( dr[WindowName_Column] );
			}
			else
			{
				this._windowName = null;
			}
			if ( ! Convert.IsDBNull( dr[WindowProps_Column] ) )
			{
				this._windowProps = Convert.ToString( dr[WindowProps_Column] );
			}
			else
			{
				this._windowProps = null;
			}
			return this;
		}
		/// <summary>
		/// Hides the base Clone to return a SubMenuItem; the cast relies on CloneEntity returning
		/// an object of this same type.
		/// </summary>
		public new SubMenuItem Clone()
		{
			return (SubMenuItem)this.CloneEntity();
		}

		#endregion

	}
}
