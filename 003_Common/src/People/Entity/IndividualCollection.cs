/*
 * Holds Individual items in a typed FTCollection, adding only a typed Add; the XmlInclude
 * attribute registers Individual for XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(Individual))]
    public class IndividualCollection : FTCollection
    {
        public IndividualCollection()
        {
        }

        #region Methods
        public int Add(Individual individual)
        {
            return base.Add(individual);
        }
        #endregion
    }
}
