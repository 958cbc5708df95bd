/*
 * Gathers a church's identifying and display data, with nested ModuleQO and WebIntegrationQO
 * objects and three ArrayList ID sets, all as get/set pairs over FTQueryObject. The data covers
 * name, code, logo bytes, organization, system and time-zone IDs, and flags. Nothing is computed
 * or validated, and each getter returns exactly what was last stored.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.FTSystem.QueryObject;


namespace CymeZa.Common.Church.QueryObject
{
	/// <summary>
	/// Summary description for ChurchQO.
	/// </summary>
    [Serializable]
    public class ChurchQO : FTQueryObject
    {

        #region Private Fields
        private string _churchName = null;
        /// <summary>
        /// Logo keeps the caller's array reference as given and the getter hands back that same
        /// array, so a change made through either reference is shared.
        /// </summary>
        private byte[] _logo = null;
        private string _churchCode = null;
        /// <summary>
        /// The two bool flags default to false, so unlike the integer IDs they cannot show whether
        /// they were ever assigned.
        /// </summary>
        private bool _multipleChurch = false;
        private int _organizationID = Int32.MinValue;
        private int _ftSystemID = Int32.MinValue;
        private int _timeZoneID = Int32.MinValue;
        private string _hpChurchNews = null;
        private bool _isLive = false;
        /// <summary>
        /// Nested objects start as null, so reading a member through ModuleQO or WebIntegrationQO
        /// throws NullReferenceException until an instance is assigned.
        /// </summary>
        private WebIntegrationQO _webIntegrationQO = null;
        private ModuleQO _moduleQO = null;
        /// <summary>
        /// The three ArrayList fields start null rather than empty, and the getters return the
        /// stored list itself, so adding to a returned list changes this object's list.
        /// </summary>
        private ArrayList _ftSystemIDs = null;
        private ArrayList _churchIDs = null;
        private ArrayList _churchTypeIDs = null;
        #endregion

        #region Public Constructor
        public ChurchQO() {}
        #endregion

        #region Public Properties

        public ModuleQO ModuleQO
        {
            get { return _moduleQO; }
            set { _moduleQO = value; }
        }

        public WebIntegrationQO WebIntegrationQO
        {
            get { return _webIntegrationQO; }
            set { _webIntegrationQO = value; }
        }

        public string ChurchName
        {
            get { return _churchName; }
            set { _churchName = value; }
        }

        public byte[] Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        public string ChurchCode
        {
            get { return _churchCode; }
            set { _churchCode = value; }
        }

        public bool MultipleChurch
        {
            get { return _multipleChurch; }
            set { _multipleChurch = value; }
        }

        public int OrganizationID
        {
            get { return _organizationID; }
            set { _organizationID = value; }
        }

        public int FtSystemID
        {
            get { return _ftSystemID; }
            set { _ftSystemID = value; }
        }

        public int TimeZoneID
        {
            get { return _timeZoneID; }
            set { _timeZoneID = value; }
        }

        public string HpChurchNews
        {
            get { return _hpChurchNews; }
            set { _hpChurchNews = value; }
        }

        public bool IsLive
        {
            get { return _isLive; }
            set { _isLive = value; }
        }


        public ArrayList FtSystemIds
        {
            get { return _ftSystemIDs; }
            set { _ftSystemIDs = value; }
        }

        public ArrayList ChurchIDs
        {
            get { return _churchIDs; }
            set { _churchIDs = value; }
        }

        public ArrayList ChurchTypeIDs
        {
            get { return _churchTypeIDs; }
            set { _churchTypeIDs = value; }
        }
        #endregion
    }
}
