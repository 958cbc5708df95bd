/*
 * Defines the report entity and its companion types: Report, a search result pairing, collections
 * of reports, report groups and report group types, and comparers for sorting them. A Report is
 * filled from a data reader row and strips tags from descriptions as they are set. It exposes its
 * keywords as a comma-joined tag string and creates its church and access-right collections on
 * first read. ReportGroup forms a tree through ParentReportGroupID and ChildReportGroups, and each
 * group also holds its own reports. The collections accept only their element type, find members
 * by ID with a linear scan, and sort through private IComparer classes that take a SortDirection.
 */
using System;
using System.Data;
using Foundation.Common.Attribute.Validation;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Reporting.Enum;
using CymeZa.Common.Church.Entity;
using System.Data.SqlClient;
using System.Web;
using System.Collections;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	[Serializable]
	public class Report: FTEntity, IJson
	{
		#region "Class variable(s)"

        /// <summary>
        /// Document render types
        /// </summary>
        private DocumentRenderTypeCollection _documentRenderTypeCollection = null; 

        /// <summary>
        /// Numeric IDs start at Int32.MinValue rather than 0 until they are assigned or read from a
        /// row.
        /// </summary>
        int _reportID = Int32.MinValue;
        string _reportCode = null;
        string _reportName = null;
        string _reportDescription = null;
        string _reportLink = null;
        string _reportVersion = null;
		int _functionalAreaID = Int32.MinValue;
		FunctionalArea _functionalArea = null;
		int _defaultDocumentRenderTypeID = Int32.MinValue;
		/// <summary>
		/// Created eagerly, unlike the other collections, so Keywords and ReportTags work on a new
		/// Report without a null check.
		/// </summary>
		KeywordCollection _keywords = new KeywordCollection();
        ReportImage _reportImage = null;
		/// <summary>
		/// _accessRights and _churches are created on first read by their properties; _reportNotes
		/// stays null until assigned.
		/// </summary>
		AccessRightCollection _accessRights = null;
		ChurchCollection _churches = null;
		ReportNoteCollection _reportNotes = null;
		bool _hasReportImage = false;
		/// <summary>
		/// Starts at NullUtil.DateTimeNull instead of a real date; PopulateObjectFromDataReader
		/// overwrites it from LAST_PARAMETER_CHANGE_DATE.
		/// </summary>
		DateTime _lastParameterChangeDate = NullUtil.DateTimeNull;
		/// <summary>
		/// New reports default to RdlType.StandardRdl, and PopulateObjectFromDataReader does not
		/// set this field, so a loaded report keeps the default until RdlTypeCode is assigned.
		/// </summary>
		RdlType _rdlTypeCode = RdlType.StandardRdl;

		#endregion

        #region "Class member(s)"
        /// <summary>
        /// A public field rather than a property, filled from REPORT_IMAGE_PATH; it is independent
        /// of the ReportImage object and of HasReportImage.
        /// </summary>
        public String ReportImagePath = null;
        #endregion

		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public Report()
		{
		}

		/// <summary>
		/// Constructor - populate from IDataReader
		/// </summary>
		public Report(IDataReader dr)
		{
			// Reads the row the reader is currently on; the reader is not advanced here, so the
			// caller must have called Read first or the column lookups fail.
			PopulateObjectFromDataReader(dr);
		}
		#endregion

		#region "Public Properties"

		[JsonProperty]
		public int ReportID
		{
			get { return _reportID; }
			set { _reportID = value; }
		}

		public string ReportCode
		{
			get { return _reportCode; }
			set { _reportCode = value; }
		}

		[IsRequired("Report Name is required")]
		public string ReportName
		{
			get { return _reportName; }
			set { _reportName = value; }
		}

		public string FullName
		{
			// Joins code and name with one space, and a null part becomes empty: code "FIN01" and
			// name "Ledger" give "FIN01 Ledger", while a null code gives " Ledger".
			get { return _reportCode + " " + _reportName; }
		}

		/// <summary>
		/// Matches from '&lt;' to the nearest '&gt;' across newlines, because the quantifier is
		/// lazy. Because it is a public static field, changing it changes tag stripping for every
		/// Report.
		/// </summary>
		public static string _descriptionPattern = @"<(.|\n)*?>";

		public string ReportDescription
		{
			get { return _reportDescription; }
			set 
			{
				// A null value is ignored and leaves the previous description in place. Any other
				// value is stored with its tags removed, so "<b>Monthly</b> totals" becomes
				// "Monthly totals".
				if (value != null)
				{
					_reportDescription = System.Text.RegularExpressions.Regex.Replace(value, _descriptionPattern, string.Empty);
				}
			}
		}

		public string ReportLink
		{
			get { return _reportLink; }
			set { _reportLink = value; }
		}

		public string ReportVersion
		{
			get { return _reportVersion; }
			set { _reportVersion = value; }
		}

		public int FunctionalAreaID
		{
			get { return _functionalAreaID; }
			set { _functionalAreaID = value; }
		}

		public FunctionalArea FunctionalArea
		{
			get { return _functionalArea; }
			set { _functionalArea = value; }
		}

		public int DefaultDocumentRenderTypeID
		{
			get { return _defaultDocumentRenderTypeID; }
			set { _defaultDocumentRenderTypeID = value; }
		}

        /// <summary>
        /// Document render types for the report (i.e. Excel, PDF, XML, Printer, CSV, etc.)
        /// </summary>
        [JsonProperty]
        public DocumentRenderTypeCollection DocumentRenderTypes
        {
            get { return _documentRenderTypeCollection; }
            set { _documentRenderTypeCollection = value; }
        }

		public KeywordCollection Keywords
		{
			get 
			{ 
				return _keywords; 
			}
			set { _keywords = value; }
		}

		/// <summary>
		/// ReportTags used for display and converting for setting keywords
		/// </summary>
		public string ReportTags
		{
			get 
			{ 
				// Joins the keyword texts with a comma and a space, so keywords "giving" and
				// "members" give "giving, members"; an empty collection gives an empty string.
				return this.Keywords.ConvertToDelimited(','); 
			}
			set 
			{
				// Set splits on commas and appends new Keyword objects without clearing the
				// collection, so assigning tags twice accumulates both sets. The added keywords
				// keep KeywordID at Int32.MinValue.
				this.Keywords.Set(value);
			}
		}

        public ReportImage ReportImage
        {
            get { return _reportImage; }
            set { _reportImage = value; }
        }
		#endregion

		#region "Public Properties Any Changes in These require Export of Report to be redone

		public ChurchCollection Churches
		{
            get 
            {
                // Replaces a null backing field with an empty collection, so this getter does not
                // return null even after null was assigned through the setter.
                if (_churches == null)
                {
                    _churches = new ChurchCollection();
                }
                return _churches; 
            }
            set { _churches = value; }
		}

		public AccessRightCollection AccessRights
		{
            get 
            {
                // Uses the same lazy creation as Churches: a null field becomes an empty
                // collection on read.
                if (_accessRights == null)
                {
                    _accessRights = new AccessRightCollection();
                }
                return _accessRights; 
            }
            set { _accessRights = value; }
		}

		public ReportNoteCollection ReportNotes
		{
			// Unlike Churches and AccessRights, no collection is created here, so this can return
			// null.
			get { return _reportNotes; }
			set { _reportNotes = value; }
		}
		#endregion

		#region "Public Properties" 

		public bool HasReportImage
		{
			get { return _hasReportImage; }
			set { _hasReportImage = value; }
		}

		public DateTime LastParameterChangeDate
		{
			get { return _lastParameterChangeDate; }
			set { _lastParameterChangeDate = value; }
		}

		#endregion

		#region "Public Methods"
	
		public string ToJson()
		{
			return JsonUtil.ConvertToJson(this);
		}

        public Report Clone()
        {
            // CloneEntity returns the base type, so its result is cast back to Report.
            return (Report)this.CloneEntity();
        }	
		#endregion 

		#region "Reportal 2 Properties"
		public RdlType RdlTypeCode
		{
			get { return _rdlTypeCode; }
			set { _rdlTypeCode = value; }
		}
		#endregion

		public String GetReportDescriptionForWeb()
		{
			String cleanedStr = null;
			// Returns null when NullUtil.IsNull reports the description as null or when there is
			// no current HTTP context, so a caller outside a web request gets null.
			if (!NullUtil.IsNull(_reportDescription))
			{
				if(HttpContext.Current != null)
				{
					cleanedStr = _reportDescription;
					cleanedStr = cleanedStr.Replace("'", "'");
					// Newlines and &nbsp; entities become plain spaces before encoding. If the
					// &nbsp; replacement ran after HtmlEncode, the ampersand would already be
					// encoded and the entity would not match.
					cleanedStr = cleanedStr.Replace("\n", " ");
					cleanedStr = cleanedStr.Replace("&nbsp;", " ");
					// Encoding runs last, so characters left by the setter's tag stripping are
					// escaped: "a < b" comes out as "a &lt; b".
					cleanedStr = HttpContext.Current.Server.HtmlEncode(cleanedStr);
				}
			}
			return cleanedStr;
		}
	
		#region "Methods - Utility"
        /// <summary>
        /// Populate attributes of Report from IDataReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public Report PopulateObjectFromDataReader(IDataReader dr)
        {
            // Each column is read by name, so the reader's indexer fails if a column is missing.
            // Each value passes through the ConvertUtil converter that matches the property's
            // type.
            this.ReportID = ConvertUtil.ConvertToInt32(dr["REPORT_ID"]);
            this.ReportCode = ConvertUtil.ConvertToString(dr["REPORT_CODE"]);
            this.ReportName = ConvertUtil.ConvertToString(dr["REPORT_NAME"]);
            // Assigned through the property, so tags are stripped here too, and a null converted
            // value keeps any earlier description.
            this.ReportDescription = ConvertUtil.ConvertToString(dr["REPORT_DESCRIPTION"]);
            this.ReportLink = ConvertUtil.ConvertToString(dr["REPORT_LINK"]);
            this.ReportVersion = ConvertUtil.ConvertToString(dr["REPORT_VERSION"]);
            // IsActive, CreatedDate, CreatedByUserID, LastUpdatedDate and LastUpdatedByUserID come
            // from the FTEntity base rather than this class.
            this.IsActive = ConvertUtil.ConvertToTriBool(dr["IS_ACTIVE"]);
            this.FunctionalAreaID = ConvertUtil.ConvertToInt32(dr["FUNCTIONAL_AREA_ID"]);
            this.DefaultDocumentRenderTypeID = ConvertUtil.ConvertToInt32(dr["DEFAULT_DOCUMENT_RENDER_TYPE_ID"]);
            this.CreatedDate = ConvertUtil.ConvertToDateTime(dr["CREATED_DATE"]);
            this.CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATED_BY_USER_ID"]);
            this.LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LAST_UPDATED_DATE"]);
            this.LastUpdatedByUserID = ConvertUtil.ConvertToInt32(dr["LAST_UPDATED_BY_USER_ID"]);
            this.ReportImagePath = ConvertUtil.ConvertToString(dr["REPORT_IMAGE_PATH"]);
            this.HasReportImage = ConvertUtil.ConvertToBoolean(dr["HAS_REPORT_IMAGE"]);
            this.LastParameterChangeDate = ConvertUtil.ConvertToDateTime(dr["LAST_PARAMETER_CHANGE_DATE"]);

            // Returns this so a caller can construct and populate in one expression.
            // FunctionalArea, DocumentRenderTypes, Keywords, ReportImage, Churches, AccessRights,
            // ReportNotes and RdlTypeCode are not read from the row and keep their current values.
            return this;
        }
        #endregion

    }

    /// <summary>
    /// Summary description for ReportSearchResult.
    /// </summary>
    [Serializable]
    public class ReportSearchResult : FTEntity
    {
        #region "Constructor(s)"
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportSearchResult()
        {
        }
        #endregion

        #region "Class member variable(s)"
        /// <summary>
        /// Holds one Report together with a collection of report groups. _groups is created
        /// eagerly, so ReportGroups is not null on a new result.
        /// </summary>
        Report _report = null;
        ReportGroupCollection _groups = new ReportGroupCollection();
        #endregion

        #region "Public Properties"
        public Report Report
        {
            get { return _report; }
            set { _report = value; }
        }

        public ReportGroupCollection ReportGroups
        {
            get { return _groups; }
            set { _groups = value; }
        }
        #endregion
    }

    /// <summary>
    /// Summary description for ReportSearchResultCollection.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Report))]
    public class ReportSearchResultCollection : FTCollection
    {
        #region "Constructor(s)"
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportSearchResultCollection()
        {
        }
        #endregion

        #region "Indexer(s)"
        /// <summary>
        /// this[]
        /// </summary>
        public ReportSearchResult this[int index]
        {
            get { return (ReportSearchResult)Items[index]; }
            set { Items[index] = value; }
        }
        #endregion

        #region "Method(s)"

        /// <summary>
        /// Add
        /// </summary>
        public override int Add(object obj)
        {
            // Only ReportSearchResult objects are added; anything else, including null, returns
            // Int32.MinValue and leaves the collection unchanged.
            if (obj is ReportSearchResult)
            {
                return Add((ReportSearchResult)obj);
            }
            else return Int32.MinValue;
        }


        /// <summary>
        /// Add
        /// </summary>
        public int Add(ReportSearchResult reportSearchResult)
        {
            return base.Add(reportSearchResult);
        }
        #endregion
    }

	/// <summary>
	/// Summary description for ReportCollection.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Report))]
	public class ReportCollection: FTCollection, IJson
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportCollection()
		{
		}
		#endregion

		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public Report this[int index]
		{
			get { return (Report)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// Applies the same type gate as the other collections: a non-Report argument,
			// including null, is not added, and Int32.MinValue is returned instead of an index.
			if (obj is Report)
			{
				return Add((Report)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(Report report)
		{
            return base.Add(report);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public Report FindByID(int ID)
		{
			Report result = null;

			// A linear scan that returns the first report with the ID, or null if none matches.
			// Duplicate IDs are not detected.
			foreach (Report member in Items)
			{
				if (member.ReportID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// GetReportIDs - return list of Report Ids
		/// </summary>
		public ArrayList GetReportIDs()
		{
			// Capacity is set to Count up front. The IDs are boxed ints in collection order,
			// including Int32.MinValue for any report never given an ID.
			ArrayList IDs = new ArrayList(Count);
			foreach (Entity.Report member in Items)
			{
				IDs.Add(member.ReportID);
			}
			return IDs;
		}

		/// <summary>
		/// Convert to JSON format to string
		/// </summary>
		public string ToJson()
		{
			return JsonUtil.ConvertCollectionToJson(this);
		}
		
		/// <summary>
		/// Sort by Report Code
		/// </summary>
		/// <param name="sortDirection"></param>
		public void SortByReportCode(Common.Enum.SortDirection sortDirection) 
		{ 
			// Hands a ReportCodeComparer to the collection's Sort; the sort direction lives in the
			// comparer, not in the collection.
			this.Sort(new ReportCodeComparer(sortDirection));
		} 

		private class ReportCodeComparer : IComparer 
		{ 
			private Common.Enum.SortDirection _sort = Common.Enum.SortDirection.ASC;

			public ReportCodeComparer(Common.Enum.SortDirection sortDirection) 
			{
				_sort = sortDirection;
			}
			
			public int Compare(object x, object y) 
			{ 
				Report xObj = (Report)x;
				Report yObj = (Report)y;

				// A case-insensitive, culture-aware comparison in which "abc" and "ABC" compare as
				// 0 and a null code sorts before any other string. The raw result goes with the
				// direction to EvaluateCompareResult.
				int result = string.Compare(xObj.ReportCode, yObj.ReportCode, true);

				return EvaluateCompareResult(result, _sort);
			}
		} 

		#endregion
	}

	#region "Report Implements (World Group)"
	/// <summary>
	/// Summary description for ReportGroup.
	/// </summary>
	[Serializable]
	public class ReportGroup: FTEntity
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportGroup()
		{
			// Both child collections are created here, so a new group's ChildReportGroups and
			// Reports are empty rather than null.
			_reportGroups = new ReportGroupCollection();
            _reports = new ReportCollection();
		}
		#endregion

		#region "Private Class member(s)"
		/// <summary>
		/// An unset parent stays at Int32.MinValue, so FindByParentReportGroupID(Int32.MinValue)
		/// returns the groups whose parent was never assigned.
		/// </summary>
		int _parentReportGroupID = Int32.MinValue;
		/// <summary>
		/// New groups start with Sort 1, which is the value ReportGroupSortComparer compares.
		/// </summary>
		int _sort = 1;
		int _reportGroupID = Int32.MinValue;
		string _reportGroupName = null;
		int _reportGroupTypeID = Int32.MinValue;
		string _imageUrl = null;
		ReportGroupCollection _reportGroups = null;
		ReportCollection _reports = null;
		#endregion

		#region "Public Properties"
		public int ParentReportGroupID
		{
			get { return _parentReportGroupID; }
			set { _parentReportGroupID = value; }
		}

		public int ReportGroupID
		{
			get { return _reportGroupID; }
			set { _reportGroupID = value; }
		}

		public int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}

		public string ReportGroupName
		{
			get { return _reportGroupName; }
			set { _reportGroupName = value; }
    }

		public string ImageUrl
		{
			get { return _imageUrl; }
			set { _imageUrl = value; }
    }


		public int ReportGroupTypeID
		{
			get { return _reportGroupTypeID; }
			set { _reportGroupTypeID = value; }
    }

		/// <summary>
		/// ChildReportGroups and ParentReportGroupID both describe the tree, and nothing here keeps
		/// them consistent, so setting one does not update the other.
		/// </summary>
		public ReportGroupCollection ChildReportGroups
		{
			get { return _reportGroups; }
			set { _reportGroups = value; }
		}

		public ReportCollection Reports
		{
			get { return _reports; }
			set { _reports = value; }
		}
		#endregion

		#region "Method(s)"
		/// <summary>
		/// Clone - performs a deep copy of an entity object and returns that entity. Takes care of nested object data.
		/// </summary>
		public ReportGroup Clone() { return (ReportGroup)this.CloneEntity(); }
		#endregion
	}

	/// <summary>
	/// Summary description for ReportGroupCollection.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ReportGroup))]
	public class ReportGroupCollection: FTCollection
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportGroupCollection()
		{
		}
		#endregion
		
		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public ReportGroup this[int index]
		{
			get { return (ReportGroup)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// A non-ReportGroup argument, including null, is not added, and Int32.MinValue is
			// returned instead of an index.
			if (obj is ReportGroup)
			{
				return Add((ReportGroup)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(ReportGroup reportGroup)
		{
            return base.Add(reportGroup);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public ReportGroup FindByID(int ID)
		{
			ReportGroup result = null;

			foreach (ReportGroup member in Items)
			{
				// Returns the first group with a matching ReportGroupID, or null when none
				// matches.
				if (member.ReportGroupID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// FindByParentReportGroupID
		/// </summary>
		public ReportGroupCollection FindByParentReportGroupID(int ID)
		{
			ReportGroupCollection result = new ReportGroupCollection();

			foreach (ReportGroup member in Items)
			{
				// Collects only the direct children of the given parent, not deeper descendants.
				// Each match is added as member.Clone() rather than the stored object, and the
				// source collection itself is not modified.
				if (member.ParentReportGroupID == ID)
				{
					result.Add(member.Clone());
				}
			}

			return result;
		}
		#endregion

		#region "Sorting"
		/// <summary>
		/// Sort by Report Group Name
		/// </summary>
		/// <param name="sortDirection"></param>
		public void SortByReportGroupName(Common.Enum.SortDirection sortDirection) 
		{ 
			this.Sort(new ReportGroupNameComparer(sortDirection));
		} 

		private class ReportGroupNameComparer : IComparer 
		{ 
			private Common.Enum.SortDirection _sort = Common.Enum.SortDirection.ASC;

			public ReportGroupNameComparer(Common.Enum.SortDirection sortDirection) 
			{
				_sort = sortDirection;
			}
			
			public int Compare(object x, object y) 
			{ 
				ReportGroup xObj = (ReportGroup)x;
				ReportGroup yObj = (ReportGroup)y;

				// Compares group names case-insensitively, with a null name sorting first, then
				// passes the result and the direction to EvaluateCompareResult.
				int result = String.Compare(xObj.ReportGroupName, yObj.ReportGroupName, true);

				return EvaluateCompareResult(result, _sort);
			}
		}
		/// <summary>
		/// Sort by Report Group Sort
		/// </summary>
		/// <param name="sortDirection"></param>
		public void SortByReportGroupSort(Common.Enum.SortDirection sortDirection) 
		{ 
			this.Sort(new ReportGroupSortComparer(sortDirection));
		} 

		private class ReportGroupSortComparer : IComparer 
		{ 
			private Common.Enum.SortDirection _sort = Common.Enum.SortDirection.ASC;

			public ReportGroupSortComparer(Common.Enum.SortDirection sortDirection) 
			{
				_sort = sortDirection;
			}
			
			public int Compare(object x, object y) 
			{ 
				ReportGroup xObj = (ReportGroup)x;
				ReportGroup yObj = (ReportGroup)y;

				// Reduces the two Sort values to -1, 1 or 0 before the direction is applied; Sort
				// 2 against 5 gives -1, and equal values give 0.
				if (xObj.Sort < yObj.Sort)
				{
					return EvaluateCompareResult(-1, _sort);
				}
				else if (xObj.Sort > yObj.Sort)
				{
					return EvaluateCompareResult(1, _sort);
				}
				else
				{
					return EvaluateCompareResult(0, _sort);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Summary description for ReportGroupType.
	/// </summary>
	[Serializable]
	public class ReportGroupType: FTEntity
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportGroupType()
		{
		}
		#endregion

		#region "Private Class member(s)"
		/// <summary>
		/// A report group type is an ID, a name and an image URL;
		/// ReportGroupTypeCollection.FindByID looks types up by ReportGroupTypeID.
		/// </summary>
		int _reportGroupTypeID = Int32.MinValue;
		string _name = null;
		string _imageUrl = null;
		#endregion

		#region "Public Properties"
		public int ReportGroupTypeID
		{
			get { return _reportGroupTypeID; }
			set { _reportGroupTypeID = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
    }

		public string ImageUrl
		{
			get { return _imageUrl; }
			set { _imageUrl = value; }
		}
		#endregion
	}

	/// <summary>
	/// Summary description for ReportGroupTypeCollection.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ReportGroupType))]
	public class ReportGroupTypeCollection: FTCollection
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportGroupTypeCollection()
		{
		}
		#endregion
		
		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public ReportGroupType this[int index]
		{
			get { return (ReportGroupType)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// Rejects anything that is not a ReportGroupType, including null, by returning
			// Int32.MinValue without adding it.
			if (obj is ReportGroupType)
			{
				return Add((ReportGroupType)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(ReportGroupType reportGroupType)
		{
            return base.Add(reportGroupType);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public ReportGroupType FindByID(int ID)
		{
			ReportGroupType result = null;

			foreach (ReportGroupType member in Items)
			{
				// Returns the first type with the ID, or null when none matches.
				if (member.ReportGroupTypeID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}
		#endregion
	}
	#endregion 
}
