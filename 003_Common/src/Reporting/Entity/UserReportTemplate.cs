/*
 * Holds a user's report template: the UserReport fields plus a template ID, a report path and a
 * byte array RdlContent. Populate(IDataReader) fills it from a data row, and Create fills it from
 * a ParameterCollection after Validate. Neither path sets RdlContent or IsNewRdl.
 */
using System;
using System.Data;
using Foundation.Common.ViewProxies;

namespace CymeZa.Common.Reporting.Entity {
	[Serializable]
	public class UserReportTemplate : UserReport {
		private int _userReportTemplateID = int.MinValue;
		private string _reportPath = null;
        /// <summary>
        /// A public field, not a property, defaulting to false.
        /// </summary>
        public bool IsNewRdl = false;
		private byte[] _rdlContent = null;

		public UserReportTemplate() { }
		public UserReportTemplate(IDataReader dr) {
			Populate(dr);
		}
	    /// <summary>
	    /// Reads columns by name from the current row and returns this for chaining.
	    /// </summary>
	    public UserReportTemplate Populate(IDataReader dr)
	    {
	        UserReportTemplateID = Util.ConvertUtil.ConvertToInt32(dr["UserReportTemplateID"]);
	        ReportPath = Util.ConvertUtil.ConvertToString(dr["ReportPath"]);
	        UserReportID = Util.ConvertUtil.ConvertToInt32(dr["UserReportID"]);
	        ChurchID = Util.ConvertUtil.ConvertToInt32(dr["ChurchID"]);
	        UserID = Util.ConvertUtil.ConvertToInt32(dr["UserID"]);
	        ReportID = Util.ConvertUtil.ConvertToInt32(dr["ReportID"]);
	        ReportName = Util.ConvertUtil.ConvertToString(dr["Name"]);
	        Description = Util.ConvertUtil.ConvertToString(dr["Description"]);
	        Note = Util.ConvertUtil.ConvertToString(dr["Note"]);
	        DefaultDocumentRenderTypeID = Util.ConvertUtil.ConvertToInt32(dr["DocumentRenderTypeID"]);
	        MleFormatID = Util.ConvertUtil.ConvertToInt32(dr["MleFormatID"]);
	        LastRunDate = Util.ConvertUtil.ConvertToDateTime(dr["LastRunDate"]);
	        CreatedDate = Util.ConvertUtil.ConvertToDateTime(dr["CreatedDate"]);
	        CreatedByUserID = Util.ConvertUtil.ConvertToInt32(dr["CreatedByUserID"]);
	        LastUpdatedDate = Util.ConvertUtil.ConvertToDateTime(dr["LastUpdatedDate"]);
	        LastUpdatedByUserID = Util.ConvertUtil.ConvertToInt32(dr["LastUpdatedByUserID"]);
	        ReportLink = Util.ConvertUtil.ConvertToString(dr["ReportLink"]);
	        ReportCode = Util.ConvertUtil.ConvertToString(dr["ReportCode"]);
            // char.Parse needs exactly one character, so a null, empty or longer RdlTypeCode value
            // throws; the character's code is then cast to RdlType.
            RdlTypeCode = (RdlType)char.Parse(Util.ConvertUtil.ConvertToString(dr["RdlTypeCode"]));
	        return this;
	    }

		#region Properties
		public int UserReportTemplateID {
			get {
				return _userReportTemplateID;
			}
			set {
				_userReportTemplateID = value;
			}
		}
		public string ReportPath {
			get {
				return _reportPath;
			}
			set {
				_reportPath = value;
			}
		}
		public byte[] RdlContent {
			get {
				return _rdlContent;
			}
			set {
				_rdlContent = value;
			}
		}
		#endregion
		#region Factory
		/// <summary>
		/// Validates first because Populate reads ErrorMessages for ReportName; EntityState is left
		/// as the constructor leaves it.
		/// </summary>
		public static UserReportTemplate Create(ParameterCollection parms) {
			UserReportTemplate userReportTemplate = new UserReportTemplate();
			userReportTemplate.Validate(parms);
			UserReportTemplate.Populate(userReportTemplate, parms);
			return userReportTemplate;
		}

		private static void Populate(UserReportTemplate urt, ParameterCollection parms) {
			urt.ReportName = urt.ErrorMessages.ContainsKey("ReportName") ? "" : parms.GetValueFor(urt, "ReportName");
			urt.Description = parms.GetValueFor(urt, "Description");
			urt.Note = parms.GetValueFor(urt, "Note");
			// No error check here: Int32.Parse throws if DefaultDocumentRenderTypeID is absent or
			// not a whole number.
			urt.DefaultDocumentRenderTypeID = Int32.Parse(parms.GetValueFor(urt, "DefaultDocumentRenderTypeID"));
			string tags = parms.GetValueFor(urt, "ReportTags");
			// An absent ReportTags value becomes an empty keyword string.
			urt.Keywords = new KeywordCollection(tags ?? "");
		}
		#endregion
	}
}
