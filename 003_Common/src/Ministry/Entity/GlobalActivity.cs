/*
 * Describes an activity shared across churches: its id and name, a check-in code, an older id, and
 * an optional theme (id and name). It also carries a RemoveThemeOnly flag and the
 * GlobalActivityTimeCollection of per-church times for the activity. GlobalActivityCollection
 * looks these up by GlobalActivityID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class GlobalActivity : FTEntity
	{
        #region Member Variables
        private int _globalActivityID = int.MinValue;
        private string _globalActivityName = null;
        /// <summary>
        /// CheckinCode is an int, so like the ids it uses int.MinValue for "not set".
        /// </summary>
        private int _checkinCode = int.MinValue;
        /// <summary>
        /// Holds a second activity id next to GlobalActivityID. Nothing in this class links the two
        /// values.
        /// </summary>
        private int _oldGlblActID = int.MinValue;
        private int _themeID = int.MinValue;
        private string _themeName = null;
        #endregion

        #region Constructor
        public GlobalActivity() 
        {
        }
        #endregion

        #region Properties
        public int GlobalActivityID 
        {
            get { return _globalActivityID; }
            set { _globalActivityID = value; }
        }

        public string GlobalActivityName
        {
            get { return _globalActivityName; }
            set { _globalActivityName = value; }
        }

        public int CheckinCode
        {
            get { return _checkinCode; }
            set { _checkinCode = value; }
        }

        public int OldGlblActID
        {
            get { return _oldGlblActID; }
            set { _oldGlblActID = value; }
        }

        public int ThemeID
        {
            get { return _themeID; }
            set { _themeID = value; }
        }
        
        public string ThemeName
        {
            get { return _themeName; }
            set { _themeName = value; }
        }
        /// <summary>
        /// Auto-property that defaults to false; nothing in this class reads it.
        /// </summary>
        public bool RemoveThemeOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the lazy collections on Job, this auto-property stays null until assigned.
        /// GlobalActivityTimeCollection.AddGlobalActivityID can stamp this activity's id onto every
        /// time in it.
        /// </summary>
        public GlobalActivityTimeCollection GlobalActivityTimes
        {
            get;
            set; 
        }
        #endregion
    }
}
