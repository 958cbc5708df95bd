/*
 * Extends DocumentQO with a template key, defaulting to Int32.MinValue, and
 * IncludeSharedTemplates, which starts false. As a plain bool, that flag has no unset state,
 * unlike the TriBool flags elsewhere.
 */
using System;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailTemplateQO : CymeZa.Common.QueryObject.DocumentQO
    {
        int _emailTemplateID = System.Int32.MinValue;
        bool _includeSharedTemplates = false;

        public EmailTemplateQO() {}

        public int EmailTemplateID
        {
            get{ return _emailTemplateID; }
            set{ _emailTemplateID = value; }
        }

        public bool IncludeSharedTemplates
        {
            get{ return _includeSharedTemplates; }
            set{ _includeSharedTemplates = value; }
        }
    }
}
