/*
 * Holds one page of a form as plain data: the form it belongs to (FormID), its place in page order
 * (Sort), a name, a description and the page's headers. The int fields start at int.MinValue and
 * the strings at null until a caller sets them. FormPageCollection.FindByID looks pages up by the
 * FormID and Sort pair.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class FormPage : FTEntity
	{
        #region Member Variables
        private string _formPageName;
        private string _description;

        /// <summary>
        /// The three int keys start at int.MinValue, not 0, so a page that was never filled in can
        /// be told apart from one whose value is zero.
        /// </summary>
        private int _formPageID = int.MinValue;
        private int _formID = int.MinValue;
        private int _sort = int.MinValue;
        /// <summary>
        /// Not created on demand, unlike the lazy collections on Job: FormHeaders returns null
        /// until a collection is assigned, so callers must check before they iterate.
        /// </summary>
        private FormHeaderCollection _formHeaders = null;
        #endregion

        #region Constructor
        public FormPage() 
        {
        }
        #endregion

        #region Properties
        public int FormPageID 
        {
            get { return _formPageID; }
            set { _formPageID = value; }
        }

        public int FormID
        {
            get { return _formID; }
            set { _formID = value; }
        }

        public string FormPageName
        {
            get { return _formPageName; }
            set { _formPageName = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
      
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public FormHeaderCollection FormHeaders
        {
            get { return _formHeaders; }
            set { _formHeaders = value; }
        }
        #endregion
    }
}
