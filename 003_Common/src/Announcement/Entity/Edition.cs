/*
 * Plain entity holding an edition's identifier and name, both settable after construction.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Announcement.Entity
{
    public class Edition : FTEntity
    {
        /// <summary>
        /// A new Edition reports int.MinValue here and a null name until the setters run;
        /// EditionCollection.FindByID matches against this identifier.
        /// </summary>
        private int _editionID = int.MinValue;
        private string _editionName = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Edition() { }

        #region Properties
        /// <summary>
        /// The edition identifier
        /// </summary>
        /// <value>Type: int</value>
        public int EditionID
        {
            get { return this._editionID; }
            set { _editionID = value; }
        }
        public string EditionName
        {
            get { return this._editionName; }
            set { _editionName = value; }
        }
        #endregion
    }
}
