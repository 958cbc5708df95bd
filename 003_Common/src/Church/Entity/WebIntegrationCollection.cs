/*
 * Keeps WebIntegration objects in an FTCollection, with typed Add, lookup by WebIntegrationID, and
 * an indexer that casts to WebIntegration on read. Add(Object) forwards only WebIntegration
 * instances and returns Int32.MinValue otherwise.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (WebIntegration))]
    public class WebIntegrationCollection : FTCollection
    {
        #region Constructors

        public WebIntegrationCollection()
        {
        }

        #endregion

        #region Functions

        public override int Add(Object obj)
        {
            if (obj is WebIntegration)
                return Add((WebIntegration) obj);
            else return Int32.MinValue;
        }

        public int Add(WebIntegration webIntegration)
        {
            return base.Add(webIntegration);
        }

        /// <summary>
        /// Returns the first WebIntegration with the given ID by scanning every item in order, or
        /// null when none matches.
        /// </summary>
        public WebIntegration FindByID(int ID)
        {
            WebIntegration found = null;

            foreach (WebIntegration item in this.Items)
            {
                if (item.WebIntegrationID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        #endregion

        public new WebIntegration this[int index]
        {
            get { return (WebIntegration) base[index]; }
            set { base[index] = value; }
        }
    }
}
