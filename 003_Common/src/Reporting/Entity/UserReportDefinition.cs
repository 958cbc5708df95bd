/*
 * Holds a user's report definition: report metadata, the user's parameter values and two
 * timestamps compared by ParametersChanged. It is filled in one of three ways: copied from a
 * Report, read from a data row, or built from a ParameterCollection by Create or Update, which
 * validate before populating. Description is an alias for ReportDescription whose setter strips
 * text matching Report._descriptionPattern, and GetDescriptionForWeb prepares that text for a
 * page.
 */
using System;
using System.Data;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Foundation.Common.ViewProxies;
using CymeZa.Common.Util;

namespace CymeZa.Common.Reporting.Entity {
	/// <summary>
	/// This class represents a UserReportDefinition.
	/// But this is NOT a simple placeholder for properties.
	/// This class wraps various concepts and constraints.
	/// </summary>
	[Serializable]
	public class UserReportDefinition : UserReport {
		private int _userReportDefinitionID = int.MinValue;
		private ParameterValue [] _parameterValues = null;
		private DateTime _reportLastParameterChangeDate = NullUtil.DateTimeNull;

		public UserReportDefinition() {}
		public UserReportDefinition(Report report) {
			this.ReportID = report.ReportID;
			this.ReportCode = report.ReportCode;
			this.ReportName = report.ReportName;
			this.ReportDescription = report.ReportDescription;
			this.ReportLink = report.ReportLink;
			this.ReportVersion = report.ReportVersion;
			this.FunctionalAreaID = report.FunctionalAreaID;
			this.FunctionalArea = report.FunctionalArea;
			this.DefaultDocumentRenderTypeID = report.DefaultDocumentRenderTypeID;
			this.DocumentRenderTypes = report.DocumentRenderTypes;
			this.Keywords = report.Keywords;
			this.ReportImage = report.ReportImage;
			this.Churches = report.Churches;
			this.AccessRights = report.AccessRights;
			this.ReportNotes = report.ReportNotes;
			this.HasReportImage = report.HasReportImage;

			// Stamped with the current time when built from a report.
			// ReportLastParameterChangeDate is not copied and stays NullUtil.DateTimeNull, so
			// ParametersChanged is false until that date is loaded.
			this.LastParameterChangeDate = DateTime.Now;

			this.LastUpdatedDate = report.LastUpdatedDate;
			this.CreatedDate = report.CreatedDate;
			this.RdlTypeCode = report.RdlTypeCode;
		}
		public UserReportDefinition(IDataReader dr) {
			PopulateObjectFromDataReader(dr);
		}
		
