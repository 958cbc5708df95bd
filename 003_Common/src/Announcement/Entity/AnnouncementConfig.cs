using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Announcement.Entity
{
    /// <summary>
    /// This data contract represents the announcement configuration entity class
    /// </summary>
    [Serializable]
    public class AnnouncementConfig : FTEntity
    {
        /// <summary>
        /// int.MinValue marks an identifier that has not been assigned yet, so zero stays usable as
        /// a real value.
        /// </summary>
        private int _announcementID = int.MinValue;
        private int _configurationID = int.MinValue;
        /// <summary>
        /// Starts as an empty key so ConfigKey is never null unless null is assigned through the
        /// setter.
        /// </summary>
        private FTSystem.Entity.Configuration.ConfigKey _configKey = new FTSystem.Entity.Configuration.ConfigKey();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AnnouncementConfig() { }

        #region Properties
        /// <summary>
        /// The announcement identifier
        /// </summary>
        /// <value>Type: int</value>
        public int AnnouncementID
        {
            get { return this._announcementID; }
            set { _announcementID = value; }
        }
        /// <summary>
        /// The configuration identifier
        /// </summary>
        /// <value>Type: int</value>
        public int ConfigurationID
        {
            get { return this._configurationID; }
            set { _configurationID = value; }
        }

        public FTSystem.Entity.Configuration.ConfigKey ConfigKey
        {
            get { return this._configKey; }
            set { _configKey = value; }
        }
        #endregion
    }
}
