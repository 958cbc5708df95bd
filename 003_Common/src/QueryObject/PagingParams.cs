/*
 * Holds the paging state for a query: page size, page number and an optional PrimaryKey. The
 * properties are read-only, so the Set overloads and Clear are the only ways to change that state.
 */
using System;
using System.Configuration;
using CymeZa.Common.Util;

namespace CymeZa.Common.QueryObject {
    /// <summary>
    /// Contains member variables for PagingParams.
    /// </summary>
    [Serializable()]
    public class PagingParams {

        #region member variables

        //construct from the web.config
        private int _recordsPerPage = System.Convert.ToInt32(ConfigurationManager.AppSettings["DataGrid.RecordsPerPage"]);
        /// <summary>
        /// The page number starts at int.MinValue, the same value Clear restores.
        /// </summary>
        private int _pageNumber = int.MinValue;
        private PrimaryKey _primaryKey = null;

        #endregion
        #region constructor

        public PagingParams() {
        }

        #endregion
        #region methods

        /// <summary>
        /// Changes only the page number; the page size and key stay as they were.
        /// </summary>
        public void Set(int pageNumber) {
            _pageNumber = pageNumber;
        }

        public void Set(int pageNumber, int recordsPerPage) {
            _pageNumber = pageNumber;
            _recordsPerPage = recordsPerPage;
        }

        /// <summary>
        /// Sets the key but leaves the page number alone, so a number set earlier stays alongside
        /// it.
        /// </summary>
        public void Set(PrimaryKey primaryKey) {
            _primaryKey = primaryKey;
        }

        public void Set(PrimaryKey primaryKey, int recordsPerPage) {
            _primaryKey = primaryKey;
            _recordsPerPage = recordsPerPage;
        }

        /// <summary>
        /// Copies another instance. The key and page number are always taken, even when null or
        /// int.MinValue. The page size is kept unless NullUtil.IsNull reports the source's value as
        /// not null. A null argument throws.
        /// </summary>
        public void Set(PagingParams pagingParams) {
            _primaryKey = pagingParams.PrimaryKey;

            if (!NullUtil.IsNull(pagingParams.RecordsPerPage)) {
                _recordsPerPage = pagingParams.RecordsPerPage;
            }

            _pageNumber = pagingParams.PageNumber;
        }

        #endregion
        #region properties

        public int RecordsPerPage {
            get { return _recordsPerPage; }
        }

        public int PageNumber {
            get { return _pageNumber; }
        }

        public PrimaryKey PrimaryKey {
            get { return _primaryKey; }
        }

        #endregion
        #region clear

        /// <summary>
        /// Rereads DataGrid.RecordsPerPage from appSettings, as the field initializer does. A
        /// missing setting converts to 0, and a non-numeric one throws FormatException.
        /// </summary>
        public void Clear() {
            //default from web.config
            _recordsPerPage = System.Convert.ToInt32(ConfigurationManager.AppSettings["DataGrid.RecordsPerPage"]);
            _pageNumber = int.MinValue;
            _primaryKey = null;
        }

        #endregion
    }
}