		#region Properties
		public int UserReportDefinitionID {
			get {
				return _userReportDefinitionID;
			}
			set {
				_userReportDefinitionID = value;
			}
		}
		public string Description {
			get {
				return ReportDescription;
			}
			set {
				// A null value is ignored and the old description is kept; any other value has
				// every match of Report._descriptionPattern removed before it is stored.
				if(value != null) {
					ReportDescription = Regex.Replace(value, Report._descriptionPattern, string.Empty);
				}
			}
		}
		public ParameterValue [] ParameterValues {
			get {
				// Never returns null: an unset or nulled array reads as an empty one.
				if(_parameterValues ==  null) {
					_parameterValues = new ParameterValue[0];
				}
				return _parameterValues;
			}
			set {
				_parameterValues = value;
			}
		}
		public DateTime ReportLastParameterChangeDate {
			get {
				return _reportLastParameterChangeDate;
			}
			set {
				_reportLastParameterChangeDate = value;
			}
		}
		/// <summary>
		/// True only when both dates are set and the definition's own date is earlier than the
		/// report's. If either date is NullUtil.DateTimeNull, or the two are equal, the result is
		/// false.
		/// </summary>
		public bool ParametersChanged {
			get {
				bool parametersChanged = false;

				if(!NullUtil.IsNull(LastParameterChangeDate) &&
					!NullUtil.IsNull(_reportLastParameterChangeDate)) {
						if(LastParameterChangeDate < _reportLastParameterChangeDate) {
							parametersChanged = true;
						}
				}
				return parametersChanged;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns null when NullUtil.IsNull treats Description as null or there is no current HTTP
		/// context. Otherwise newlines and the &amp;nbsp; entity become spaces before
		/// HTML-encoding; the &amp;nbsp; replacement must come first, since encoding would turn it
		/// into &amp;amp;nbsp; and it would no longer match.
		/// </summary>
		public string GetDescriptionForWeb() {
			string description = null;
			if(!NullUtil.IsNull(Description) && HttpContext.Current != null) {
				description = Description;

				description = description.Replace("'", "\'");
				description = description.Replace("\n", " ");
				description = description.Replace("&nbsp;", " ");
				description = HttpContext.Current.Server.HtmlEncode(description);
			}
			return description;
		}
		/// <summary>
		/// Marks the definition Modified, then validates before Populate, which reads
		/// ErrorMessages.
		/// </summary>
		public void Update(ParameterCollection parms) {
			this.EntityState = Common.Enum.EntityState.Modified;
			this.Validate(parms);
			UserReportDefinition.Populate(this, parms);		
		}
		/// <summary>
		/// A null report gives a blank definition. Otherwise metadata is copied from the report
		/// first, and Populate's values then override the name, description, note and keywords.
		/// </summary>
		public static UserReportDefinition Create(Report report, ParameterCollection parms) {
			UserReportDefinition userReportDefinition;
			if(report == null){
				userReportDefinition = new UserReportDefinition();
			} else {
				userReportDefinition = new UserReportDefinition(report);
			}
			userReportDefinition.EntityState = Common.Enum.EntityState.Added;
			userReportDefinition.Validate(parms);
			UserReportDefinition.Populate(userReportDefinition, parms);
			return userReportDefinition;
		}
		public static UserReportDefinition Create(ParameterCollection parms) {
			return UserReportDefinition.Create(null, parms);
		}
		/// <summary>
		/// Reads columns by name from the current row and returns this so the call can be chained.
		/// Description goes through its setter, so stored text is filtered by the pattern too, and
		/// PARAMETERXML is deserialized into ParameterValues.
		/// </summary>
		public UserReportDefinition PopulateObjectFromDataReader(IDataReader dr) {
			this.UserReportID = ConvertUtil.ConvertToInt32(dr["UserReportID"]);
			this.ChurchID = ConvertUtil.ConvertToInt32(dr["ChurchID"]);
			this.UserID = ConvertUtil.ConvertToInt32(dr["UserID"]);
			this.ReportID = ConvertUtil.ConvertToInt32(dr["ReportID"]);
			this.ReportName = ConvertUtil.ConvertToString(dr["NAME"]);
			this.Description   = ConvertUtil.ConvertToString(dr["DESCRIPTION"]);
			this.Note = ConvertUtil.ConvertToString(dr["NOTE"]);
			this.DefaultDocumentRenderTypeID = ConvertUtil.ConvertToInt32(dr["DocumentRenderType"]);
			this.MleFormatID = ConvertUtil.ConvertToInt32(dr["MLEFORMATID"]);
			this.ParameterValues = this.ParameterValuesFromXml(ConvertUtil.ConvertToString(dr["PARAMETERXML"]));
			this.LastRunDate = ConvertUtil.ConvertToDateTime(dr["LastRunDate"]);
			this.CreatedDate = ConvertUtil.ConvertToDateTime(dr["CREATEDDATE"]);
			this.CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATEDBYUSERID"]);
			this.LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LASTUPDATEDDATE"]);
			this.LastUpdatedByUserID = ConvertUtil.ConvertToInt32(dr["LASTUPDATEDBYUSERID"]);
			this.ReportLink = ConvertUtil.ConvertToString(dr["ReportLink"]);
			this.ReportCode = ConvertUtil.ConvertToString(dr["ReportCode"]);
			this.LastParameterChangeDate = ConvertUtil.ConvertToDateTime(dr["LastParameterChangeDate"]);
			this.ReportLastParameterChangeDate = ConvertUtil.ConvertToDateTime(dr["ReportLastParameterChangeDate"]);
			return this;
		}
		#endregion
		#region Private
		private static void Populate(UserReportDefinition urd, ParameterCollection parms) {
			// A ReportName with a validation error is stored as an empty string; Description and
			// Note are taken as given.
			urd.ReportName = urd.ErrorMessages.ContainsKey("ReportName") ? "" : parms.GetValueFor(urd, "ReportName");
			urd.Description = parms.GetValueFor(urd, "Description");
			urd.Note = parms.GetValueFor(urd, "Note");
			string tags = parms.GetValueFor(urd, "ReportTags");
			// An absent ReportTags value becomes an empty string before KeywordCollection sees it.
			urd.Keywords = new KeywordCollection(tags ?? "");
		}
		private ParameterValue [] ParameterValuesFromXml(string parameterValuesXml) {
			return (ParameterValue[])SerializationUtil.ObjectFromXml(parameterValuesXml, typeof(ParameterValue[]));
		}
		private string ParameterValuesToXml(ParameterValue [] parameterValues) {
			return (string)SerializationUtil.ObjectToXml(parameterValues);
		}
		#endregion
	}
}
