/*
 * A generic list that also carries a page number and a total record count, so one page of results
 * can travel with the size of the whole set.
 */
using System;
using System.Collections.Generic;

namespace CymeZa.Common
{
    [Serializable]
    public class FTList<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Stays zero until set, and is never derived from Count.
        /// </summary>
        private int _totalRecords = 0;
        private int _pageNumber = 0;

        public int TotalRecords
        {
            get
            {
                return _totalRecords;
            }
            set
            {
                _totalRecords = value;
            }
        }

        public int PageNumber
        {
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }
    }
}
