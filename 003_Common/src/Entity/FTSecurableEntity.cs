/*
 * Adds per-object view, add, edit and delete flags on top of the FTEntity audit fields.
 */
using System;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// Summary description for FTSecurableEntity.
    /// </summary>
    [Serializable]
    public class FTSecurableEntity : FTEntity
    {
        /// <summary>
        /// The defaults grant view only: an entity whose flags are never set can be read but not
        /// added, edited or deleted.
        /// </summary>
        private bool _canView = true;
        private bool _canAdd = false;
        private bool _canEdit = false;
        private bool _canDelete = false;

        #region CRUD permissions

        public bool CanView
        {
            get { return _canView; }
            set { _canView = value; }
        }
        public bool CanAdd
        {
            get { return _canAdd; }
            set { _canAdd = value; }
        }
        public bool CanEdit
        {
            get { return _canEdit; }
            set { _canEdit = value; }
        }
        public bool CanDelete
        {
            get { return _canDelete; }
            set { _canDelete = value; }
        }
        #endregion

        public FTSecurableEntity()
        {
        }
    }
}
