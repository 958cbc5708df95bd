using System;
using System.Collections.Generic;
using Foundation.Common.Entity;

namespace Foundation.Common.ViewProxies
{
    /// <summary>
    /// The state a view hands back to its page: the messages to show and the keys of the fields that failed validation.
    /// </summary>
    [Serializable]
    public class ViewProxy : IModelParent
    {
        /// <summary>
        /// Starts valid with no messages or keys. IsValid is never derived from either list, so
        /// callers set it themselves. The setters accept null.
        /// </summary>
        private bool _isValid = true;
        private ScreenMessageCollection _screenMessages = new ScreenMessageCollection();
        private List<string> _validationKeys = new List<string>();

        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        public ScreenMessageCollection ScreenMessages
        {
            get { return _screenMessages; }
            set { _screenMessages = value; }
        }

        public List<string> ValidationKeys
        {
            get { return _validationKeys; }
            set { _validationKeys = value; }
        }
    }
}
