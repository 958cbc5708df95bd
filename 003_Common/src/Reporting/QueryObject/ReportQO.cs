/*
 * Query object for reports. It holds scalar criteria (ID, group, code, name, description, link,
 * version, functional area and last parameter change date), nested query objects for render type,
 * image, access rights, functional area, notes, keywords and church, and a list of report IDs.
 * Every field starts at a null marker, and Clone returns a copy typed as ReportQO.
 * UserReportDefinitionQO and UserReportTemplateQO extend it.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;
using CymeZa.Common.Church.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    [Serializable]
    public class ReportQO : FTQueryObject
	{
        #region Backing Variables

        /// <summary>
        /// Integer fields start at Int32.MinValue (written int.MinValue for the functional area,
        /// which is the same value), so a new object carries no ID.
        /// </summary>
        private int _reportID = Int32.MinValue;
        private int _reportGroupID = Int32.MinValue;
        private string _reportCode = null;
        private string _reportName = null;
        private string _reportDescription = null;
        private string _reportLink = null;
        private string _reportVersion = null;
        /// <summary>
        /// The scalar functional area ID and the nested FunctionalAreaQO are stored separately;
        /// setting one does not touch the other.
        /// </summary>
        private int _functionalAreaID = int.MinValue;
        /// <summary>
        /// Nested query objects start null and stay null until assigned; the properties hand back
        /// the same references they were given.
        /// </summary>
        private DocumentRenderTypeQO _documentRenderTypeQO = null;
        private ReportImageQO _reportImageQO = null;
        private AccessRightQO _accessRightQO = null;
        private FunctionalAreaQO _functionalAreaQO = null;
        private ReportNoteQO _reportNoteQO = null;
        /// <summary>
        /// An untyped ArrayList that accepts any element type; it starts null rather than empty,
        /// and AnalyticCollection.GetAnalyticIDs returns this same list type filled with boxed IDs.
        /// </summary>
        private System.Collections.ArrayList _reportIDs = null;
        private KeywordQO _keywordQO = null;
        private ChurchQO _churchQO = null;
        /// <summary>
        /// Starts at NullUtil.DateTimeNull until a date is assigned.
        /// </summary>
        private DateTime _lastParameterChangeDate = NullUtil.DateTimeNull;

        #endregion

		#region Constructors

		public ReportQO()
		{
		}
		#endregion

		#region Public Properties (Query Object)
        public int ReportID
        {
            get { return _reportID; }
            set { _reportID = value; }
        }

        public int ReportGroupID
        {
            get { return _reportGroupID; }
            set { _reportGroupID = value; }
        }

        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }

        public string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }

        public string ReportDescription
        {
            get { return _reportDescription; }
            set { _reportDescription = value; }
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

        public FunctionalAreaQO FunctionalAreaQO
        {
            get { return _functionalAreaQO; }
            set { _functionalAreaQO = value; }
        }

        public DocumentRenderTypeQO DocumentRenderTypeQO
        {
            get { return _documentRenderTypeQO; }
            set { _documentRenderTypeQO = value; }
        }

        public ReportImageQO ReportImageQO
        {
            get { return _reportImageQO; }
            set { _reportImageQO = value; }
        }

        public AccessRightQO AccessRightQO
        {
            get { return _accessRightQO; }
            set { _accessRightQO = value; }
        }

        public ChurchQO ChurchQO
        {
            get { return _churchQO; }
            set { _churchQO = value; }
        }

        public System.Collections.ArrayList ReportIDs
        {
            get { return _reportIDs; }
            set { _reportIDs = value; }
        }

        public ReportNoteQO ReportNoteQO
        {
            get { return _reportNoteQO; }
            set { _reportNoteQO = value; }
        }

        public KeywordQO KeywordQO
        {
            get { return _keywordQO; }
            set { _keywordQO = value; }
        }

        public DateTime LastParameterChangeDate
        {
            get { return _lastParameterChangeDate; }
            set { _lastParameterChangeDate = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Cast IEntity to ReportQO, further provides Clone()
        /// </summary>
		/// <example>
		///     ReportQO foo = myReport.Clone();
		/// </example>
        public ReportQO Clone()
        {		
	        // Called on a UserReportDefinitionQO or UserReportTemplateQO, the result is still
	        // declared as ReportQO, so reaching the derived members needs a further cast.
	        return (ReportQO) this.CloneQueryObject();
        }
        #endregion
    }
}
