/*
 * Keeps a list of FormPage objects on top of FTCollection, with a typed Add and a lookup by form
 * and page order.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class FormPageCollection : FTCollection
	{
        #region Constructor
        public FormPageCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Hands FormPage instances to the typed overload. Any other object, including null, is not
        /// stored, and the call returns int.MinValue instead of a position.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is FormPage)
				return this.Add((FormPage)obj);
			else
				return int.MinValue;
		}

        public int Add(FormPage formPage)
		{
			return base.Add(formPage);
		}

		/// <summary>
		/// Matches on FormID and Sort together, not on FormPageID, and returns the first page that
		/// fits, or null. For example, (12, 2) finds the second page of form 12 only if its Sort is
		/// exactly 2.
		/// </summary>
		public FormPage FindByID(int formID, int sort) 
		{
			FormPage RetObj = null;
			foreach (FormPage o in Items)
			{
                if (o.FormID == formID && o.Sort == sort)
				{
					RetObj = o;
					break;
				}
			}

			return RetObj;
		}
		#endregion
	}
}
