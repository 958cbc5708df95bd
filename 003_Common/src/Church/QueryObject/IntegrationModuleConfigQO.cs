/*
 * Holds an integration module configuration over FTQueryObject: config and module IDs, an alias, a
 * header graphic URL and a header graphic type. A constructor presets the config and church IDs.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    [Serializable]
    public class IntegrationModuleConfigQO : FTQueryObject
    {
        #region Private Fields
        private int _moduleConfigID = Int32.MinValue;
        private int _integrationModuleID = Int32.MinValue;
        private string _alias = null;
        /// <summary>
        /// The URL is stored as raw text without any parsing or format check.
        /// </summary>
        private string _headerGraphicUrl = null;
        private int _headerGraphicTypeID = Int32.MinValue;
        #endregion

        #region Public Constructor
        public IntegrationModuleConfigQO() { }

        /// <summary>
        /// Assigns ModuleConfigID and the inherited ChurchID, leaving IntegrationModuleID and
        /// HeaderGraphicTypeID at Int32.MinValue and the strings at null for callers to set
        /// afterwards.
        /// </summary>
        public IntegrationModuleConfigQO(int moduleConfigID, int churchID)
        {
            ModuleConfigID = moduleConfigID;
            ChurchID = churchID;
        }
        #endregion

        #region Public Properties
        public int ModuleConfigID
        {
            get { return _moduleConfigID; }
            set { _moduleConfigID = value; }
        }

        public int IntegrationModuleID
        {
            get { return _integrationModuleID; }
            set { _integrationModuleID = value; }
        }

        public string Alias
        {
            get { return _alias; }
            set { _alias = value; }
        }

        public string HeaderGraphicUrl
        {
            get { return _headerGraphicUrl; }
            set { _headerGraphicUrl = value; }
        }

        public int HeaderGraphicTypeID
        {
            get { return _headerGraphicTypeID; }
            set { _headerGraphicTypeID = value; }
        }

        #endregion
    }
}
