/*
 * Holds Attribute objects and finds one by GftAttributeID. Inside this namespace the name
 * Attribute means the Gifted class, not System.Attribute, because types in the enclosing namespace
 * take precedence over using directives. Add(Object) accepts only those objects and returns
 * Int32.MinValue otherwise.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (Attribute))]
    public class AttributeCollection : FTCollection
    {
        public AttributeCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is Attribute)
                return Add((Attribute) obj);
            else return Int32.MinValue;
        }

        public int Add(Attribute gftAttribute)
        {
            return base.Add(gftAttribute);
        }

        /// <summary>
        /// Returns the first item whose GftAttributeID matches, or null.
        /// </summary>
        public Attribute FindByID(int ID)
        {
            Attribute found = null;

            foreach (Attribute item in this.Items)
            {
                if (item.GftAttributeID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new Attribute this[int index]
        {
            get { return (Attribute) base[index]; }
            set { base[index] = value; }
        }
    }
}
